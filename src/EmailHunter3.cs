/*
 * Runs email-address searches over websites on the .NET thread pool. putWebsite queues one work
 * item per site, searchProcess runs the crawl chosen by the mode given to start, and each finished
 * site goes onto a locked queue that getResult drains one item at a time. All three crawls handle
 * the homepage the same way: they fill the site's IP, country, title and description and drop
 * sites that AdvancedWebsiteFilter rejects. They differ in how they choose and order sub pages. A
 * single mySearchStop flag, set by start and stop and read by every loop, lets a stop cut running
 * crawls short.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using System.Threading;

namespace VELDATOR
{
    class EmailHunter3
    {
        /// <summary>
        /// Holds finished results from all worker threads. Every access is made under a lock on
        /// this queue itself, because Queue&lt;T&gt; is not thread-safe.
        /// </summary>
        Queue<Result_EmailHunter> queueResult = new Queue<Result_EmailHunter>();

        /// <summary>
        /// Starts true, so work queued before start is dropped on entry. Crawls poll this flag
        /// between pages and addresses instead of being aborted, so a stop takes effect at the next
        /// check, and a crawl already running still enqueues what it has gathered.
        /// </summary>
        bool mySearchStop = true;
        /// <summary>
        /// Selects the crawl: 0 is Normal, 1 is Classic, 2 is Quick. Any other value makes
        /// searchProcess enqueue a result with no addresses and untouched site fields.
        /// </summary>
        int mySearchMode;


        /// <summary>
        /// 启动搜索器
        /// </summary>
        /// <param name="tempThreadNumber"></param>
        public void start(int tempThreadNumber,int tempSearchMode)
        {
            mySearchStop = false;
            mySearchMode = tempSearchMode;
            // The same number caps both worker and I/O completion threads. The setting is
            // process-wide, so it also limits every other thread-pool user, including other hunter
            // instances.
            ThreadPool.SetMaxThreads(tempThreadNumber, tempThreadNumber);
            System.Console.WriteLine("启动成功" + tempThreadNumber + "," + tempThreadNumber);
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
            // object, so its ip, title and counts are only meaningful once its result comes back
            // from getResult.
            ThreadPool.QueueUserWorkItem(new WaitCallback(searchProcess), tempWebsite);
        }

        /// <summary>
        /// 获取一组结果
        /// </summary>
        /// <returns>结果集合</returns>
        public Result_EmailHunter getResult()
        {
            // Returns null both when the queue is empty and when the hunter is stopped. Results
            // left queued after a stop stay there and are handed out only after start is called
            // again.
            lock (queueResult)
            {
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
            // here with no result. A crawl already past this point runs to its own stop checks and
            // still enqueues a result.
            if (mySearchStop == false)
            {
                calriren_website tempWebsite = (calriren_website)tempObject;
                System.Console.WriteLine("邮件地址遍历采集线程已经成功启动");

                Result_EmailHunter tempResult = new Result_EmailHunter();


                List<emailunit> tempEmailUnitList = new List<emailunit>();

                switch (mySearchMode)
                {               
                    case 0:
                        SearchEmails_Normal(tempEmailUnitList, tempWebsite, Config.searchMaxSubUrl);
                        break;
                    case 1:
                        SearchEmails_Classic(tempEmailUnitList, tempWebsite, Config.searchMaxSubUrl);
                        break;
                    case 2:
                        SearchEmails_Quick(tempEmailUnitList, tempWebsite, Config.searchMaxSubUrl);
                        break;
                }


                // The result is enqueued even for sites the filter rejected. Those results carry
                // an empty address list and urlnumber -9.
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
        /// 也是遍历模式，但是只限制url的重复数量，可能会搜索更多子页面。
        /// </summary>
        /// <param name="tempEmailUnitList"></param>
        /// <param name="tempWebsite"></param>
        /// <param name="tempMaxUrlNumber"></param>
        public void SearchEmails_Classic(List<emailunit> tempEmailUnitList, calriren_website tempWebsite, int tempMaxUrlNumber)
        {
            // Breadth-first crawl. tempUrlList serves as both the visit order and the record of
            // seen URLs, and tempCount walks it until the list runs out or tempMaxUrlNumber pages
            // are visited. Example with a limit of 3: the homepage yields links A and B, giving
            // [home, A, B]. The loop visits home, A and B, then ends with tempCount = 3, which
            // becomes urlnumber.
            System.Console.WriteLine("开始经典模式");


            HashSet<string> tempEmailHashSet = new HashSet<string>();
            List<string> tempUrlList = new List<string>();
            tempUrlList.Add(tempWebsite.homepage);
            // Declared outside the loop because its final value, the number of pages visited, is
            // stored as urlnumber.
            int tempCount = 0;
            for (; tempCount < tempUrlList.Count && tempCount < tempMaxUrlNumber; tempCount++)
            {
                if (mySearchStop == true)
                {
                   break;
                }

                string tempUrl = tempUrlList[tempCount];
                string tempHtmlSource = "";

                // Only the homepage fills the site's metadata and faces the filter. It is read
                // with getHtmlSmart and kept in its original case, while later pages are fetched
                // as UTF-8 and lowercased.
                if (tempCount == 0)
                {
                    //检查可疑网站
                    string tempTopDomain = StaticTools.getTopDomain(tempUrl);
                    tempWebsite.ip = StaticTools.getHostIP(tempTopDomain);
                    tempWebsite.country = DataBase.country_read(tempWebsite);
                    tempHtmlSource = StaticTools.getHtmlSmart(tempUrl);
                    tempWebsite.title = StaticTools.midEx(tempHtmlSource, "<title>", "</title>");
                    tempWebsite.desc1 = getHtmlDesc(tempHtmlSource);

                    //黑名单：
                    if (AdvancedWebsiteFilter.filter(tempWebsite) == false)
                    {
                        // -9 marks a site rejected by the filter. emailnumber is left as it was,
                        // and no sub page is fetched.
                        tempWebsite.urlnumber = -9;
                        return;
                    }
                }
                else
                {
                    tempHtmlSource = StaticTools.getHtmlSource(tempUrl, "utf-8").ToLower();                  
                }


                List<string> tempEmailNames = EmailFilter.findEmailNames(tempHtmlSource);
                if (tempEmailNames.Count > 0)
                {
                    for (int i = 0; i < tempEmailNames.Count; i++)
                    {
                        if (mySearchStop == true)
                        {
                            break;
                        }

                        string tempItem = tempEmailNames[i];
                        // The hash set drops repeats across pages, so each address is credited to
                        // the first page it appeared on.
                        if (tempEmailHashSet.Contains(tempItem) == false)
                        {
                            emailunit tempEmailUnit = new emailunit();
                            tempEmailUnit.name = tempItem;
                            tempEmailUnit.page = tempUrl;
                            tempEmailUnitList.Add(tempEmailUnit);
                            tempEmailHashSet.Add(tempItem);
                        }
                    }
                }

                // New links are collected only while the list is under the limit, but a single
                // page can push the list past it; the loop condition still stops visits at
                // tempMaxUrlNumber. List.Contains is a linear scan, so deduplication slows as the
                // list grows.
                if (tempUrlList.Count < tempMaxUrlNumber && mySearchStop == false)
                {
                    List<string> tempOtherSubUrlList = findSubUrls(tempUrl, tempHtmlSource);
                    foreach (string tempItem in tempOtherSubUrlList)
                    {
                        if (mySearchStop == true)
                        {
                            break;
                        }
                        if (tempUrlList.Contains(tempItem) == false)
                        {
                            tempUrlList.Add(tempItem);
                        }
                    }
                }
            }


            //搜索信息记录：
            tempWebsite.urlnumber = tempCount;
            // Duplicates never reach the list, so emailnumber is the count of distinct addresses
            // kept.
            tempWebsite.emailnumber = tempEmailUnitList.Count;
        }

        /// <summary>
        /// 普通的遍历邮件地址-大多数网站
        /// </summary>
        /// <param name="tempEmailUnitList"></param>
        /// <param name="tempWebsite"></param>
        /// <param name="tempMaxUrlNumber"></param>
        public void SearchEmails_Normal(List<emailunit> tempEmailUnitList, calriren_website tempWebsite, int tempMaxUrlNumber)
        {
            // Searches the homepage, then every same-site link whose URL or link text holds an
            // isQuickUrl keyword, then the remaining same-site links, all under one page budget.
            // tempNumber counts pages searched. The homepage counts only when its source is
            // non-empty, and each sub page loop stops once tempNumber exceeds tempMaxUrlNumber.
            // Example with a limit of 5 and a non-empty homepage: the homepage makes 1, sub pages
            // are fetched at counts 1 through 5, so six pages are read in all and urlnumber ends
            // at 6.
            System.Console.WriteLine("开始普通模式");
            int tempNumber = 0;
            HashSet<string> tempEmailHashSet = new HashSet<string>();
            string tempUrl = tempWebsite.homepage;

            //检查可疑网站
            string tempTopDomain = StaticTools.getTopDomain(tempUrl);
            tempWebsite.ip = StaticTools.getHostIP(tempTopDomain);
            tempWebsite.country = DataBase.country_read(tempWebsite);
            string tempHtmlSource = StaticTools.getHtmlSmart(tempUrl);
            tempWebsite.title = StaticTools.midEx(tempHtmlSource, "<title>", "</title>");
            tempWebsite.desc1 = getHtmlDesc(tempHtmlSource);

            //黑名单：
            if (AdvancedWebsiteFilter.filter(tempWebsite) == false)
            {
                // Filtered sites stop here with urlnumber -9, before any link is followed.
                tempWebsite.urlnumber = -9;
                return;
            }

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
            // The catch turns that, or any other failure, into a log line and keeps whatever links
            // were already sorted.
            try
            {
                foreach (HtmlNode link in tempDoc.DocumentNode.SelectNodes("//a[@href]"))
                {
                    if (mySearchStop == true)
                    {
                        break;
                    }

                    string tempSubUrl = link.Attributes["href"].Value;
                    // The raw href is tested before it is resolved or lowercased, so checkSubUrl's
                    // case-sensitive suffix checks see it exactly as written.
                    if (checkSubUrl(tempSubUrl))
                    {
                        string tempLinkInnerText = link.InnerText.ToLower();
                        // Relative links are resolved against the homepage and lowercased.
                        // Absolute links keep their case, which affects both the StartsWith test
                        // and duplicate detection.
                        if (tempSubUrl.StartsWith("http") == false)
                        {
                            tempSubUrl = StaticTools.getRealUrl(tempUrl, tempSubUrl).ToLower();
                        }

                        // Only links whose full URL begins with the homepage's top-domain string
                        // are followed, which keeps the crawl on the same site.
                        if (tempSubUrl.StartsWith(tempTopDomain))
                        {
                            // Because the link text was lowercased, a link labelled "Contact Us"
                            // counts as a priority page even when its URL carries no keyword.
                            if (isQuickUrl(tempSubUrl) || isQuickUrl(tempLinkInnerText))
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
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("[SearchEmails]获取超链结出错:" + ex.Message);
            }


            // Priority pages are fetched first, so the shared budget is spent on them before any
            // ordinary link. Sub pages are fetched as UTF-8 and not lowercased.
            foreach (string tempItem in tempGoodSubUrlList)
            {
                if (tempNumber > tempMaxUrlNumber || mySearchStop == true)
                {
                    break;
                }

                string tempSubHtmlSource = StaticTools.getHtmlSource(tempItem, "utf-8");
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
                        // The hash set carries over from the homepage, so an address shown on
                        // every page is recorded once, against the first page where it was seen.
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

            // Ordinary same-site links get whatever budget the priority pages left. If that budget
            // is already used up, this loop breaks on its first pass.
            foreach (string tempItem in tempBadSubUrlList)
            {
                if (tempNumber > tempMaxUrlNumber || mySearchStop == true)
                {
                    break;
                }

                string tempSubHtmlSource = StaticTools.getHtmlSource(tempItem, "utf-8");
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



            //搜索信息记录：
            tempWebsite.urlnumber = tempNumber;
            // urlnumber counts pages searched, not links found; emailnumber counts distinct
            // addresses.
            tempWebsite.emailnumber = tempEmailUnitList.Count;


        }

        /// <summary>
        /// 快速搜索邮件地址，仅仅一个循环搜索所有质量较高的内部页面
        /// </summary>
        /// <param name="tempEmailUnitList"></param>
        /// <param name="tempWebsite"></param>
        /// <param name="tempMaxUrlNumber"></param>
        public void SearchEmails_Quick(List<emailunit> tempEmailUnitList, calriren_website tempWebsite, int tempMaxUrlNumber)
        {
            // Handles the homepage and sorts links as SearchEmails_Normal does, but only the
            // priority links are ever fetched; ordinary same-site links are sorted out and
            // ignored. The page budget works the same way: with a limit of 5 and a non-empty
            // homepage, at most five priority pages follow it.
            System.Console.WriteLine("开始快速模式");
            int tempNumber = 0;
            HashSet<string> tempEmailHashSet = new HashSet<string>();
            string tempUrl = tempWebsite.homepage;

            //检查可疑网站
            string tempTopDomain = StaticTools.getTopDomain(tempUrl);
            tempWebsite.ip = StaticTools.getHostIP(tempTopDomain);
            tempWebsite.country = DataBase.country_read(tempWebsite);
            string tempHtmlSource = StaticTools.getHtmlSmart(tempUrl);
            tempWebsite.title = StaticTools.midEx(tempHtmlSource, "<title>", "</title>");
            tempWebsite.desc1 = getHtmlDesc(tempHtmlSource);

            //黑名单：
            if (AdvancedWebsiteFilter.filter(tempWebsite) == false)
            {
                tempWebsite.urlnumber = -9;
                return;
            }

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
                tempNumber++;
            }


            HtmlDocument tempDoc = new HtmlDocument();
            tempDoc.LoadHtml(tempHtmlSource);


            List<string> tempGoodSubUrlList = new List<string>();

            List<string> tempBadSubUrlList = new List<string>(); ;
            try
            {
                foreach (HtmlNode link in tempDoc.DocumentNode.SelectNodes("//a[@href]"))
                {
                    if (mySearchStop == true)
                    {
                        break;
                    }

                    string tempSubUrl = link.Attributes["href"].Value;
                    if (checkSubUrl(tempSubUrl))
                    {
                        // Link text is not lowercased here, so only keywords written in lower case
                        // in the text match; a label such as "Contact" does not.
                        string tempLinkInnerText = link.InnerText;
                        if (tempSubUrl.StartsWith("http") == false)
                        {
                            tempSubUrl = StaticTools.getRealUrl(tempUrl, tempSubUrl).ToLower();
                        }
                        
                        
                        
                        if (tempSubUrl.StartsWith(tempTopDomain))
                        {
                            if (isQuickUrl(tempSubUrl) || isQuickUrl(tempLinkInnerText))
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
            }
            catch(Exception ex)
            {
                System.Console.WriteLine("[SearchEmails]获取超链结出错:" + ex.Message);
            }


            // This loop over priority links is the last stage of the quick crawl.
            foreach (string tempItem in tempGoodSubUrlList)
            {
                if (tempNumber > tempMaxUrlNumber || mySearchStop == true)
                {
                    break;
                }

                string tempSubHtmlSource = StaticTools.getHtmlSource(tempItem, "utf-8");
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


            //搜索信息记录：
            tempWebsite.urlnumber = tempNumber;
            tempWebsite.emailnumber = tempEmailUnitList.Count;


        }

        /// <summary>
        /// 快速搜索的关键词表。
        /// </summary>
        /// <param name="tempUrl"></param>
        /// <returns></returns>
        private bool isQuickUrl(String tempUrl)
        {
            // These are plain substring tests, so a keyword anywhere counts: "/wholesale.html"
            // matches "sale" and "/mailbox" matches "mail". Callers pass either a URL or link
            // text. Matching is case-sensitive, and every keyword is lower case.
            String[] tempKeywords = { "faq", "contact", "staff", "story", "company", "about", "employ", "profile", "privacy", "information", "corporat", "vendor", "team", "sale", "overview", "address", "agent", "feedback", "history", "location", "office", "team", "guide", "help", "mail", "service", "join", "question" };
            foreach (String tempKeyword in tempKeywords)
            {
                if (tempUrl.Contains(tempKeyword))
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// 获取一个HTML中的简介信息
        /// </summary>
        /// <param name="tempHtmlSource"></param>
        /// <returns></returns>
        private string getHtmlDesc(string tempHtmlSource)
        {
            // Single quotes become double quotes, so one search pattern covers both quoting
            // styles. The attribute must read name="description" exactly, in lower case.
            tempHtmlSource = tempHtmlSource.Replace("'", "\"");
            int tempDescIndex = tempHtmlSource.IndexOf("name=\"description\"");
            // From the attribute, the tag is rebuilt as the span from the last "<" before it to
            // the next ">", and the content value is cut from that span, so attribute order inside
            // the tag does not matter. Example: <meta name='description' content='Steel pipes'>
            // yields Steel pipes. When any marker is missing, the result is an empty string.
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
            // Scans the lowercased text for double-quoted href values without parsing the HTML, so
            // single-quoted or unquoted links are missed. Each value is trimmed, passed through
            // checkSubUrl, resolved against tempUrl when relative, and kept once if it starts with
            // the page's top-domain string. Returns an empty list when that string does not start
            // with "http".
            string tempTopDomain = StaticTools.getTopDomain(tempUrl);
            List<string> tempResultList = new List<string>();
            tempText = tempText.ToLower();
            if (tempTopDomain.StartsWith("http"))
            {
                int tempIndex = 0;
                // Each pass resumes six characters past the last marker found, so no href is read
                // twice. The loop ends when no marker or closing quote remains, or when the hunter
                // is stopped.
                while (mySearchStop == false)
                {
                    tempIndex = tempText.IndexOf("href=\"", tempIndex);
                    if (tempIndex > 0)
                    {
                        int tempEndIndex = tempText.IndexOf("\"", tempIndex + 6);
                        if (tempEndIndex > 0)
                        {
                            // Example: for href="/about.html", the value runs from just past the
                            // six-character marker to the next quote, giving /about.html.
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
            // Rejects links by suffix to files that hold no page text: "/img/logo.png" and
            // "/app.js" fail, while "/products.html" passes. Suffix and substring tests are
            // case-sensitive.
            foreach (string tempKey in new string[] {".bat",".bak",".jpg",".gif",".png",".bmp",".ico",".cur",".pic",".exe",".zip",".rar",".gz",".txt",".pdf",".doc",".docx",".wps",".xls",".xlsx",".ppt",".pptx",".apk",".tif",".css",".jsp",".js",".mpg",".mov",".data",".rm",".ram",".rmvb",".avi",".mid",".flv",".mp3",".mp4",".wmv",".wav",".swf",".less" })
            {
                if (tempUrl.EndsWith(tempKey))
                {
                    return false;
                }            
            }

            // Any of these characters or schemes anywhere in the link rejects it; the "@" test
            // also drops links that are bare addresses.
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
