/*
 * Decides whether a search result is kept by matching comma-separated keyword lists against its
 * country domain, its title, its description and its URL. The static constructor loads each
 * keyword text from a local file, or from a built-in default when that file is missing, and splits
 * it into a list. This way the lists are ready before filter or urlFilter first runs. Each setter
 * lowercases the new text, rebuilds its list and saves the text to the same file, so the next
 * start loads it. Both filters return false at the first keyword found as a substring, and return
 * true when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace VELDATOR
{
    class AdvancedWebsiteFilter
    {

        static private List<String> myUrlKeyWordList = new List<String>();//顶级域名和url的关键词
        static private List<String> myCountryKeyWordList = new List<String>();//国家的关键词
        static private List<String> myTitleKeyWordList = new List<String>();//标题的关键词
        static private List<String> myDesc1KeyWordList = new List<String>();//描述关键词



        /// <summary>
        /// Raw comma-separated keyword text, always lowercased, as last loaded or set. The getters
        /// return this text so it can be shown and edited, and each matching list above is rebuilt
        /// from it.
        /// </summary>
        static private String myUrlKeyword = "";
        static private String myCountryKeyword = "";
        static private String myTitleKeyword = "";
        static private String myDesc1Keyword = "";


        /// <summary>
        /// loadKeywordFromFile must run before the fill calls, because the text fields stay empty
        /// strings until it assigns them and would otherwise produce empty lists.
        /// </summary>
        static AdvancedWebsiteFilter()
        {

            //从文件文件读取关键词
            loadKeywordFromFile();
            fillKeyWordToList(myCountryKeyWordList, myCountryKeyword);
            fillKeyWordToList(myUrlKeyWordList, myUrlKeyword);
            fillKeyWordToList(myTitleKeyWordList, myTitleKeyword);
            fillKeyWordToList(myDesc1KeyWordList, myDesc1Keyword);
 
        }

        /// <summary>
        /// 过滤掉不符合的网站
        /// </summary>
        static public bool filter(calriren_website tempWebsite)
        {
            // The checks run in this order: country, then title, then description, and stop at the
            // first hit. An empty list skips its check, so with all three lists empty every site
            // passes.
            if (myCountryKeyWordList.Count > 0)
            {
                foreach (String tempKeyWord in myCountryKeyWordList)
                {
                    // Matching is a plain substring test. A two-letter keyword therefore hits any
                    // domain string that contains those letters anywhere. Keywords are stored
                    // lowercase, so the domain has to be lowercase for a match.
                    if (tempWebsite.country.domain.Contains(tempKeyWord))
                        return false;
                }
            }


            if (myTitleKeyWordList.Count > 0)
            {
                // The title is lowercased to match the lowercased keywords, so case never matters.
                // For example, with keyword tools, the title "Best TOOLS Ltd" becomes "best tools
                // ltd" and is rejected.
                String title = tempWebsite.title.ToLower();
                foreach (String tempKeyWord in myTitleKeyWordList)
                {
                    if (title.Contains(tempKeyWord))
                        return false;
                }
            }

            if (myDesc1KeyWordList.Count > 0)
            {
                // Same rule as for the title, applied to the lowercased desc1 text.
                String desc = tempWebsite.desc1.ToLower();
                foreach (String tempKeyWord in myDesc1KeyWordList)
                {
                    if (desc.Contains(tempKeyWord))
                        return false;
                }
            }
            // Reached only when no keyword matched in any non-empty list, which means the site is
            // kept.
            return true;
        }

        /// <summary>
        /// 过滤Url
        /// </summary>
        static public bool urlFilter(string tempUrl)
        {
            // Same substring rule as filter, applied to the whole URL string, so a keyword can
            // match in the host, the path or the query. The URL is lowercased like the keywords.
            if (myUrlKeyWordList.Count > 0)
            {
                foreach (String tempKeyWord in myUrlKeyWordList)
                {
                    if (tempUrl.ToLower().Contains(tempKeyWord))
                        return false;
                }
            }

            return true;
        }
        /// <summary>
        /// 从本地文件读取关键词
        /// </summary>
        static private void loadKeywordFromFile()
        {

            // Each file is read whole and lowercased. A missing file falls back to a built-in
            // default. An existing but empty file gives empty text and so an empty list, which
            // turns that check off.
            if (System.IO.File.Exists("countrykeyword.calriren"))
            {
                myCountryKeyword = StaticTools.readFile("countrykeyword.calriren").ToLower();
            }
            else
            {
                myCountryKeyword = "cn,hk,tw,mo";
 
            }

            if (System.IO.File.Exists("desc1keyword.calriren"))
            {
                myDesc1Keyword = StaticTools.readFile("desc1keyword.calriren").ToLower();
            }
            else
            {
                myDesc1Keyword = "hongkong,taiwan,china,chinese,zhongguo,guangdong,jiangsu,shandong,zhejiang,henan,hebei,hunan,fujian,shanghai,beijing,tianjin,jiangxi,chongqing,hangzhou,nanjing,jinan,qingdao,dalian,ningbo,xiamen,wuhan,changsha,fuzhou,foshan,dongguan,wuxi,yantai,wenzhou,zibo,changzhou,nantong,zhuhai,shantou,东,南,西,北,中,上,海,京,广,州,深,圳,厦,门,福,建,莞,佛,山,进,出,口,公,司,工,厂,我,的,最,大,青,岛,天,津,宁,波,通,是,网,大,好,质,量,产,品,工,厂";
 
            }

            if (System.IO.File.Exists("titlekeyword.calriren"))
            {
                myTitleKeyword = StaticTools.readFile("titlekeyword.calriren").ToLower();
            }
            else
            {
                myTitleKeyword = "hongkong,taiwan,china,chinese,zhongguo,guangdong,jiangsu,shandong,zhejiang,henan,hebei,hunan,fujian,shanghai,beijing,tianjin,jiangxi,chongqing,hangzhou,nanjing,jinan,qingdao,dalian,ningbo,xiamen,wuhan,changsha,fuzhou,foshan,dongguan,wuxi,yantai,wenzhou,zibo,changzhou,nantong,zhuhai,shantou,东,南,西,北,中,上,海,京,广,州,深,圳,厦,门,福,建,莞,佛,山,进,出,口,公,司,工,厂,我,的,最,大,青,岛,天,津,宁,波,通,是,网,大,好,质,量,产,品,工,厂";
 
            }            

            // The early return skips the URL default when the file exists. The URL default is
            // shorter than the title and description defaults and holds only the Latin words.
            if (System.IO.File.Exists("urlkeyword.calriren"))
            {
                myUrlKeyword = StaticTools.readFile("urlkeyword.calriren").ToLower();
                return;
            }

            myUrlKeyword = "hongkong,taiwan,china,chinese,zhongguo,guangdong,jiangsu,shandong,zhejiang,henan,hebei,hunan,fujian,shanghai,beijing,tianjin,jiangxi,chongqing,hangzhou,nanjing,jinan,qingdao,dalian,ningbo,xiamen,wuhan,changsha,fuzhou,foshan,dongguan,wuxi,yantai,wenzhou,zibo,changzhou,nantong,zhuhai,shantou";
            

            
            
        }

        /// <summary>
        /// 将关键词填充到列表
        /// </summary>
        static private void fillKeyWordToList(List<String> tempKeyWordList, String tempKeyWordText)
        {


            // Example: " cn, hk,,cn " splits into " cn", " hk", "" and "cn ". Trimming, skipping
            // empty parts and the duplicate check leave the list as cn, hk. Empty text splits into
            // one empty part, which gives an empty list.
            String[] keyWordArray = tempKeyWordText.Split(',');
            // The list is cleared, not replaced, so the filters keep using the same list object
            // and a new call replaces its contents instead of adding to them.
            tempKeyWordList.Clear();
            for (int i = 0; i < keyWordArray.Length; i++)
            {
                String keyWord = keyWordArray[i].Trim();

                if (keyWord.Length > 0 && (!tempKeyWordList.Contains(keyWord)))
                {
                    tempKeyWordList.Add(keyWord);
  
                }
            }
        }

        /// <summary>
        /// 设置建立的Url关键词
        /// </summary>
        static public void setUrlKeyword(String tempText)
        {
            // The text is lowercased before the list is rebuilt and before it is saved, so memory
            // and file agree. writeFile replaces the whole file.
            myUrlKeyword = tempText.ToLower();
            fillKeyWordToList(myUrlKeyWordList, myUrlKeyword);
            StaticTools.writeFile(myUrlKeyword, "urlkeyword.calriren");

        }

        /// <summary>
        /// Returns the lowercased raw text as entered, not the trimmed and deduplicated list.
        /// </summary>
        static public String getUrlKeyword()
        {
            return myUrlKeyword;
         
        }


        static public void setCountryKeyword(String tempText)
        {
            // Same three steps as setUrlKeyword, for the country list and its file.
            myCountryKeyword = tempText.ToLower();
            fillKeyWordToList(myCountryKeyWordList, myCountryKeyword);
            StaticTools.writeFile(myCountryKeyword, "countrykeyword.calriren");
 
        }

        static public String getCountryKeyword()
        {
            return myCountryKeyword;

        }

        static public void setTitleKeyword(String tempText)
        {
            myTitleKeyword = tempText.ToLower();
            fillKeyWordToList(myTitleKeyWordList, myTitleKeyword);
            StaticTools.writeFile(myTitleKeyword, "titlekeyword.calriren");
            
        }

        static public String getTitleKeyword()
        {
            return myTitleKeyword;

        }

        static public void setDesc1Keyword(String tempText)
        {
            myDesc1Keyword = tempText.ToLower();
            fillKeyWordToList(myDesc1KeyWordList, myDesc1Keyword);
            StaticTools.writeFile(myDesc1Keyword, "desc1keyword.calriren");

        }

        static public String getDesc1Keyword()
        {
            return myDesc1Keyword;

        }


    }
}
