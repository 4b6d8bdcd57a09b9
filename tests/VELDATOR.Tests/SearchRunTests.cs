/*
 * Form_Main's search run against the web stand-in. A keyword's search in each crawl mode stores
 * the matching sites and business addresses, leaving out basic-filtered, blocked and
 * advanced-filtered sites and blocked addresses; pause, resume, stop and a later start finish
 * without repeats, also for a site another keyword found before; a second search adds nothing;
 * auto-shutdown runs the shutdown stand-in; a search without a keyword or an enabled engine is
 * refused; and the basic filter's categories.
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
    /// Drives the main form through its private handlers by name via UI.Call, then waits with
    /// UI.Pump until the mySearching field, read through App.Get, turns false. It then checks what
    /// the run stored by reading results, tasks and tables back through App and DataBase. Rows and
    /// switches a test changes in shared tables or Config are undone in finally blocks or right
    /// after the run, so the next test in the "app" collection starts from the same data. Sites
    /// builds expectations shaped like App.Results, so whole dictionaries are compared at once.
    /// </summary>
    [Collection("app")]
    public class SearchRunTests
    {
        static SortedDictionary<string, string> Sites(params string[] siteAndAddresses)
        {
            var r = new SortedDictionary<string, string>();
            for (int i = 0; i < siteAndAddresses.Length; i += 2) r["http://" + siteAndAddresses[i]] = siteAndAddresses[i + 1];
            return r;
        }

        /// <summary>
        /// Full result of a "valve" search with nothing blocked; the test that blocks entries
        /// derives its expectation from a copy of it.
        /// </summary>
        static readonly SortedDictionary<string, string> Valve = Sites(
            "www.acme-valves.de", "2:info@acme-valves.de,sales@acme-valves.de", "www.vanne-lyon.fr", "1:contact@vanne-lyon.fr",
            "www.globalvalve.com", "2:sales@globalvalve.com,support@globalvalve.com", "www.nordic-fittings.se", "1:order@nordic-fittings.se",
            "www.valvulas-madrid.es", "1:ventas@valvulas-madrid.es");

        /// <summary>Clicks 开始搜索 and pumps until the run has ended.</summary>
        static void Search(Form_Main f)
        {
            UI.Call(f, "button_search_Click");
            // mySearching turning false marks the end of the run; 120 is the limit handed to
            // UI.Pump.
            UI.Pump(() => !App.Get<bool>(f, "mySearching"), 120);
        }

        /// <summary>
        /// The keyword row must be selected first: with no keyword selected, button_search_Click
        /// only shows 请先选择关键词, as the test below checks.
        /// </summary>
        static Form_Main MainOn(calriren_keyword k)
        {
            Form_Main f = App.NewMain();
            App.Select(f, "listView_keyword", k.id);
            return f;
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void A_search_in_each_mode_stores_the_matching_sites_and_addresses(int mode)
        {
            calriren_keyword k = App.AddKeyword(App.Kw("valve"));
            // Taking this URL out of the advanced-filter cache first lets the test check
            // afterwards that the run itself put it back.
            DataBase.adfilturl_delete("http://www.eastern-valve.com");
            // One blocked site and one blocked address exercise both blocklists during the run;
            // their ids are kept so finally can undo them.
            int site = DataBase.website_BlockInsert("http://www.nordic-fittings.se");
            int mail = DataBase.blockemail_insert("support@globalvalve.com", 0);
            try
            {
                using (Form_Main f = MainOn(k))
                {
                    Config.searchMode = mode;
                    Search(f);
                    Assert.Contains("关键词[" + k.keyword + "]搜索完成", UI.Shown);
                }
                var expected = new SortedDictionary<string, string>(Valve);
                expected.Remove("http://www.nordic-fittings.se");
                expected["http://www.globalvalve.com"] = "1:sales@globalvalve.com";
                Assert.Equal(expected, App.Results(k));
                var filtered = new List<string>();
                DataBase.adfilturl_read(filtered);
                Assert.Contains("http://www.eastern-valve.com", filtered);
                // One task per engine, each ending with status 2 and webnumber 10; the strings are
                // sorted so task order does not matter.
                Assert.Equal(new[] { "AlphaSearch 2 10", "BetaFind 2 10" }, App.Tasks(k).Values.Select(t => t.searchengine.name + " " + t.status + " " + t.webnumber).OrderBy(x => x));
            }
            finally
            {
                // Undone in finally so later tests see these entries unblocked even when an
                // assertion above fails.
                DataBase.website_BlockRemove(site);
                DataBase.blockemail_remove(new calriren_blockemail { id = mail, name = "support@globalvalve.com" });
            }
        }

        [Fact]
        public void A_search_needs_a_keyword_and_an_enabled_engine()
        {
            calriren_keyword k = App.AddKeyword("no-engine-kw");
            var engines = new List<calriren_searchengine>();
            DataBase.searchEngine_read(engines, true);
            // Ids of the engines switched off below, joined with commas as searchEngine_setEnabled
            // takes them.
            string ids = string.Join(",", engines.Select(e => e.id));
            using (Form_Main f = App.NewMain())
            {
                // No keyword is selected yet, so this click is expected to be refused with
                // 请先选择关键词.
                UI.Call(f, "button_search_Click");
                Assert.Equal(new[] { "请先选择关键词" }, UI.Shown);
                App.Select(f, "listView_keyword", k.id);
                try
                {
                    DataBase.searchEngine_setEnabled(ids, 0);
                    UI.Call(f, "button_search_Click");
                    Assert.Equal(new[] { "没有可用的搜索引擎" }, UI.Shown);
                }
                finally
                {
                    // Re-enabled in finally because the other tests search with these engines.
                    DataBase.searchEngine_setEnabled(ids, 1);
                }
                // Neither refused click may have started a run.
                Assert.False(App.Get<bool>(f, "mySearching"));
            }
        }

        [Fact]
        public void Pause_resume_stop_and_a_later_start_finish_without_repeats()
        {
            // Another keyword already holds acme-valves with one address; the end of the test
            // checks that entry is untouched while k gets the site with both addresses.
            calriren_keyword before = App.AddKeyword("found-before-kw");
            App.AddSite(before, "www.acme-valves.de", "sales@acme-valves.de");
            calriren_keyword k = App.AddKeyword(App.Kw("valve"));
            using (Form_Main f = MainOn(k))
            {
                var pause = App.Get<Button>(f, "button_pause");
                UI.Call(f, "button_search_Click");
                UI.Call(f, "button_pause_Click");
                Assert.Equal("恢复搜索", pause.Text);
                // Waits 1.5 seconds while paused and expects nothing stored in that time.
                DateTime until = DateTime.Now.AddSeconds(1.5);
                UI.Pump(() => DateTime.Now > until);
                Assert.Empty(App.Results(k));

                UI.Call(f, "button_pause_Click");
                Assert.Equal("暂停搜索", pause.Text);
                // After resuming, waits for the first stored site, then stops in mid-run.
                UI.Pump(() => App.Results(k).Count > 0);
                UI.Call(f, "button_stop_Click");
                Assert.False(App.Get<bool>(f, "mySearching"));
                var left = new List<string>();
                DataBase.keyword_readNeedSearchUrl(k.id, left);
                // After a stop, every stored site must either have an address already (its value
                // contains '@') or still be in the keyword's list of URLs to crawl, so a later
                // start can finish it.
                foreach (var s in App.Results(k))
                    Assert.True(s.Value.Contains("@") || left.Contains(s.Key), s.Key + " neither crawled nor kept for the next search");

                // A later start runs to the end; afterwards k must match Valve exactly, with no
                // repeats and nothing left to crawl.
                Search(f);
            }
            Assert.Equal("1:sales@acme-valves.de", App.Results(before)["http://www.acme-valves.de"]);
            Assert.Equal(Valve, App.Results(k));
            var after = new List<string>();
            DataBase.keyword_readNeedSearchUrl(k.id, after);
            Assert.Empty(after);
        }

        [Fact]
        public void A_second_search_of_the_same_keyword_adds_nothing()
        {
            calriren_keyword k = App.AddKeyword(App.Kw("pump"));
            using (Form_Main f = MainOn(k))
            {
                Search(f);
                Assert.Equal(Sites("www.britpump.co.uk", "2:enquiries@britpump.co.uk,sales@britpump.co.uk",
                    "www.globalvalve.com", "2:sales@globalvalve.com,support@globalvalve.com", "www.hydroflow.com", "1:info@hydroflow.com"), App.Results(k));
                SortedDictionary<string, string> first = App.Results(k);
                // Each task's status is reset before the second search; the test then expects the
                // same results as the first and every task back at status 2.
                foreach (calriren_searchtask t in App.Tasks(k).Values) DataBase.searchTask_resetStatus(t.id);
                Search(f);
                Assert.Equal(first, App.Results(k));
                Assert.All(App.Tasks(k).Values, t => Assert.Equal(2, t.status));
            }
        }

        [Fact]
        public void Auto_shutdown_runs_shutdown_when_the_search_is_done()
        {
            calriren_keyword k = App.AddKeyword(App.Kw("gate valve"));
            // Reads shutdown.log, or nothing while the file does not exist; only lines added after
            // the count taken here belong to this test.
            Func<string[]> log = () => File.Exists("shutdown.log") ? File.ReadAllLines("shutdown.log") : new string[0];
            int before = log().Length;
            using (Form_Main f = MainOn(k))
            {
                // Switched off right after the run so no later search in the collection calls
                // shutdown.
                Config.autoShutdown = true;
                Search(f);
                Config.autoShutdown = false;
            }
            // The new log line may come after the form is disposed, so this waits for it, with 10
            // as the limit.
            UI.Pump(() => log().Length > before, 10);
            // Exactly one new call is expected, with -s -t 60, the shutdown arguments for powering
            // off after 60 seconds.
            Assert.Equal(new[] { "-s -t 60" }, log().Skip(before));
            Assert.Equal(Sites("www.acme-valves.de", "2:info@acme-valves.de,sales@acme-valves.de"), App.Results(k));
        }

        [Theory]
        [InlineData("http://www.acme-valves.de", null, true)]
        [InlineData("http://www.huaxin-valve.cn", null, false)]
        [InlineData("http://www.shop.com.hk", null, false)]
        [InlineData("http://www.epa.gov", null, false)]
        [InlineData("http://www.alibaba.com", null, false)]
        [InlineData("http://edition.cnn.com", null, false)]
        [InlineData("http://www.youtube.com", null, false)]
        [InlineData("http://www.facebook.com", null, false)]
        [InlineData("http://www.google.de", null, false)]
        [InlineData("http://en.wikipedia.org", null, false)]
        [InlineData("http://www.huaxin-valve.cn", "basicFilterChina", true)]
        [InlineData("http://www.epa.gov", "basicFilterOrg", true)]
        [InlineData("http://www.alibaba.com", "basicFilterB2B", true)]
        [InlineData("http://edition.cnn.com", "basicFilterNews", true)]
        [InlineData("http://www.youtube.com", "basicFilterVideo", true)]
        [InlineData("http://www.facebook.com", "basicFilterBBS", true)]
        [InlineData("http://www.google.de", "basicFilterSE", true)]
        [InlineData("http://www.amazon.de", "basicFilterOthers", true)]
        public void Basic_filter_drops_each_ticked_category(string url, string untick, bool kept)
        {
            // ResetConfig before and after keeps each case independent of the others and of the
            // other tests.
            App.ResetConfig();
            try
            {
                // untick names a static Config property, set to false through reflection; null
                // keeps the defaults, under which only acme-valves is kept. basicFilter returns
                // true for a kept URL, so unticking a category keeps its example: with
                // basicFilterChina false, huaxin-valve.cn is kept.
                if (untick != null) typeof(Config).GetProperty(untick).SetValue(null, false);
                Assert.Equal(kept, Form_Main.basicFilter(url));
            }
            finally
            {
                App.ResetConfig();
            }
        }
    }
}
