/*
 * Shared static helpers for the rest of the program. They cover text file reading and writing,
 * substring extraction and tag stripping, format checks with regular expressions, Base64 and MD5
 * conversion, and page download with charset detection. They also handle URL and host helpers,
 * dated log files, launching programs, a desktop shortcut and CSV export of a ListView. The static
 * constructor creates two working folders before any helper runs. All file names are relative, so
 * they resolve against the current directory. Several helpers catch errors and return an empty
 * string, so callers must treat "" as "no result".
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

using System.Windows.Forms;
using System.Net;
using System.Net.Mail;





using System.Text.RegularExpressions;


using System.Data;

using System.Data.SQLite;//sqlite



namespace VELDATOR
{
    class StaticTools
    {
        /// <summary>
        /// Runs once, before the first use of any member, so both folders exist in the current
        /// directory by then.
        /// </summary>
        static StaticTools()
        {
            //创建错误日志文件夹
            if (!System.IO.Directory.Exists("tempErrorLog"))
            {
                System.IO.Directory.CreateDirectory("tempErrorLog");
            }

            //创建网站列表文件夹
            if (!System.IO.Directory.Exists("emailexpert.websitelist"))
            {
                System.IO.Directory.CreateDirectory("emailexpert.websitelist");
            }
        }



        /// <summary>
        /// 写文件
        /// </summary>
        static public void writeFile(String tempText, String tempFileName)
        {
 


            // FileMode.Create truncates an existing file, so the text replaces the old content. It
            // is written in Encoding.Default, the machine's ANSI code page.
            System.IO.FileStream tempfs = new System.IO.FileStream(tempFileName, System.IO.FileMode.Create);
            System.IO.StreamWriter tempsw = new System.IO.StreamWriter(tempfs, Encoding.Default);
            tempsw.Write(tempText);
            tempsw.Close();
            tempfs.Close();

        }

        static public void appendFile(String tempText, String tempFileName)
        {



            // FileMode.Append creates the file when it is absent and writes at its end. The folder
            // in the path must already exist, or the FileStream throws.
            System.IO.FileStream tempfs = new System.IO.FileStream(tempFileName, System.IO.FileMode.Append);
            System.IO.StreamWriter tempsw = new System.IO.StreamWriter(tempfs, Encoding.Default);
            tempsw.Write(tempText);
            tempsw.Close();
            tempfs.Close();

        }


        /// <summary>
        /// 提取字符串
        /// </summary>
        static public String midEx(String tempText, String tempA, String tempB)
        {
            // Returns the trimmed text between the first tempA and the next tempB after it.
            // Example: text "x<b>Name</b>y" with A "<b>" and B "</b>" finds A at 1, so the span
            // starts at 4; B is found at 8, and the result is "Name". Every other case returns "".
            int tempIndex = tempText.IndexOf(tempA);
            if (tempIndex >= 0)
            {
                tempIndex += tempA.Length;
                if (tempIndex < tempText.Length)
                {
                    int tempEndIndex = tempText.IndexOf(tempB, tempIndex);
                    // A not-found -1 is always below tempIndex, and an equal index means an empty
                    // span. Both therefore return "", as do a missing tempA and a tempA that ends
                    // the text.
                    if (tempEndIndex > tempIndex)
                    {
                        tempText = tempText.Substring(tempIndex, tempEndIndex - tempIndex);
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }

            return tempText.Trim();




        }



        /// <summary>
        /// 提取字符串2
        /// </summary>
        static public String midEx2(String tempText, String tempA, String tempB)
        {
            // Extracts the span, then removes tags and line breaks, so a value wrapped in markup
            // across several lines comes back as one line of plain text. An empty span passes
            // through as "".
            tempText = midEx(tempText, tempA, tempB);
            tempText = stripHtml(tempText);
            tempText = stripHuanhang(tempText);


            return tempText.Trim() ;
        }

        /// <summary>
        /// 读文件
        /// </summary>
        static public String readFile(String tempFileName)
        {

            String tempText = "";
            if (System.IO.File.Exists(tempFileName))
            {

                // Decodes as GB2312 and rejoins lines with \r\n. Any trailing line break is
                // therefore dropped, and \n or \r endings become \r\n. A missing file returns ""
                // instead of throwing.
                System.IO.StreamReader tempread = new System.IO.StreamReader(tempFileName,System.Text.Encoding.GetEncoding("GB2312"));
                String tempstr;
                if ((tempstr = tempread.ReadLine()) != null)
                    tempText = tempstr;

                while ((tempstr = tempread.ReadLine()) != null)
                    tempText = tempText + "\r\n" + tempstr;

                tempread.Close();

                return tempText;
            }
            else
            {
                return "";
            }

        }

        static public void openWebsite(String tempUrl)
        {
            // Process.Start with a web address hands it to the shell, which opens it in the
            // default browser. Mono's Process.Start does not, so there xdg-open does it.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", tempUrl);
            else
                System.Diagnostics.Process.Start(tempUrl);
        }

        /// <summary>
        /// 判断是否是数字
        /// </summary>
        static public bool isNumber(String tempText)
        {
            // Accepts digits with at most one dot and no sign or leading dot. For example, "12",
            // "12." and "12.5" match, while ".5", "-1" and "" do not.
            Regex rx = new Regex(@"^\d+(\.)?\d*$");
            if (rx.IsMatch(tempText))
                return true;
            else
                return false;

        }


        /// <summary>
        /// 将字符串进行md5加密
        /// </summary>
        public static string getMD5HashFromString(string str)
        {
            // The UTF-8 bytes of the string are hashed. Each of the 16 hash bytes becomes two hex
            // digits, and the result is uppercased, so it is always 32 characters from 0-9 and
            // A-F.
            System.Security.Cryptography.MD5CryptoServiceProvider x =
            new System.Security.Cryptography.MD5CryptoServiceProvider();

            byte[] bs = System.Text.Encoding.UTF8.GetBytes(str);
            bs = x.ComputeHash(bs);
            x.Clear();
            string s = "";
            foreach (byte b in bs)
            {
                s += b.ToString("x2").PadLeft(2, '0');
            }

            return s.ToUpper();
        }

        /// <summary>
        /// 智能判断编码然后读取
        /// </summary>
        public static string getHtmlSmart(string url)
        {
            // The page is fetched once as UTF-8 to read its declared charset, and fetched a second
            // time with that charset when it differs. A page in another charset therefore costs
            // two requests.
            string htmlSrc = getHtmlSource(url, "utf-8");

            //提取网页编码

            //<meta http-equiv="Content-Type" content="text/html; charset=ISO-8859-1">
            //<meta http-equiv="Content-Language" content="en-us">

            int charsetIndex = htmlSrc.IndexOf("charset=");
            string code = "";
            // A match at position 0 is ignored. Example: for charset="gbk", the quote search
            // starts one character after "charset=" to skip the opening quote. The substring
            // starts at the opening quote, and the Replace then strips it, leaving gbk. For
            // charset=ISO-8859-1" it gives ISO-8859-1.
            if (charsetIndex > 0)
            {
                int tempEnd = htmlSrc.IndexOf(@"""", charsetIndex + 9);
                if (tempEnd > charsetIndex)
                {
                    code = htmlSrc.Substring(charsetIndex + 8, tempEnd - charsetIndex - 8);
                    code = code.Replace(@"""", "");
                }

            }

            // The comparison is case-sensitive, so "UTF-8" still triggers a second request. Names
            // of two characters or fewer keep the first result. An unknown name makes
            // Encoding.GetEncoding throw inside getHtmlSource's try, so the result is "".
            if (!code.Equals("utf-8") && code.Length > 2)
            {
                htmlSrc = getHtmlSource(url, code);
            }

            return htmlSrc;
        }


        /// <summary>
        /// 去掉多余的html标签
        /// </summary>
        static public String stripHtml(String strhtml)
        {
            // Removes a cut-off tag at each end, then all whole tags. Example: for 'ss">Hi
            // <b>you</b> <a hr', the first '>' (at 3) comes before the first '<' (at 7), so
            // everything up to it is dropped. The last '<' has no '>' after it, so everything from
            // it is dropped. The regex then removes <b> and </b>, leaving "Hi you ".
            String result = strhtml;
            if (result.Length > 0)
            {

                      int indexOfLeftTag = result.IndexOf(">");
                      if (indexOfLeftTag >= 0)
                    {
                        int indexOfRightTag = result.IndexOf("<");
                        if (indexOfLeftTag < indexOfRightTag || indexOfRightTag < 0)
                        {
                            indexOfLeftTag += 1;
                            result = result.Substring(indexOfLeftTag, result.Length - indexOfLeftTag);
                        }
                    }
                    //判断是否有右“<”
                    indexOfLeftTag = result.LastIndexOf("<");
                    if (indexOfLeftTag >= 0)
                    {
                        int indexOfRightTag = result.LastIndexOf(">");
                        if (indexOfLeftTag > indexOfRightTag || indexOfRightTag < 0)
                        {
                            result = result.Substring(0, indexOfLeftTag);
                        }
                    }

                    Regex regex = new Regex(@"<[^>]+>|</[^>]+>");
                    result = regex.Replace(result, "");

            }
            return result;
        }

        /// <summary>
        /// 去掉换行符
        /// </summary>
        static public String stripHuanhang(String strtxt)
        {
            try
            {
                // Removes \r\n pairs, tabs and lone \n, but keeps lone \r and spaces. Null input
                // gives "".
                if (strtxt == null)
                    return "";
                strtxt = strtxt.Replace("\r\n", "");
                if (strtxt == null)
                    return "";
                strtxt = strtxt.Replace("\t", "");
                if (strtxt == null)
                    return "";
                strtxt = strtxt.Replace("\n", "");
                return strtxt;
            }
            catch (Exception tempError)
            {
                System.Console.WriteLine(tempError.Message);
                return "";
            }
        }

        /// <summary>
        /// 替换工具
        /// </summary>
        static public String replaceEx(String tempText, String tempOldValue, String tempNewValue)
        {

            // A null search string returns "" instead of the original text. An empty search string
            // makes string.Replace throw.
            if (tempOldValue == null)
                return "";
            tempText = tempText.Replace(tempOldValue, tempNewValue);


            return tempText;
        }


        /// <summary>
        /// 检验sql参数是否合法
        /// </summary>
        static public string checkSql(string str)
        {

            string tempStr = "";
            if (str == null)
            {
                tempStr = "";
            }
            else
            {
                // Replaces ASCII commas and apostrophes with their full-width forms, so the
                // returned text contains neither ASCII character. Null becomes "", and all other
                // characters pass through unchanged.
                tempStr = str.Replace(",", "，");
                tempStr = tempStr.Replace("'", "’");

            }

            return tempStr;
        }

        /// <summary>
        /// 从Base64代码转换字符串
        /// </summary>
        static public String convBase64ToString(string tempBase64Code)
        {
            if (tempBase64Code == null)
                return "";
            // Input shorter than two characters returns "" before decoding. Other text that is not
            // valid Base64 makes Convert.FromBase64String throw, because nothing here catches it.
            // Decoded bytes are read as UTF-8.
            if (tempBase64Code.Length < 2)
                return "";
            String tempStr = "";
            Byte[] outputb;
            Encoding enc = Encoding.GetEncoding("utf-8");
            outputb = Convert.FromBase64String(tempBase64Code);
            tempStr = enc.GetString(outputb);
            return tempStr;

        }

        /// <summary>
        /// 将字符串转换为Base64编码
        /// </summary>
        static public String convStringToBase64(string tempText)
        {
            if (tempText == null)
                return "";
            // Null and empty both give "". Otherwise the UTF-8 bytes are encoded, which
            // convBase64ToString reverses; for example, "ab" gives bytes 61 62 and then "YWI=".
            if (tempText.Length < 1)
                return "";

            Byte[] outputb;
            Encoding enc = Encoding.GetEncoding("utf-8");
            outputb = enc.GetBytes(tempText);
            return Convert.ToBase64String(outputb);
        }

        /// <summary>
        /// 是否是ip地址
        /// </summary>
        static public bool isIp(String tempIP)
        {
            if (System.Text.RegularExpressions.Regex.IsMatch(tempIP, @"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$"))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 判断是否是合法url
        /// </summary>
        static public bool isUrl(String str_url)
        {
            return Regex.IsMatch(str_url, @"[a-zA-z]+://[^\s]*");
        }


        /// <summary>
        /// 判断是否是合法的email
        /// </summary>
        static public bool isEmail(String str_EmailName)
        {
            // The pattern is unanchored, so an address anywhere in the text matches. The last
            // character must be a lowercase letter.
            return System.Text.RegularExpressions.Regex.IsMatch(str_EmailName, @"[a-z\d]+([-_.]\w+)*@[a-z\d]+([-_.]\w+)*[a-z]");
        }


        /// <summary>
        /// url编码转换
        /// </summary>
        static public string urlCode(String str, String codePage)
        {

            // Percent-encodes every byte in the given code page, letters included. Example: "ab"
            // in utf-8 gives bytes 61 62; BitConverter yields "61-62", and the result is "%61%62".
            // Null or empty input returns null, not "".
            if (!string.IsNullOrEmpty(str))
            {

                byte[] bytes = System.Text.Encoding.GetEncoding(codePage).GetBytes(str);

                string convertStr = System.BitConverter.ToString(bytes);

                convertStr = "%" + convertStr.Replace('-', '%');

                return convertStr;

            }

            else

                return null;

        }

        /// <summary>
        /// 得到url的html代码
        /// </summary>
        static public String getHtmlSource(String tempUrl, String tempCode)
        {

            try
            {


                // Follows redirects and sends fixed browser-like headers. The body is decoded
                // whole with the named encoding, regardless of any charset in the response
                // headers.
                HttpWebRequest HttpWebRequestSend = (HttpWebRequest)WebRequest.Create(tempUrl);
                HttpWebRequestSend.AllowAutoRedirect = true;
                HttpWebRequestSend.UserAgent = "User-Agent:Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705";
                HttpWebRequestSend.Accept = "*/*";
                HttpWebRequestSend.KeepAlive = true;
                HttpWebRequestSend.Headers.Add("Accept-Language", "en-us,zh-cn;q=0.5");

                HttpWebResponse HttpWebResponsegetTopInfo = (HttpWebResponse)HttpWebRequestSend.GetResponse();
                Stream Htmlstream = HttpWebResponsegetTopInfo.GetResponseStream();
                StreamReader Htmlreader = new StreamReader(Htmlstream, Encoding.GetEncoding(tempCode));
                String HtmlText = Htmlreader.ReadToEnd();
                Htmlreader.Close();
                Htmlstream.Close();
                HttpWebResponsegetTopInfo.Close();
                return HtmlText;
            }
            catch (Exception tempError)
            {
                System.Console.WriteLine("getHtmlSource出错:[" + tempUrl + "]" + tempError.ToString());
                return "";
            }
        }


        /// <summary>
        /// Sends the same kind of request as getHtmlSource but always decodes as UTF-8, puts
        /// Chinese first in Accept-Language and lets exceptions propagate. It is an instance
        /// method, so it needs a StaticTools object.
        /// </summary>
        String GetHttpWebRequest(String url)
        {
            Uri httpURL = new Uri(url);
            HttpWebRequest HttpWebRequestSend = (HttpWebRequest)WebRequest.Create(httpURL);
            HttpWebRequestSend.UserAgent = "User-Agent:Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705";
            HttpWebRequestSend.Accept = "*/*";
            HttpWebRequestSend.KeepAlive = true;
            HttpWebRequestSend.Headers.Add("Accept-Language", "zh-cn,en-us;q=0.5");

            HttpWebResponse HttpWebResponsegetTopInfo = (HttpWebResponse)HttpWebRequestSend.GetResponse();
            Stream Htmlstream = HttpWebResponsegetTopInfo.GetResponseStream();
            StreamReader Htmlreader = new StreamReader(Htmlstream, Encoding.GetEncoding("utf-8"));
            String HtmlText = Htmlreader.ReadToEnd();
            Htmlreader.Close();
            Htmlstream.Close();
            HttpWebResponsegetTopInfo.Close();
            return HtmlText;

        }


        /// <summary>
        ///  查找字符串中的url
        /// </summary>
        static public String findUrl(String tempText)
        {
            // Returns the first run of letters followed by :// up to the next whitespace, or ""
            // when there is none.
            Regex urlRx = new Regex(@"[a-zA-z]+://[^\s]*");


            Match tempMatch = urlRx.Match(tempText);

            if (tempMatch.Success)
                return tempMatch.ToString();

            return "";
        }
        

        static public void writeErrorLog(String tempText, String tempTitle)
        {
            //定义文件名 路径
            String tempFilename = "tempErrorLog\\";

            System.DateTime tempDayTime = System.DateTime.Now;
            String tempDay = tempDayTime.ToString("yyyy-MM-dd");

            // One file per day: errors on the same date are appended to
            // tempErrorLog\yyyy-MM-dd.error.txt. Each entry holds a timestamp, the title, the text
            // and a dashed separator line. The tempErrorLog folder must exist for appendFile to
            // succeed.
            String tempFile = tempFilename + tempDay + ".error.txt";

            String tempErrorLogEx = "\r\n" + DateTime.Now + ":" + tempTitle + "\r\n" + tempText + "\r\n---------------------------------------------------";
            appendFile(tempErrorLogEx, tempFile);
            System.Console.WriteLine(tempErrorLogEx);

        }


        static public void writeDebugLog(String tempText, String tempTitle)
        {
            //定义文件名 路径
            String tempFilename = "tempErrorLog\\";

            System.DateTime tempDayTime = System.DateTime.Now;
            String tempDay = tempDayTime.ToString("yyyy-MM-dd");

            // Same folder and entry format as writeErrorLog, but written to the day's .debug.txt
            // file.
            String tempFile = tempFilename + tempDay + ".debug.txt";

            String tempErrorLogEx = "\r\n" + DateTime.Now + ":" + tempTitle + "\r\n" + tempText + "\r\n---------------------------------------------------";
            appendFile(tempErrorLogEx, tempFile);
            System.Console.WriteLine(tempErrorLogEx);

        }



        /// <summary>
        /// 启动软件
        /// </summary>
        /// 1成功 0失败
        static public int startSoft(String tempSoftShortName)
        {

            // Reads a program path from a per-name text file in a fixed folder, starts that
            // program and returns 1. A missing lookup file or a missing program is logged and
            // returns 0. The file text is used whole as the path, so it must be a single line with
            // nothing else on it.
            if (System.IO.File.Exists("c:\\windows\\alvolio\\" + tempSoftShortName + ".txt"))
            {

                String tempAppName = StaticTools.readFile("c:\\windows\\alvolio\\" + tempSoftShortName + ".txt");

               

                if (System.IO.File.Exists(tempAppName))
                {
                    StaticTools.startEXE(tempAppName);
                    return 1;

                }
                else
                {
                    StaticTools.writeErrorLog("没有找到执行文件" + tempAppName, "startSoft");
                    return 0;

                }
                                 

            }
            else
            {
                StaticTools.writeErrorLog("没有找到注册文件", "startSoft");
                return 0;

            }

        }

        static public void startEXE(String tempFileName)
        {

            System.Diagnostics.ProcessStartInfo tempProcessInfo = null;
            tempProcessInfo = new System.Diagnostics.ProcessStartInfo(tempFileName);

            // The working directory becomes the folder part of the path, so the program runs from
            // its own folder. A path without a backslash makes LastIndexOf return -1, and
            // Substring then throws.
            tempProcessInfo.WorkingDirectory = tempFileName.Substring(0, tempFileName.LastIndexOf("\\"));
            System.Diagnostics.Process.Start(tempProcessInfo);
        }

       



        /// <summary>
        /// 取得目录
        /// </summary>
        static public String getDir(String tempSoftShortName)
        {

            // Uses the same lookup as startSoft but returns the program's folder, without a
            // trailing backslash, instead of starting it. Either failure returns "", and both
            // failure log entries use the title startSoft.
            if (System.IO.File.Exists("c:\\windows\\alvolio\\" + tempSoftShortName + ".txt"))
            {

                String tempAppName = StaticTools.readFile("c:\\windows\\alvolio\\" + tempSoftShortName + ".txt");



                if (System.IO.File.Exists(tempAppName))
                {

                    int tempStart  = tempAppName.LastIndexOf("\\");

                    string tempRes = tempAppName.Substring(0, tempStart);
                    System.Console.WriteLine("取得目录"+tempRes);

                    return tempRes;

                }
                else
                {
                    System.Console.WriteLine("没有找到可执行文件" + tempAppName);
                    StaticTools.writeErrorLog("没有找到执行文件" + tempAppName, "startSoft");
                    return "";

                }


            }
            else
            {
                System.Console.WriteLine("没有找到注册文件");
                StaticTools.writeErrorLog("没有找到注册文件", "startSoft");

                return "";

            }

        }


        /// <summary>
        /// 创建快捷方式
        /// </summary>
        /// <param name="tempMode">1总是强制创建</param>
        static public void createShortCut(int tempMode)
        {
            //获取启动路径
            String tempPath = System.Windows.Forms.Application.ExecutablePath;

            //获取启动File
            int tempSlashIndex = tempPath.LastIndexOfAny(new char[] { '\\', '/' });
            // Example: the executable C:\Apps\Tool.exe puts tempSlashIndex at the last backslash
            // and gives tempFile "Tool". That name is used for the marker file, the .lnk file and
            // the description.
            String tempFile = tempPath.Substring(tempSlashIndex + 1, tempPath.Length - tempSlashIndex - 1);

            tempFile = tempFile.Replace(".exe", "");
            tempFile = tempFile.Replace(".EXE", "");

            // A marker file in the current directory records that the shortcut was made. While the
            // marker exists, only mode 1 creates the shortcut again, so a deleted desktop shortcut
            // is otherwise not restored.
            if (System.IO.File.Exists(tempFile + ".shortcut") && tempMode != 1)
                return;



            IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();

            IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory) + "\\" + tempFile + ".lnk");
            shortcut.TargetPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // The shortcut starts in this run's current directory, so the relative keyword, log
            // and marker files are found in the same place when the program is launched from the
            // desktop.
            shortcut.WorkingDirectory = Environment.CurrentDirectory;
            shortcut.WindowStyle = 1;
            shortcut.Description = tempFile;


            // ",0" selects the first icon stored in the executable.
            shortcut.IconLocation = System.Windows.Forms.Application.ExecutablePath + ",0";

            shortcut.Save();

            // The marker is written only after Save, so if creating the shortcut throws, no marker
            // is left and the next call tries again.
            writeFile(System.DateTime.Now.ToString(), tempFile + ".shortcut");



        }




        /// <summary>
        /// listview 导出到Excel
        /// </summary>
        static public void listViewToCSV(ListView tempListView)
        {
            //突出保存对话框
            SaveFileDialog tempSaveFileDialog = new SaveFileDialog();
            tempSaveFileDialog.DefaultExt = "csv";
            tempSaveFileDialog.Filter = "Csv文件(*.csv)|*.csv";
            // Cancelling the dialog returns before any work is done or any file is touched.
            if (tempSaveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            String tempFileName = tempSaveFileDialog.FileName;

           

            String tempText ="";

            //获取 表头
            for (int i = 0; i < tempListView.Columns.Count; i++)
            {
                // Every header and cell is wrapped in double quotes, with a quote inside a cell
                // doubled, and joined with commas, with one \r\n-separated line per row.
                if (i == 0)
                    tempText = "\"" + tempListView.Columns[i].Text + "\"";
                else
                    tempText = tempText + ",\"" + tempListView.Columns[i].Text + "\"";
            }



            //获取当前显示了多少item
            int tempItemCount = tempListView.Items.Count;
            int tempColumnCount = tempListView.Columns.Count;




            //获取表体
            for (int x = 0; x < tempItemCount; x++)
            {
                String tempRow = "";
                // Reads one subitem per column, so every item needs at least as many subitems as
                // there are columns, or SubItems[y] throws.
                for (int y = 0; y < tempColumnCount; y++)
                {
                    if (y == 0)
                        tempRow = "\"" + tempListView.Items[x].SubItems[y].Text.Replace("\"", "\"\"") + "\"";
                    else
                        tempRow = tempRow + ",\"" + tempListView.Items[x].SubItems[y].Text.Replace("\"", "\"\"") + "\"";



                }
                tempText = tempText + "\r\n" + tempRow;
                // DoEvents after each row keeps the window responsive during a long export, which
                // also lets other UI events run in the middle of the loop.
                Application.DoEvents();
            }

            // The whole text is written once at the end through writeFile, so it uses the ANSI
            // code page and replaces any existing file.
            writeFile(tempText, tempFileName);

            MessageBox.Show("导出完毕");


        }


        /// <summary>
        /// listview 导出到Excel
        /// </summary>
        static public void listViewToCSV_Checked(ListView tempListView)
        {
            //突出保存对话框
            SaveFileDialog tempSaveFileDialog = new SaveFileDialog();
            tempSaveFileDialog.DefaultExt = "csv";
            tempSaveFileDialog.Filter = "Csv文件(*.csv)|*.csv";
            if (tempSaveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            String tempFileName = tempSaveFileDialog.FileName;



            String tempText = "";

            //获取 表头
            for (int i = 0; i < tempListView.Columns.Count; i++)
            {
                if (i == 0)
                    tempText = "\"" + tempListView.Columns[i].Text + "\"";
                else
                    tempText = tempText + ",\"" + tempListView.Columns[i].Text + "\"";
            }



            //获取当前显示了多少item
            int tempItemCount = tempListView.CheckedItems.Count;
            int tempColumnCount = tempListView.Columns.Count;




            //获取表体
            for (int x = 0; x < tempItemCount; x++)
            {
                String tempRow = "";
                for (int y = 0; y < tempColumnCount; y++)
                {
                    if (y == 0)
                        tempRow = "\"" + tempListView.CheckedItems[x].SubItems[y].Text.Replace("\"", "\"\"") + "\"";
                    else
                        tempRow = tempRow + ",\"" + tempListView.CheckedItems[x].SubItems[y].Text.Replace("\"", "\"\"") + "\"";



                }
                tempText = tempText + "\r\n" + tempRow;
                Application.DoEvents();
            }

            writeFile(tempText, tempFileName);

            MessageBox.Show("导出完毕");


        }



        /// <summary>
        /// 是否是日期
        /// </summary>
        static public bool isDate(String tempText)
        {
            try
            {
                // DateTime.Parse uses the current culture, so the accepted forms depend on the
                // machine's regional settings. Any exception, including one for null, gives false.
                DateTime tempDate = DateTime.Parse(tempText);
                return true;
            }
            catch
            {
                return false;
            }

        }




        /// <summary>
        /// 获取顶级域名
        /// </summary>
        static public string getTopDomain(string tempUrl)
        {
            string res = "";

            string scheme = "";

            if (tempUrl.Contains("http://"))
            {
                scheme = "http://";
            }
            else if (tempUrl.Contains("https://"))
            {
                scheme = "https://";
            }
            else
            {
                scheme = "http://";
            }

            tempUrl = tempUrl.Replace(scheme, "");
            string[] lsResult = tempUrl.Split('/');

            // A first segment without a dot, such as "localhost", gives "". Subdomains and any
            // port are kept, so the result is the whole host with its scheme.
            if (lsResult.Length > 0 && lsResult[0].Contains("."))
            {
                res = scheme + lsResult[0];
            }


            return res;
        }






        /// <summary>
        /// 获取绝对路径
        /// </summary>
        static public string getRealUrl(string tempFatherUrl, string tempUrl)
        {

            try
            {
                Uri httpURL = new Uri(tempFatherUrl);

                Uri res = new Uri(httpURL, tempUrl);


                return res.ToString();
            }
            catch
            {
                System.Console.WriteLine("[getRealUrl]获取绝对地址出错" + tempUrl);
                return "";
            }
        }

        /// <summary>
        ///  解析域名的IP地址
        /// </summary>
        public static String getHostIP(String hostname)
        {

            try
            {


                hostname = hostname.Replace("http://", "");
                hostname = hostname.Replace("https://", "");
                hostname = hostname.Split('/')[0];


                IPAddress[] ips;
                ips = Dns.GetHostAddresses(hostname);

                // Returns the first address DNS lists, IPv4 or IPv6. An empty list or any
                // resolution error gives "".
                foreach (IPAddress ip in ips)
                {
                    return ip.ToString();
                }

                return "";

            }
            catch
            {
                return "";
            }

        }

    }
}
