/*
 * Form_Main's jobs other than the search run, through its own handlers on a shown window: start
 * and closing, keywords, tasks, results with their pager and filters, site and address actions,
 * export, the mailer, import, settings, the tool windows and shortcut, and the database menu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace VELDATOR.Tests
{
    [Collection("app")]
    public class MainWindowTests
    {
        /// <summary>
        /// Reads the window's private ListView field of that name, so a test can see the list
        /// exactly as the handlers filled it.
        /// </summary>
        static ListView LV(Form f, string name) { return App.Get<ListView>(f, name); }

        internal static string[] Rows(Form f, string listView, params int[] cols)
        {
            return LV(f, listView).Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", cols.Select(c => i.SubItems[c].Text))).ToArray();
        }

        /// <summary>
        /// Names of the stored search engines, read with the same false argument the start test
        /// passes. This lets the start and database tests check whether AlphaSearch or BetaFind is
        /// present.
        /// </summary>
        static string[] Engines()
        {
            var l = new List<calriren_searchengine>();
            DataBase.searchEngine_read(l, false);
            return l.Select(e => e.name).ToArray();
        }

        static long FreePages()
        {
            using (var c = new SQLiteConnection("Data Source=tempdb375.db"))
            {
                c.Open();
                return (long)new SQLiteCommand("PRAGMA freelist_count", c).ExecuteScalar();
            }
        }

        /// <summary>
        /// Removes the engine template file and the BetaFind engine, then checks that the new
        /// window's start puts both back. It also checks that start writes the executable path,
        /// lists stored keywords, fills 53 countries and shows the reset thread count. Finally it
        /// checks that closing saves the typed keyword.
        /// </summary>
        [Fact]
        public void Start_imports_missing_templates_and_closing_saves_settings()
        {
            const string file = "tempEngineTemplet\\tempEngineTemplet20150624.calriren";
            // File.Delete does not throw when the file is already missing, so this works whatever
            // earlier tests left behind.
            File.Delete(file);
            var engines = new List<calriren_searchengine>();
            DataBase.searchEngine_read(engines, false);
            DataBase.searchEngine_delete(engines.Single(e => e.name == "BetaFind").id);
            calriren_keyword k = App.AddKeyword("start-kw");
            // Set before the window starts, so the assertion on textBox_keyword shows that loading
            // copies Config.keyword into the box.
            Config.keyword = "typed before";
            using (Form_Main f = App.NewMain())
            {
                Assert.StartsWith("<VELDATOR引擎备份文件>", StaticTools.readFile(file));
                Assert.Contains("AlphaSearch", Engines());
                Assert.Contains("BetaFind", Engines());
                Assert.Equal(Application.ExecutablePath, StaticTools.readFile("c:\\windows\\moasoft\\moaexpert.txt"));
                Assert.Contains(k.id.ToString(), LV(f, "listView_keyword").Items.Cast<ListViewItem>().Select(i => i.Name));
                Assert.Equal(53, App.Get<ComboBox>(f, "comboBox_country").Items.Count);
                Assert.Equal(16m, App.Get<NumericUpDown>(f, "numericUpDown_searchThread").Value);
                Assert.Equal("typed before", App.Get<TextBox>(f, "textBox_keyword").Text);

                App.Get<TextBox>(f, "textBox_keyword").Text = "typed at close";
                // DataBase keeps one static connection, and the closing handler is expected to
                // close it. The finally block reopens it because every later test uses the same
                // connection.
                var conn = (SQLiteConnection)typeof(DataBase).GetField("conn", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                try
                {
                    // The handler is invoked directly with UserClosing arguments, so the window
                    // stays undisposed until the using block ends.
                    typeof(Form_Main).GetMethod("Form_Main_FormClosing", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(f, new object[] { null, new FormClosingEventArgs(CloseReason.UserClosing, false) });
                    Assert.Equal(ConnectionState.Closed, conn.State);
                }
                finally
                {
                    if (conn.State == ConnectionState.Closed) conn.Open();
                }
            }
            // Rerunning Config's static initializer reloads the saved settings. The keyword can
            // only come back as "typed at close" if closing copied the box into Config and saved
            // it.
            typeof(Config).TypeInitializer.Invoke(null, null);
            Assert.Equal("typed at close", Config.keyword);
        }

        /// <summary>
        /// The window must trim input, refuse duplicates and blanks with a message, and delete or
        /// clear keywords only after a Yes.
        /// </summary>
        [Fact]
        public void Keywords_are_added_deleted_and_cleared_with_confirmation()
        {
            using (Form_Main f = App.NewMain())
            {
                var box = App.Get<TextBox>(f, "textBox_keyword");
                var messages = new List<string>();
                // Four inputs in turn: a new word, a padded word that is stored trimmed, a repeat
                // of the first word, and blanks. UI.Call clears Shown each time, so each message
                // is collected right after its call.
                foreach (string text in new[] { "kw-one", " kw-two ", "kw-one", "  " })
                {
                    box.Text = text;
                    UI.Call(f, "button_addKeyword_Click");
                    messages.AddRange(UI.Shown);
                }
                Assert.Equal(new[] { "关键词[kw-one]已经存在", "请输入关键词" }, messages);
                var stored = new List<calriren_keyword>();
                DataBase.keyword_Read(stored);
                Assert.Equal(1, stored.Count(x => x.keyword == "kw-one"));
                Assert.Equal(1, stored.Count(x => x.keyword == "kw-two"));
                Assert.Contains("kw-two", Rows(f, "listView_keyword", 1));

                int one = stored.Single(x => x.keyword == "kw-one").id;
                App.Select(f, "listView_keyword", one);
                // The No reply answers the confirmation box, so the row stays. The Yes reply on
                // the next call deletes it, and keyword_Read on the removed id then returns 0.
                UI.Call(f, "删除关键词ToolStripMenuItem_Click", DialogResult.No);
                Assert.Contains("kw-one", Rows(f, "listView_keyword", 1));
                UI.Call(f, "删除关键词ToolStripMenuItem_Click", DialogResult.Yes);
                Assert.DoesNotContain("kw-one", Rows(f, "listView_keyword", 1));
                Assert.Equal(0, DataBase.keyword_Read(new calriren_keyword { id = one }));

                int two = stored.Single(x => x.keyword == "kw-two").id;
                // Gives kw-two a pending crawl address, so the clearing step also shows that
                // pending addresses are removed along with the keywords.
                DataBase.keyword_saveNeedSearchUrl(two, new List<string> { "http://www.left-over.de" });
                UI.Call(f, "清空关键词ToolStripMenuItem_Click", DialogResult.Yes);
                Assert.Empty(Rows(f, "listView_keyword", 1));
                Assert.Equal(0, DataBase.keyword_Read(new List<calriren_keyword>()));
                var left = new List<string>();
                DataBase.keyword_readNeedSearchUrl(two, left);
                Assert.Empty(left);
            }
        }

        /// <summary>
        /// Task rows come from the database each time a keyword is selected, and resetting a
        /// selected task puts its status and page count back to 0.
        /// </summary>
        [Fact]
        public void Tasks_of_the_selected_keyword_show_and_reset()
        {
            calriren_keyword k = App.AddKeyword("tasks-kw");
            using (Form_Main f = App.NewMain())
            {
                App.Select(f, "listView_keyword", k.id);
                Dictionary<string, calriren_searchtask> t = App.Tasks(k);
                // AlphaSearch is marked status 2 with 10 pages and BetaFind status -1. The
                // expected rows show how the list renders these two stored states.
                t["AlphaSearch"].status = 2;
                t["AlphaSearch"].webnumber = 10;
                DataBase.searchTask_editstatus(t["AlphaSearch"]);
                t["BetaFind"].status = -1;
                DataBase.searchTask_editstatus(t["BetaFind"]);
                // Deselecting and selecting again makes the window reload the task list and pick
                // up the edits made directly in the database.
                App.Select(f, "listView_keyword", null);
                App.Select(f, "listView_keyword", k.id);
                Assert.Equal(new[] { "AlphaSearch|全球|完成|10|0", "BetaFind|欧洲|等待|0|1" }, Rows(f, "listView_task", 0, 1, 2, 3, 4).OrderBy(x => x));

                // With no task selected, only the prompt appears. With AlphaSearch selected, only
                // that row reverts, and BetaFind keeps its last column of 1.
                UI.Call(f, "重置任务ToolStripMenuItem_Click");
                Assert.Equal(new[] { "请先选择任务" }, UI.Shown);
                App.Select(f, "listView_task", t["AlphaSearch"].id);
                UI.Call(f, "重置任务ToolStripMenuItem_Click");
                Assert.Equal(new[] { "AlphaSearch|全球|等待|0|0", "BetaFind|欧洲|等待|0|1" }, Rows(f, "listView_task", 0, 1, 2, 3, 4).OrderBy(x => x));
                Assert.Equal(new[] { 0, 0 }, new[] { App.Tasks(k)["AlphaSearch"].status, App.Tasks(k)["AlphaSearch"].webnumber });
            }
        }

        /// <summary>
        /// Stores three sites with two, one and no addresses, then checks the site rows, the
        /// status-bar address total and the address list of the selected site.
        /// </summary>
        [Fact]
        public void Results_list_sites_with_country_and_addresses()
        {
            calriren_keyword k = App.AddKeyword("results-kw");
            calriren_website de = App.AddSite(k, "www.res-one.de", "a@res-one.de", "b@res-one.de");
            App.AddSite(k, "www.res-two.fr", "c@res-two.fr");
            App.AddSite(k, "www.res-three.com");
            using (Form_Main f = App.NewMain())
            {
                App.Select(f, "listView_keyword", k.id);
                // The columns are homepage, country, address count and the addresses. Going by the
                // expected values, the country follows the host's ending: .de gives 德国, .fr gives
                // 法国, and .com gives an empty cell.
                Assert.Equal(new[] { "http://www.res-one.de|德国|2|a@res-one.de,b@res-one.de", "http://www.res-two.fr|法国|1|c@res-two.fr", "http://www.res-three.com||0|" },
                    Rows(f, "listView_website", 1, 3, 4, 6));
                Assert.Equal("当前关键词邮址:3", App.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel_emailCount").Text);
                App.Select(f, "listView_website", de.id);
                Assert.Equal(new[] { "a@res-one.de", "b@res-one.de" }, Rows(f, "listView_email", 1));
            }
        }

        /// <summary>
        /// 101 sites make three pages of 50, 50 and 1 rows. Next on the last page and Prev on the
        /// first page leave the page unchanged.
        /// </summary>
        [Fact]
        public void Pager_walks_pages_of_fifty_and_stops_at_both_ends()
        {
            calriren_keyword k = App.AddKeyword("pager-kw");
            DataBase.begin();
            // Inserts 101 sites in one transaction, then clears the count cache as App.AddSite
            // does, so the window's total reads 101.
            for (int i = 1; i <= 101; i++) DataBase.website_Insert(new calriren_website { homepage = "http://www.page" + i + ".de", keyword = k });
            DataBase.commit();
            DataBase.website_ClearCountCache();
            using (Form_Main f = App.NewMain())
            {
                App.Select(f, "listView_keyword", k.id);
                var seen = new List<string>();
                foreach (string button in new[] { "", "next", "next", "next", "prev", "prev", "prev" })
                {
                    if (button == "next") UI.Call(f, "button_nextPage_Click");
                    if (button == "prev") UI.Call(f, "button_prevPage_Click");
                    ListView lv = LV(f, "listView_website");
                    // Records the page label, the row count and the first row's text. The expected
                    // first texts of 1, 51 and 101 give each page's starting row.
                    seen.Add(App.Get<Label>(f, "label_page").Text + " " + lv.Items.Count + " " + lv.Items[0].Text);
                }
                Assert.Equal(new[] { "第1/3页 共101个网站 50 1", "第2/3页 共101个网站 50 51", "第3/3页 共101个网站 1 101", "第3/3页 共101个网站 1 101",
                    "第2/3页 共101个网站 50 51", "第1/3页 共101个网站 50 1", "第1/3页 共101个网站 50 1" }, seen);
            }
        }

        /// <summary>
        /// Each query reruns the query handler on the current filter controls. The date range from
        /// yesterday to today covers all three new sites, and moving the end to yesterday leaves
        /// none.
        /// </summary>
        [Fact]
        public void Result_filters_country_only_with_addresses_and_dates()
        {
            calriren_keyword k = App.AddKeyword("filter-kw");
            App.AddSite(k, "www.flt-one.de", "a@flt-one.de");
            App.AddSite(k, "www.flt-two.fr", "b@flt-two.fr");
            App.AddSite(k, "www.flt-three.de");
            using (Form_Main f = App.NewMain())
            {
                App.Select(f, "listView_keyword", k.id);
                Func<string[]> query = () => { UI.Call(f, "button_query_Click"); return Rows(f, "listView_website", 1); };
                App.Get<ComboBox>(f, "comboBox_country").SelectedItem = "德国";
                Assert.Equal(new[] { "http://www.flt-one.de", "http://www.flt-three.de" }, query());
                // Index 0 is used as the choice that drops the country filter, after 德国 had
                // narrowed the list to the two .de hosts.
                App.Get<ComboBox>(f, "comboBox_country").SelectedIndex = 0;
                App.Get<CheckBox>(f, "checkBox_onlyEmail").Checked = true;
                Assert.Equal(new[] { "http://www.flt-one.de", "http://www.flt-two.fr" }, query());
                App.Get<CheckBox>(f, "checkBox_onlyEmail").Checked = false;
                App.Get<CheckBox>(f, "checkBox_date").Checked = true;
                App.Get<DateTimePicker>(f, "dateTimePicker_start").Value = DateTime.Today.AddDays(-1);
                App.Get<DateTimePicker>(f, "dateTimePicker_end").Value = DateTime.Today;
                Assert.Equal(3, query().Length);
                App.Get<DateTimePicker>(f, "dateTimePicker_end").Value = DateTime.Today.AddDays(-1);
                Assert.Empty(query());
            }
        }

        /// <summary>
        /// The harness's BROWSER script appends each address it gets to browser.log. The browser
        /// starts outside the test, so the test pumps the loop for up to 10 s until the line
        /// appears.
        /// </summary>
        [Fact]
        public void Open_site_hands_its_address_to_the_browser()
        {
            calriren_keyword k = App.AddKeyword("open-kw");
            calriren_website w = App.AddSite(k, "www.open-one.de");
            using (Form_Main f = App.NewMain())
            {
                App.Select(f, "listView_keyword", k.id);
                App.Select(f, "listView_website", w.id);
                UI.Call(f, "打开网站ToolStripMenuItem_Click");
                UI.Pump(() => File.Exists("browser.log") && File.ReadAllText("browser.log").Contains("http://www.open-one.de"), 10);
            }
        }

        /// <summary>
        /// s[0] is deleted together with its address, s[1] is blocked on its own, and s[2] and s[3]
        /// are checked and blocked together. All four leave the list and the stored results, and
        /// the block list gains the three blocked hosts in that order.
        /// </summary>
        [Fact]
        public void Sites_are_deleted_and_blocked_one_or_checked()
        {
            calriren_keyword k = App.AddKeyword("sites-kw");
            calriren_website[] s = new[] { "www.act-one.de", "www.act-two.de", "www.act-three.de", "www.act-four.de" }
                .Select(h => App.AddSite(k, h)).ToArray();
            DataBase.email_Insert(new calriren_email { name = "x@act-one.de", url = "", website = s[0] });
            using (Form_Main f = App.NewMain())
            {
                App.Select(f, "listView_keyword", k.id);
                // With no site selected, the delete handler only shows its prompt.
                UI.Call(f, "删除网站ToolStripMenuItem_Click");
                Assert.Equal(new[] { "请先选择网站" }, UI.Shown);
                App.Select(f, "listView_website", s[0].id);
                UI.Call(f, "删除网站ToolStripMenuItem_Click");
                App.Select(f, "listView_website", s[1].id);
                UI.Call(f, "屏蔽网站ToolStripMenuItem_Click");
                LV(f, "listView_website").Items[s[2].id.ToString()].Checked = true;
                LV(f, "listView_website").Items[s[3].id.ToString()].Checked = true;
                UI.Call(f, "屏蔽勾选网站ToolStripMenuItem_Click");
                Assert.Empty(Rows(f, "listView_website", 1));
            }
            Assert.Equal(0, DataBase.website_Read(new calriren_website { id = s[0].id }));
            Assert.Equal(0, DataBase.email_getID("x@act-one.de"));
            Assert.Empty(App.Results(k));
            var blocked = new List<calriren_website>();
            DataBase.website_BlockListRead(blocked);
            Assert.Equal(new[] { "http://www.act-two.de", "http://www.act-three.de", "http://www.act-four.de" },
                blocked.Select(b => b.homepage).Where(h => h.Contains("act-")));
        }

        /// <summary>
        /// blk@mail-one.de is stored under two sites. Blocking it from one site removes it from
        /// both and adds it to the blocked-address list, while deleting del@ touches only its own
        /// site.
        /// </summary>
        [Fact]
        public void Addresses_are_deleted_and_blocked()
        {
            calriren_keyword k = App.AddKeyword("mails-kw");
            calriren_website w = App.AddSite(k, "www.mail-one.de", "keep@mail-one.de", "del@mail-one.de", "blk@mail-one.de");
            App.AddSite(k, "www.mail-two.de", "blk@mail-one.de");
            using (Form_Main f = App.NewMain())
            {
                App.Select(f, "listView_keyword", k.id);
                App.Select(f, "listView_website", w.id);
                UI.Call(f, "删除邮址ToolStripMenuItem_Click");
                Assert.Equal(new[] { "请先选择邮址" }, UI.Shown);
                // Looks up an address row's Name, which is its id, by the address text in column
                // 1, so App.Select can select the row.
                Func<string, string> id = name => LV(f, "listView_email").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == name).Name;
                App.Select(f, "listView_email", id("del@mail-one.de"));
                UI.Call(f, "删除邮址ToolStripMenuItem_Click");
                App.Select(f, "listView_email", id("blk@mail-one.de"));
                UI.Call(f, "屏蔽邮址ToolStripMenuItem_Click");
                Assert.Equal(new[] { "keep@mail-one.de" }, Rows(f, "listView_email", 1));
                // The site row's count column must drop from 3 to 1 after one address is deleted
                // and one is blocked.
                Assert.Equal("http://www.mail-one.de|1", Rows(f, "listView_website", 1, 4)[0]);
            }
            Assert.Equal("1:keep@mail-one.de", App.Results(k)["http://www.mail-one.de"]);
            Assert.DoesNotContain("blk@", App.Results(k)["http://www.mail-two.de"]);
            Assert.True(DataBase.blockemail_contains("blk@mail-one.de"));
            var blocked = new List<calriren_blockemail>();
            DataBase.blockemail_read(blocked);
            Assert.Contains("blk@mail-one.de", blocked.Select(b => b.name));
        }

        /// <summary>
        /// The first call gets no file name, so the save dialog is cancelled and nothing else
        /// appears. Later calls write all rows, then only the checked row.
        /// </summary>
        [Fact]
        public void Export_writes_all_rows_or_the_checked_ones()
        {
            calriren_keyword k = App.AddKeyword("export-kw");
            calriren_website[] s = new[] { "www.exp-one.de", "www.exp-two.fr", "www.exp-three.com" }.Select(h => App.AddSite(k, h)).ToArray();
            string all = Path.Combine(App.Work, "all.csv"), some = Path.Combine(App.Work, "checked.csv");
            using (Form_Main f = App.NewMain())
            {
                App.Select(f, "listView_keyword", k.id);
                UI.Call(f, "导出全部网站ToolStripMenuItem_Click");
                Assert.Equal(new[] { "SaveFileDialog" }, UI.Shown);
                UI.Call(f, "导出全部网站ToolStripMenuItem_Click", all);
                LV(f, "listView_website").Items[s[1].id.ToString()].Checked = true;
                UI.Call(f, "导出勾选网站ToolStripMenuItem_Click", some);
                // Shown holds only the last call's windows: the save dialog, then the finished
                // message.
                Assert.Equal(new[] { "SaveFileDialog", "导出完毕" }, UI.Shown);
            }
            // The files are read as GB2312, and column 1 holds the quoted homepage, with "网址" as
            // the header.
            Func<string, string[]> sites = p => File.ReadAllLines(p, Encoding.GetEncoding("GB2312")).Select(l => l.Split(',')[1]).ToArray();
            Assert.Equal(new[] { "\"网址\"", "\"http://www.exp-one.de\"", "\"http://www.exp-two.fr\"", "\"http://www.exp-three.com\"" }, sites(all));
            Assert.Equal(new[] { "\"网址\"", "\"http://www.exp-two.fr\"" }, sites(some));
        }

        [Fact]
        public void Addresses_go_to_the_mailer_and_the_mailer_opens()
        {
            calriren_keyword k = App.AddKeyword("mailer-kw"), empty = App.AddKeyword("mailer-empty-kw");
            App.AddSite(k, "www.mailer-one.de", "m1@mailer-one.de", "m2@mailer-one.de");
            App.AddSite(k, "www.mailer-two.fr", "m3@mailer-two.fr");
            // The backslashes are ordinary name characters here, so the list and label files lie
            // directly in the working folder under names that begin with this prefix.
            string prefix = App.Work + "/mailer\\tempReceiverFiles\\";
            using (Form_Main f = App.NewMain())
            {
                App.Select(f, "listView_keyword", empty.id);
                UI.Call(f, "发送邮址ToolStripMenuItem_Click");
                Assert.Equal(new[] { "没有可以发送的邮址" }, UI.Shown);
                App.Select(f, "listView_keyword", k.id);
                UI.Call(f, "发送邮址ToolStripMenuItem_Click");
                Assert.Equal(new[] { "已将3个邮址发送到群发软件" }, UI.Shown);
                // Sorting ordinally and taking the last entry picks one list file. Its name after
                // the prefix is the stamp that the matching label file must share.
                string list = Directory.GetFiles(App.Work).Where(p => p.StartsWith(prefix) && p.EndsWith(".txt")).OrderBy(p => p).Last();
                Assert.Equal(new[] { "m1@mailer-one.de", "m2@mailer-one.de", "m3@mailer-two.fr" }, File.ReadAllLines(list).OrderBy(x => x));
                string stamp = list.Substring(prefix.Length).Replace(".txt", "");
                Assert.True(File.Exists(App.Work + "/mailer\\tempReceiverlabels\\" + stamp + ".label"));

                string log = App.Work + "/mailer/emailexpert.log";
                Func<int> started = () => File.Exists(log) ? File.ReadAllLines(log).Count(l => l.StartsWith("started")) : 0;
                UI.Pump(() => started() > 0, 10);
                int before = started();
                UI.Call(f, "打开群发软件ToolStripMenuItem_Click");
                UI.Pump(() => started() == before + 1, 10);
            }
        }

        /// <summary>
        /// Importing needs a selected keyword. Without one, only the prompt appears and no file
        /// dialog opens.
        /// </summary>
        [Fact]
        public void Imported_addresses_join_the_keywords_crawl_list()
        {
            calriren_keyword k = App.AddKeyword("import-kw");
            DataBase.keyword_saveNeedSearchUrl(k.id, new List<string> { "http://www.earlier.de" });
            string file = Path.Combine(App.Work, "import.txt");
            // Three lines, of which one is not an address, so the message reports 2. These are
            // appended after the keyword's earlier pending address.
            File.WriteAllText(file, "http://www.imp-one.de\r\nnot an address\r\nhttp://www.imp-two.fr/contact.html\r\n");
            using (Form_Main f = App.NewMain())
            {
                UI.Call(f, "导入待搜网址ToolStripMenuItem_Click", file);
                Assert.Equal(new[] { "请先选择关键词" }, UI.Shown);
                App.Select(f, "listView_keyword", k.id);
                UI.Call(f, "导入待搜网址ToolStripMenuItem_Click", file);
                Assert.Equal(new[] { "OpenFileDialog", "导入2个网址，将在下次搜索关键词[import-kw]时采集" }, UI.Shown);
            }
            // Result_InsertUrl.UrlList is a static list the import fills, so it can be checked
            // after the window is gone.
            Assert.Equal(new[] { "http://www.imp-one.de", "http://www.imp-two.fr/contact.html" }, Result_InsertUrl.UrlList);
            var urls = new List<string>();
            DataBase.keyword_readNeedSearchUrl(k.id, urls);
            DataBase.keyword_Delete(k.id);
            Assert.Equal(new[] { "http://www.earlier.de", "http://www.imp-one.de", "http://www.imp-two.fr/contact.html" }, urls);
        }

        /// <summary>
        /// Changes five settings, saves them, reloads Config and checks that a newly started window
        /// shows them. The finally block restores and saves the defaults so that later tests start
        /// from them.
        /// </summary>
        [Fact]
        public void Settings_are_saved_and_shown_after_a_restart()
        {
            try
            {
                using (Form_Main f = App.NewMain())
                {
                    App.Get<NumericUpDown>(f, "numericUpDown_searchThread").Value = 8;
                    App.Get<NumericUpDown>(f, "numericUpDown_searchMaxSubUrl").Value = 25;
                    App.Get<ComboBox>(f, "comboBox_searchMode").SelectedIndex = 1;
                    App.Get<CheckBox>(f, "checkBox_engineFace").Checked = true;
                    App.Get<CheckBox>(f, "checkBox_autoShutdown").Checked = true;
                    UI.Call(f, "button_saveConfig_Click");
                    Assert.Equal(new[] { "设置保存成功" }, UI.Shown);
                }
                // Reloads Config from the saved settings.
                typeof(Config).TypeInitializer.Invoke(null, null);
                // Built without App.NewMain because NewMain calls ResetConfig, which would
                // overwrite the values just loaded.
                using (var g = new Form_Main())
                {
                    UI.Call(g, "Show");
                    Assert.Equal(new object[] { 8m, 1, true, true, 25m },
                        new object[] { App.Get<NumericUpDown>(g, "numericUpDown_searchThread").Value, App.Get<ComboBox>(g, "comboBox_searchMode").SelectedIndex,
                            App.Get<CheckBox>(g, "checkBox_engineFace").Checked, App.Get<CheckBox>(g, "checkBox_autoShutdown").Checked,
                            App.Get<NumericUpDown>(g, "numericUpDown_searchMaxSubUrl").Value });
                }
            }
            finally
            {
                App.ResetConfig();
                Config.saveConfig();
            }
        }

        /// <summary>
        /// Each menu item opens one modal tool window. The UI timer records its type name and
        /// closes it, so Shown holds just that name.
        /// </summary>
        [Theory]
        [InlineData("基础过滤ToolStripMenuItem_Click", "Form_basicWebFilter")]
        [InlineData("高级过滤ToolStripMenuItem_Click", "Form_advancedWebsiteFilter")]
        [InlineData("邮址黑名单ToolStripMenuItem_Click", "Form_EmailBlockList")]
        [InlineData("网站黑名单ToolStripMenuItem_Click", "Form_WebsiteBlockList")]
        [InlineData("搜索引擎模板ToolStripMenuItem_Click", "Form_SearchEngineList")]
        public void Menus_open_the_tool_windows(string menu, string window)
        {
            using (Form_Main f = App.NewMain())
            {
                UI.Call(f, menu);
                Assert.Equal(new[] { window }, UI.Shown);
            }
        }

        /// <summary>
        /// XDG_DESKTOP_DIR points at the working folder's Desktop. The whole working folder is
        /// searched, and Single requires exactly one .lnk, holding a TargetPath line, to be found
        /// at that place with either separator.
        /// </summary>
        [Fact]
        public void Desktop_shortcut_is_made_on_the_desktop()
        {
            string desktop = App.Work + "/Desktop";
            string name = Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".lnk";
            using (Form_Main f = App.NewMain())
            {
                UI.Call(f, "创建桌面快捷方式ToolStripMenuItem_Click");
                Assert.Equal(new[] { "桌面快捷方式创建成功" }, UI.Shown);
            }
            string[] made = Directory.GetFiles(App.Work, "*.lnk", SearchOption.AllDirectories);
            Assert.Contains("TargetPath=", File.ReadAllText(made.Single()));
            Assert.True(made.Single() == desktop + "/" + name || made.Single() == desktop + "\\" + name, "shortcut made at " + made.Single());
        }

        /// <summary>
        /// 500 sites with 90-character descriptions, then deleted with their keyword, leave unused
        /// pages in the file. Compressing must bring the count to 0, and declining the clear must
        /// keep the data.
        /// </summary>
        [Fact]
        public void Database_compresses_and_is_kept_when_clearing_is_declined()
        {
            calriren_keyword k = App.AddKeyword("vacuum-kw");
            DataBase.begin();
            for (int i = 0; i < 500; i++)
                DataBase.website_Insert(new calriren_website { homepage = "http://www.vacuum" + i + ".de", keyword = k, desc1 = new string('v', 90) });
            DataBase.commit();
            DataBase.keyword_Delete(k.id);
            Assert.True(FreePages() > 0);
            calriren_keyword kept = App.AddKeyword("kept-kw");
            using (Form_Main f = App.NewMain())
            {
                UI.Call(f, "压缩数据库ToolStripMenuItem_Click");
                Assert.Equal(new[] { "数据库压缩完成" }, UI.Shown);
                Assert.Equal(0, FreePages());
                UI.Call(f, "清空数据库ToolStripMenuItem_Click", DialogResult.No);
            }
            // Given a keyword object, keyword_Read returns the stored id, so the kept keyword must
            // still be found after the declined clear.
            Assert.Equal(kept.id, DataBase.keyword_Read(new calriren_keyword { keyword = "kept-kw" }));
            Assert.Contains("AlphaSearch", Engines());
        }
    }
}
