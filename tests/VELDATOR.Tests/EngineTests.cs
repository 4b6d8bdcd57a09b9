/*
 * The engine templates and the engine page walker. Form_SearchEngineEdit edits and saves a
 * template opened from Form_SearchEngineList, creates one behind the RightCode check and refuses
 * an empty name or url. Form_SearchEngine, run as WebsiteHunter runs it against the web
 * stand-in, walks every result page of each engine, resumes a stopped walk from its cached page
 * without repeats, counts captcha pages as failures, and shows its window only with engineFace.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VELDATOR.Tests
{
    /// <summary>
    /// Shares the "app" collection with CoreTests, so tests that write templates, keywords, tasks
    /// and Config never run in parallel.
    /// </summary>
    [Collection("app")]
    public class EngineTests
    {
        /// <summary>
        /// These are the ten addresses the test engines return for "valve", in the order they come.
        /// The resume test splits them three and seven. Portal and video sites are included, so the
        /// hunter is expected to pass every address on unfiltered.
        /// </summary>
        static readonly string[] ValveHits = { "www.acme-valves.de", "www.vanne-lyon.fr", "www.globalvalve.com", "www.nordic-fittings.se",
            "www.valvulas-madrid.es", "www.huaxin-valve.cn", "www.eastern-valve.com", "www.alibaba.com", "www.youtube.com", "en.wikipedia.org" };

        static Form_SearchEngineEdit Editor()
        {
            // SingleOrDefault gives null when no editor is open, which the tests use to see that
            // one closed or never opened. It throws if two are open.
            return Application.OpenForms.OfType<Form_SearchEngineEdit>().SingleOrDefault();
        }

        static void Fill(Form f, params string[] boxAndText)
        {
            // Arguments are box-suffix and text pairs: for example, Fill(f, "url", "x") sets
            // textBox_url to "x". The count must be even.
            for (int i = 0; i < boxAndText.Length; i += 2) App.Get<TextBox>(f, "textBox_" + boxAndText[i]).Text = boxAndText[i + 1];
        }

        static calriren_searchengine Read(int id)
        {
            var e = new calriren_searchengine { id = id };
            DataBase.searchEngine_read(e);
            return e;
        }

        [Fact]
        public void Editing_a_template_from_the_list_saves_its_url_and_patterns()
        {
            // Seeds a template to edit. saveToText runs before insertEx just as the form's save
            // does, and insertEx gives e the id used by the list and the cleanup.
            var e = new calriren_searchengine { name = "EditMe", region = "亚洲", url = "http://old.example/s?q={keyword}", nextPageLabel = "Next", regularUrlA = "old" };
            e.saveToText();
            DataBase.searchEngine_insertEx(e);
            // The finally block deletes the template even when an assertion fails, so it never
            // shows up in other tests' engine lists.
            try
            {
                using (var list = new Form_SearchEngineList())
                {
                    UI.Call(list, "Show");
                    // Selecting the row by id and then calling the menu handler is the path by
                    // which the list opens the editor on that template.
                    App.Select(list, "listView_engineList", e.id);
                    UI.Call(list, "修改引擎模板ToolStripMenuItem_Click");
                    Form_SearchEngineEdit ed = Editor();
                    Assert.Equal(new[] { "EditMe", "http://old.example/s?q={keyword}", "old" },
                        new[] { "name", "url", "regularUrlA" }.Select(b => App.Get<TextBox>(ed, "textBox_" + b).Text));
                    Fill(ed, "url", "http://new.example/find?k={keyword}", "nextPageLabel", "更多", "regularUrlA", "href=\"(http[^\"]+)\"",
                        "regularUrlB", "cite>([^<]+)", "regularEnd", "the end", "regularVcode", "robot");
                    UI.Call(ed, "button_save_Click");
                    // A successful save closes the editor, so no editor form is left open.
                    Assert.Null(Editor());
                }
                var back = Read(e.id);
                // The region was never refilled, yet it must come back unchanged, because save
                // writes every box back, including values loaded by showMe.
                Assert.Equal(new[] { "EditMe", "亚洲", "http://new.example/find?k={keyword}", "更多", "href=\"(http[^\"]+)\"", "cite>([^<]+)", "the end", "robot" },
                    new[] { back.name, back.region, back.url, back.nextPageLabel, back.regularUrlA, back.regularUrlB, back.regularEnd, back.regularVcode });
            }
            finally
            {
                DataBase.searchEngine_delete(e.id);
            }
        }

        [Fact]
        public void A_new_template_needs_the_right_code()
        {
            using (var list = new Form_SearchEngineList())
            {
                UI.Call(list, "Show");
                UI.Call(list, "新建引擎模板ToolStripMenuItem1_Click");
                // Without a right code, the handler shows the free-user message and opens no
                // editor.
                Assert.Equal(new[] { "您是免费用户，不能使用自定义模板功能" }, UI.Shown);
                Assert.Null(Editor());
                try
                {
                    // With RightCode set to this value, the same handler opens an empty editor for
                    // a new template.
                    Result_UserLogin.RightCode = "moaexpertb";
                    UI.Call(list, "新建引擎模板ToolStripMenuItem1_Click");
                    Form_SearchEngineEdit ed = Editor();
                    Assert.Equal("", App.Get<TextBox>(ed, "textBox_name").Text);
                    Fill(ed, "name", "MyEngine", "region", "欧洲", "url", "http://my.example/?q={keyword}", "regularUrlA", "<a href=\"(.+?)\"");
                    UI.Call(ed, "button_save_Click");
                }
                finally
                {
                    // Clears the code again so later tests see a free user.
                    Result_UserLogin.RightCode = "";
                }
            }
            var engines = new List<calriren_searchengine>();
            DataBase.searchEngine_read(engines, false);
            calriren_searchengine mine = engines.Single(x => x.name == "MyEngine");
            // Deletes before asserting, so a failed check still leaves no template behind.
            DataBase.searchEngine_delete(mine.id);
            Assert.Equal(new[] { "欧洲", "http://my.example/?q={keyword}", "<a href=\"(.+?)\"" }, new[] { mine.region, mine.url, mine.regularUrlA });
        }

        /// <summary>
        /// The second row's URL is a single space, which Trim turns empty, so it is refused like a
        /// missing name.
        /// </summary>
        [Theory]
        [InlineData("", "http://x.example/?q={keyword}")]
        [InlineData("NoUrl", " ")]
        public void Saving_without_a_name_or_url_is_refused(string name, string url)
        {
            var before = new List<calriren_searchengine>();
            DataBase.searchEngine_read(before, false);
            using (var ed = new Form_SearchEngineEdit())
            {
                ed.showMe(0);
                Fill(ed, "name", name, "url", url);
                UI.Call(ed, "button_save_Click");
                Assert.Equal(new[] { "引擎名称和搜索网址不能为空" }, UI.Shown);
                // A refused save only shows the message, and the editor stays open for correction.
                Assert.True(ed.Visible);
            }
            var after = new List<calriren_searchengine>();
            DataBase.searchEngine_read(after, false);
            // Equal names before and after show that nothing was inserted.
            Assert.Equal(before.Select(x => x.name), after.Select(x => x.name));
        }

        /// <summary>Takes the hunter's addresses until the task ends and none are left.</summary>
        static List<string> Drain(WebsiteHunter h, calriren_searchtask t, List<string> got = null)
        {
            // Passing got lets a second drain append to addresses already taken.
            got = got ?? new List<string>();
            UI.Pump(() =>
            {
                List<string> r = h.getResult();
                got.AddRange(r);
                // Stops only when a poll returns nothing and the task has left status 0. Checking
                // the status alone could miss addresses still queued after the walk ends.
                return r.Count == 0 && t.status != 0;
            });
            h.stop();
            return got;
        }

        static calriren_searchtask Stored(calriren_keyword k, string engine)
        {
            var l = new List<calriren_searchtask>();
            // Reads under the typeof(DataBase) lock so the read cannot overlap code holding that
            // lock while the hunter runs.
            lock (typeof(DataBase)) DataBase.searchTask_read(l, k);
            // The stored copy is found by id because the in-memory task status can differ from the
            // stored one, as the captcha test shows.
            return l.Single(t => t.id == App.Tasks(k)[engine].id);
        }

        [Theory]
        [InlineData("AlphaSearch")]
        [InlineData("BetaFind")]
        public void An_engine_yields_all_its_hits_over_all_pages(string engine)
        {
            calriren_keyword k = App.AddKeyword(App.Kw("valve"));
            calriren_searchtask t = App.Tasks(k)[engine];
            var h = new WebsiteHunter();
            h.start();
            h.startTask(t);
            List<string> got = Drain(h, t);

            Assert.Equal(ValveHits.Select(x => "http://" + x + "/").OrderBy(x => x), got.OrderBy(x => x));
            calriren_searchtask s = Stored(k, engine);
            // After a full walk, the stored task has status 2 and counts ten websites, one per
            // entry in ValveHits.
            Assert.Equal(new[] { 2, 10 }, new[] { s.status, s.webnumber });
        }

        [Fact]
        public void A_stopped_walk_resumes_from_its_cached_page_without_repeats()
        {
            calriren_keyword k = App.AddKeyword(App.Kw("valve"));
            calriren_searchtask t = App.Tasks(k)["AlphaSearch"];
            var h = new WebsiteHunter();
            h.start();
            var queue = App.Get<Queue<string>>(h, "resultUrlQueue");
            // Holding the result queue's lock keeps the first page's addresses out until pause has
            // been called. The walk then stops with exactly three addresses delivered.
            lock (queue)
            {
                h.startTask(t);
                Thread.Sleep(1000);
                h.pause();
            }
            var first = new List<string>();
            UI.Pump(() => { first.AddRange(h.getResult()); return first.Count == 3; });
            Thread.Sleep(500);
            // The wait shows that no more addresses arrive while the walk is paused.
            Assert.Empty(h.getResult());
            h.stop();
            // Stopping a paused walk leaves the stored task unfinished at status 0.
            Assert.Equal(0, Stored(k, "AlphaSearch").status);

            // Takes the task again so the new hunter starts from its stored state and cached page.
            t = App.Tasks(k)["AlphaSearch"];
            h = new WebsiteHunter();
            h.start();
            h.startTask(t);
            List<string> rest = Drain(h, t);

            Assert.Equal(ValveHits.Take(3).Select(x => "http://" + x + "/"), first);
            // The second walk continues with the remaining seven addresses in order and repeats
            // none of the first three.
            Assert.Equal(ValveHits.Skip(3).Select(x => "http://" + x + "/"), rest);
            calriren_searchtask s = Stored(k, "AlphaSearch");
            Assert.Equal(new[] { 2, 10 }, new[] { s.status, s.webnumber });
        }

        [Fact]
        public void Captcha_pages_count_failures_and_the_third_fails_the_task()
        {
            calriren_keyword k = App.AddKeyword(App.Kw("captcha valve"));
            var status = new List<string>();
            for (int i = 0; i < 3; i++)
            {
                calriren_searchtask t = App.Tasks(k)["BetaFind"];
                var h = new WebsiteHunter();
                h.start();
                h.startTask(t);
                Assert.Empty(Drain(h, t));
                calriren_searchtask s = Stored(k, "BetaFind");
                status.Add(t.status + "/" + s.status + "/" + s.failtimes);
            }
            // Each run ends with -1 in memory. The stored status stays 0 while failtimes counts 1
            // and then 2, and the third failure stores -2.
            Assert.Equal(new[] { "-1/0/1", "-1/0/2", "-1/-2/3" }, status);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void The_engine_window_shows_only_with_engineFace(bool face)
        {
            calriren_keyword k = App.AddKeyword(App.Kw("pump"));
            calriren_searchtask t = App.Tasks(k)["AlphaSearch"];
            Config.engineFace = face;
            try
            {
                var h = new WebsiteHunter();
                h.start();
                // Pausing before startTask keeps the walk from finishing before the visibility
                // check 500 ms later.
                h.pause();
                h.startTask(t);
                Thread.Sleep(500);
                Assert.Equal(face, Application.OpenForms.OfType<Form_SearchEngine>().Any(f => f.Visible));
                h.resume();
                // The "pump" search yields five addresses.
                Assert.Equal(5, Drain(h, t).Count);
                // Waits until the engine window has closed, so the next test starts without one.
                UI.Pump(() => !Application.OpenForms.OfType<Form_SearchEngine>().Any(), 10);
            }
            finally
            {
                Config.engineFace = false;
            }
        }
    }
}
