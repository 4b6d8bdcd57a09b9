/*
 * Runs one email-address crawl per website on the .NET thread pool and hands results back through
 * a locked queue, using the same start, putWebsite, getResult and stop cycle as EmailHunter3 but
 * with one fixed crawl. SearchEmails fills the site's IP, country, title and description from the
 * homepage with no filter step. It then searches links that mention contact or about, and turns to
 * the other same-site links only when those pages turned up no address at all. The mySearchStop
 * flag, set by start and stop, is polled by every loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using System.Threading;

namespace VELDATOR
{
    class EmailHunter4
    {
        public delegate void weituo(string str) ;
        /// <summary>
        /// Shared by all pool threads and always accessed under a lock on itself.
        /// </summary>
        Queue<Result_EmailHunter> queueResult = new Queue<Result_EmailHunter>();

        /// <summary>
        /// Starts true, so work queued before start is dropped on entry. Running crawls poll this
        /// flag and end early, but they still enqueue their partial result.
        /// </summary>
        bool mySearchStop = true;


        /// <summary>
        /// 启动搜索器
        /// </summary>
        /// <param name="tempThreadNumber"></param>
        public void start(int tempThreadNumber)
        {
            mySearchStop = false;
            // The same number caps both worker and I/O completion threads for the whole process.
            ThreadPool.SetMaxThreads(tempThreadNumber, tempThreadNumber);
            System.Console.WriteLine("启动成功" + tempThreadNumber + ","+ tempThreadNumber);
        }

        /// <summary>
        /// 停止搜索器
        /// </summary>
        public void stop()
        {
            mySearchStop = true;
        }

        /// <summary>
        /// 向搜索器中投入一个新网站
        /// </summary>
        /// <param name="tempWebsite"></param>
        public void putWebsite(calriren_website tempWebsite)
        {
            System.Console.WriteLine("添加新网站到待搜索队列" + tempWebsite.homepage);
            // Returns at once. A pool thread later writes the crawl's fields into this same site
            // object.
            ThreadPool.QueueUserWorkItem(new WaitCallback(searchProcess),tempWebsite);
        }

        /// <summary>
        /// 获取一组结果
        /// </summary>
        /// <returns>结果集合</returns>
        public Result_EmailHunter getResult()
        {
            lock (queueResult)
            {
                // Returns null both when the queue is empty and when the hunter is stopped.
                // Results left queued after a stop wait for the next start.
                if (queueResult.Count > 0 && mySearchStop == false)
                {
                    return queueResult.Dequeue();
                }
            }
            return null;
        }

        /// <summary>
        /// 搜索线程线程具体实现
        /// </summary>
        /// <param name="tempObject">传入的参数</param>
        private void searchProcess(Object tempObject)
        {
            // The flag is checked only once, on entry. Items that start after a stop are dropped
            // with no result.
            if (mySearchStop == false)
            {
                calriren_website tempWebsite = (calriren_website) tempObject;
                System.Console.WriteLine("邮件地址遍历采集线程已经成功启动");          
                
                Result_EmailHunter tempResult = new Result_EmailHunter();


                List<emailunit> tempEmailUnitList = new List<emailunit>();

                SearchEmails(tempEmailUnitList, tempWebsite, Config.searchMaxSubUrl);

                tempResult.website = tempWebsite;
                tempResult.emailunitlist = tempEmailUnitList;
                lock (queueResult)
                {
                    queueResult.Enqueue(tempResult);
                }

            }
            else
            {
                System.Console.WriteLine("搜索强制停止");
            }
        }

        /// <summary>
        /// Searches the homepage, then contact and about links, then the other same-site links only
        /// if those pages produced no address, all under one page budget. tempNumber starts at 1
        /// when the homepage returned source, and each sub page loop runs while it stays at or
        /// below tempMaxUrlNumber. So a limit of 4 allows four sub pages after a non-empty
        /// homepage, and urlnumber ends at 5.
        /// </summary>
        public void SearchEmails(List<emailunit> tempEmailUnitList, calriren_website tempWebsite, int tempMaxUrlNumber)
        {

            int tempNumber = 0;
            HashSet<string> tempEmailHashSet = new HashSet<string>();
            string tempUrl = tempWebsite.homepage;

            //检查可疑网站
            string tempTopDomain = StaticTools.getTopDomain(tempUrl);
            tempWebsite.ip = StaticTools.getHostIP(tempTopDomain);
            tempWebsite.country = DataBase.country_read(tempWebsite);
            string tempHtmlSource = StaticTools.getHtmlSmart(tempUrl);


            System.Console.WriteLine("[完成]"+tempUrl);



            // No filter is applied here, so this crawl never sets urlnumber to -9.
            tempWebsite.title = StaticTools.midEx(tempHtmlSource, "<title>", "</title>");
            tempWebsite.desc1 = getHtmlDesc(tempHtmlSource);


            //查找本页面的邮件地址：
            if (tempHtmlSource.Length > 0)
            {
                List<string> tempEmailNames = EmailFilter.findEmailNames(tempHtmlSource);
                foreach (string tempItem in tempEmailNames)
                {
                    if (mySearchStop == true)
                    {
                        break;
                    }

                    if (tempEmailHashSet.Contains(tempItem) == false)
                    {
                        emailunit tempEmailUnit = new emailunit();
                        tempEmailUnit.name = tempItem;
                        tempEmailUnit.page = tempUrl;
                        tempEmailUnitList.Add(tempEmailUnit);
                        tempEmailHashSet.Add(tempItem);
                    }

                }
                // Counts the homepage toward the page budget only when it returned some source.
                tempNumber++;
            }
 

            HtmlDocument tempDoc = new HtmlDocument();
            tempDoc.LoadHtml(tempHtmlSource);


            List<string> tempGoodSubUrlList = new List<string>();

            List<string> tempBadSubUrlList = new List<string>(); ;
            // SelectNodes returns null when no anchor has an href, which makes the foreach throw.
            // The catch logs that, or any other failure, and keeps the links already sorted.
            try
            {
                foreach (HtmlNode link in tempDoc.DocumentNode.SelectNodes("//a[@href]"))
                {
                    if (mySearchStop == true)
                    {
                        break;
                    }

                    // Links are neither passed through checkSubUrl nor lowercased here, so any
                    // href that starts with, or resolves to, the top-domain string is kept,
                    // whatever its suffix.
                    string tempSubUrl = link.Attributes["href"].Value;
                    string tempLinkInnerText = link.InnerText;
                    if (tempSubUrl.StartsWith("http") == false)
                    {
                        tempSubUrl = StaticTools.getRealUrl(tempUrl, tempSubUrl);
                    }

                    if (tempSubUrl.StartsWith(tempTopDomain))
                    {
                        // These tests on URL and link text are case-sensitive, so "/Contact.html"
                        // or a label "About Us" falls into the ordinary list.
                        if (tempSubUrl.Contains("contact") || tempSubUrl.Contains("about") || tempLinkInnerText.Contains("contact") || tempLinkInnerText.Contains("about"))
                        {
                            if (tempGoodSubUrlList.Contains(tempSubUrl) == false)
                            {
                                tempGoodSubUrlList.Add(tempSubUrl);
                            }
                        }
                        else
                        {
                            if (tempBadSubUrlList.Contains(tempSubUrl) == false)
                            {
                                tempBadSubUrlList.Add(tempSubUrl);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("[SearchEmails]获取超链结出错:" + ex.Message);
            }


            // tempGoodEmailCount counts every address found on priority pages, repeats included,
            // and decides below whether ordinary pages are searched.
            int tempGoodEmailCount = 0;
            foreach (string tempItem in tempGoodSubUrlList)
            {
                if (tempNumber > tempMaxUrlNumber || mySearchStop == true)
                {
                    break;
                }


                string tempSubHtmlSource = StaticTools.getHtmlSource(tempItem, "utf-8");

                
                System.Console.WriteLine("[完成" + tempSubHtmlSource.Length + "]" + tempItem);               

                


                List<string> tempEmailNames = EmailFilter.findEmailNames(tempSubHtmlSource);


                if (tempEmailNames.Count > 0)
                {
                   for (int i = 0; i < tempEmailNames.Count; i++)
                    {
                        if (mySearchStop == true)
                        {
                            break;
                        }

                        string tempEmailName = tempEmailNames[i];
                        if (tempEmailHashSet.Contains(tempEmailName) == false)
                        {
                            emailunit tempEmailUnit = new emailunit();
                            tempEmailUnit.name = tempEmailName;
                            tempEmailUnit.page = tempItem;
                            tempEmailUnitList.Add(tempEmailUnit);
                            tempEmailHashSet.Add(tempEmailName);
                        }
                        tempGoodEmailCount++;
                    }
                }


                tempNumber++;
            }

            // Example: if a contact page lists only an address already found on the homepage,
            // tempGoodEmailCount is 1 and the ordinary links are skipped. Only when the priority
            // pages yield nothing at all does the crawl spend its remaining budget on ordinary
            // links.
            if (tempGoodEmailCount == 0)
            {
                foreach (string tempItem in tempBadSubUrlList)
                {
                    if (tempNumber > tempMaxUrlNumber || mySearchStop == true)
                    {
                        break;
                    }

                    string tempSubHtmlSource = StaticTools.getHtmlSource(tempItem, "utf-8");


                    System.Console.WriteLine("[完成" + tempSubHtmlSource.Length + "]" + tempItem);

                    List<string> tempEmailNames = EmailFilter.findEmailNames(tempSubHtmlSource);

                    if (tempEmailNames.Count > 0)
                    {
                        for (int i = 0; i < tempEmailNames.Count; i++)
                        {
                            if (mySearchStop == true)
                            {
                                break;
                            }

                            string tempEmailName = tempEmailNames[i];
                            if (tempEmailHashSet.Contains(tempEmailName) == false)
                            {
                                emailunit tempEmailUnit = new emailunit();
                                tempEmailUnit.name = tempEmailName;
                                tempEmailUnit.page = tempItem;
                                tempEmailUnitList.Add(tempEmailUnit);
                                tempEmailHashSet.Add(tempEmailName);
                            }
                        }
                    }


                    tempNumber++;
                }
            }


            //搜索信息记录：
            tempWebsite.urlnumber = tempNumber;
            // Duplicates never reach the list, so emailnumber counts distinct addresses.
            tempWebsite.emailnumber = tempEmailUnitList.Count;



        }


        /// <summary>
        /// 获取一个HTML中的简介信息
        /// </summary>
        /// <param name="tempHtmlSource"></param>
        /// <returns></returns>
        private string getHtmlDesc(string tempHtmlSource)
        {
            // Single quotes become double quotes, so one pattern covers both quoting styles. The
            // description tag is then rebuilt from its "<" to its ">" and its content value is cut
            // out, or an empty string is returned when any marker is missing.
            tempHtmlSource = tempHtmlSource.Replace("'", "\"");
            int tempDescIndex = tempHtmlSource.IndexOf("name=\"description\"");
            if (tempDescIndex > 0)
            {
                int tempTagEndIndex = tempHtmlSource.IndexOf(">", tempDescIndex);
                if (tempTagEndIndex > tempDescIndex)
                {
                    string tempStr = tempHtmlSource.Substring(1, tempTagEndIndex);
                    int tempTagStartIndex = tempStr.LastIndexOf("<");
                    if (tempTagStartIndex > 0)
                    {
                        tempStr = tempStr.Substring(tempTagStartIndex, tempTagEndIndex - tempTagStartIndex);
                        tempStr = StaticTools.midEx(tempStr, "content=\"", "\"");
                        tempStr = tempStr.Replace("\"", "");
                        return tempStr;
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// 从文本查找出所有的子网站连接
        /// </summary>
        /// <param name="tempText"></param>
        /// <returns></returns>
        private List<string> findSubUrls(string tempUrl, string tempText)
        {
            // Scans for double-quoted href values and keeps each one once if, after checkSubUrl
            // and resolution against tempUrl, it starts with the top-domain string. The text is
            // scanned as given, so the marker must be in lower case.
            string tempTopDomain = StaticTools.getTopDomain(tempUrl);
            List<string> tempResultList = new List<string>();

            if (tempTopDomain.StartsWith("http"))
            {
                int tempIndex = 0;
                // Each pass resumes six characters past the last marker, and the loop ends when no
                // marker or closing quote remains, or on stop.
                while (mySearchStop == false)
                {
                    tempIndex = tempText.IndexOf("href=\"", tempIndex);
                    if (tempIndex > 0)
                    {
                        int tempEndIndex = tempText.IndexOf("\"", tempIndex + 6);
                        if (tempEndIndex > 0)
                        {
                            string tempSubUrl = tempText.Substring(tempIndex + 6, tempEndIndex - tempIndex - 6);
                            tempIndex = tempIndex + 6;
                            tempSubUrl = tempSubUrl.Trim();

                            if (checkSubUrl(tempSubUrl))
                            {
                                if (tempSubUrl.StartsWith("http") == false)
                                {
                                    tempSubUrl = StaticTools.getRealUrl(tempUrl, tempSubUrl);
                                }
                                if (tempSubUrl.StartsWith(tempTopDomain) && tempResultList.Contains(tempSubUrl) == false)
                                {
                                    tempResultList.Add(tempSubUrl);
                                }
                            }

                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }

                }
            }
            return tempResultList;
        }

        /// <summary>
        /// 检查一个连接是否合法，静态文件后缀和特殊字符。{},@ tencent://
        /// </summary>
        /// <param name="tempUrl"></param>
        /// <returns></returns>
        private bool checkSubUrl(string tempUrl)
        {
            // Rejects links by suffix to files that hold no page text: "/img/logo.png" fails and
            // "/products.html" passes. The tests are case-sensitive.
            foreach (string tempKey in new string[] {".bat",".bak",".jpg",".gif",".png",".bmp",".ico",".cur",".pic",".exe",".zip",".rar",".gz",".txt",".pdf",".doc",".docx",".wps",".xls",".xlsx",".ppt",".pptx",".apk",".tif",".css",".jsp",".js",".mpg",".mov",".data",".rm",".ram",".rmvb",".avi",".mid",".flv",".mp3",".mp4",".wmv",".wav",".swf",".less" })
            {
                if (tempUrl.EndsWith(tempKey))
                {
                    return false;
                }            
            }

            foreach (string tempKey in new string[] { ".jsp?", ".js?", ".css?", "@", "tencent://", "+", "{", "}", "<",">","@" })
            {
                if (tempUrl.Contains(tempKey))
                {
                    return false;
                }
            }


            // Drops script links such as "javascript:void(0)", as well as in-page anchors and mail
            // links.
            if (tempUrl.StartsWith("java"))
            {
                return false;
            }

            if (tempUrl.StartsWith("#"))
            {
                return false;
            }

            if (tempUrl.StartsWith("mailto:"))
            {
                return false;
            }


            // A query string with no "=" is rejected: "page?print" fails, while "page?id=3"
            // passes.
            if (tempUrl.Contains("?") && tempUrl.Contains("=") == false)
            {
                return false;
            }

            return true;
        }
    }
}
