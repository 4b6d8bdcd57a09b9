/*
 * Crawls websites for email addresses with a pool of background threads. start launches the
 * threads and putWebsite queues sites. Each thread takes one site, runs searchEmail over its pages
 * and queues a Result_EmailHunter, which the caller collects by polling getResult. Both queues are
 * shared and guarded by lock(this), while every loop also checks mySearchStop, so stop ends the
 * threads and abandons a crawl part way. searchEmail follows links breadth first within the site
 * and fills the site's ip, title, desc1 and counts.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace VELDATOR
{
    class EmailHunter2
    {
        /// <summary>
        /// Starts true, so searchEmail exits at once and getResult returns null until start has
        /// been called.
        /// </summary>
        private bool mySearchStop = true;//搜索停止, 布尔型
        //查询队列
        private Queue<calriren_website> queueWebsite = new Queue<calriren_website>();
        //结果队列
        private Queue<Result_EmailHunter> queueResult = new Queue<Result_EmailHunter>();

        /// <summary>
        /// Each call starts a new set of threads, and the array is not kept, so the threads end
        /// only by seeing the stop flag. A count of 0 starts none.
        /// </summary>
        public void start(int tempThreadNumber)
        {
            mySearchStop = false;
            //线程数量
            int vThreadNumber = tempThreadNumber;
            //线程
            Thread[] vThreadArray = new Thread[vThreadNumber];
            for (int i = 0; i < vThreadNumber; i++)
            {
                if (mySearchStop)
                {
                    break;
                }
                vThreadArray[i] = new Thread(searchProcess);
                vThreadArray[i].Name = "采集线程" + i;
                vThreadArray[i].IsBackground = true;
                vThreadArray[i].Start();
                Console.WriteLine("线程" + i + "启动");
            }
            Console.WriteLine("google采集线程启动");
        }//start 
        public void stop()
        {
            // Threads notice the flag on their next check and end. Pending sites are cleared,
            // while queued results stay but are not handed out until start runs again.
            mySearchStop = true;
            lock (this)
            {
                queueWebsite.Clear();
            }
        }//stop
        public void putWebsite(calriren_website tempWebsite)
        {
            lock (this)
            {
                queueWebsite.Enqueue(tempWebsite);
            }
        }//putWebsite
        public Result_EmailHunter getResult()
        {
            lock (this)
            {
                // Returns null both when no result is ready and when stopped, so callers cannot
                // tell the two apart from the return value.
                if (queueResult.Count > 0 && !mySearchStop)
                {
                    return queueResult.Dequeue();
                }
            }
            return null;
        }//getResult
        private void searchProcess()
        {
            Console.WriteLine("邮件地址遍历采集线程已经成功启动");
            while (!mySearchStop)
            {
                calriren_website tempWebsite = null;
                lock (this)
                {
                    if (queueWebsite.Count > 0)
                    {
                        tempWebsite = queueWebsite.Dequeue();
                    }
                }
                // A site is crawled entirely by one thread, and its result is queued only after
                // the whole crawl finishes.
                if (tempWebsite != null)
                {
                    //开始搜索邮件地址
                    Result_EmailHunter tempResultEmailHunter = new Result_EmailHunter();
                    List<emailunit> tempEmailUnitList = new List<emailunit>();
                    searchEmail(tempEmailUnitList, tempWebsite);
                    tempResultEmailHunter.website = tempWebsite;
                    tempResultEmailHunter.emailunitlist = tempEmailUnitList;
                    lock (this)
                    {
                        queueResult.Enqueue(tempResultEmailHunter);
                    }


                }
                else
                {
                    // Polls once a second when there is no work.
                    Thread.Sleep(1000);
                }
            }

        }
        //在网站中搜索邮件地址
        //tempEmailUnitList: 用来承载搜索结果
        //tempWebsite : 目标网站
        public void searchEmail(List<emailunit> tempEmailUnitList, calriren_website tempWebsite)
        {
            // Limits the pages fetched per site; a value of 0 or less fetches no page.
            int vMaxSubUrlNumber = Config.searchMaxSubUrl;//每站的搜索页面数

            // Tracks addresses seen on earlier pages, so each is reported once with the first page
            // where it appeared.
            HashSet<string> tempEmailHashSet = new HashSet<string>();//邮件名待存储序列，用来存储采集到的邮件名
            List<string> tempSubUrlList = new List<string>();//邮件搜索列，存储所有待搜索的URL
            tempSubUrlList.Add(tempWebsite.homepage);

            int tempCount = 0;
            // When mySearchStop is true, the loop ends before fetching anything and the site gets
            // urlnumber 0.
            while (tempCount < tempSubUrlList.Count && tempCount < vMaxSubUrlNumber)
            {
                if (mySearchStop)
                {
                    break;
                }
                string tempUrl = tempSubUrlList[tempCount];
                string tempHtmlSource = "";
                // Only the home page sets ip, title and desc1; it is fetched with getHtmlSmart,
                // and later pages with getHtmlSource as utf-8. All source is lowercased, which the
                // lowercase-only address pattern and the href search rely on, so stored titles and
                // descriptions are lowercase too.
                if (tempCount == 0)
                {
                    tempWebsite.ip = StaticTools.getHostIP(StaticTools.getTopDomain(tempWebsite.homepage));
                    tempHtmlSource = StaticTools.getHtmlSmart(tempWebsite.homepage).ToLower();
                    tempWebsite.title = StaticTools.midEx(tempHtmlSource, "<title>", "</title>");
                    tempWebsite.desc1 = getHtmlDesc(tempHtmlSource);
                }
                else
                {
                    tempHtmlSource = StaticTools.getHtmlSource(tempUrl, "utf-8").ToLower();
                }
                Console.WriteLine("[完成" + tempHtmlSource.Length + "]" + tempUrl);
                List<string> tempEmailList = EmailFilter.findEmailNames(tempHtmlSource);//查找邮件名
                if (tempEmailList.Count > 0)
                {
                    for (int e = 0; e < tempEmailList.Count; e++)
                    {
                        if (mySearchStop)
                        {
                            break;
                        }
                        String tempName = tempEmailList[e];
                        if (!tempEmailHashSet.Contains(tempName))
                        {
                            emailunit tempEmailUnit = new emailunit();
                            tempEmailUnit.name = tempName;
                            tempEmailUnit.page = tempUrl;
                            tempEmailUnitList.Add(tempEmailUnit);
                            tempEmailHashSet.Add(tempName);
                        }
                    }
                }
                // New links are added only while the list is under the limit, but all links of one
                // page are added at once, so the list can overshoot. Example: with a limit of 50
                // and a list at 48, ten new links give 58 entries, yet only 50 pages are fetched.
                if (tempSubUrlList.Count < vMaxSubUrlNumber && !mySearchStop)
                {
                    List<string> vSubUrlList = findSubUrls(tempUrl, tempHtmlSource);
                    foreach (string tempSubUrl in vSubUrlList)
                    {
                        if (mySearchStop)
                        {
                            break;
                        }
                        if (!tempSubUrlList.Contains(tempSubUrl))
                        {
                            tempSubUrlList.Add(tempSubUrl);
                        }
                    }
                }
                tempCount++;
            }
            // urlnumber is the number of pages fetched; emailnumber counts the whole passed list,
            // including any entries it held before the call.
            tempWebsite.urlnumber = tempCount;
            tempWebsite.emailnumber = tempEmailUnitList.Count;
        }//searchEmail
        /// <summary>
        /// Returns the content attribute of the tag holding name="description", or "" if none is
        /// found. Example: &lt;meta name="description" content="steel pipes"&gt; gives "steel
        /// pipes".
        /// </summary>
        private string getHtmlDesc(string tempHtmlSource)
        {
            //过滤程序
            tempHtmlSource = tempHtmlSource.Replace("'", "\"");
            // Single quotes were turned into double quotes just above, so both quoting styles
            // match this search.
            int vDescIndex = tempHtmlSource.IndexOf("name=\"description\"");
            if (vDescIndex > 0)
            {
                int vTempEnd = tempHtmlSource.IndexOf(">", vDescIndex);
                if (vTempEnd > vDescIndex)
                {
                    string vTempResult = tempHtmlSource.Substring(1, vTempEnd);
                    // Cuts out the whole tag from its opening '<', so the content attribute is
                    // found whether it comes before or after name.
                    int vTempStart = vTempResult.LastIndexOf("<");
                    if (vTempStart > 0)
                    {
                        vTempResult = vTempResult.Substring(vTempStart, vTempEnd - vTempStart);
                        vTempResult = StaticTools.midEx(vTempResult, "content=\"", "\"");
                        vTempResult = vTempResult.Replace("\"", "");
                        return vTempResult;
                    }
                }
            }
            return "";
        }//getHtmlDesc
        //查找链接URL
        private List<string> findSubUrls(string tempUrl, string tempText)
        {

            // Links are kept only when their absolute form starts with this top-domain prefix,
            // which keeps the crawl on the same site. If the prefix does not start with http,
            // nothing is returned.
            String vPreUrl = StaticTools.getTopDomain(tempUrl);//1)顶端域名
            List<String> vOutList = new List<string>();
            if (vPreUrl.StartsWith("http"))
            {
                int vIndex = 0;
                while (!mySearchStop)
                {
                    // Only double-quoted href attributes are found; IndexOf returning -1 ends the
                    // scan.
                    vIndex = tempText.IndexOf("href=\"", vIndex);
                    if (vIndex <= 0)
                    {
                        break;
                    }
                    int vEndIndex = tempText.IndexOf("\"", vIndex + 6);
                    if (vEndIndex <= 0)
                    {
                        break;
                    }
                    String vSubUrl = tempText.Substring(vIndex + 6, vEndIndex - vIndex - 6);//读取链接名
                    // Moving past the href=" marker guarantees progress even when the link is
                    // rejected.
                    vIndex = vIndex + 6;
                    vSubUrl = vSubUrl.Trim();
                    if (checkSubUrl(vSubUrl))
                    {
                        if (!(vSubUrl.StartsWith("http")))
                        {
                            // Relative links are resolved against the current page through
                            // StaticTools.getRealUrl before the prefix check.
                            vSubUrl = StaticTools.getRealUrl(tempUrl, vSubUrl);
                        }
                        if (vSubUrl.StartsWith(vPreUrl) && !vOutList.Contains(vSubUrl))
                        {
                            vOutList.Add(vSubUrl);
                        }
                    }
                }
            }
            return vOutList;
        }//findSubUrls
        //规则：
        //不是图片的URL
        //函数通过
        private bool checkSubUrl(string tempUrl)
        {
            // Rejects links to files by ending, links containing script, markup or address
            // fragments, anything starting with java, # anchors, mailto: links and queries without
            // '='. Example: "list.asp?page=2" passes and "go.php?abc" fails.
            //忽略某些程序中的URL
            string[] vIgnoreExtenNames = new string[] {".bat",".bak",
            ".jpg",".gif",".png",".bmp",".ico",".cur",".pic",
            ".exe",".zip",".gz",".rar",".txt",".pdf",
            ".doc",".docx",".wps",".xls",".xlsx",".ppt",".pptx",".apk",".tif",
            ".css",".jsp",".js",".mpg",".mov",".data",".rm",
            ".ram",".rmvb",".avi",".mid",".flv",".mp3",
            ".mp4",".wmv",".wav",
            ".swf",".less"
            };
            string[] vIgnoreSubstrings = new string[] { ".jsp?", ".js?", ".css?", "@","tencent://","+","{","}","<",">",
            "@"};
            foreach (string vIgnoreName in vIgnoreExtenNames) //忽略特定动态程序文件
            {
                // Only endings are tested here, so "photo.jpg?w=1" is not caught by this list and
                // passes the checks below.
                if (tempUrl.EndsWith(vIgnoreName))
                {
                    return false;
                }
            }
            foreach (string vIgnoreName in vIgnoreSubstrings) //忽略特定动态程序文件
            {
                if (tempUrl.Contains(vIgnoreName))
                {
                    return false;
                }
            }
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
            if (tempUrl.Contains("?") && !tempUrl.Contains("="))
            {
                return false;
            }
            return true;
        }//checkSubUrl
    }//EmailHunter2
    //单个邮件的数据结构
    public class emailunit
    {
        private string myName = "";//邮箱名字
        /// <summary>
        /// URL of the first page on which searchEmail found this address.
        /// </summary>
        private string myPage = "";//采到的页面
        public string name
        {
            get
            {
                return myName;
            }
            set
            {
                myName = value;
            }
        }
        public string page
        {
            get
            {
                return myPage;
            }
            set
            {
                myPage = value;
            }
        }
    }//emailunit
    public class Result_EmailHunter
    {
        /// <summary>
        /// Both members start as new empty objects, so a result read before assignment still has a
        /// list and a website.
        /// </summary>
        private List<emailunit> myEmailUnitList = new List<emailunit>();
        private calriren_website myWebsite = new calriren_website();

        public List<emailunit> emailunitlist
        {
            get
            {
                return myEmailUnitList;
            }
            set
            {
                myEmailUnitList = value;
            }
        }
        public calriren_website website
        {
            get
            {
                return myWebsite;
            }
            set
            {
                myWebsite = value;
            }
        }
    }
}
