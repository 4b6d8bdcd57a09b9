/*
 * Screens text for business email addresses. findEmailNames scans around each '@', takes the first
 * pattern match in a short window and keeps it only if checkEmailName accepts it. checkEmailName
 * rejects addresses containing any filter keyword, obvious placeholders and unusual domain shapes.
 * The keyword list is shared static state: the static constructor loads it from
 * emailkeyword.calriren in the working directory or from a built-in list of free-mail domains, and
 * setEmailKeyword replaces and saves it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;


namespace VELDATOR
{
    //邮件过滤类
    //作用：
    // 1)采用关键字比对法，过滤掉下载的不符合要求的邮件名
    // 2)采用正则表达式判断邮件名是否符合要求
    //输入：待过滤的文本
    //输出：过滤后的邮件名字符串数组
    class EmailFilter
    {
        private static List<String> myEmailKeyWordList;//邮件名过滤关键字
        private static string myEmailKeyWordText;//过滤关键字文本
        static EmailFilter()
        {
            myEmailKeyWordList = new List<string>();
            myEmailKeyWordText = "";
            if (File.Exists("emailkeyword.calriren"))
            {
                // File text is used as read, without lowercasing, whereas setEmailKeyword
                // lowercases before saving.
                myEmailKeyWordText = StaticTools.readFile("emailkeyword.calriren");
            }
            else
            {
                myEmailKeyWordText = "@163.com,@126.com,@263.com,@263.net,@139.com,@foxmail.com,@qq.com,@china.com,@sohu.com,@sina.com,@21cn.com,@aliyun.com,@live.cn";
            }
            fillKeyWordToList(myEmailKeyWordList, myEmailKeyWordText);
        }
        //检查字符串是否是邮件名
        private static bool checkEmailName(string tempEmailName)
        {
            for (int i = 0; i < myEmailKeyWordList.Count; i++)
            {
                if (tempEmailName.Contains(myEmailKeyWordList[i]))
                {
                    return false;
                }
            }
            if (tempEmailName.Length < 5)
            {
                return false;
            }
            string[] vEmailNames = new string[0];
            // The only caller passes regex matches, and neither side of that pattern can match
            // '@'. So there is exactly one '@' and both parts exist.
            vEmailNames = tempEmailName.Split('@');
            string vBeforePart = vEmailNames[0];
            string vAfterPart = vEmailNames[1];
            if (tempEmailName.Contains("x@x"))
            {
                return false;
            }
            if (tempEmailName.Contains("xx.xx"))
            {
                return false;
            }
            if (tempEmailName.Contains("._"))
            {
                return false;
            }
            if (tempEmailName.Contains("_."))
            {
                return false;
            }
            // The local part must be 2 to 20 characters: "info" passes and a single letter fails.
            if (vBeforePart.Length < 2)
            {
                return false;
            }
            if (vBeforePart.Length > 20)
            {
                return false;
            }
            if (vBeforePart.Contains(".."))
            {
                return false;
            }
            if (vBeforePart.StartsWith("_"))
            {
                return false;
            }
            if (vBeforePart.EndsWith("_"))
            {
                return false;
            }
            if (vBeforePart == "xx")
            {
                return false;
            }
            if (vBeforePart.Contains("xxx"))
            {
                return false;
            }
            if (vBeforePart.Contains("yourname"))
            {
                return false;
            }
            if (vAfterPart.Length < 5)
            {
                return false;
            }
            if (vAfterPart.StartsWith("_"))
            {
                return false;
            }
            if (vAfterPart.StartsWith("domain."))
            {
                return false;
            }
            string[] tempStrArray = new string[0];
            // Splits the domain into labels; vDomainLevel is the number of dots, so "abc.com.cn"
            // gives labels abc, com, cn and level 2.
            tempStrArray = vAfterPart.Split('.');
            if (tempStrArray[0].Length < 2)
            {
                return false;
            }
            int vDomainLevel = tempStrArray.Length - 1;//域名级数
            if (tempStrArray[vDomainLevel].Length < 2)
            {
                return false;
            }

            if (StaticTools.isNumber(tempStrArray[vDomainLevel]))
            {
                return false;
            }
            // Two-letter endings allow up to three labels under a generic second label, so
            // "abc.com.cn" passes and "mail.abc.com.cn" fails; otherwise only two labels, so
            // "abc.cn" passes and "mail.abc.cn" fails. vDomainLevel is at least 1 here, because a
            // dotless domain ending in two letters is under five characters and was already
            // rejected.
            if (tempStrArray[vDomainLevel].Length == 2)
            {
                string vRightStr = ",aero,biz,co,com,coop,edu,firm,gov,gen,int,info,idv,ind,mil,mobi,museum,net,name,nom,org,pro,xxx,";
                // The commas around the label make this an exact match against the list, not a
                // substring match.
                if (vRightStr.Contains("," + tempStrArray[vDomainLevel - 1] + ","))
                {
                    if (vDomainLevel > 2)
                    {
                        return false;
                    }
                }
                else if (vDomainLevel > 1)
                {
                    return false;
                }
            }
            // Three-letter endings must appear in the list and come directly after the name, as in
            // "abc.com"; "mail.abc.com" fails.
            if (tempStrArray[vDomainLevel].Length == 3)
            {
                if (vDomainLevel == 1)
                {
                    string vRightStr = ",aero,biz,co,com,coop,edu,firm,gov,gen,int,info,idv,ind,mil,mobi,museum,net,name,nom,org,pro,xxx,";
                    // An exact match against the list, with the same surrounding commas as for
                    // two-letter endings.
                    if (!vRightStr.Contains("," + tempStrArray[vDomainLevel] + ","))
                    {
                        return false;
                    }

                }
                else
                {
                    return false;
                }
            }
            if (tempStrArray[vDomainLevel].Length == 4)
            {
                if (vDomainLevel == 1)
                {
                    string vRightStr = ",aero,biz,co,com,coop,edu,firm,gov,gen,int,info,idv,ind,mil,mobi,museum,net,name,nom,org,pro,xxx,";
                    if (!vRightStr.Contains("," + tempStrArray[vDomainLevel] + ","))
                    {
                        return false;
                    }

                }
                else
                {
                    return false;
                }
            }
            if (tempStrArray[vDomainLevel].Length > 4)
            {
                return false;
            }
            return true;
        }//checkEmailName

        //设置邮件名过滤关键字
        public static void setEmailKeyword(String tempText)
        {
            // Lowercasing keeps keywords comparable with the lowercased page text the crawler
            // passes in, since Contains is case-sensitive.
            myEmailKeyWordText = tempText.ToLower();
            fillKeyWordToList(myEmailKeyWordList, myEmailKeyWordText);
            StaticTools.writeFile(myEmailKeyWordText, "emailkeyword.calriren");
        }
        //读取邮件名过滤关键字
        public static string getEmailKeyword()
        {
            return myEmailKeyWordText;
        }
        //填充关键字数组
        private static void fillKeyWordToList(List<string> tempKeyWordList, string tempKeyWordText)
        {
            string[] tempKeyWordArray = tempKeyWordText.Split(',');
            tempKeyWordList.Clear();
            for (int i = 0; i < tempKeyWordArray.Length; i++)
            {
                string thisKeyWord = tempKeyWordArray[i].Trim();
                // Entries of one character or fewer are dropped, and duplicates are kept once. The
                // list is cleared first, so each call replaces rather than appends.
                if (thisKeyWord.Length > 1)
                {
                    if (!tempKeyWordList.Contains(thisKeyWord))
                    {
                        tempKeyWordList.Add(thisKeyWord);
                    }
                }
            }
        }

        //从一个字符串中搜寻出可能的邮件名
        public static List<string> findEmailNames(string tempText)
        {
            List<string> outList = new List<string>();
            // The pattern allows only lowercase letters, so callers must lowercase the text first,
            // as EmailHunter2 does.
            Regex thisReg = new Regex("[a-z\\d]+([-_.]\\w+)*@[a-z\\d]+([-_.]\\w+)*[a-z]");
            int tempLength = tempText.Length;
            int vFirstLoc = tempText.IndexOf('@', 0);
            int tempEndLoc = 0;
            while (vFirstLoc >= 0)
            {
                int vTempLastLoc = tempText.IndexOf("@", vFirstLoc + 1);
                // Each window spans up to 40 characters either side of the current '@' but never
                // starts before the previous '@'. Example: an '@' at 100 with the previous one at
                // 70 gives a window from 70 to 140.
                int vTempStart = vFirstLoc - 40;
                int vTempEnd = vFirstLoc + 40;
                if (vTempStart < tempEndLoc)
                {
                    vTempStart = tempEndLoc;
                }
                if (vTempEnd > tempLength)
                {
                    vTempEnd = tempLength;
                }
                String tempChildStr = tempText.Substring(vTempStart, vTempEnd - vTempStart);//共计80字符
                // Only the first match in the window is taken; duplicates across windows are
                // dropped below.
                Match tempMatch = thisReg.Match(tempChildStr);
                if (tempMatch.Success)
                {
                    String getEmailName = tempMatch.ToString();
                    if (checkEmailName(getEmailName))
                    {
                        if (!outList.Contains(getEmailName))
                        {
                            outList.Add(getEmailName);
                        }
                    }
                }
                tempEndLoc = vFirstLoc;
                vFirstLoc = vTempLastLoc;
            }
            return outList;
        }//findEmailNames
    }
}
