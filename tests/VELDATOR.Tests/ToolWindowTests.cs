/*
 * The tool windows' own jobs, through their handlers on a shown window: the email and website
 * blocklists (add, import, backup, remove, batch remove, clear, and the website one's browser),
 * the engine template list (enable and disable, the enabled-only view, backup, clear and import,
 * delete, reset of the cached template file), the basic filter's OK and cancel, and the advanced
 * filter's keyword save and its URL cache table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VELDATOR.Tests
{
    /// <summary>
    /// Each test opens a tool window, calls its handlers by name through UI.Call, passing a file
    /// path where a handler would otherwise use a file dialog, and checks both the window's list
    /// rows and the table read back through DataBase. UI.Shown is compared with the dialogs and
    /// messages a step is expected to show. Blocklist runs one shared sequence for the email and
    /// website windows, given their control and handler names and a stored() reader; Row finds a
    /// list row by its second column. Shared files and Config values are put back in finally
    /// blocks.
    /// </summary>
    [Collection("app")]
    public class ToolWindowTests
    {
        /// <summary>
        /// Matches on SubItems[1], the column after the first; Single throws when no row, or more
        /// than one, has the text.
        /// </summary>
        static ListViewItem Row(Form f, string listView, string text)
        {
            return App.Get<ListView>(f, listView).Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == text);
        }

        /// <summary>Runs a blocklist window's jobs on entries good[0..2]; stored() reads its table.</summary>
        static void Blocklist(Form f, string box, string add, string list, string remove, string batch, string[] good, string bad, Func<string[]> stored)
        {
            // Shows the window and waits, with 10 as the limit, for timer1 to stop; only then is
            // the list expected to match the table.
            UI.Call(f, "Show");
            UI.Pump(() => !App.Get<Timer>(f, "timer1").Enabled, 10);
            Func<string[]> rows = () => MainWindowTests.Rows(f, list, 1);
            Assert.Equal(stored(), rows());

            // An invalid entry is rejected and stays in the box; a valid one is added and the box
            // is cleared.
            App.Get<TextBox>(f, box).Text = bad;
            UI.Call(f, add);
            Assert.Equal(bad, App.Get<TextBox>(f, box).Text);
            App.Get<TextBox>(f, box).Text = good[0];
            UI.Call(f, add);
            Assert.Equal("", App.Get<TextBox>(f, box).Text);

            // The backup file is named after the list control inside App.Work, so the two windows
            // write separate files.
            string import = Path.Combine(App.Work, "block-import.txt"), backup = Path.Combine(App.Work, list + ".txt");
            // Of the three imported lines the invalid middle one is skipped, hence 成功导入记录2条.
            File.WriteAllText(import, good[1] + "\r\n" + bad + "\r\n" + good[2]);
            UI.Call(f, "导入阻止列表ToolStripMenuItem_Click", import);
            Assert.Equal(new[] { "OpenFileDialog", "成功导入记录2条" }, UI.Shown);
            Assert.Equal(stored(), rows());
            // Intersect keeps stored()'s order, so this checks that bad is absent and that
            // good[0], good[1] and good[2] all appear in the table in that order.
            Assert.Equal(good, stored().Intersect(good.Concat(new[] { bad })));

            // before is the whole list at backup time; the end of the sequence restores from that
            // backup.
            string[] before = rows();
            UI.Call(f, "备份阻止列表ToolStripMenuItem_Click", backup);
            Assert.Equal(new[] { "SaveFileDialog", "成功备份记录" + before.Length + "条" }, UI.Shown);
            // The backup is CRLF-separated; after its first line, the lines must equal the rows in
            // order.
            Assert.Equal(before, StaticTools.readFile(backup).Replace("\r\n", "`").Split('`').Skip(1));

            // Single remove acts on the selected row and batch remove on checked rows; after both,
            // only good[2] of the three is left.
            App.Select(f, list, Row(f, list, good[0]).Name);
            UI.Call(f, remove);
            Assert.DoesNotContain(good[0], rows());
            Row(f, list, good[1]).Checked = true;
            UI.Call(f, batch);
            Assert.Equal(new[] { good[2] }, stored().Intersect(good));
            Assert.Equal(stored(), rows());
            // Refresh re-reads the table and must give the same rows.
            UI.Call(f, "刷新列表ToolStripMenuItem_Click");
            Assert.Equal(stored(), rows());

            // Clear empties table and list; importing the backup then brings every entry back,
            // compared sorted so only the set of entries must match.
            UI.Call(f, "清空阻止列表ToolStripMenuItem_Click");
            Assert.Empty(stored());
            Assert.Empty(rows());
            UI.Call(f, "导入阻止列表ToolStripMenuItem_Click", backup);
            Assert.Equal(before.OrderBy(x => x), stored().OrderBy(x => x));
        }

        [Fact]
        public void Email_blocklist_adds_imports_backs_up_removes_and_clears()
        {
            using (var f = new Form_EmailBlockList())
            {
                // "four at blk-mail.de" is the entry expected to be rejected.
                Blocklist(f, "textBox_Email", "button_insertEmail_Click", "listView_Email", "从黑名单移除ToolStripMenuItem1_Click", "批量移除ToolStripMenuItem1_Click",
                    new[] { "one@blk-mail.de", "two@blk-mail.de", "three@blk-mail.de" }, "four at blk-mail.de", () =>
                    {
                        var l = new List<calriren_blockemail>();
                        DataBase.blockemail_read(l);
                        return l.Select(b => b.name).ToArray();
                    });
                // An address taken out by 批量移除 is no longer blocked and can be added again.
                Row(f, "listView_Email", "two@blk-mail.de").Checked = true;
                UI.Call(f, "批量移除ToolStripMenuItem1_Click");
                Assert.False(DataBase.blockemail_contains("two@blk-mail.de"));
                App.Get<TextBox>(f, "textBox_Email").Text = "two@blk-mail.de";
                UI.Call(f, "button_insertEmail_Click");
                Assert.Contains("two@blk-mail.de", MainWindowTests.Rows(f, "listView_Email", 1));
            }
            // one@blk-mail.de was removed during the sequence and came back with the backup
            // import, so it is still blocked after the window closes.
            Assert.True(DataBase.blockemail_contains("one@blk-mail.de"));
        }

        [Fact]
        public void Website_blocklist_adds_imports_backs_up_removes_clears_and_opens()
        {
            using (var f = new Form_WebsiteBlockList())
            {
                // "www blk-four" is the entry expected to be rejected.
                Blocklist(f, "textBox_website", "button_insertwebsite_Click", "listView_website", "从阻止列表移除ToolStripMenuItem_Click", "批量移除ToolStripMenuItem_Click",
                    new[] { "http://www.blk-one.de", "http://www.blk-two.fr", "http://www.blk-three.com" }, "www blk-four", () =>
                    {
                        var l = new List<calriren_website>();
                        DataBase.website_BlockListRead(l);
                        return l.Select(w => w.homepage).ToArray();
                    });
                // Opening the selected site is checked through browser.log, which must get the URL
                // within the limit of 10.
                App.Select(f, "listView_website", Row(f, "listView_website", "http://www.blk-two.fr").Name);
                UI.Call(f, "在浏览器中打开ToolStripMenuItem_Click");
                UI.Pump(() => File.Exists("browser.log") && File.ReadAllText("browser.log").Contains("http://www.blk-two.fr"), 10);
            }
        }

        /// <summary>
        /// Reads the engine table and returns the enabled flag of the one engine with that name;
        /// Single throws if the name is missing or repeated.
        /// </summary>
        static int Enabled(string name)
        {
            var l = new List<calriren_searchengine>();
            DataBase.searchEngine_read(l, false);
            return l.Single(e => e.name == name).enabled;
        }

        [Fact]
        public void Engine_list_toggles_filters_backs_up_restores_and_deletes_templates()
        {
            // The reset step at the end deletes this cached template file, so its bytes are kept
            // here and written back in finally.
            const string cached = "tempEngineTemplet\\tempEngineTemplet20150624.calriren";
            byte[] template = File.ReadAllBytes(cached);
            string backup = Path.Combine(App.Work, "engines.calriren");
            // Two extra engines give rows to toggle and delete without touching AlphaSearch and
            // BetaFind.
            foreach (string name in new[] { "ListOne", "ListTwo" })
            {
                var e = new calriren_searchengine { name = name, region = "全球", url = "http://" + name + ".example/?q={keyword}" };
                e.saveToText();
                DataBase.searchEngine_insertEx(e);
            }
            try
            {
                using (var f = new Form_SearchEngineList())
                {
                    UI.Call(f, "Show");
                    const string lv = "listView_engineList";
                    App.Select(f, lv, Row(f, lv, "ListOne").Name);
                    // Disabling the selected row sets its state column (SubItems[3]) to 禁用 and its
                    // enabled flag to 0, while ListTwo stays 可用 and 1.
                    UI.Call(f, "禁用引擎模板ToolStripMenuItem_Click");
                    Assert.Equal(new[] { "禁用", "可用" }, new[] { Row(f, lv, "ListOne").SubItems[3].Text, Row(f, lv, "ListTwo").SubItems[3].Text });
                    Assert.Equal(new[] { 0, 1 }, new[] { Enabled("ListOne"), Enabled("ListTwo") });
                    Row(f, lv, "ListOne").Checked = Row(f, lv, "ListTwo").Checked = true;
                    // Batch enable and disable act on checked rows only, so AlphaSearch stays
                    // enabled throughout.
                    UI.Call(f, "批量启用ToolStripMenuItem_Click");
                    Assert.Equal(new[] { 1, 1 }, new[] { Enabled("ListOne"), Enabled("ListTwo") });
                    UI.Call(f, "批量禁用ToolStripMenuItem_Click");
                    Assert.Equal(new[] { 0, 0, 1 }, new[] { Enabled("ListOne"), Enabled("ListTwo"), Enabled("AlphaSearch") });

                    // With only-enabled ticked and the list refreshed, just AlphaSearch and
                    // BetaFind remain, since both List engines are disabled.
                    App.Get<CheckBox>(f, "checkBox_onlyShowEnabled").Checked = true;
                    UI.Call(f, "刷新列表ToolStripMenuItem_Click");
                    Assert.Equal(new[] { "AlphaSearch", "BetaFind" }, MainWindowTests.Rows(f, lv, 1).OrderBy(x => x));
                    App.Get<CheckBox>(f, "checkBox_onlyShowEnabled").Checked = false;
                    UI.Call(f, "刷新列表ToolStripMenuItem_Click");

                    // all is the full list; after every row is checked, backed up, cleared and
                    // imported again, the list must come back in the same order.
                    string[] all = MainWindowTests.Rows(f, lv, 1);
                    UI.Call(f, "全部勾选ToolStripMenuItem_Click");
                    UI.Call(f, "备份引擎模板ToolStripMenuItem1_Click", backup);
                    UI.Call(f, "清空所有模板ToolStripMenuItem_Click");
                    Assert.Empty(MainWindowTests.Rows(f, lv, 1));
                    // searchEngine_read's return value is compared with 0, the count after
                    // clearing.
                    Assert.Equal(0, DataBase.searchEngine_read(new List<calriren_searchengine>(), false));
                    UI.Call(f, "导入引擎模板ToolStripMenuItem_Click_1", backup);
                    Assert.Equal(all, MainWindowTests.Rows(f, lv, 1));

                    // ListOne is deleted as the selected row, and ListTwo by batch delete after
                    // 全部反选 and ticking it; list and table must then hold exactly the other
                    // engines.
                    App.Select(f, lv, Row(f, lv, "ListOne").Name);
                    UI.Call(f, "删除引擎模板ToolStripMenuItem_Click");
                    UI.Call(f, "全部反选ToolStripMenuItem_Click");
                    Row(f, lv, "ListTwo").Checked = true;
                    UI.Call(f, "批量删除ToolStripMenuItem_Click_1");
                    Assert.Equal(all.Where(n => !n.StartsWith("List")), MainWindowTests.Rows(f, lv, 1));
                    var left = new List<calriren_searchengine>();
                    DataBase.searchEngine_read(left, false);
                    Assert.Equal(all.Where(n => !n.StartsWith("List")).OrderBy(x => x), left.Select(e => e.name).OrderBy(x => x));

                    // Resetting templates shows the restart message and deletes the cached file.
                    UI.Call(f, "下载引擎模板ToolStripMenuItem_Click_1");
                    Assert.Equal(new[] { "引擎模板已重置，请重启软件以下载模板" }, UI.Shown);
                    Assert.False(File.Exists(cached));
                }
            }
            finally
            {
                // Puts back the only-enabled setting, the cached template file and the engines
                // imported from it, then deletes any List engine still present so a test stopped
                // early leaves none behind.
                Config.onlyShowEnabledEngine = false;
                File.WriteAllBytes(cached, template);
                DataBase.searchEngine_import(cached);
                var l = new List<calriren_searchengine>();
                DataBase.searchEngine_read(l, false);
                foreach (calriren_searchengine e in l.Where(x => x.name.StartsWith("List"))) DataBase.searchEngine_delete(e.id);
            }
        }

        [Fact]
        public void Basic_filter_saves_the_ticked_categories_on_ok_only()
        {
            try
            {
                // Runs once with cancel (button2_Click) and once with OK, each on a fresh window
                // that starts from ResetConfig with china and video unticked.
                foreach (string button in new[] { "button2_Click", "button_ok_Click" })
                    using (var f = new Form_basicWebFilter())
                    {
                        App.ResetConfig();
                        UI.Call(f, "Show");
                        App.Get<CheckBox>(f, "checkBox_china").Checked = false;
                        App.Get<CheckBox>(f, "checkBox_Video").Checked = false;
                        UI.Call(f, button);
                        // Either button closes and disposes the window.
                        Assert.True(f.IsDisposed);
                        bool ok = button == "button_ok_Click";
                        // Cancel must leave china and video true and OK must save them false; the
                        // other six categories stay true both times.
                        Assert.Equal(new[] { !ok, !ok, true, true, true, true, true, true }, new[] { Config.basicFilterChina, Config.basicFilterVideo,
                            Config.basicFilterB2B, Config.basicFilterNews, Config.basicFilterOrg, Config.basicFilterSE, Config.basicFilterBBS, Config.basicFilterOthers });
                    }
            }
            finally
            {
                App.ResetConfig();
            }
        }

        [Fact]
        public void Advanced_filter_saves_a_keyword_list_and_keeps_the_url_cache()
        {
            // The current keyword list is kept for finally; the two cache URLs give the cache tab
            // rows to work on.
            string urls = AdvancedWebsiteFilter.getUrlKeyword();
            DataBase.adfilturl_insert("http://www.cache-one.cn");
            DataBase.adfilturl_insert("http://www.cache-two.cn");
            try
            {
                using (var f = new Form_advancedWebsiteFilter())
                {
                    UI.Call(f, "Show");
                    Assert.Equal(urls, App.Get<TextBox>(f, "textBox_url").Text);
                    // urlFilter returns true for a URL that passes; adding Tarragona to the list
                    // must make tarragona-pumps fail it.
                    Assert.True(AdvancedWebsiteFilter.urlFilter("http://www.tarragona-pumps.es"));
                    App.Get<TextBox>(f, "textBox_url").Text = urls + ",Tarragona";
                    UI.Call(f, "网址保存修改ToolStripMenuItem1_Click");
                    Assert.Equal(new[] { "网址过滤设置保存成功" }, UI.Shown);
                    Assert.False(AdvancedWebsiteFilter.urlFilter("http://www.tarragona-pumps.es"));
                    // The saved file ends with the new keyword in lower case.
                    Assert.EndsWith(",tarragona", StaticTools.readFile("urlkeyword.calriren"));

                    const string lv = "listView_urlad";
                    App.Get<TabControl>(f, "tabControl_WebsiteFilter").SelectedTab = App.Get<TabPage>(f, "tabPage_urllist");
                    // Clearing before the cache table is downloaded is refused with 请先下载缓存表.
                    UI.Call(f, "清空缓存表ToolStripMenuItem_Click");
                    Assert.Equal(new[] { "请先下载缓存表" }, UI.Shown);
                    // After download, the list equals the table in order; deleting the selected
                    // row removes it from both.
                    UI.Call(f, "下载缓存表ToolStripMenuItem_Click");
                    var stored = new List<string>();
                    DataBase.adfilturl_read(stored);
                    Assert.Equal(stored, MainWindowTests.Rows(f, lv, 1));
                    App.Select(f, lv, Row(f, lv, "http://www.cache-one.cn").Name);
                    UI.Call(f, "删除ToolStripMenuItem_Click");
                    stored.Remove("http://www.cache-one.cn");
                    Assert.Equal(stored, MainWindowTests.Rows(f, lv, 1));
                    var after = new List<string>();
                    DataBase.adfilturl_read(after);
                    Assert.Equal(stored, after);
                    // Clearing after download empties list and table; adfilturl_read's return
                    // value is compared with 0, the count left.
                    UI.Call(f, "清空缓存表ToolStripMenuItem_Click");
                    Assert.Empty(MainWindowTests.Rows(f, lv, 1));
                    Assert.Equal(0, DataBase.adfilturl_read(new List<string>()));
                }
            }
            finally
            {
                // Writes back the keyword list kept at the start, even when an assertion fails.
                AdvancedWebsiteFilter.setUrlKeyword(urls);
            }
        }
    }
}
