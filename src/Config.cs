/*
 * Holds the program's search settings in static fields, loads them once from a Base64-encoded text
 * file when the class is first used, and writes them back on demand. The static constructor
 * decodes the file, lowercases it, pulls each value out from between tags and falls back to a
 * default for each one, while saveConfig builds the same tagged string and encodes it. A setting
 * survives a save-and-reload only when both sides use the same tag name. Numeric limits pass
 * through clamping setters, so values loaded from the file or set elsewhere stay in range. regSoft
 * separately records the running executable's location in a file under the Windows directory.
 */
namespace VELDATOR
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Every member is static, so all callers share one set of settings for the life of the
    /// process.
    /// </summary>
    internal class Config
    {
        public const string BaseUrl = "http://manager.example/";
        private static bool myAutoShutDown = false;
        private static bool myBasicFilterB2B = true;
        private static bool myBasicFilterBBS = true;
        private static bool myBasicFilterChina = true;
        private static bool myBasicFilterNews = true;
        private static bool myBasicFilterOrg = true;
        private static bool myBasicFilterOthers = true;
        private static bool myBasicFilterSE = true;
        private static bool myBasicFilterVideo = true;
        private static bool myEngineFace = false;
        private static string myKeyWord = "";
        /// <summary>
        /// These start at zero until the static constructor assigns them.
        /// </summary>
        private static bool myOnlyShowEnabledEngine;
        private static int mySearchMaxSubUrl;
        private static int mySearchMode = 0;
        private static int mySearchTaskThread;
        private static int mySearchThread;
        private const string myFileName = "temp_moaexpert.config.txt";
        public const string SoftName = "VELDATOR(2015)";
        public const string SoftShortName = "moaexpert";
        public const string SoftVersion = "V1.66";
        public static string UserAccount = "";
        public static string UserPassword = "";

        /// <summary>
        /// Runs once, before the first use of any static member other than the constants, and
        /// creates the two working folders relative to the current directory. The whole decoded
        /// text is lowercased before parsing, so tag matching ignores case and a saved keyword
        /// comes back lowercased.
        /// </summary>
        static Config()
        {
            if (!Directory.Exists("tempEngineMemo"))
            {
                Directory.CreateDirectory("tempEngineMemo");
            }
            if (!Directory.Exists("tempEngineTemplet"))
            {
                Directory.CreateDirectory("tempEngineTemplet");
            }
            string encodedText = StaticTools.readFile(myFileName);
            string configText = "";
            // If the file holds 20 characters or fewer, decoding is skipped and configText stays
            // empty, so no tags are found and every setting below takes its default.
            if (encodedText.Length > 20)
            {
                // Lowercasing here is also what lets the "True" and "False" text written by
                // saveConfig match the "true" and "false" comparisons below.
                configText = StaticTools.convBase64ToString(encodedText).ToLower();
            }
            string tagValue = StaticTools.midEx(configText, "<searchthread>", "</searchthread>");
            if (StaticTools.isNumber(tagValue))
            {
                // Assigned through the property, so the value is clamped to 1..128. A missing or
                // non-numeric entry gives 32.
                searchThread = int.Parse(tagValue);
            }
            else
            {
                searchThread = 32;
            }
            tagValue = StaticTools.midEx(configText, "<searchmaxsuburl>", "</searchmaxsuburl>");
            if (StaticTools.isNumber(tagValue))
            {
                // The property clamps this to 1..1000. The default is 100.
                searchMaxSubUrl = int.Parse(tagValue);
            }
            else
            {
                searchMaxSubUrl = 100;
            }
            tagValue = StaticTools.midEx(configText, "<searchmode>", "</searchmode>");
            if (StaticTools.isNumber(tagValue))
            {
                // Written to the field directly, so a stored mode is not range-checked. The
                // default is 0.
                mySearchMode = int.Parse(tagValue);
            }
            else
            {
                mySearchMode = 0;
            }
            tagValue = StaticTools.midEx(configText, "<keyword>", "</keyword>");
            // Trimmed, so leading or trailing spaces in a saved keyword are dropped on reload.
            keyword = tagValue.Trim();
            tagValue = StaticTools.midEx(configText, "<searchtaskthread>", "</searchtaskthread>");
            if (StaticTools.isNumber(tagValue))
            {
                // The setter clamps this to 1..8, with a default of 3.
                searchTaskThread = int.Parse(tagValue);
            }
            else
            {
                searchTaskThread = 3;
            }
            tagValue = StaticTools.midEx(configText, "<autoshutdown>", "</autoshutdown>");
            // Auto-shutdown, engineFace and onlyShowEnabledEngine are on only when the stored text
            // is exactly "true". Anything else, including a missing tag, turns them off.
            if (tagValue.Equals("true"))
            {
                autoShutdown = true;
            }
            else
            {
                autoShutdown = false;
            }
            tagValue = StaticTools.midEx(configText, "<engineface>", "</engineface>");
            if (tagValue.Equals("true"))
            {
                engineFace = true;
            }
            else
            {
                engineFace = false;
            }
            tagValue = StaticTools.midEx(configText, "<onlyshowenabledengine>", "</onlyshowenabledengine>");
            if (tagValue.Equals("true"))
            {
                myOnlyShowEnabledEngine = true;
            }
            else
            {
                myOnlyShowEnabledEngine = false;
            }
            tagValue = StaticTools.midEx(configText, "<basicfilterchina>", "</basicfilterchina>");
            // The site-type filters work the other way round: each stays on unless the stored text
            // is exactly "false", so a file without that tag enables the filter.
            if (tagValue.Equals("false"))
            {
                myBasicFilterChina = false;
            }
            else
            {
                myBasicFilterChina = true;
            }
            tagValue = StaticTools.midEx(configText, "<basicfilterorg>", "</basicfilterorg>");
            if (tagValue.Equals("false"))
            {
                myBasicFilterOrg = false;
            }
            else
            {
                myBasicFilterOrg = true;
            }
            tagValue = StaticTools.midEx(configText, "<basicfilterb2b>", "</basicfilterb2b>");
            if (tagValue.Equals("false"))
            {
                myBasicFilterB2B = false;
            }
            else
            {
                myBasicFilterB2B = true;
            }
            tagValue = StaticTools.midEx(configText, "<basicfilternews>", "</basicfilternews>");
            if (tagValue.Equals("false"))
            {
                myBasicFilterNews = false;
            }
            else
            {
                myBasicFilterNews = true;
            }
            tagValue = StaticTools.midEx(configText, "<basicfiltervideo>", "</basicfiltervideo>");
            if (tagValue.Equals("false"))
            {
                myBasicFilterVideo = false;
            }
            else
            {
                myBasicFilterVideo = true;
            }
            tagValue = StaticTools.midEx(configText, "<basicfilterbbs>", "</basicfilterbbs>");
            if (tagValue.Equals("false"))
            {
                myBasicFilterBBS = false;
            }
            else
            {
                myBasicFilterBBS = true;
            }
            tagValue = StaticTools.midEx(configText, "<basicfilterse>", "</basicfilterse>");
            if (tagValue.Equals("false"))
            {
                myBasicFilterSE = false;
            }
            else
            {
                myBasicFilterSE = true;
            }
            tagValue = StaticTools.midEx(configText, "<basicfilterothers>", "</basicfilterothers>");
            if (tagValue.Equals("false"))
            {
                myBasicFilterOthers = false;
            }
            else
            {
                myBasicFilterOthers = true;
            }
        }

        /// <summary>
        /// Each filter property only wraps its field.
        /// </summary>
        public static bool basicFilterB2B
        {
            get
            {
                return myBasicFilterB2B;
            }
            set
            {
                myBasicFilterB2B = value;
            }
        }

        public static bool basicFilterChina
        {
            get
            {
                return myBasicFilterChina;
            }
            set
            {
                myBasicFilterChina = value;
            }
        }

        public static bool basicFilterNews
        {
            get
            {
                return myBasicFilterNews;
            }
            set
            {
                myBasicFilterNews = value;
            }
        }

        public static bool basicFilterOrg
        {
            get
            {
                return myBasicFilterOrg;
            }
            set
            {
                myBasicFilterOrg = value;
            }
        }

        public static bool basicFilterSE
        {
            get
            {
                return myBasicFilterSE;
            }
            set
            {
                myBasicFilterSE = value;
            }
        }

        public static bool basicFilterVideo
        {
            get
            {
                return myBasicFilterVideo;
            }
            set
            {
                myBasicFilterVideo = value;
            }
        }

        public static bool basicFilterBBS
        {
            get
            {
                return myBasicFilterBBS;
            }
            set
            {
                myBasicFilterBBS = value;
            }
        }

        public static bool basicFilterOthers
        {
            get
            {
                return myBasicFilterOthers;
            }
            set
            {
                myBasicFilterOthers = value;
            }
        }

        public static bool autoShutdown
        {
            get
            {
                return myAutoShutDown;
            }
            set
            {
                myAutoShutDown = value;
            }
        }

        public static bool engineFace
        {
            get
            {
                return myEngineFace;
            }
            set
            {
                myEngineFace = value;
            }
        }

        public static string keyword
        {
            get
            {
                return myKeyWord;
            }
            set
            {
                myKeyWord = value;
            }
        }

        public static bool onlyShowEnabledEngine
        {
            get
            {
                return myOnlyShowEnabledEngine;
            }
            set
            {
                myOnlyShowEnabledEngine = value;
            }
        }

        public static int searchMaxSubUrl
        {
            get
            {
                return mySearchMaxSubUrl;
            }
            set
            {
                mySearchMaxSubUrl = value;
                // Clamps the value to 1..1000. For example, 0 or -5 becomes 1 and 2500 becomes
                // 1000.
                if (mySearchMaxSubUrl <= 0)
                {
                    mySearchMaxSubUrl = 1;
                }
                if (mySearchMaxSubUrl > 1000)
                {
                    mySearchMaxSubUrl = 1000;
                }
            }
        }

        public static int searchMode
        {
            get
            {
                return mySearchMode;
            }
            set
            {
                mySearchMode = value;
            }
        }

        public static int searchTaskThread
        {
            get
            {
                // Returns 1 whatever is stored. The clamped value in mySearchTaskThread is used
                // only when saveConfig writes it out.
                return 1;
            }
            set
            {
                mySearchTaskThread = value;
                if (mySearchTaskThread <= 0)
                {
                    mySearchTaskThread = 1;
                }
                if (mySearchTaskThread > 8)
                {
                    mySearchTaskThread = 8;
                }
            }
        }

        public static int searchThread
        {
            get
            {
                return mySearchThread;
            }
            set
            {
                mySearchThread = value;
                // Clamps the value to 1..128. Setting 200 stores 128, and setting 0 stores 1.
                if (mySearchThread <= 0)
                {
                    mySearchThread = 1;
                }
                if (mySearchThread > 128)
                {
                    mySearchThread = 128;
                }
            }
        }

        /// <summary>
        /// Builds one string that starts with the marker "moaexpert" and is followed by the
        /// tag-wrapped values, Base64-encodes it and overwrites the config file. The result is
        /// always longer than the 20 characters the loader requires before it decodes anything.
        /// </summary>
        public static void saveConfig()
        {
            StringBuilder builder = new StringBuilder("moaexpert");
            builder.Append("<searchthread>" + mySearchThread + "</searchthread>");
            builder.Append("<searchmaxsuburl>" + mySearchMaxSubUrl + "</searchmaxsuburl>");
            // The keyword is written as typed. On the next start it comes back lowercased and
            // trimmed.
            builder.Append("<keyword>" + myKeyWord + "</keyword>");
            builder.Append("<searchtaskthread>" + mySearchTaskThread + "</searchtaskthread>");
            // Booleans concatenate as "True" or "False". Only these two are lowered here; the
            // other values rely on the loader lowering the whole text.
            string taggedValue = "<autoshutdown>" + myAutoShutDown + "</autoshutdown>";
            builder.Append(taggedValue.ToLower());
            taggedValue = "<engineface>" + myEngineFace + "</engineface>";
            builder.Append(taggedValue.ToLower());
            builder.Append("<onlyshowenabledengine>" + myOnlyShowEnabledEngine + "</onlyshowenabledengine>");
            builder.Append("<basicfilterchina>" + myBasicFilterChina + "</basicfilterchina>");
            builder.Append("<basicfilterorg>" + myBasicFilterOrg + "</basicfilterorg>");
            builder.Append("<basicfilterb2b>" + myBasicFilterB2B + "</basicfilterb2b>");
            builder.Append("<basicfilternews>" + myBasicFilterNews + "</basicfilternews>");
            builder.Append("<basicfiltervideo>" + myBasicFilterVideo + "</basicfiltervideo>");
            builder.Append("<basicfilterbbs>" + myBasicFilterBBS + "</basicfilterbbs>");
            builder.Append("<basicfilterse>" + myBasicFilterSE + "</basicfilterse>");
            builder.Append("<basicfilterothers>" + myBasicFilterOthers + "</basicfilterothers>");
            builder.Append("<searchmode>" + mySearchMode + "</searchmode>");
            string content = StaticTools.convStringToBase64(builder.ToString());
            StaticTools.writeFile(content, myFileName);
        }

        /// <summary>
        /// Records the running executable's full path in a text file inside a folder under the
        /// Windows directory, and creates the folders if they are missing. The file is rewritten,
        /// with the old and new paths logged, only when the stored path differs. On a first run the
        /// path is logged and then written.
        /// </summary>
        public static void regSoft()
        {
            try
            {
                if (!Directory.Exists(@"c:\windows"))
                {
                    Directory.CreateDirectory(@"c:\windows");
                }
                if (!Directory.Exists(@"c:\windows\moasoft"))
                {
                    Directory.CreateDirectory(@"c:\windows\moasoft");
                }
                string executablePath = Application.ExecutablePath;
                if (File.Exists(@"c:\windows\moasoft\moaexpert.txt"))
                {
                    string storedPath = StaticTools.readFile(@"c:\windows\moasoft\moaexpert.txt");
                    // The comparison is exact and case-sensitive, so the same path in different
                    // letter case counts as a change and is rewritten.
                    if (!storedPath.Equals(executablePath))
                    {
                        StaticTools.writeFile(executablePath, @"c:\windows\moasoft\moaexpert.txt");
                        StaticTools.writeDebugLog("原址:" + storedPath + "新址:" + executablePath, "重置注册地址");
                    }
                }
                else
                {
                    StaticTools.writeDebugLog(executablePath, "设置注册地址");
                    StaticTools.writeFile(executablePath, @"c:\windows\moasoft\moaexpert.txt");
                }
            }
            catch (Exception exception)
            {
                // Any exception, such as lacking permission to create the folder, is logged under
                // "Config.regSoft" and not rethrown. Callers therefore never see a failure and
                // cannot tell whether the path was recorded.
                StaticTools.writeErrorLog(exception.Message, "Config.regSoft");
            }
        }
    }
}
