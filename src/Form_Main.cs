/*
 * The main window. At start it records the program's location, makes the desktop shortcut once,
 * downloads and imports the engine templates when their file is missing, and loads keywords,
 * countries, settings and results. The user keeps keywords, sees each keyword's search tasks,
 * browses the found websites page by page with their addresses, opens, deletes and blocks sites
 * and addresses, exports the list, hands addresses to the mailing program and imports addresses to
 * crawl. A search runs the selected keyword's tasks through WebsiteHunter one at a time; a timer
 * takes the result addresses, drops those already seen, blocked or filtered, stores the rest and
 * hands them to EmailHunter3, whose results become stored addresses.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace VELDATOR
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// 每页显示的网站数量
        /// </summary>
        private const int myPageSize = 50;
        /// <summary>
        /// Zero-based index of the website page being shown. loadWebsiteList multiplies it by
        /// myPageSize to get the row offset, and the previous and next buttons keep it within 0 to
        /// myPageCount - 1.
        /// </summary>
        private int myPageIndex = 0;
        /// <summary>
        /// Recomputed by every loadWebsiteList call from the total row count, and clamped so it is
        /// at least 1 even when no website matches.
        /// </summary>
        private int myPageCount = 1;

        /// <summary>
        /// 当前选中的关键词，id为0时显示所有关键词的结果
        /// </summary>
        private calriren_keyword myKeyword = new calriren_keyword();

        //搜索状态
        private bool mySearching = false;
        /// <summary>
        /// While true, the timer stops drawing new websites from WebsiteHunter and starts no
        /// further tasks. It still stores the email results that arrive, so work already queued can
        /// finish.
        /// </summary>
        private bool myPaused = false;
        /// <summary>
        /// Captured from myKeyword when a search starts. Selecting another keyword replaces
        /// myKeyword with a new object, so new results stay attached to the keyword that was being
        /// searched.
        /// </summary>
        private calriren_keyword mySearchKeyword = new calriren_keyword();
        /// <summary>
        /// Created anew for each search in button_search_Click. startNextTask starts it once for
        /// each task it launches, and stopSearch stops it.
        /// </summary>
        private WebsiteHunter myWebsiteHunter = null;
        /// <summary>
        /// Created and started for each search. Websites go in through putWebsite and come back
        /// through getResult, which saveEmailResults drains until it returns null.
        /// </summary>
        private EmailHunter3 myEmailHunter = null;
        /// <summary>
        /// Tasks of the selected keyword. loadTaskList leaves this list alone while a search runs,
        /// so during a search it keeps the list the search was started with.
        /// </summary>
        private List<calriren_searchtask> myTaskList = new List<calriren_searchtask>();
        /// <summary>
        /// Tasks handed to WebsiteHunter that still have status 0. The timer removes those whose
        /// status has changed and then starts more tasks.
        /// </summary>
        private List<calriren_searchtask> myRunningTaskList = new List<calriren_searchtask>();
        /// <summary>
        /// Position of the next task in myTaskList that startNextTask will examine. Tasks before it
        /// have been started or skipped.
        /// </summary>
        private int myTaskIndex = 0;
        /// <summary>
        /// Homepages already stored for the searched keyword, plus those inserted during this
        /// search. A homepage found here is never inserted twice.
        /// </summary>
        private HashSet<string> myHistoryHash = new HashSet<string>();
        /// <summary>
        /// Homepages from the website block list, loaded once when the search starts. Their search
        /// results are dropped.
        /// </summary>
        private HashSet<string> myBlockHash = new HashSet<string>();
        /// <summary>
        /// Homepages rejected by the advanced filter, loaded from the database at search start.
        /// takeWebsites and saveEmailResults add to it, so a rejected homepage is checked only
        /// once.
        /// </summary>
        private HashSet<string> myAdFilterHash = new HashSet<string>();

        /// <summary>
        /// 已经交给邮址搜索器但还没有结果的网站
        /// </summary>
        private Dictionary<string, calriren_website> myPendingDic = new Dictionary<string, calriren_website>();

        public Form_Main()
        {
            // Builds the designer-created controls. Loading data waits for the Load event.
            InitializeComponent();
        }

        private void Form_Main_Load(object sender, EventArgs e)
        {
            // Puts the program name and version in the window title, then calls Config.regSoft and
            // StaticTools.createShortCut with argument 0 before any data is loaded.
            this.Text = Config.SoftName + " " + Config.SoftVersion;
            Config.regSoft();
            StaticTools.createShortCut(0);

            //下载引擎模板
            if (!System.IO.File.Exists("tempEngineTemplet\\tempEngineTemplet20150624.calriren"))
            {
                // Fetches the template file from Config.BaseUrl, decoded as GB2312. An empty reply
                // writes nothing, so the file stays missing and the download is tried again at the
                // next start.
                String tempText = StaticTools.getHtmlSource(Config.BaseUrl + "tempEngineTemplet20150624.calriren", "GB2312");
                if (tempText.Length > 0)
                {
                    StaticTools.writeFile(tempText, "tempEngineTemplet\\tempEngineTemplet20150624.calriren");
                    // Imports the templates only after the file has been written, because the
                    // import reads that same path.
                    DataBase.searchEngine_import("tempEngineTemplet\\tempEngineTemplet20150624.calriren");
                }
            }

            textBox_keyword.Text = Config.keyword;
            // The country list must be filled before loadWebsiteList runs, because getCountryIndex
            // reads the country combo box to filter the results.
            loadKeywordList();
            loadCountryList();
            loadConfig();
            // Sets the default start of the date filter to 30 days back. It only applies when
            // checkBox_date is checked.
            dateTimePicker_start.Value = DateTime.Now.AddDays(-30);
            loadWebsiteList();
        }

        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops any running search first, so pending homepages are written back to the
            // database before it is closed on the last line.
            stopSearch();
            Config.keyword = textBox_keyword.Text;
            Config.saveConfig();
            DataBase.closeDB();
        }

        #region 关键词

        private void loadKeywordList()
        {
            // Each row stores the keyword's database id in Name and a 1-based display number in
            // Text. The selection handler parses Name back into the id.
            listView_keyword.Items.Clear();
            List<calriren_keyword> tempKeywordList = new List<calriren_keyword>();
            DataBase.keyword_Read(tempKeywordList);
            for (int i = 0; i < tempKeywordList.Count; i++)
            {
                ListViewItem tempItem = new ListViewItem();
                tempItem.Name = tempKeywordList[i].id.ToString();
                tempItem.Text = (i + 1).ToString();
                tempItem.SubItems.Add(tempKeywordList[i].keyword);
                listView_keyword.Items.Add(tempItem);
            }
        }

        private void button_addKeyword_Click(object sender, EventArgs e)
        {
            calriren_keyword tempKeyword = new calriren_keyword();
            // The text is trimmed, so a keyword made only of spaces counts as empty and is
            // rejected.
            tempKeyword.keyword = textBox_keyword.Text.Trim();
            if (tempKeyword.keyword.Length < 1)
            {
                MessageBox.Show("请输入关键词");
                return;
            }
            // A return value of 0 from keyword_Insert is treated as "already exists", and the list
            // is not reloaded.
            if (DataBase.keyword_Insert(tempKeyword) == 0)
            {
                MessageBox.Show("关键词[" + tempKeyword.keyword + "]已经存在");
                return;
            }
            loadKeywordList();
        }

        private void listView_keyword_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Starts from a new keyword with id 0, so an empty selection means all keywords. The
            // task list then clears and the website list shows every keyword's results.
            myKeyword = new calriren_keyword();
            if (listView_keyword.SelectedItems.Count > 0)
            {
                myKeyword.id = int.Parse(listView_keyword.SelectedItems[0].Name);
                myKeyword.keyword = listView_keyword.SelectedItems[0].SubItems[1].Text;
            }
            loadTaskList();
            // Goes back to the first page, because the old page index may not exist for the new
            // keyword's results.
            myPageIndex = 0;
            loadWebsiteList();
        }

        private void 删除关键词ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myKeyword.id <= 0)
            {
                MessageBox.Show("请先选择关键词");
                return;
            }
            if (MessageBox.Show("您是否确定删除关键词[" + myKeyword.keyword + "]及其网站和邮址么？", "摩雅软件提醒您", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // Deletes the keyword, clears the cached website counts, and reloads the keyword list.
            // The reload leaves nothing selected, so the handler call below resets myKeyword to id
            // 0.
            DataBase.keyword_Delete(myKeyword.id);
            DataBase.website_ClearCountCache();
            loadKeywordList();
            listView_keyword_SelectedIndexChanged(sender, e);
        }

        private void 清空关键词ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您是否确定删除所有关键词及其网站和邮址么？", "摩雅软件提醒您", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // Must run before keyword_Delete(0), because it reads the existing keywords to learn
            // which ids to clean up. After the delete, that list would be empty.
            deleteUrlCaches();
            DataBase.keyword_Delete(0);
            DataBase.website_ClearCountCache();
            loadKeywordList();
            listView_keyword_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// 删除每个关键词的任务和网址缓存文件，新的任务和关键词会重新使用这些编号
        /// </summary>
        private void deleteUrlCaches()
        {
            List<calriren_keyword> tempKeywordList = new List<calriren_keyword>();
            DataBase.keyword_Read(tempKeywordList);
            // Calls searchTask_Delete once for each stored keyword id. With no keywords stored,
            // nothing is deleted.
            tempKeywordList.ForEach(k => DataBase.searchTask_Delete(k.id));
        }

        #endregion

        #region 搜索任务

        private void loadTaskList()
        {
            // Reloading from the database is skipped during a search, so the running tasks and
            // myTaskIndex keep pointing at the same objects. Only the display is refreshed.
            if (mySearching == false)
            {
                myTaskList = new List<calriren_searchtask>();
                if (myKeyword.id > 0)
                {
                    // With no keyword selected (id 0) the list stays empty, and
                    // button_search_Click then reports that no search engine is available.
                    DataBase.searchTask_readEx(myTaskList, myKeyword);
                }
            }
            showTaskList();
        }

        private void showTaskList()
        {
            // Each row stores the task id in Name, which the reset-task menu parses. The visible
            // columns are engine name, region, status text, website count and failure count.
            listView_task.Items.Clear();
            foreach (calriren_searchtask tempTask in myTaskList)
            {
                ListViewItem tempItem = new ListViewItem();
                tempItem.Name = tempTask.id.ToString();
                tempItem.Text = tempTask.searchengine.name;
                tempItem.SubItems.Add(tempTask.searchengine.region);
                tempItem.SubItems.Add(getStatusText(tempTask.status));
                tempItem.SubItems.Add(tempTask.webnumber.ToString());
                tempItem.SubItems.Add(tempTask.failtimes.ToString());
                listView_task.Items.Add(tempItem);
            }
        }

        private string getStatusText(int tempStatus)
        {
            // Maps statuses 0, 2, -1 and -2 to text. Any other value, such as 1, is shown as its
            // number.
            switch (tempStatus)
            {
                case 0:
                    return "等待";
                case 2:
                    return "完成";
                case -1:
                    return "失败";
                case -2:
                    return "失败三次";
            }
            return tempStatus.ToString();
        }

        private void 重置任务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView_task.SelectedItems.Count < 1)
            {
                MessageBox.Show("请先选择任务");
                return;
            }
            // A task may only be reset while no search runs, because the running search holds its
            // own task objects and would not see the change.
            if (mySearching)
            {
                MessageBox.Show("请先停止搜索");
                return;
            }
            // Resets the task by the id stored in the row's Name, then reloads so the new status
            // appears.
            DataBase.searchTask_resetStatus(int.Parse(listView_task.SelectedItems[0].Name));
            loadTaskList();
        }

        #endregion

        #region 搜索

        private void button_search_Click(object sender, EventArgs e)
        {
            // A second click during a search does nothing. Tasks, filters and hunters are only set
            // up when no search is running.
            if (mySearching)
            {
                return;
            }
            if (myKeyword.id <= 0)
            {
                MessageBox.Show("请先选择关键词");
                return;
            }
            // Reloads the tasks from the database, since no search is running. Any status changes
            // since the last display are picked up before the search starts.
            loadTaskList();
            if (myTaskList.Count < 1)
            {
                MessageBox.Show("没有可用的搜索引擎");
                return;
            }

            mySearchKeyword = myKeyword;
            // Clears the pending map for the new search. Only homepages queued from now on are
            // waited for.
            myPendingDic = new Dictionary<string, calriren_website>();
            List<string> tempUrlList = new List<string>();
            DataBase.website_ReadHistory(tempUrlList, mySearchKeyword);
            myHistoryHash = new HashSet<string>(tempUrlList);
            List<calriren_website> tempBlockList = new List<calriren_website>();
            DataBase.website_BlockListRead(tempBlockList);
            // Only the homepage of each blocked website is kept, since every later check compares
            // homepages.
            myBlockHash = new HashSet<string>(tempBlockList.ConvertAll(w => w.homepage));
            tempUrlList = new List<string>();
            DataBase.adfilturl_read(tempUrlList);
            myAdFilterHash = new HashSet<string>(tempUrlList);
            DataBase.blockemail_read(new List<calriren_blockemail>());

            // The email hunter starts here with the configured thread count and mode. The website
            // hunter is only started per task, in startNextTask.
            myEmailHunter = new EmailHunter3();
            myEmailHunter.start(Config.searchThread, Config.searchMode);
            myWebsiteHunter = new WebsiteHunter();
            mySearching = true;
            myPaused = false;
            button_pause.Text = "暂停搜索";

            //先采集上次没有采集完的网站
            List<calriren_website> tempWebsiteList = new List<calriren_website>();
            // This keyword's stored websites, passed to putNeedSearchUrl so that a homepage
            // already stored is reused instead of inserted again.
            DataBase.website_Read(tempWebsiteList, mySearchKeyword, 0, false, 0, 0, "", "");
            tempUrlList = new List<string>();
            // Reads the saved list of addresses to crawl, then stores an empty list at once. Each
            // address is consumed by exactly one search, and stopSearch writes back whatever is
            // left pending.
            DataBase.keyword_readNeedSearchUrl(mySearchKeyword.id, tempUrlList);
            DataBase.keyword_saveNeedSearchUrl(mySearchKeyword.id, new List<string>());
            foreach (string tempUrl in tempUrlList)
            {
                putNeedSearchUrl(tempUrl, tempWebsiteList);
            }

            myTaskIndex = 0;
            myRunningTaskList = new List<calriren_searchtask>();
            // Starts the first batch of tasks before the timer begins, so the first tick already
            // has results to collect.
            startNextTask();
            toolStripStatusLabel_state.Text = "开始搜索关键词[" + mySearchKeyword.keyword + "]";
            timer_search.Start();
        }

        /// <summary>
        /// 启动等待中的任务，直到同时运行的任务数达到设置
        /// </summary>
        private void startNextTask()
        {
            // Walks myTaskList from myTaskIndex and starts only tasks with status 0, up to
            // Config.searchTaskThread at a time. Example: with a limit of 2 and statuses [2, 0, 0,
            // 0], index 0 is skipped, tasks 1 and 2 start, and myTaskIndex ends at 3.
            while (myRunningTaskList.Count < Config.searchTaskThread && myTaskIndex < myTaskList.Count)
            {
                calriren_searchtask tempTask = myTaskList[myTaskIndex];
                myTaskIndex++;
                if (tempTask.status == 0)
                {
                    myRunningTaskList.Add(tempTask);
                    myWebsiteHunter.start();
                    myWebsiteHunter.startTask(tempTask);
                }
            }
            showTaskList();
        }

        /// <summary>
        /// 导入或者上次未采集的网址，直接交给邮址搜索器
        /// </summary>
        private void putNeedSearchUrl(string tempUrl, List<calriren_website> tempWebsiteList)
        {
            // Reduces the address to its top domain. An empty result, or a homepage already
            // waiting for the email hunter, is ignored.
            string tempHomepage = StaticTools.getTopDomain(tempUrl);
            if (tempHomepage.Length < 1 || myPendingDic.ContainsKey(tempHomepage))
            {
                return;
            }
            //本关键词的网站只采集还没有采集过的，屏蔽的网站不采集
            calriren_website tempWebsite = tempWebsiteList.Find(w => w.homepage == tempHomepage);
            if (tempWebsite == null)
            {
                if (myHistoryHash.Contains(tempHomepage) || myBlockHash.Contains(tempHomepage))
                {
                    return;
                }
                tempWebsite = new calriren_website();
                tempWebsite.homepage = tempHomepage;
                tempWebsite.keyword = mySearchKeyword;
                DataBase.website_Insert(tempWebsite);
                myHistoryHash.Add(tempHomepage);
            }
            else if (tempWebsite.urlnumber != 0)
            {
                // A stored website whose urlnumber is not 0 is not queued again. Only records with
                // urlnumber 0 go to the email hunter.
                return;
            }
            // The ContainsKey check above guarantees the key is new, so Add cannot find a
            // duplicate.
            myPendingDic.Add(tempWebsite.homepage, tempWebsite);
            myEmailHunter.putWebsite(tempWebsite);
        }

        /// <summary>
        /// 基础过滤，返回false表示过滤掉
        /// </summary>
        public static bool basicFilter(string tempUrl)
        {
            string tempHost = tempUrl.ToLower().Replace("http://", "").Replace("https://", "").Split('/')[0];
            List<string> tempLabels = new List<string>(tempHost.Split('.'));
            string tempLast = tempLabels[tempLabels.Count - 1];
            // Only the last label is compared, so the country-code check matches ".cn" and not a
            // "cn" in the middle of the name.
            if (Config.basicFilterChina && Array.IndexOf(new string[] { "cn", "hk", "tw", "mo" }, tempLast) >= 0)
            {
                return false;
            }
            // Any label counts, so a host such as "x.org.uk" is rejected just like "x.org".
            if (Config.basicFilterOrg && (tempLabels.Contains("gov") || tempLabels.Contains("org") || tempLabels.Contains("edu")))
            {
                return false;
            }
            // Word lists are added only for the filter groups switched on in Config. With every
            // group off, only the two checks above can reject a host.
            List<string> tempWords = new List<string>();
            if (Config.basicFilterB2B)
            {
                tempWords.AddRange(new string[] { "alibaba", "made-in-china", "madeinchina", "globalsources", "tradekey", "ec21", "ecplaza", "indiamart", "dhgate" });
            }
            if (Config.basicFilterNews)
            {
                tempWords.AddRange(new string[] { "cnn.com", "voanews", "voa.", "aol.com", "bbc.", "reuters", "nytimes", "msn.com" });
            }
            if (Config.basicFilterVideo)
            {
                tempWords.AddRange(new string[] { "youtube", "youku", "tudou", "vimeo", "dailymotion", "iqiyi" });
            }
            if (Config.basicFilterBBS)
            {
                tempWords.AddRange(new string[] { "facebook", "twitter", "linkedin", "pinterest", "instagram", "reddit", "weibo", "forum", "bbs." });
            }
            if (Config.basicFilterSE)
            {
                tempWords.AddRange(new string[] { "yahoo", "google", "bing.com", "baidu", "yandex", "ask.com", "sogou" });
            }
            if (Config.basicFilterOthers)
            {
                tempWords.AddRange(new string[] { "wikipedia", "wikimedia", "amazon", "ebay", "blogspot", "wordpress.com" });
            }
            foreach (string tempWord in tempWords)
            {
                // A plain substring match on the host. Example: with the forum group on,
                // "shop-forum.net" is rejected because it contains "forum".
                if (tempHost.Contains(tempWord))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 从搜索引擎取得网址，过滤后存入数据库并交给邮址搜索器
        /// </summary>
        private int takeWebsites()
        {
            int tempCount = 0;
            // Takes one address from the first element of each returned list, and stops when
            // WebsiteHunter returns an empty list.
            List<string> tempResult = myWebsiteHunter.getResult();
            while (tempResult.Count > 0)
            {
                // Every address drawn is counted, filtered ones too. The timer uses a non-zero
                // count to tell that the hunter is still producing results.
                tempCount++;
                calriren_website tempWebsite = new calriren_website();
                tempWebsite.homepage = StaticTools.getTopDomain(tempResult[0]);
                // The next result is fetched before any filter runs, so the continue statements
                // below still move the loop forward.
                tempResult = myWebsiteHunter.getResult();
                // Cheap hash lookups come first: empty, already stored, blocked, or already
                // rejected by the ad filter.
                if (tempWebsite.homepage.Length < 1 || myHistoryHash.Contains(tempWebsite.homepage) || myBlockHash.Contains(tempWebsite.homepage) || myAdFilterHash.Contains(tempWebsite.homepage))
                {
                    continue;
                }
                if (AdvancedWebsiteFilter.urlFilter(tempWebsite.homepage) == false)
                {
                    // An advanced-filter rejection is saved to the database and to the hash, so
                    // the same homepage is dropped by a lookup in later searches.
                    DataBase.adfilturl_insert(tempWebsite.homepage);
                    myAdFilterHash.Add(tempWebsite.homepage);
                    continue;
                }
                // Basic-filter rejections are not recorded anywhere, so the same homepage is
                // checked again each time it shows up.
                if (basicFilter(tempWebsite.homepage) == false)
                {
                    continue;
                }
                tempWebsite.keyword = mySearchKeyword;
                // The record is inserted before the homepage is queued, so saveEmailResults can
                // update that stored website when its result comes back.
                DataBase.website_Insert(tempWebsite);
                myHistoryHash.Add(tempWebsite.homepage);
                myPendingDic.Add(tempWebsite.homepage, tempWebsite);
                myEmailHunter.putWebsite(tempWebsite);
            }
            return tempCount;
        }

        /// <summary>
        /// 保存邮址搜索器的结果
        /// </summary>
        private int saveEmailResults()
        {
            int tempCount = 0;
            // Drains every finished result the email hunter holds. getResult returning null ends
            // the loop.
            Result_EmailHunter tempResult = myEmailHunter.getResult();
            while (tempResult != null)
            {
                tempCount++;
                calriren_website tempWebsite = tempResult.website;
                // Each result clears its homepage from the pending map. The search can only end
                // once this map is empty.
                myPendingDic.Remove(tempWebsite.homepage);
                // A result with urlnumber -9 deletes the website and adds its homepage to the
                // ad-filter table and hash, so later searches drop it early.
                if (tempWebsite.urlnumber == -9)
                {
                    DataBase.website_Delete(tempWebsite);
                    DataBase.adfilturl_insert(tempWebsite.homepage);
                    myAdFilterHash.Add(tempWebsite.homepage);
                }
                else
                {
                    int tempEmailNumber = 0;
                    foreach (emailunit tempUnit in tempResult.emailunitlist)
                    {
                        // Blocked addresses are skipped, and emailnumber counts only stored ones.
                        // Example: 5 addresses found with 1 blocked gives emailnumber 4.
                        if (DataBase.blockemail_contains(tempUnit.name) == false)
                        {
                            calriren_email tempEmail = new calriren_email();
                            tempEmail.name = tempUnit.name;
                            tempEmail.url = tempUnit.page;
                            tempEmail.website = tempWebsite;
                            DataBase.email_Insert(tempEmail);
                            tempEmailNumber++;
                        }
                    }
                    tempWebsite.emailnumber = tempEmailNumber;
                    DataBase.website_StatusEdit(tempWebsite);
                    toolStripStatusLabel_state.Text = "已采集:" + tempWebsite.homepage + " 邮址" + tempEmailNumber + "个";
                }
                // Counts are cleared after every result, so the list reload triggered by the timer
                // shows current numbers.
                DataBase.website_ClearCountCache();
                tempResult = myEmailHunter.getResult();
            }
            return tempCount;
        }

        private void timer_search_Tick(object sender, EventArgs e)
        {
            bool tempFinished = false;
            // Locks on the DataBase type, the same lock stopSearch takes, so a tick and a stop
            // never interleave their database work.
            lock (typeof(DataBase))
            {
                int tempTaken = 0;
                if (myPaused == false)
                {
                    tempTaken = takeWebsites();
                }
                // Results are saved even while paused, and the website list is reloaded only when
                // at least one result arrived.
                if (saveEmailResults() > 0)
                {
                    loadWebsiteList();
                }

                //任务状态不再为0就是完成了
                if (myPaused == false && tempTaken == 0 && myRunningTaskList.RemoveAll(t => t.status != 0) > 0)
                {
                    startNextTask();
                }

                // The search ends only when no task is running, none is left to start, nothing was
                // drawn this tick, and no website is still waiting for the email hunter.
                tempFinished = myRunningTaskList.Count == 0 && myTaskIndex >= myTaskList.Count && tempTaken == 0 && myPendingDic.Count == 0;
            }

            if (tempFinished)
            {
                // Runs outside the lock and before the message box, so the hunters are stopped and
                // pending homepages saved before the dialog blocks.
                stopSearch();
                toolStripStatusLabel_state.Text = "关键词[" + mySearchKeyword.keyword + "]搜索完成";
                if (Config.autoShutdown)
                {
                    // Runs the Windows shutdown command with a 60-second delay when automatic
                    // shutdown is enabled.
                    System.Diagnostics.Process.Start("shutdown", "-s -t 60");
                }
                MessageBox.Show("关键词[" + mySearchKeyword.keyword + "]搜索完成");
            }
        }

        private void button_pause_Click(object sender, EventArgs e)
        {
            if (mySearching == false)
            {
                return;
            }
            // Toggles pause. WebsiteHunter is paused or resumed to match, while the email hunter
            // keeps running.
            myPaused = !myPaused;
            if (myPaused)
            {
                myWebsiteHunter.pause();
                button_pause.Text = "恢复搜索";
            }
            else
            {
                myWebsiteHunter.resume();
                button_pause.Text = "暂停搜索";
            }
        }

        private void button_stop_Click(object sender, EventArgs e)
        {
            stopSearch();
        }

        /// <summary>
        /// 停止搜索，已经接受但还没有采集的网站留到下次搜索
        /// </summary>
        private void stopSearch()
        {
            if (mySearching == false)
            {
                return;
            }
            // The timer stops first, so no tick can run while the hunters are being stopped.
            timer_search.Stop();
            lock (typeof(DataBase))
            {
                // One last drain stores and queues any addresses the website hunter already
                // returned. Those homepages then become pending and are saved below.
                takeWebsites();
                myWebsiteHunter.stop();
                myEmailHunter.stop();
                List<string> tempUrlList = new List<string>();
                DataBase.keyword_readNeedSearchUrl(mySearchKeyword.id, tempUrlList);
                // Homepages still waiting for the email hunter are added to the keyword's saved
                // crawl list. The next search picks them up through putNeedSearchUrl.
                tempUrlList.AddRange(myPendingDic.Keys);
                DataBase.keyword_saveNeedSearchUrl(mySearchKeyword.id, tempUrlList);
            }
            // mySearching is cleared before loadTaskList, so the task list is reloaded from the
            // database with the statuses the search left.
            mySearching = false;
            myPaused = false;
            button_pause.Text = "暂停搜索";
            toolStripStatusLabel_state.Text = "搜索已停止";
            loadTaskList();
            loadWebsiteList();
        }

        private void button_saveConfig_Click(object sender, EventArgs e)
        {
            // Copies the settings controls into Config and writes them out. loadConfig does the
            // reverse at startup.
            Config.searchThread = (int)numericUpDown_searchThread.Value;
            Config.searchMaxSubUrl = (int)numericUpDown_searchMaxSubUrl.Value;
            Config.searchMode = comboBox_searchMode.SelectedIndex;
            Config.engineFace = checkBox_engineFace.Checked;
            Config.autoShutdown = checkBox_autoShutdown.Checked;
            Config.saveConfig();
            MessageBox.Show("设置保存成功");
        }

        private void loadConfig()
        {
            numericUpDown_searchThread.Value = Config.searchThread;
            numericUpDown_searchMaxSubUrl.Value = Config.searchMaxSubUrl;
            // Sets the mode combo box straight from Config.searchMode as an index, so the stored
            // value must be a valid index into its items.
            comboBox_searchMode.SelectedIndex = Config.searchMode;
            checkBox_engineFace.Checked = Config.engineFace;
            checkBox_autoShutdown.Checked = Config.autoShutdown;
        }

        #endregion

        #region 搜索结果

        private void loadCountryList()
        {
            comboBox_country.Items.Clear();
            // Item 0 is the "all countries" entry. getCountryIndex maps it to country id 0.
            comboBox_country.Items.Add("全部国家");
            List<calriren_country> tempCountryList = new List<calriren_country>();
            DataBase.country_read(tempCountryList);
            foreach (calriren_country tempCountry in tempCountryList)
            {
                comboBox_country.Items.Add(tempCountry.name);
            }
            comboBox_country.SelectedIndex = 0;
        }

        private int getCountryIndex()
        {
            // Index 0, or no selection, returns 0 (all countries). Any other item is looked up by
            // its shown name to get its id.
            if (comboBox_country.SelectedIndex <= 0)
            {
                return 0;
            }
            return DataBase.country_readByName(comboBox_country.Text).id;
        }

        private string getStartDate()
        {
            // Turns the picked day into a start time of 00:00:00, or returns an empty string when
            // the date filter is off. getEndDate uses 23:59:59, so both days are fully included.
            return checkBox_date.Checked ? dateTimePicker_start.Value.ToString("yyyy-MM-dd") + " 00:00:00" : "";
        }

        private string getEndDate()
        {
            return checkBox_date.Checked ? dateTimePicker_end.Value.ToString("yyyy-MM-dd") + " 23:59:59" : "";
        }

        private void loadWebsiteList()
        {
            listView_website.Items.Clear();
            listView_email.Items.Clear();
            List<calriren_website> tempWebsiteList = new List<calriren_website>();
            // Reads one page at offset myPageIndex * myPageSize and returns the total number of
            // matches. For example, page index 2 starts at row 100.
            int tempTotal = DataBase.website_Read(tempWebsiteList, myKeyword, getCountryIndex(), checkBox_onlyEmail.Checked, myPageIndex * myPageSize, myPageSize, getStartDate(), getEndDate());
            // Rounds up the page count. Example: 101 websites give (101 + 49) / 50 = 3 pages, and
            // 0 websites give 0, which is then raised to 1.
            myPageCount = (tempTotal + myPageSize - 1) / myPageSize;
            if (myPageCount < 1)
            {
                myPageCount = 1;
            }

            //本页网站的邮址
            Dictionary<int, StringBuilder> tempEmailDic = new Dictionary<int, StringBuilder>();
            if (tempWebsiteList.Count > 0)
            {
                List<string> tempIds = tempWebsiteList.ConvertAll(w => w.id.ToString());
                // Fetches the addresses of all websites on the page in one query, passing their
                // ids joined by commas. The query is skipped when the page is empty.
                DataBase.email_ReadName2(tempEmailDic, string.Join(",", tempIds.ToArray()));
            }

            for (int i = 0; i < tempWebsiteList.Count; i++)
            {
                calriren_website tempWebsite = tempWebsiteList[i];
                ListViewItem tempItem = new ListViewItem();
                tempItem.Name = tempWebsite.id.ToString();
                // The row number continues across pages. Example: the first row of page index 2
                // shows 101.
                tempItem.Text = (myPageIndex * myPageSize + i + 1).ToString();
                tempItem.SubItems.Add(tempWebsite.homepage);
                tempItem.SubItems.Add(tempWebsite.title);
                tempItem.SubItems.Add(tempWebsite.country.name);
                tempItem.SubItems.Add(tempWebsite.emailnumber.ToString());
                tempItem.SubItems.Add(tempWebsite.urlnumber.ToString());
                // Websites with no entry in the address map get an empty address column.
                tempItem.SubItems.Add(tempEmailDic.ContainsKey(tempWebsite.id) ? tempEmailDic[tempWebsite.id].ToString() : "");
                tempItem.SubItems.Add(tempWebsite.logtime.ToString());
                listView_website.Items.Add(tempItem);
            }
            label_page.Text = "第" + (myPageIndex + 1) + "/" + myPageCount + "页 共" + tempTotal + "个网站";
            // Shows the address count for the selected keyword, or for all keywords when its id is
            // 0.
            toolStripStatusLabel_emailCount.Text = "当前关键词邮址:" + DataBase.email_getCount(myKeyword);
        }

        private void button_query_Click(object sender, EventArgs e)
        {
            // A new query always goes back to the first page, since the filters may give fewer
            // pages.
            myPageIndex = 0;
            loadWebsiteList();
        }

        private void button_prevPage_Click(object sender, EventArgs e)
        {
            if (myPageIndex > 0)
            {
                myPageIndex--;
                loadWebsiteList();
            }
        }

        private void button_nextPage_Click(object sender, EventArgs e)
        {
            // Moves forward only while a next page exists, so the index stays below myPageCount.
            if (myPageIndex + 1 < myPageCount)
            {
                myPageIndex++;
                loadWebsiteList();
            }
        }

        /// <summary>
        /// 当前选中的网站，没有选中时id为0
        /// </summary>
        private calriren_website getSelectedWebsite()
        {
            calriren_website tempWebsite = new calriren_website();
            if (listView_website.SelectedItems.Count > 0)
            {
                // Rebuilds a partial website from the row: the id from Name and the homepage from
                // the second column. No other fields are filled in.
                tempWebsite.id = int.Parse(listView_website.SelectedItems[0].Name);
                tempWebsite.homepage = listView_website.SelectedItems[0].SubItems[1].Text;
            }
            return tempWebsite;
        }

        private void listView_website_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The address list is cleared first, so it stays empty when the selection is removed.
            listView_email.Items.Clear();
            calriren_website tempWebsite = getSelectedWebsite();
            if (tempWebsite.id <= 0)
            {
                return;
            }
            List<calriren_email> tempEmailList = new List<calriren_email>();
            DataBase.email_Read(tempEmailList, tempWebsite);
            for (int i = 0; i < tempEmailList.Count; i++)
            {
                ListViewItem tempItem = new ListViewItem();
                tempItem.Name = tempEmailList[i].id.ToString();
                tempItem.Text = (i + 1).ToString();
                tempItem.SubItems.Add(tempEmailList[i].name);
                tempItem.SubItems.Add(tempEmailList[i].url);
                listView_email.Items.Add(tempItem);
            }
        }

        private void 打开网站ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calriren_website tempWebsite = getSelectedWebsite();
            if (tempWebsite.id <= 0)
            {
                MessageBox.Show("请先选择网站");
                return;
            }
            // Opens the homepage shown in the row.
            StaticTools.openWebsite(tempWebsite.homepage);
        }

        private void 删除网站ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calriren_website tempWebsite = getSelectedWebsite();
            if (tempWebsite.id <= 0)
            {
                MessageBox.Show("请先选择网站");
                return;
            }
            // Deletes the selected website, clears the cached counts and reloads the page.
            DataBase.website_Delete(tempWebsite);
            DataBase.website_ClearCountCache();
            loadWebsiteList();
        }

        private void 屏蔽网站ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calriren_website tempWebsite = getSelectedWebsite();
            if (tempWebsite.id <= 0)
            {
                MessageBox.Show("请先选择网站");
                return;
            }
            // Blocks one selected website by id. The menu below blocks the checked rows, which can
            // differ from the selected one.
            DataBase.website_Block(tempWebsite.id);
            DataBase.website_ClearCountCache();
            loadWebsiteList();
        }

        private void 屏蔽勾选网站ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> tempIds = new List<string>();
            foreach (ListViewItem tempItem in listView_website.CheckedItems)
            {
                tempIds.Add(tempItem.Name);
            }
            if (tempIds.Count < 1)
            {
                MessageBox.Show("请先勾选网站");
                return;
            }
            // Blocks all checked websites in one call, passing their ids joined by commas.
            DataBase.website_Block(string.Join(",", tempIds.ToArray()));
            DataBase.website_ClearCountCache();
            loadWebsiteList();
        }

        private void 删除邮址ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView_email.SelectedItems.Count < 1)
            {
                MessageBox.Show("请先选择邮址");
                return;
            }
            calriren_email tempEmail = new calriren_email();
            tempEmail.id = int.Parse(listView_email.SelectedItems[0].Name);
            // Deletes by address id, passing the selected website along, then refreshEmailList
            // reloads and reselects.
            DataBase.email_Delete(tempEmail, getSelectedWebsite());
            refreshEmailList();
        }

        private void 屏蔽邮址ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView_email.SelectedItems.Count < 1)
            {
                MessageBox.Show("请先选择邮址");
                return;
            }
            string tempEmailName = listView_email.SelectedItems[0].SubItems[1].Text;
            // Adds the address text to the block list with the selected website's id, then deletes
            // it by text rather than by id.
            DataBase.blockemail_insert(tempEmailName, getSelectedWebsite().id);
            DataBase.email_Delete(tempEmailName);
            refreshEmailList();
        }

        /// <summary>
        /// 邮址变化后重新显示网站列表，并保持原来选中的网站
        /// </summary>
        private void refreshEmailList()
        {
            // The selected id is captured before the reload, because loadWebsiteList clears the
            // list and loses the selection.
            string tempId = getSelectedWebsite().id.ToString();
            DataBase.website_ClearCountCache();
            loadWebsiteList();
            if (listView_website.Items.ContainsKey(tempId))
            {
                // Reselecting the row raises SelectedIndexChanged, which reloads the address list
                // for that website.
                listView_website.Items[tempId].Selected = true;
            }
        }

        private void 导出全部网站ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports every row of the current page. The menu below exports only the checked rows.
            StaticTools.listViewToCSV(listView_website);
        }

        private void 导出勾选网站ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StaticTools.listViewToCSV_Checked(listView_website);
        }

        #endregion

        #region 菜单

        private void 导入待搜网址ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Imported addresses are stored per keyword, so a keyword must be selected first.
            if (myKeyword.id <= 0)
            {
                MessageBox.Show("请先选择关键词");
                return;
            }
            OpenFileDialog dlgImp = new OpenFileDialog();
            dlgImp.DefaultExt = "txt";
            dlgImp.Filter = "文本文件(*.txt)|*.txt";
            if (dlgImp.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            List<string> tempUrlList = new List<string>();
            // Splits the file into lines, trims each one, and keeps only lines that
            // StaticTools.isUrl accepts.
            foreach (string tempLine in StaticTools.readFile(dlgImp.FileName).Replace("\r\n", "`").Split('`'))
            {
                if (StaticTools.isUrl(tempLine.Trim()))
                {
                    tempUrlList.Add(tempLine.Trim());
                }
            }
            // Keeps the accepted addresses in the static Result_InsertUrl.UrlList. The lines below
            // read them back from there.
            Result_InsertUrl.UrlList = tempUrlList;

            List<string> tempNeedSearchList = new List<string>();
            DataBase.keyword_readNeedSearchUrl(myKeyword.id, tempNeedSearchList);
            tempNeedSearchList.AddRange(Result_InsertUrl.UrlList);
            // Adds the addresses to the keyword's saved crawl list. They are not crawled now:
            // button_search_Click reads and clears this list when that keyword is next searched.
            DataBase.keyword_saveNeedSearchUrl(myKeyword.id, tempNeedSearchList);
            MessageBox.Show("导入" + Result_InsertUrl.UrlList.Count + "个网址，将在下次搜索关键词[" + myKeyword.keyword + "]时采集");
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 基础过滤ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form_basicWebFilter().ShowDialog();
        }

        private void 高级过滤ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form_advancedWebsiteFilter().ShowDialog();
        }

        private void 邮址黑名单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form_EmailBlockList().ShowDialog();
        }

        private void 网站黑名单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form_WebsiteBlockList().ShowDialog();
        }

        private void 搜索引擎模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form_SearchEngineList().ShowDialog();
        }

        private void 创建桌面快捷方式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Calls createShortCut with argument 1, unlike the call with 0 at startup, and reports
            // success without checking the result.
            StaticTools.createShortCut(1);
            MessageBox.Show("桌面快捷方式创建成功");
        }

        private void 压缩数据库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Calls DataBase.zipDatabase and reports completion when it returns.
            DataBase.zipDatabase();
            MessageBox.Show("数据库压缩完成");
        }

        private void 清空数据库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您是否确定清空数据库么？清空后软件将重新启动", "摩雅软件提醒您", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // Stops any search first, so the hunters are not using the database while it is
            // removed.
            stopSearch();
            // Must run before deleteDB, because it reads the stored keywords to learn which task
            // ids to delete.
            deleteUrlCaches();
            DataBase.deleteDB();
            // 删除引擎模板缓存文件，重启后如同首次启动重新下载并导入引擎模板
            System.IO.File.Delete("tempEngineTemplet\\tempEngineTemplet20150624.calriren");
            // Restarting runs Form_Main_Load again on the emptied database.
            Application.Restart();
        }

        private void 发送邮址ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<calriren_email> tempEmailList = new List<calriren_email>();
            // Collects addresses for the selected keyword, country and date range, the same
            // filters as the website list. An empty result stops here.
            DataBase.email_Read(tempEmailList, myKeyword, getCountryIndex(), getStartDate(), getEndDate());
            if (tempEmailList.Count < 1)
            {
                MessageBox.Show("没有可以发送的邮址");
                return;
            }
            // A message appears only when sendEmail reports more than 0 addresses handed over.
            int tempCount = EmailExpert.sendEmail(tempEmailList);
            if (tempCount > 0)
            {
                MessageBox.Show("已将" + tempCount + "个邮址发送到群发软件");
            }
        }

        private void 打开群发软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Calls EmailExpert.showSoft with no arguments.
            EmailExpert.showSoft();
        }

        #endregion
    }
}
