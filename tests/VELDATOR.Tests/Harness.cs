/*
 * Shared test harness. DataBase, Config, StaticTools and the filters are static and work in the
 * current directory, so one fixture, before any of them is touched, makes a fresh working folder
 * with a copy of the seed database, starts the web stand-in (stubs/web/server.py) and points the
 * program's HTTP at it, puts the shutdown stand-in first on PATH, installs the mailer stand-in
 * and lets BROWSER record opened sites. All tests share it and run one at a time. UI runs a
 * form's private handler by reflection while a WinForms timer answers the message boxes, file
 * dialogs and modal windows it opens, recording what appeared.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VELDATOR.Tests
{
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<App> { }

    public sealed class App : IDisposable
    {
        public static string Repo, Work;
        static Process web;
        static readonly Dictionary<string, int> counters = new Dictionary<string, int>();

        public App()
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(App).Assembly.CodeBase).LocalPath);
            Repo = dir;
            while (!File.Exists(Path.Combine(Repo, "VELDATOR.sln"))) Repo = Path.GetDirectoryName(Repo);
            Work = Path.Combine(Path.GetTempPath(), "veldator-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Work);
            File.Copy(Path.Combine(dir, "tempdb375.db"), Path.Combine(Work, "tempdb375.db"));
            Environment.CurrentDirectory = Work;

            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            web = Run("python3", "\"" + Repo + "/stubs/web/server.py\" --port " + port, false);
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; } catch (SocketException) { Thread.Sleep(100); }
            }
            string proxy = "http://127.0.0.1:" + port + "/";
            Environment.SetEnvironmentVariable("http_proxy", proxy);
            WebRequest.DefaultWebProxy = new WebProxy(proxy);
            Environment.SetEnvironmentVariable("PATH", Repo + "/stubs/bin:" + Environment.GetEnvironmentVariable("PATH"));
            Directory.CreateDirectory(Work + "/Desktop");
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Work + "/Desktop");
            File.WriteAllText(Work + "/browser.sh", "#!/bin/sh\necho \"$1\" >> \"" + Work + "/browser.log\"\n");
            Run("chmod", "+x \"" + Work + "/browser.sh\"", true);
            Environment.SetEnvironmentVariable("BROWSER", Work + "/browser.sh");
            Run("sh", "\"" + Repo + "/stubs/mailer/install.sh\" \"" + Work + "\"", true);

            // The program's first start: imports the stand-in's engine templates.
            NewMain().Dispose();
        }

        public void Dispose()
        {
            try { web.Kill(); } catch (InvalidOperationException) { }
            try { Directory.Delete(Work, true); } catch (IOException) { }
        }

        static Process Run(string file, string args, bool wait)
        {
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
            if (wait) p.WaitForExit();
            return p;
        }

        /// <summary>A keyword new to the database that the stand-in engines search as "word":
        /// its letters' case spells a fresh number.</summary>
        public static string Kw(string word)
        {
            int n;
            counters.TryGetValue(word, out n);
            counters[word] = ++n;
            char[] c = word.ToCharArray();
            for (int i = 0; i < c.Length; i++) if ((n >> i & 1) == 1) c[i] = char.ToUpper(c[i]);
            return new string(c);
        }

        /// <summary>The settings every test starts from: the program's defaults with quicker
        /// crawls (16 threads, 10 pages a site).</summary>
        public static void ResetConfig()
        {
            Config.searchThread = 16;
            Config.searchMaxSubUrl = 10;
            Config.searchMode = 0;
            Config.engineFace = false;
            Config.autoShutdown = false;
            Config.onlyShowEnabledEngine = false;
            Config.basicFilterB2B = Config.basicFilterChina = Config.basicFilterNews = Config.basicFilterOrg = true;
            Config.basicFilterSE = Config.basicFilterVideo = Config.basicFilterBBS = Config.basicFilterOthers = true;
        }

        /// <summary>The main window, shown as the program starts it (Form_Main_Load runs).</summary>
        public static Form_Main NewMain()
        {
            ResetConfig();
            var f = new Form_Main();
            UI.Call(f, "Show");
            return f;
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Selects the row named name (a row's id) as a click does.</summary>
        public static void Select(Form f, string listView, object name)
        {
            var lv = Get<ListView>(f, listView);
            lv.SelectedItems.Clear();
            if (name != null) lv.Items[name.ToString()].Selected = true;
        }

        public static calriren_keyword AddKeyword(string word)
        {
            var k = new calriren_keyword { keyword = word };
            DataBase.keyword_Insert(k);
            return k;
        }

        /// <summary>A stored site of the keyword with its addresses, as a finished crawl leaves it.</summary>
        public static calriren_website AddSite(calriren_keyword k, string host, params string[] emails)
        {
            var w = new calriren_website { homepage = "http://" + host, keyword = k };
            DataBase.website_Insert(w);
            foreach (string e in emails)
                DataBase.email_Insert(new calriren_email { name = e, url = w.homepage + "/contact.html", website = w });
            w.title = host;
            w.emailnumber = emails.Length;
            DataBase.website_StatusEdit(w);
            DataBase.website_ClearCountCache();
            return w;
        }

        /// <summary>The keyword's stored tasks (engine name -> task), as Form_Main reads them.</summary>
        public static Dictionary<string, calriren_searchtask> Tasks(calriren_keyword k)
        {
            var l = new List<calriren_searchtask>();
            lock (typeof(DataBase)) DataBase.searchTask_readEx(l, k);
            return l.ToDictionary(t => t.searchengine.name);
        }

        /// <summary>Homepages stored for the keyword -> "address count:addresses".</summary>
        public static SortedDictionary<string, string> Results(calriren_keyword k)
        {
            var sites = new List<calriren_website>();
            var r = new SortedDictionary<string, string>();
            lock (typeof(DataBase))
            {
                DataBase.website_ClearCountCache();
                DataBase.website_Read(sites, k, 0, false, 0, 0, "", "");
                foreach (var w in sites)
                {
                    var es = new List<calriren_email>();
                    DataBase.email_Read(es, w);
                    Assert.False(r.ContainsKey(w.homepage), "site stored twice: " + w.homepage);
                    r[w.homepage] = w.emailnumber + ":" + string.Join(",", es.Select(e => e.name).OrderBy(x => x));
                }
            }
            return r;
        }
    }

    public static class UI
    {
        /// <summary>Texts of the message boxes and type names of the modal windows that appeared.</summary>
        public static readonly List<string> Shown = new List<string>();
        static readonly Queue<object> answers = new Queue<object>();
        static readonly Dictionary<Form, object> decided = new Dictionary<Form, object>();
        static readonly HashSet<Form> busy = new HashSet<Form>();
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>Runs a handler (sender null, empty args). Answers, in order: a DialogResult
        /// for a message box (else Yes/OK), a file name for a file dialog (else Cancel).</summary>
        public static void Call(object target, string handler, params object[] replies)
        {
            Shown.Clear();
            answers.Clear();
            decided.Clear();
            busy.Clear();
            foreach (object r in replies) answers.Enqueue(r);
            using (var t = Watch())
            {
                MethodInfo m = target.GetType().GetMethod(handler, Any, null, Type.EmptyTypes, null)
                    ?? target.GetType().GetMethod(handler, Any, null, new[] { typeof(object), typeof(EventArgs) }, null);
                try { m.Invoke(target, m.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty }); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            }
        }

        /// <summary>Pumps the message loop (answering dialogs) until the condition holds.</summary>
        public static void Pump(Func<bool> until, int seconds = 60)
        {
            var sw = Stopwatch.StartNew();
            using (var t = Watch())
            {
                while (!until())
                {
                    Assert.True(sw.Elapsed.TotalSeconds < seconds, "timed out after " + seconds + " s");
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
        }

        static System.Windows.Forms.Timer Watch()
        {
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += Tick;
            t.Start();
            return t;
        }

        /// <summary>Picks each new dialog's answer once and applies it, posted to the loop (an
        /// answer may open another dialog), again on later ticks while the dialog stays open.</summary>
        static void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && !busy.Contains(x)).ToList())
            {
                object answer;
                if (!decided.TryGetValue(f, out answer)) decided[f] = answer = Decide(f);
                Form form = f;
                busy.Add(f);
                try { f.BeginInvoke((Action)(() => { try { if (!form.IsDisposed) Apply(form, answer); } finally { busy.Remove(form); } })); }
                catch (InvalidOperationException) { busy.Remove(f); }
            }
        }

        static object Decide(Form f)
        {
            string type = f.GetType().Name;
            if (type == "MessageBoxForm")
            {
                Shown.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                var buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", Any).GetValue(f);
                return answers.Count > 0 && answers.Peek() is DialogResult ? answers.Dequeue()
                    : buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            }
            if (type == "DialogForm")
            {
                Shown.Add(f.GetType().GetField("owner", Any).GetValue(f).GetType().Name);
                return answers.Count > 0 && answers.Peek() is string ? answers.Dequeue() : null;
            }
            Shown.Add(type);
            return null;
        }

        static void Apply(Form f, object answer)
        {
            if (answer is DialogResult)
            {
                var r = (DialogResult)answer;
                f.GetType().GetMethod(r == DialogResult.OK ? "OkClick" : r + "Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
            }
            else if (f.GetType().Name == "DialogForm")
            {
                object dialog = f.GetType().GetField("owner", Any).GetValue(f);
                var fd = typeof(FileDialog);
                if (answer != null) ((ComboBox)fd.GetField("fileNameComboBox", Any).GetValue(dialog)).Text = (string)answer;
                fd.GetMethod(answer != null ? "OnClickOpenSaveButton" : "OnClickCancelButton", Any).Invoke(dialog, new object[] { null, EventArgs.Empty });
            }
            else f.Close();
        }
    }
}
