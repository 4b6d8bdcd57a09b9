/*
 * Walks one search engine's result pages for one search task by plain HTTP, on the STA thread
 * that WebsiteHunter starts for it. The first page is the template's url with the keyword put in
 * place of {keyword}, or the page cached by the last run of the task, so a stopped task goes on
 * where it left off. Every match of regularUrlA and regularUrlB is a result address: a new one is
 * queued for WebsiteHunter.getResult, counted in the task's webnumber and cached, so no address
 * is queued twice. The link whose text is nextPageLabel leads to the next page. A match of
 * regularEnd, or no next link, finishes the task with status 2; an empty page or a match of
 * regularVcode (a captcha page) fails it with status -1. The window is shown, with the current
 * page and the number of addresses found, only when Config.engineFace is set.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HtmlAgilityPack;

namespace VELDATOR
{
    public partial class Form_SearchEngine : Form
    {
        public Form_SearchEngine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 启动搜索引擎，直到任务完成、失败或者被停止
        /// </summary>
        public void startEngine(Queue<string> tempUrlQueue, calriren_searchOrder tempSearchOrder, calriren_searchtask tempSearchTask)
        {
            calriren_searchengine tempEngine = tempSearchTask.searchengine;
            if (Config.engineFace)
            {
                this.Text = tempEngine.name + " - " + tempSearchTask.keyword.keyword;
                this.Show();
            }

            //已经找到的网址
            HashSet<string> tempHashUrl = new HashSet<string>();
            DataBase.searchTask_readCacheUrlList(tempSearchTask.id, tempHashUrl);
            tempSearchTask.webnumber = tempHashUrl.Count;

            //从缓存的页面继续，否则从第一页开始
            string tempPageUrl = DataBase.searchTask_readCacheWebbrowserUrl(tempSearchTask.id);
            if (tempPageUrl.Length < 1)
            {
                tempPageUrl = tempEngine.url.Replace("{keyword}", StaticTools.urlCode(tempSearchTask.keyword.keyword, "utf-8"));
            }

            while (tempSearchOrder.searchStop == false)
            {
                if (tempSearchOrder.searchPause == true)
                {
                    waitEx(500);
                    continue;
                }

                showState(tempPageUrl, tempSearchTask.webnumber);
                string tempHtmlSource = StaticTools.getHtmlSmart(tempPageUrl);
                if (tempSearchOrder.searchStop == true)
                {
                    break;
                }

                //空页面或者验证码
                if (tempHtmlSource.Length == 0 || isMatch(tempHtmlSource, tempEngine.regularVcode))
                {
                    System.Console.WriteLine(tempEngine.name + "搜索失败:" + tempPageUrl);
                    tempSearchTask.status = -1;
                    lock (typeof(DataBase))
                    {
                        DataBase.searchTask_editstatus(tempSearchTask);
                    }
                    break;
                }

                List<string> tempUrlList = new List<string>();
                findResultUrls(tempUrlList, tempHtmlSource, tempEngine.regularUrlA);
                findResultUrls(tempUrlList, tempHtmlSource, tempEngine.regularUrlB);
                foreach (string tempUrl in tempUrlList)
                {
                    if (tempHashUrl.Contains(tempUrl) == false)
                    {
                        tempHashUrl.Add(tempUrl);
                        lock (tempUrlQueue)
                        {
                            tempUrlQueue.Enqueue(tempUrl);
                        }
                        tempSearchTask.webnumber++;
                        DataBase.searchTask_insertCacheUrlList(tempSearchTask.id, tempUrl);
                    }
                }
                DataBase.searchTask_saveCacheWebbrowserUrl(tempSearchTask.id, tempPageUrl);

                //下一页
                string tempNextUrl = findNextPageUrl(tempPageUrl, tempHtmlSource, tempEngine.nextPageLabel);
                if (isMatch(tempHtmlSource, tempEngine.regularEnd) || tempNextUrl.Length == 0)
                {
                    System.Console.WriteLine(tempEngine.name + "搜索完成:" + tempSearchTask.webnumber);
                    tempSearchTask.status = 2;
                    lock (typeof(DataBase))
                    {
                        DataBase.searchTask_editstatus(tempSearchTask);
                    }
                    break;
                }
                tempPageUrl = tempNextUrl;
            }

            showState(tempPageUrl, tempSearchTask.webnumber);
            this.Close();
        }

        /// <summary>
        /// 正则表达式是否匹配，空表达式不匹配
        /// </summary>
        private bool isMatch(string tempHtmlSource, string tempRegular)
        {
            if (tempRegular.Length < 1)
            {
                return false;
            }
            return Regex.IsMatch(tempHtmlSource, tempRegular);
        }

        /// <summary>
        /// 查找搜索结果网址，表达式有分组时取第一个分组
        /// </summary>
        private void findResultUrls(List<string> tempUrlList, string tempHtmlSource, string tempRegular)
        {
            if (tempRegular.Length < 1)
            {
                return;
            }
            foreach (Match tempMatch in Regex.Matches(tempHtmlSource, tempRegular))
            {
                string tempUrl = tempMatch.Groups.Count > 1 ? tempMatch.Groups[1].Value : tempMatch.Value;
                tempUrl = System.Net.WebUtility.HtmlDecode(tempUrl).Trim();
                if (tempUrl.Length > 0 && tempUrlList.Contains(tempUrl) == false)
                {
                    tempUrlList.Add(tempUrl);
                }
            }
        }

        /// <summary>
        /// 查找文字为下一页标签的连接，返回绝对地址，没有就返回空
        /// </summary>
        private string findNextPageUrl(string tempPageUrl, string tempHtmlSource, string tempNextPageLabel)
        {
            if (tempNextPageLabel.Length < 1)
            {
                return "";
            }
            HtmlAgilityPack.HtmlDocument tempDoc = new HtmlAgilityPack.HtmlDocument();
            tempDoc.LoadHtml(tempHtmlSource);
            HtmlNodeCollection tempLinks = tempDoc.DocumentNode.SelectNodes("//a[@href]");
            if (tempLinks == null)
            {
                return "";
            }
            foreach (HtmlNode tempLink in tempLinks)
            {
                if (System.Net.WebUtility.HtmlDecode(tempLink.InnerText).Trim() == tempNextPageLabel)
                {
                    string tempHref = System.Net.WebUtility.HtmlDecode(tempLink.Attributes["href"].Value);
                    return StaticTools.getRealUrl(tempPageUrl, tempHref);
                }
            }
            return "";
        }

        /// <summary>
        /// 显示当前页面和找到的网址数量
        /// </summary>
        private void showState(string tempPageUrl, int tempWebNumber)
        {
            if (this.Visible)
            {
                textBox_page.Text = tempPageUrl;
                label_count.Text = "已找到网址:" + tempWebNumber;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 等待，窗体显示时保持响应
        /// </summary>
        private void waitEx(int tempMilliseconds)
        {
            for (int i = 0; i < tempMilliseconds; i = i + 50)
            {
                System.Threading.Thread.Sleep(50);
                if (this.Visible)
                {
                    Application.DoEvents();
                }
            }
        }
    }
}
