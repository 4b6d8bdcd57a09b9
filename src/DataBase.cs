/*
 * Keeps every table of the tool in one local SQLite file through a single static connection and a
 * single shared command object, and reads and writes websites, emails, keywords, search engines,
 * search tasks, blacklists and URL filters. The static constructor opens the file, creates any
 * missing table, runs the start-up migration, and then loads the IP ranges and the country list
 * into memory. Every method reuses the same command, so each one sets CommandText, clears
 * Parameters around parameterised statements, and closes its reader before the next statement
 * runs. Titles, descriptions and keywords are stored as Base64 text through StaticTools. Per-task
 * and per-keyword URL lists live as text files under the emailexpert.websitelist folder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Cryptography;

namespace VELDATOR
{
    /// <summary>
    /// All members are static, so the first use of any member runs the static constructor. If
    /// opening the file or creating a table throws there, the runtime wraps the error in a
    /// TypeInitializationException, and every later use of the class fails the same way for the
    /// rest of the process.
    /// </summary>
    class DataBase
    {
        /// <summary>
        /// Only deleteDB uses this name: it deletes this file after it drops the tables and closes
        /// the connection.
        /// </summary>
        static String dataSourceFileNameLabel="db375.label";
        /// <summary>
        /// The path is relative, so the database file is opened or created in the process's current
        /// working directory.
        /// </summary>
        static String dataSourceFileName = "tempdb375.db";
        /// <summary>
        /// This one connection, builder and command are shared by every method. Two statements can
        /// never be in flight at once, and a method that leaves a reader open or parameters set
        /// would break the next caller.
        /// </summary>
        static SQLiteConnection conn = new SQLiteConnection();
        static SQLiteConnectionStringBuilder connstr = new SQLiteConnectionStringBuilder();
        static SQLiteCommand cmd = new SQLiteCommand();
        /// <summary>
        /// Maps a country id to its cached calriren_country. country_readByID, country_readByName and
        /// country_read all return these cached instances, so changing a returned object changes
        /// the cache.
        /// </summary>
        static Dictionary<int, calriren_country> CountryDic = new Dictionary<int, calriren_country>();
        /// <summary>
        /// Maps a country's domain code to its id. When two rows share a domain, country_readCache
        /// keeps the first one and logs the duplicate.
        /// </summary>
        static Dictionary<String, int> CountryIDDic_Domain = new Dictionary<String, int>();
        /// <summary>
        /// Maps a country's name to its id. When two rows share a name, the first one is kept, as
        /// with the domain map.
        /// </summary>
        static Dictionary<String, int> CountryIDDic_Name = new Dictionary<String, int>();
        /// <summary>
        /// In-memory copy of the email blacklist. blockemail_insert and blockemail_contains consult
        /// it, and blockemail_read seeds it only while it is empty.
        /// </summary>
        static HashSet<String> myHashBlockEmailName = new HashSet<string>();
        /// <summary>
        /// Holds the IP ranges in the order calriren_ip returns them. country_readByIp's coarse scan
        /// needs startNumber to rise from entry to entry, and the query has no ORDER BY, so the
        /// table's natural row order must already be ascending.
        /// </summary>
        static List<calriren_ip> myIPList = new List<calriren_ip>();
        /// <summary>
        /// Caches website counts per filter combination so paging does not recount every time.
        /// Nothing here invalidates it on insert, delete or block; only website_ClearCountCache
        /// empties it, so callers must call that after changes or the totals stay stale.
        /// </summary>
        static Dictionary<String, int> WebsiteTotalCountDic = new Dictionary<String, int>();
        /// <summary>
        /// The order matters. The connection opens first, then the tables are ensured, the
        /// migration runs, and finally the caches load. calriren_country and calriren_ip are only read, never
        /// created, so their SELECTs throw here if the file lacks those tables.
        /// </summary>
        static DataBase()
        {
            Console.WriteLine("开始连接数据库");
            connstr.DataSource = dataSourceFileName;
            conn.ConnectionString = connstr.ToString();
            conn.Open();
            cmd.Connection = conn;
            Console.WriteLine("数据库连接完成");
            String sql = "";
            Console.Write("创建数据库文件完成");


            // Looks the table up in sqlite_master: Read() returns true only when a row for that
            // name exists. The reader must be closed before the same command runs CREATE.
            sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_website'";
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            Boolean IsExists = dr.Read();
            dr.Close();
            if (!IsExists)
            {
                // title and desc1 hold Base64 text and keyword holds a calriren_keyword id. blocked
                // greater than 0 marks a blacklisted site. Rows whose emailnumber is -1 are
                // deleted by updateDatabase on every start.
                sql = "create table calriren_website(id integer primary key,keyword integer,name varchar(400),title varchar(400),desc1 varchar(500),homepage varchar(64),ip varchar(20),country interger,emailnumber integer,urlnumber integer,blocked integer,retrytimes integer,refreshdate datetime default 0 not null,logtime TIMESTAMP default (datetime('now', 'localtime')))";
                Console.WriteLine(sql);
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("公司表创建完成");

                // The marker file is written only on the branch where the website table was just
                // created.
                StaticTools.writeFile("字段refreshdate_calriren_website修复完成" + DateTime.Now, "db375e1.label");
            }
            else
            {
                Console.WriteLine("公司表已存在");
            }

            sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_email'";
            cmd.CommandText = sql;
            dr = cmd.ExecuteReader();
            IsExists = dr.Read();
            dr.Close();
            if (!IsExists)
            {
                // website holds a calriren_website id, but no foreign key is declared. Related rows are
                // therefore removed by hand in website_Delete, email_Delete and keyword_Delete.
                sql = "create table calriren_email(id integer primary key,name varchar(64),url varchar(150),website integer,logtime TIMESTAMP default (datetime('now', 'localtime')))";
                Console.WriteLine(sql);
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("邮件地址表创建完成");
            }
            else
            {
                Console.WriteLine("邮件地址表已存在");
            }

            sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_w2k'";
            cmd.CommandText = sql;
            dr = cmd.ExecuteReader();
            IsExists = dr.Read();
            dr.Close();
            if (!IsExists)
            {
                // This link table is drained on every start: updateDatabase copies one keyword per
                // website into calriren_website.keyword and then deletes all of its rows.
                sql = "create table calriren_w2k(id integer primary key,website integer,keyword integer,logtime TIMESTAMP default (datetime('now', 'localtime')))";
                Console.WriteLine(sql);
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("网站关键词关联表创建完成");
            }
            else
            {
                Console.WriteLine("网站关键词关联表已存在");
            }

            sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_keyword'";
            Console.WriteLine(sql);
            cmd.CommandText = sql;
            dr = cmd.ExecuteReader();
            IsExists = dr.Read();
            dr.Close();
            if (!IsExists)
            {
                // Keywords are stored Base64-encoded, so keyword_Read matches by encoding the
                // search text first and comparing the encoded strings exactly.
                sql = "create table calriren_keyword(id integer primary key,keyword varchar(300),logtime TIMESTAMP default (datetime('now', 'localtime')))";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("关键词表创建完成");
            }
            else
            {
                Console.WriteLine("关键词表已存在");
            }

            sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_searchengine'";
            Console.WriteLine(sql);
            cmd.CommandText = sql;
            dr = cmd.ExecuteReader();
            IsExists = dr.Read();
            dr.Close();
            if (!IsExists)
            {
                // codedata holds the engine's settings text, which calriren_searchengine.readFromText
                // parses after every read.
                sql = "create table calriren_searchengine(id integer primary key,name varchar(32),enabled integer,codedata varchar(2048),logtime TIMESTAMP default (datetime('now', 'localtime')))";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("搜索引擎表已创建完成");
            }
            else
            {
                Console.WriteLine("搜索引擎表已存在");
            }

            sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_searchtask'";
            Console.WriteLine(sql);
            cmd.CommandText = sql;
            dr = cmd.ExecuteReader();
            IsExists = dr.Read();
            dr.Close();
            if (!IsExists)
            {
                // status is 0 for new and reset tasks, and searchTask_editstatus writes 2 or -2.
                // webnumber and failtimes start at 0.
                sql = "create table calriren_searchtask(id integer primary key,keyword integer,webnumber integer,searchengine integer,status integer,failtimes integer,logtime TIMESTAMP default (datetime('now', 'localtime')))";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("任务表已创建完成");
            }
            else
            {
                Console.WriteLine("任务表已存在");
            }

            sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_searchtask'";
            Console.WriteLine(sql);
            cmd.CommandText = sql;
            dr = cmd.ExecuteReader();
            IsExists = dr.Read();
            dr.Close();
            if (!IsExists)
            {
                sql = "create table calriren_searchtask(id integer primary key,keyword integer,webnumber integer,searchengine integer,status integer,failtimes integer,logtime TIMESTAMP default (datetime('now', 'localtime')))";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("任务表已创建完成");
            }
            else
            {
                Console.WriteLine("任务表已存在");
            }

            sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_blockemail'";
            Console.WriteLine(sql);
            cmd.CommandText = sql;
            dr = cmd.ExecuteReader();
            IsExists = dr.Read();
            dr.Close();
            if (!IsExists)
            {
                // Backs the in-memory set myHashBlockEmailName; name is the blacklisted email
                // address.
                sql = "create table calriren_blockemail(id integer primary key,name varchar(64),logtime TIMESTAMP default (datetime('now', 'localtime')))";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("邮址黑名单创建完成");
            }
            else
            {
                Console.WriteLine("邮址黑名单已存在");
            }

            sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_adfilturl'";
            Console.WriteLine(sql);
            cmd.CommandText = sql;
            dr = cmd.ExecuteReader();
            IsExists = dr.Read();
            dr.Close();
            if (!IsExists)
            {
                // Holds the advanced URL filter entries; nothing prevents duplicate urls.
                sql = "create table calriren_adfilturl(id integer primary key,url varchar(255),logtime TIMESTAMP default (datetime('now', 'localtime')))";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("网址高级过滤表");
            }
            else
            {
                Console.WriteLine("网址高级过滤表");
            }


            CreateIndex();
  
            Console.WriteLine("升级数据库");
            // Runs on every start, not only after the tables are created, so each of its steps
            // must stay harmless when repeated.
            updateDatabase();

            Console.WriteLine("读入ip缓存库");
            // The IP ranges must be in memory before any country_read call falls back to an IP
            // lookup.
            ip_readCache();

            Console.WriteLine("载入国家缓存库");
            // country_readByIp resolves ids through this cache only at query time, so loading the
            // countries after the IP ranges still works.
            country_readCache();


        }
        /// <summary>
        /// Start-up migration, in three steps. It purges websites marked with emailnumber -1, adds
        /// the keyword column to older files, and moves keyword links from calriren_w2k into
        /// calriren_website.keyword. Because the link table is emptied at the end, later starts find
        /// nothing left to move.
        /// </summary>
        public static void updateDatabase() {
            String sql = "delete from calriren_website where emailnumber=-1";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();

            // On a file that already has the column, SQLite rejects the ALTER with a
            // duplicate-column error, and the empty catch turns that into a no-op.
            try
            {
                sql = "alter table calriren_website add keyword integer";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {

            }

            // Only the first keyword seen per website is kept. For example, link rows (5,1), (5,2)
            // and (7,3) give website 5 keyword 1 and website 7 keyword 3. The list keeps the
            // websites in first-seen order.
            Dictionary<int, int> myKeywordDic = new Dictionary<int, int>();
            List<int> myWebsiteIndex = new List<int>();
            String sql2 = "select website,keyword from calriren_w2k";
            cmd.CommandText = sql2;
            SQLiteDataReader dr2 = cmd.ExecuteReader();
            while (dr2.Read())
            {
                int website = dr2.GetInt32(0);
                int keyword = dr2.GetInt32(1);
                if (!myKeywordDic.ContainsKey(website))
                {
                    myKeywordDic.Add(website, keyword);
                    myWebsiteIndex.Add(website);
                }
            }
            dr2.Close();
            // Wrapping the per-row updates in one transaction makes SQLite write them together
            // instead of committing each UPDATE separately.
            begin();
            foreach (int websiteIndex in myWebsiteIndex)
            {
                sql2 = "update calriren_website set keyword=" + myKeywordDic[websiteIndex] + " where id=" + websiteIndex;
                cmd.CommandText = sql2;
                cmd.ExecuteNonQuery();
            }
            commit();


            // This runs after the commit, so it is its own autocommit statement, separate from the
            // updates.
            sql2 = "delete from calriren_w2k";
            cmd.CommandText = sql2;
            cmd.ExecuteNonQuery();

        }




        public static void CreateIndex()
        {
        }
        /// <summary>
        /// After this, every method fails because the shared connection is closed, and the static
        /// constructor never runs a second time to reopen it.
        /// </summary>
        public static void closeDB()
        {
            conn.Close();
        }

        /// <summary>
        /// Drops the website, email, link, keyword, search engine and task tables when they exist.
        /// The blacklist, URL filter, country and IP tables are kept. It then closes the connection
        /// and deletes the label file, so the class cannot be used again in this process.
        /// </summary>
        public static void deleteDB()
        {
            String sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_website'";
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            Boolean IsExists = dr.Read();
            dr.Close();
            if (IsExists)
            {
                sql = "drop table calriren_website";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("公司表删除完成");
            }
            else
            {
                Console.WriteLine("公司表不存在");
            }

            sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_email'";
            cmd.CommandText = sql;
            dr = cmd.ExecuteReader();
            IsExists = dr.Read();
            dr.Close();
            if (IsExists)
            {
                sql = "drop table calriren_email";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("邮件地址表删除完成");
            }
            else
            {
                Console.WriteLine("邮件地址表不存在");
            }

            sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_w2k'";
            cmd.CommandText = sql;
            dr = cmd.ExecuteReader();
            IsExists = dr.Read();
            dr.Close();
            if (IsExists)
            {
                sql = "drop table calriren_w2k";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("公司关键词关联表删除完成");
            }
            else
            {
                Console.WriteLine("公司关键词关联表不存在");
            }

            sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_keyword'";
            cmd.CommandText = sql;
            dr = cmd.ExecuteReader();
            IsExists = dr.Read();
            dr.Close();
            if (IsExists)
            {
                sql = "drop table calriren_keyword";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("关键词表删除完成");
            }
            else
            {
                Console.WriteLine("关键词表不存在");
            }
  

            sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_searchengine'";
            cmd.CommandText = sql;
            dr = cmd.ExecuteReader();
            IsExists = dr.Read();
            dr.Close();
            if (IsExists)
            {
                sql = "drop table calriren_searchengine";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("引擎表删除完成");
            }
            else
            {
                Console.WriteLine("引擎表不存在");
            }

            sql = "SELECT * FROM sqlite_master WHERE type='table' AND name='calriren_searchtask'";
            cmd.CommandText = sql;
            dr = cmd.ExecuteReader();
            IsExists = dr.Read();
            dr.Close();
            if (IsExists)
            {
                sql = "drop table calriren_searchtask";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                Console.WriteLine("任务表删除完成");
            }
            else
            {
                Console.WriteLine("任务表不存在");
            }

            closeDB();
            System.IO.File.Delete(dataSourceFileNameLabel);
        }

        /// <summary>
        /// VACUUM rebuilds the whole file to reclaim space left by deleted rows. SQLite refuses it
        /// while a transaction opened by begin() is still open. The elapsed seconds are only
        /// logged.
        /// </summary>
        public static void zipDatabase()
        {
            Stopwatch sw = new Stopwatch();
            Double time = 0;

            sw.Reset();
            sw.Start();
            String sql = "VACUUM";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            sw.Stop();
            time = sw.Elapsed.TotalSeconds;
            Console.WriteLine(sql + "耗时：" + time);
        }

        /// <summary>
        /// Sends a raw BEGIN on the shared connection. SQLite rejects a BEGIN while a transaction
        /// is already open, so methods that issue their own BEGIN (keyword_Delete,
        /// searchTask_readEx, searchEngine_import, updateDatabase) must not be called between
        /// begin() and commit().
        /// </summary>
        public static void begin()
        {
            String sql = "begin";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Ends the transaction opened by begin(). Every begin() needs exactly one matching
        /// commit().
        /// </summary>
        public static void commit()
        {
            String sql = "commit";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }



        //读取网站信息 根据ID读取
        public static int website_Read(calriren_website tempWebsite)
        {
            // A positive id takes priority over homepage as the lookup key. With neither, it
            // returns 0 at once. Otherwise it returns the id found, or 0 when no row matches.
            // Title and description are decoded only when non-empty. Even on a miss, country is
            // replaced through country_readByID, which gives the cached instance or an empty
            // calriren_country.
            int id = 0;
            if (tempWebsite.id > 0)
            {
                String sql = "select title,desc1,homepage,emailnumber,urlnumber,country,ip,blocked,logtime from calriren_website where id=" + tempWebsite.id;
                cmd.CommandText = sql;
                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {

                    tempWebsite.title = dr.GetString(0);
                    if (tempWebsite.title.Length>0)
                    {
                        tempWebsite.title = StaticTools.convBase64ToString(tempWebsite.title);
                    }
                    tempWebsite.desc1 = dr.GetString(1);
                    if (tempWebsite.desc1.Length>0)
                    {
                        tempWebsite.desc1 = StaticTools.convBase64ToString(tempWebsite.desc1);
                    }
                    tempWebsite.homepage = dr.GetString(2);
                    tempWebsite.emailnumber = dr.GetInt32(3);
                    tempWebsite.urlnumber = dr.GetInt32(4);
                    tempWebsite.country = country_readByID(dr.GetInt32(5));
                    tempWebsite.ip = dr.GetString(6); 
                    tempWebsite.blocked = dr.GetInt32(7);
                    tempWebsite.logtime = dr.GetDateTime(8);
                    id = tempWebsite.id;
                }
                dr.Close();
            }
            else if (tempWebsite.homepage.Length  > 0)
            {
                // Looks the site up by exact homepage text, which must match what website_Insert
                // stored after cutting it to 64 characters.
                String sql = "select title,desc1,id,emailnumber,urlnumber,country,ip,blocked,logtime from calriren_website where homepage=@homepage";
                cmd.CommandText = sql;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@homepage", tempWebsite.homepage);
                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    tempWebsite.title = dr.GetString(0);
                    if (tempWebsite.title.Length>0)
                    {
                        tempWebsite.title = StaticTools.convBase64ToString( tempWebsite.title);
                    }
                    tempWebsite.desc1 = dr.GetString(1);
                    if (tempWebsite.desc1.Length>0)
                    {
                        tempWebsite.desc1 = StaticTools.convBase64ToString(tempWebsite.desc1);
                    }
                    tempWebsite.id = dr.GetInt32(2);
                    tempWebsite.emailnumber = dr.GetInt32(3);
                    tempWebsite.urlnumber = dr.GetInt32(4);
                    tempWebsite.country = country_readByID(dr.GetInt32(5));
                    tempWebsite.ip = dr.GetString(6);
                    tempWebsite.blocked = dr.GetInt32(7);
                    tempWebsite.logtime = dr.GetDateTime(8);
                    id = tempWebsite.id;
                }
                dr.Close();
                cmd.Parameters.Clear();
            }
            else {
                return 0;
            }

            // Swaps the id-only country for the full cached object.
            tempWebsite.country = country_readByID(tempWebsite.country.id);

            return id;
        }

        //读取网站信息将所有未Block的网站存入一个List
        public static int website_Read(List<calriren_website> tempWebsiteList)
        {
          
            // Appends every non-blocked website to the list, which is not cleared first, so the
            // return value also counts entries that were already there. Unlike the paged overload,
            // country is left holding only its id, and blocked is not read.
            String sql = "select id,title,desc1,homepage,emailnumber,urlnumber,country,ip,logtime from calriren_website where blocked<1";
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                calriren_website tempWebsite = new calriren_website();
                tempWebsite.id = dr.GetInt32(0);
                tempWebsite.title = dr.GetString(1);
                if (tempWebsite.title.Length>0)
                {
                    tempWebsite.title = StaticTools.convBase64ToString(tempWebsite.title);
                }
                tempWebsite.desc1 = dr.GetString(2);
                if (tempWebsite.desc1.Length>0)
                {
                    tempWebsite.desc1 = StaticTools.convBase64ToString( tempWebsite.desc1);
                }
                tempWebsite.homepage = dr.GetString(3);
                tempWebsite.emailnumber = dr.GetInt32(4);
                tempWebsite.urlnumber = dr.GetInt32(5);
                tempWebsite.country.id = dr.GetInt32(6);
                tempWebsite.ip = dr.GetString(7);
                tempWebsite.logtime = dr.GetDateTime(8);
                tempWebsiteList.Add(tempWebsite);
            }
            dr.Close();
            return tempWebsiteList.Count;
        }

        // 获取数据库中网站的ID
        public static int website_getID(String tempHomepage)
        {
            int id = 0;
            // Exact, case-sensitive homepage match; returns 0 when no row exists.
            String sql = "select id from calriren_website where homepage=@homepage";
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@homepage", tempHomepage);
            SQLiteDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                id = dr.GetInt32(0);
            }
            dr.Close();
            cmd.Parameters.Clear();
            return id;
        }

        //通过关键词读取网站信息
        public static int website_ReadHistory(List<String> tempUrlList,calriren_keyword tempKeyword)
        {
            // Appends the homepage of every site tagged with the keyword, including blocked ones,
            // and returns the list's total count.
            String sql = "select homepage from calriren_website where keyword=" + tempKeyword.id;
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                tempUrlList.Add(dr.GetString(0));
            }
            dr.Close();
            return tempUrlList.Count;
        }

        //通过关键词、国家、没有没有邮址的条件读取公司列表
        public static int website_Read(List<calriren_website> tempWebsiteList, calriren_keyword tempKeyWord, int tempCountryIndex, Boolean tempFilterNoEmail, int tempStartRecordNumber, int tempPageSize,String tempStartDate,String tempEndDate)
        {
            // Builds one WHERE clause from the filters. Blocked sites are always excluded;
            // country, email presence and keyword are added only when positive or true. The date
            // range applies to calriren_website.logtime only when both dates are given. The return
            // value is the total row count for the filter, not the number of rows added, so
            // callers can size their pager.
            String sql = "";
            int totalCount = 0;
            SQLiteDataReader dr = null;
            try
            {
                String mySelect = "select id,title,desc1,homepage,emailnumber,urlnumber,ip,country,logtime from calriren_website";
                String myWhere = " where blocked<1";

                if (tempCountryIndex > 0)
                {
                    myWhere = myWhere + " and country=" + tempCountryIndex;
                }

                if (tempFilterNoEmail == true)
                {
                    myWhere = myWhere + " and emailnumber>0";
                }

                if (tempKeyWord.id > 0)
                {
                    myWhere = myWhere + " and keyword =" + tempKeyWord.id;
                }

                cmd.Parameters.Clear();
                if (tempStartDate.Length > 0 && tempEndDate.Length > 0)
                {
                    myWhere = myWhere + " and logtime between @startDate and @endDate";
                    cmd.Parameters.AddWithValue("@startDate", tempStartDate);
                    cmd.Parameters.AddWithValue("@endDate", tempEndDate);
                }
                // The cache key joins the WHERE text with both raw dates, for example " where
                // blocked<1 and keyword =4||" when no dates are given. The same filter therefore
                // reuses its count until website_ClearCountCache runs.
                String myCountKey = myWhere + "|" + tempStartDate + "|" + tempEndDate;

                String myLimit = "";
                if (tempPageSize > 0)
                {
                    // With tempPageSize 50 and tempStartRecordNumber 100 this appends " limit 50
                    // offset 100", which returns rows 101 to 150. A page size of 0 or less returns
                    // every matching row.
                    myLimit = " limit " + tempPageSize + " offset " + tempStartRecordNumber;
                }
                else
                {
                    myLimit = "";
                }
                if (WebsiteTotalCountDic.ContainsKey(myCountKey))
                {
                    totalCount = WebsiteTotalCountDic[myCountKey];
                }
                else
                {
                    String sqlTotal = "select count(id) from calriren_website";
                    sql = sqlTotal + myWhere;
                    Console.WriteLine("sql=" + sql);
                    // The count query runs with the @startDate and @endDate parameters still
                    // attached, which is why they are added before this branch and cleared only
                    // after the page query.
                    cmd.CommandText = sql;
                    SQLiteDataReader dr2 = cmd.ExecuteReader();
                    if (dr2.Read())
                    {
                        totalCount = dr2.GetInt32(0);
                    }
                    dr2.Close();
                  
                    Console.WriteLine("获得最大数量"+totalCount);

                    WebsiteTotalCountDic.Add(myCountKey, totalCount);
               
                }
                
                
                sql = mySelect + myWhere + myLimit;
                Console.WriteLine("sql=" + sql);
                cmd.CommandText = sql;

                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    calriren_website tempWebsite = new calriren_website();
                    tempWebsite.id = dr.GetInt32(0);
                    String tempTitle = dr.GetString(1);
                    // A stored value of two characters or fewer is treated as empty rather than
                    // decoded. An empty desc1 stays at whatever calriren_website's default is.
                    if (tempTitle.Length > 2)
                    {
                        tempWebsite.title = StaticTools.convBase64ToString(tempTitle);
                    }
                    else
                    {
                        tempWebsite.title = "";
                    }
                   String tempDesc=dr.GetString(2);
               
                    if (tempDesc.Length > 2)
                    {
                        tempWebsite.desc1 = StaticTools.convBase64ToString(tempDesc);
                    }
                    tempWebsite.homepage = dr.GetString(3);
                    tempWebsite.emailnumber = dr.GetInt32(4);
                    tempWebsite.urlnumber = dr.GetInt32(5);
                    tempWebsite.ip = dr.GetString(6);
                    tempWebsite.country.id = dr.GetInt32(7);
                    
                    tempWebsite.logtime = dr.GetDateTime(8);
                    tempWebsiteList.Add(tempWebsite);
                }
                dr.Close();
                cmd.Parameters.Clear();
                // Countries are resolved after the reader is closed, because country_readByID
                // reads only from memory and the reader no longer needs the command.
                foreach (calriren_website tempWebsite in tempWebsiteList)
                {
                    tempWebsite.country = country_readByID(tempWebsite.country.id);
                }
                return totalCount;
            }
            catch (Exception ex)
            {
                // On any error the reader is closed and the parameters are cleared so the next
                // caller starts clean. A
                // message box is shown, and the count found so far is returned; the list may be
                // partly filled.
                if (dr != null) { dr.Close(); }
                cmd.Parameters.Clear();
                MessageBox.Show("程序运行出错website_Read(List<calriren_website> tempWebsiteList, calriren_keyword tempKeyWord, int tempCountryIndex, Boolean tempFilterNoEmail, int tempStartRecordNumber, int tempPageSize)\r\n\r\n" + ex.Message + "\r\n\r\n" + sql+"\r\n\r\n请将此错误截图给客服人员解决 客服QQ:123456789", "摩雅软件提醒您");
                return totalCount;
            }
      
        }

        public static void website_ClearCountCache()
        {
            WebsiteTotalCountDic.Clear();
        }

        // 插入新公司
        public static int website_Insert(calriren_website tempWebsite)
        {
            // Cuts homepage, title and description to 64, 70 and 90 characters before encoding. It
            // writes the Base64 title and description back into the caller's object, so after the
            // call those fields are encoded, not plain text. Numbers are written inline and text
            // goes through parameters. The new row id is stored in tempWebsite.id and returned.
            if (tempWebsite.homepage.Length > 64)
            {
                tempWebsite.homepage = tempWebsite.homepage.Substring(0, 64);
            }

            if (tempWebsite.title.Length > 70)
            {
                tempWebsite.title = tempWebsite.title.Substring(0,70);
            }
            tempWebsite.title=StaticTools.convStringToBase64(tempWebsite.title);

            if (tempWebsite.desc1.Length > 90 )
            {
                tempWebsite.desc1 = tempWebsite.desc1.Substring(0,90);
            }
            tempWebsite.desc1=StaticTools.convStringToBase64(tempWebsite.desc1);

            String sql = "insert into calriren_website(title,desc1,homepage,ip,country,emailnumber,urlnumber,blocked,keyword)VALUES('" + tempWebsite.title + "','" + tempWebsite.desc1 + "',@homepage,@ip," + tempWebsite.country.id + "," + tempWebsite.emailnumber + "," + tempWebsite.urlnumber + "," + tempWebsite.blocked + "," + tempWebsite.keyword.id + ")";
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@homepage", tempWebsite.homepage);
            cmd.Parameters.AddWithValue("@ip", tempWebsite.ip);
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
            // last_insert_rowid() is per connection, so it returns this insert's id only because
            // nothing else uses the connection between the two statements.
            sql = "select last_insert_rowid()";
            cmd.CommandText = sql;
            Object tempID = cmd.ExecuteScalar();
            tempWebsite.id = int.Parse(tempID.ToString());
            return tempWebsite.id;
        }

        // 删除公司
        public static int website_Delete(calriren_website tempWebsite)
        {

            // Deletes the website and then all of its emails. It returns 1 even when no row had
            // that id, and 0 only when the id is not positive.
            if (tempWebsite.id <= 0)
            {
                return 0;
            }
            String sql = "delete from calriren_website where id=" + tempWebsite.id;
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            sql = "delete from calriren_email where website=" + tempWebsite.id;
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            return 1;
        }

        //修改公司状态
        public static int website_StatusEdit(calriren_website tempWebsite)
        {
            // Refreshes a found site. Title and description are cut to 80 and 100 characters
            // (insert uses 70 and 90) and encoded inline, so the caller's object keeps plain text.
            // The country is recomputed from homepage or IP. emailnumber is added to the stored
            // count: a stored 3 plus tempWebsite.emailnumber 2 gives 5. urlnumber is overwritten,
            // and logtime is set to now, which moves the site into the current date filter.
            Console.WriteLine("开始修改数据库状态");

            if (tempWebsite.id <= 0)
            {
                Console.WriteLine("公司ID=0，无法通过数据库修改状态");
                return 0;
            }

            if (tempWebsite.title.Length>80) {
                tempWebsite.title=tempWebsite.title.Substring(0,80);
            }

            if (tempWebsite.desc1.Length > 100)
            {
                tempWebsite.desc1 = tempWebsite.desc1.Substring(0, 100);
            }

            tempWebsite.country = country_read(tempWebsite);

            String sql = "update calriren_website set title='" + StaticTools.convStringToBase64(tempWebsite.title) + "',desc1='" + StaticTools.convStringToBase64(tempWebsite.desc1) + "',ip=@ip,country=" + tempWebsite.country.id + ",emailnumber=emailnumber+" + tempWebsite.emailnumber + ",urlnumber=" + tempWebsite.urlnumber + ",logtime = datetime('now', 'localtime') where id=" + tempWebsite.id;
            Console.WriteLine("修改公司信息:" + sql);
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@ip", tempWebsite.ip);
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
            return 1;
        }

        //屏蔽公司,输入公司ID
        public static void website_Block(int tempWebsiteID)
        {
            if (tempWebsiteID <= 0)
            {
                Console.WriteLine("公司ID=0，无法通过数据库修改状态");
            }
            // Marks one site as blacklisted so that every read using blocked<1 skips it.
            String sql = "update calriren_website set blocked=1 where id=" + tempWebsiteID;
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        //屏蔽公司,输入公司ID列表 1,2,3,4,5
        public static void website_Block(String tempWebsiteIDText)
        {
            // The text goes verbatim inside IN(...), so it must be a comma-separated list of
            // integer ids such as "1,2,3". An empty string runs nothing.
            if (tempWebsiteIDText.Length > 0)
            {
                String sql = "update calriren_website set blocked=1 where id in(" + tempWebsiteIDText + ")";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        //解除公司屏蔽
        public static void website_BlockRemove(int tempWebsiteID)
        {
            if (tempWebsiteID <= 0)
            {
                Console.WriteLine("公司ID=0，无法通过数据库修改状态");
            }
            // Sets blocked back to 0 so the site appears again in the blocked<1 reads.
            String sql = "update calriren_website set blocked=0 where id=" + tempWebsiteID;
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        //解除公司屏蔽
        public static void website_BlockRemove(String tempWebsiteIDText)
        {
            if (tempWebsiteIDText.Length < 1)
            {
                return;
            }
            // Same rules as the id-list overload of website_Block: comma-separated ids only, and
            // empty input does nothing.
            String sql = "update calriren_website set blocked=0 where ID in(" + tempWebsiteIDText + ")";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        //将公司屏蔽并插入如果没有的话
        public static int website_BlockInsert(String tempWebsiteName)
        {
            // Blacklists a homepage whether or not it is already stored. An existing, unblocked
            // site is blocked and its id returned. One that is already blocked returns 0. A
            // missing one is inserted as a bare row with blocked=1, and its new id is returned.
            calriren_website tempWebsite = new calriren_website();
            tempWebsite.id = website_getID(tempWebsiteName);
            if (tempWebsite.id > 0)
            {
                //读取公司信息
                website_Read(tempWebsite);

                if (tempWebsite.blocked < 1)
                {
                    website_Block(tempWebsite.id);
                    return tempWebsite.id;
                }
                else {
                    return 0;
                }
            }
            else
            {
                tempWebsite.homepage = tempWebsiteName;
                tempWebsite.blocked = 1;
                website_Insert(tempWebsite);
                return tempWebsite.id;
            }
        }

        //清空解除屏蔽列表
        public static void website_BlockListClear()
        {
            // Unblocks every site at once; the rows themselves are kept.
            String sql = "update calriren_website set blocked=0 where blocked>0";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        //读取黑名单列表
        public static void website_BlockListRead(List<calriren_website> tempWebsiteList)
        {
            // Returns only id and homepage for each blocked site; the other fields keep their
            // defaults.
            String sql = "select id,homepage from calriren_website where blocked>0";
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                calriren_website tempWebsite = new calriren_website();
                tempWebsite.id = dr.GetInt32(0);
                tempWebsite.homepage = dr.GetString(1);
                tempWebsiteList.Add(tempWebsite);
            }
            dr.Close();
        }



        //数据库读取 写入 移除 高级网址过滤// 

        //写入
        public static int adfilturl_insert(String tempUrl)
        {

            // Adds a URL filter row without checking for an existing one, and returns the new row
            // id.
            String sql = "insert into calriren_adfilturl(url)VALUES(@url)";
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@url", tempUrl);
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();

            sql = "select last_insert_rowid()";
            cmd.CommandText = sql;
            Object tempID = cmd.ExecuteScalar();

            return  int.Parse(tempID.ToString()) ;
        }

        //移除
        public static void adfilturl_delete(String tempUrl)
        {
            // Exact URL match, so every duplicate row with that URL is removed together.
            String sql = "delete from calriren_adfilturl where url=@url";
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@url", tempUrl);
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
        }


        //读取在数据库里的 adl
        public static int adfilturl_read(List<String> tempUrlList)
        {
            // Appends only the url texts, and returns the list's total count.
            String sql = "select url from calriren_adfilturl";
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                tempUrlList.Add(dr.GetString(0));
            }
            dr.Close();

            return tempUrlList.Count;
        }

        //读取在数据库里的 adl
        public static int adfilturl_read(List<calriren_adfilturl> tempAdList)
        {
            // Appends full rows (id, url, logtime) for display, and returns the list's total
            // count.
            String sql = "select id,url,logtime from calriren_adfilturl";
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                calriren_adfilturl tempAdfilter=new calriren_adfilturl();
                tempAdfilter.id=dr.GetInt32(0);
                tempAdfilter.url = dr.GetString(1);
                tempAdfilter.logtime=dr.GetDateTime(2);
                tempAdList.Add(tempAdfilter);
            }
            dr.Close();

            return tempAdList.Count;
        }

        //清空
        public static void adfilturl_clear()
        {

            String sql = "delete from calriren_adfilturl";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }


        //通过名称获得ID
        public static int email_getID(String tempEmailName)
        {
            // Exact name match across all websites; returns the first matching id, or 0.
            int id = 0;
            String sql = "select id from calriren_email where name =@name";
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@name", tempEmailName);
            SQLiteDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                id = dr.GetInt32(0);
            }
            else
            {
                id = 0;
            }
            dr.Close();
            cmd.Parameters.Clear();
            return id;
        }

        //通过ID读取EMAIL信息
        public static int email_Read(calriren_email tempEmail)
        {
            // Fills name, url, website id and logtime for a positive id. It returns that id when
            // the row exists, and 0 otherwise or when the id is not positive.
            int id = 0;
            if (tempEmail.id <= 0)
            {
                return 0;
            }

            String sql = "select name,url,website,logtime from calriren_email where id=" + tempEmail.id;
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                tempEmail.name = dr.GetString(0);
                tempEmail.url = dr.GetString(1);
                tempEmail.website.id = dr.GetInt32(2);
                tempEmail.logtime = dr.GetDateTime(3);
                id = tempEmail.id;
            }
            else
            {
                id = 0;
            }
            dr.Close();
            return id;
        }

        //将Email读入到List里面
        public static int email_Read(List<calriren_email> tempEmailList)
        {
            // Reads every stored email. The website reference is left unset, because website is
            // not selected.
            String sql = "select id,name,url,logtime from calriren_email";
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                calriren_email tempEmail = new calriren_email();
                tempEmail.id = dr.GetInt32(0);
                tempEmail.name = dr.GetString(1);
                tempEmail.url = dr.GetString(2);
                tempEmail.logtime = dr.GetDateTime(3);

                tempEmailList.Add(tempEmail);
            }
            dr.Close();
            return tempEmailList.Count;
        }

        // 将email读入到list里，根据 公司
        public static int email_Read(List<calriren_email> tempEmailList, calriren_website tempWebsite)
        {
            // Reads the emails of one site; website is not filled in on the returned objects.
            String sql = "select id,name,url,logtime from calriren_email where website =" + tempWebsite.id;
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                calriren_email tempEmail = new calriren_email();
                tempEmail.id = dr.GetInt32(0);
                tempEmail.name = dr.GetString(1);
                tempEmail.url = dr.GetString(2);
                tempEmail.logtime = dr.GetDateTime(3);

                tempEmailList.Add(tempEmail);
            }
            dr.Close();
            return tempEmailList.Count;
        }

        // 根据公司读取email列表 
        public static int email_ReadName(List<String> tempEmailNameList, calriren_website tempWebsite)
        {
            // Appends the bare addresses of one site and logs how long the query took.
            Stopwatch sw = new Stopwatch();
            Double time=0;

            sw.Reset();
            sw.Start();
            String sql = "select name from calriren_email where website =" + tempWebsite.id;
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                String tempEmailName = dr.GetString(0);
                tempEmailNameList.Add(tempEmailName);
            }
            dr.Close();
      
            sw.Stop();
            time = sw.Elapsed.TotalSeconds;
            Console.WriteLine(sql + "耗时：" + time+":"+tempEmailNameList.Count);
            

            return tempEmailNameList.Count;
        }

        // 根据公司读取email列表 
        public static int email_ReadName2(Dictionary<int, StringBuilder> tempResultDic, String tempWebsiteIDS)
        {
            // Groups addresses per website into one comma-joined string. Rows (a@x,5), (b@x,5) and
            // (c@y,7) give {5:"a@x,b@x", 7:"c@y"}. Ids are placed verbatim inside IN(...). The
            // return value is the number of websites in the dictionary, including keys that were
            // already there.
            Stopwatch sw = new Stopwatch();
            Double time = 0;

            sw.Reset();
            sw.Start();

            String sql = "select name,website from calriren_email where website in(" + tempWebsiteIDS + ")";
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                int tempWebsiteID = dr.GetInt32(1);
                if (tempResultDic.ContainsKey(tempWebsiteID))
                {
                    tempResultDic[tempWebsiteID].Append("," + dr.GetString(0));
                }
                else {
                    StringBuilder mySB=new StringBuilder();
                    mySB.Append(dr.GetString(0));
                    tempResultDic.Add(tempWebsiteID, mySB);
                }
            }
            dr.Close();

            sw.Stop();
            time = sw.Elapsed.TotalSeconds;
            Console.WriteLine(sql + "耗时：" + time);

            return tempResultDic.Count;
        }

        // 架构网站表id 读取邮件列表
        public static int email_ReadName2(Dictionary<int, StringBuilder> tempResultDic, calriren_keyword tempKeyWord, int tempCountryIndex)
        {
            // Same grouping as the id-list overload, but the websites are chosen by a subquery.
            // Only sites with emailnumber>0 count, country is added when positive, and the keyword
            // filter is always added, even for id 0. Blocked sites are not excluded here.
            String sql = "";
            String mySelect = "select name,website from calriren_email";
            String myWhere = " where website in(select id from calriren_website where emailnumber>0";

            if (tempCountryIndex > 0)
            {
                myWhere = myWhere + " and country=" + tempCountryIndex;
            }

            myWhere = myWhere + " and  keyword=" + tempKeyWord.id + ")";

            Stopwatch sw = new Stopwatch();
            Double time = 0;

            sw.Reset();
            sw.Start();

            sql = mySelect + myWhere;
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                int tempWebsiteID = dr.GetInt32(1);
                if (tempResultDic.ContainsKey(tempWebsiteID))
                {
                    tempResultDic[tempWebsiteID].Append("," + dr.GetString(0));
                }
                else
                {
                    StringBuilder mySB = new StringBuilder();
                    mySB.Append(dr.GetString(0));
                    tempResultDic.Add(tempWebsiteID, mySB);
                }
            }
            dr.Close();

            sw.Stop();
            time = sw.Elapsed.TotalSeconds;
            Console.WriteLine(sql + "耗时" + time);
            return tempResultDic.Count;
        }

        // 根据关键词读取email列表 
        public static double email_Read(List<calriren_email> tempEmailList, calriren_keyword tempKeyWord, int tempCountryIndex,String tempStartDate, String tempEndDate)
        {
            // Collects emails of non-blocked sites with emails, filtered by country, keyword and
            // date. Each address is added only once, keeping its first row. It returns the query's
            // elapsed seconds, not a count.
            HashSet<String> myHashset = new HashSet<string>();
            String sql = "";
            String mySelect = "select id,name,url,logtime from calriren_email";
            String myWhere = "";
            myWhere = " where website in(select id from calriren_website where emailnumber>0 and blocked<1";
            if (tempCountryIndex > 0)
            {
                myWhere = myWhere + " and country=" + tempCountryIndex;
            }

            if (tempKeyWord.id > 0)
            {
                myWhere = myWhere + " and keyword=" + tempKeyWord.id;
            }

            cmd.Parameters.Clear();
            // Only the start date is checked. The condition sits inside the subquery, so logtime
            // here is calriren_website's logtime, not the email's.
            if (tempStartDate.Length > 0)
            {
                myWhere = myWhere + " and logtime between @startDate and @endDate";
                cmd.Parameters.AddWithValue("@startDate", tempStartDate);
                cmd.Parameters.AddWithValue("@endDate", tempEndDate);
            }

            myWhere=myWhere+")";
          

            Stopwatch sw = new Stopwatch();

            sw.Start();
            sql = mySelect + myWhere;


            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
               String tempEmailName= dr.GetString(1);
               
               if (!myHashset.Contains(tempEmailName))
               {


                   calriren_email tempEmail = new calriren_email();
                   tempEmail.id = dr.GetInt32(0);
                   tempEmail.name = tempEmailName;
                   tempEmail.url = dr.GetString(2);
                   tempEmail.logtime = dr.GetDateTime(3);
                   
                   tempEmailList.Add(tempEmail);

                   myHashset.Add(tempEmailName);
                   
               }
                
                  
            }
            dr.Close();
            cmd.Parameters.Clear();
            sw.Stop();

            double myStopwatchResult = sw.Elapsed.TotalSeconds;
            Console.WriteLine(sql + "耗时"+myStopwatchResult);
            return myStopwatchResult;
        }

        //插入新email
        public static int email_Insert(calriren_email tempEmail)
        {
            // Cuts name and url to 64 and 150 characters, matching the column sizes. It then
            // inserts the row and returns the new id, which is also stored on tempEmail. The
            // website's emailnumber is left unchanged here.
            if (tempEmail.name.Length > 64)
            {
                tempEmail.name = tempEmail.name.Substring(0, 64);
            }
            if (tempEmail.url.Length > 150)
            {
                tempEmail.url = tempEmail.url.Substring(0, 150);
            }
            String sql = "insert into calriren_email(name,url,website)values(@name,@url," + tempEmail.website.id + ")";
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@name", tempEmail.name);
            cmd.Parameters.AddWithValue("@url", tempEmail.url);
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();

            sql = "select last_insert_rowid()";
            cmd.CommandText = sql;
            Object tempID = cmd.ExecuteScalar();
            tempEmail.id = int.Parse(tempID.ToString());
            return tempEmail.id;
        }

        // 在数据库里删除一个EMIAL
        public static int email_Delete(calriren_email tempEmail, calriren_website tempWebsite)
        {
            // Deletes one email and decreases its site's emailnumber by 1 when a site id is given.
            // The count has no floor; a site whose count reaches -1 is deleted together with the
            // other -1 rows at the next start-up.
            if (tempEmail.id <= 0)
            {
                Console.WriteLine("删除示败,邮址id=0");
                return 0;
            }
            String sql = "delete from calriren_email where id=" + tempEmail.id;
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();

            if (tempWebsite.id > 0)
            {
                sql = "update calriren_website set emailnumber=emailnumber-1 where id=" + tempWebsite.id;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
            return 1;
        }

        // 根据公司删除所有email
        public static int email_Delete( calriren_website tempWebsite)
        {
            
            // Removes every email of the site. When the id is positive it sets emailnumber to 0,
            // so the count matches the now empty set.
            String sql = "delete from calriren_email where website=" + tempWebsite.id;
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();

            if (tempWebsite.id > 0)
            {
                sql = "update calriren_website set emailnumber=0 where id=" + tempWebsite.id;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
            return 1;
        }

        public static void email_Delete(String tempEmailName)
        {
            // Removes the address from every website that has it. No emailnumber count is
            // adjusted.
            String sql = "delete from calriren_email where name=@name";
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@name", tempEmailName);
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
        }

        //计算一个关键词下EMAIL有多少个 
        public static int email_getCount(calriren_keyword tempKeyword)
        {
            // Counts emails of every site with that keyword, blocked or not. It returns 0 at once
            // for a non-positive id.
            if (tempKeyword.id <= 0)
            {
                return 0;
            }
            int count = 0;
            String sql = "select count(*) from calriren_email where website in(select id from calriren_website where keyword=" + tempKeyword.id + ")";
            Console.WriteLine("sql="+sql);
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                count = dr.GetInt32(0);
            }
            dr.Close();
            return count;
        }

        // 写入新的关键词，如果已经存在就返回0
        public static int keyword_Insert(calriren_keyword tempKeyWord)
        {
            // keyword_Read finds a match by id when the id is positive, and by text otherwise. A
            // hit returns 0, and no row is added. On success the new id is written into
            // tempKeyWord and returned.
            if (keyword_Read(tempKeyWord) > 0)
            {
                return 0;
            }
            String sql = "insert into calriren_keyword(keyword)values('" + StaticTools.convStringToBase64(tempKeyWord.keyword) + "')";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            sql = "select last_insert_rowid()";
            cmd.CommandText = sql;
            Object tempID = cmd.ExecuteScalar();
            tempKeyWord.id = int.Parse(tempID.ToString());
            return tempKeyWord.id;
        }

        // 通过ID和关键词读取
        public static int keyword_Read(calriren_keyword tempKeyWord)
        {
            // With a positive id, it loads and decodes the text. Otherwise it finds the id by
            // comparing the encoded text exactly, so the match is case-sensitive. It returns 0
            // when nothing is found or when both id and text are empty.
            int id = 0;
            if (tempKeyWord.id > 0)
            {
                String sql = "select keyword from calriren_keyword where id=" + tempKeyWord.id;
                cmd.CommandText = sql;
                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    tempKeyWord.keyword = StaticTools.convBase64ToString(dr.GetString(0));
                    id = tempKeyWord.id;
                }
                dr.Close();
            }
            else if (tempKeyWord.keyword.Length  > 0)
            {
                String sql = "select id from calriren_keyword where keyword='" + StaticTools.convStringToBase64(tempKeyWord.keyword) + "'";
                cmd.CommandText = sql;
                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    tempKeyWord.id = dr.GetInt32(0);
                    id = tempKeyWord.id;
                }
                dr.Close();
            }
            return id;
        }

        // 读取所有关键词
        public static int keyword_Read(List<calriren_keyword> tempKeywordList)
        {

            // Decodes every keyword and appends it, returning the list's total count.
            String sql = "select id,keyword from calriren_keyword";
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                int id = dr.GetInt32(0);
                String tempKey= dr.GetString(1);
                calriren_keyword tempKeyword = new calriren_keyword();
                tempKeyword.id = id;
                tempKeyword.keyword = StaticTools.convBase64ToString(tempKey);
                tempKeywordList.Add(tempKeyword);
            }
            dr.Close();

            return tempKeywordList.Count;
        }

        // 删除一个关键词 如果为0就删除所有的
        public static int keyword_Delete(int tempKeyWordID)
        {
            // An id of 0 clears every keyword, and a negative id does nothing. Inside one
            // transaction it deletes the emails of non-blocked sites, then those sites, then the
            // tasks and their files, and finally the keyword row. Blocked sites survive, so the
            // blacklist is kept even though their keyword id no longer exists. searchTask_Delete
            // shows its own errors and does not throw, so the commit still runs.
            if (tempKeyWordID < 0)
            {
                return 0;
            }
            String sql= "begin";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();

            if (tempKeyWordID > 0)
            {
                sql = "delete from calriren_email where website in(select id from calriren_website where keyword=" + tempKeyWordID + " and blocked=0)";
            }
            else
            {
                sql = "delete from calriren_email";
            }
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();

            if (tempKeyWordID > 0)
            {
                sql = "delete from calriren_website where keyword=" + tempKeyWordID + " and blocked=0";
            }
            else
            {
                sql = "delete from calriren_website where blocked=0";
            }
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();

            searchTask_Delete(tempKeyWordID);

            if (tempKeyWordID > 0)
            {
                sql = "delete from calriren_keyword where id=" + tempKeyWordID;
            }
            else
            {
                sql = "delete from calriren_keyword";
            }
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();

            sql = "commit";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();



            return 1;
        }

        // 读取网站列表
        public static int keyword_readNeedSearchUrl(int tempKeyWordID, List<String> tempUrlList)
        {
            // Reads the keyword's URL file one line per URL and keeps only lines longer than three
            // characters, which drops blanks and stray fragments. CRLF is turned into a backtick
            // before splitting, so a URL containing a backtick would be cut in two.
            String tempFilename = "emailexpert.websitelist\\keyword_" + tempKeyWordID + ".urllist.txt";
            String tempText = StaticTools.readFile(tempFilename).Replace("\r\n", "`");
            String[] tempArray = tempText.Split('`');
            foreach (String tempUrl in tempArray)
            {
                if (tempUrl.Length > 3)
                {
                    tempUrlList.Add(tempUrl);
                }
            }
            return tempUrlList.Count;
        }

        //保存网站列表
        public static int keyword_saveNeedSearchUrl(int tempKeyWordID, List<String> tempUrlList)
        {
            // Writes one URL per line with CRLF endings, the format keyword_readNeedSearchUrl
            // splits on.
            StringBuilder sb = new StringBuilder();
            String tempFilename = "emailexpert.websitelist\\keyword_" + tempKeyWordID+".urllist.txt";
            foreach (String tempUrl in tempUrlList)
            {
                sb.Append(tempUrl + "\r\n");
            }
            StaticTools.writeFile(sb.ToString(), tempFilename);
            return tempUrlList.Count;
        }

        //读取国家列表
        static int country_readCache()
        {
            // Clears and rebuilds all three country maps. Dictionary.Add throws if two rows share
            // an id, while duplicate domains or names are only logged, and the first row wins.
            CountryDic.Clear();
            CountryIDDic_Domain.Clear();
            CountryIDDic_Name.Clear();
            String sql = "select id,name,domain from calriren_country";
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                calriren_country tempCountry = new calriren_country();
                tempCountry.id = dr.GetInt32(0);
                tempCountry.name = dr.GetString(1);
                tempCountry.domain = dr.GetString(2);
                CountryDic.Add(tempCountry.id, tempCountry);
                if (!CountryIDDic_Domain.ContainsKey(tempCountry.domain))
                {
                    CountryIDDic_Domain.Add(tempCountry.domain,tempCountry.id);
                }
                else
                {
                    Console.WriteLine("域名重复"+tempCountry.domain);
                }

                if (!CountryIDDic_Name.ContainsKey(tempCountry.name))
                {
                    CountryIDDic_Name.Add(tempCountry.name,tempCountry.id);
                }
                else
                {
                    Console.WriteLine("国家名称重复"+tempCountry.name);
                }
            }
            dr.Close();
            return CountryDic.Count;
        }

        // 通过List<country>读取国家列表
        public static int country_read(List<calriren_country> tempCountryList)
        {
            // Builds fresh objects straight from the table, so changes to them do not touch the
            // cached countries.
            String sql = "select id,name,domain from calriren_country";
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                calriren_country tempCountry = new calriren_country();
                tempCountry.id = dr.GetInt32(0);
                tempCountry.name = dr.GetString(1);
                tempCountry.domain = dr.GetString(2);
                tempCountryList.Add(tempCountry);
            }
            dr.Close();
            return tempCountryList.Count;
        }

        // 根据公司读取国家
        public static calriren_country country_read(calriren_website tempWebsite)
        {
            calriren_country tempCountry = new calriren_country();

            String tempHost = StaticTools.getTopDomain(tempWebsite.homepage);
            tempHost = tempHost.Replace("http://", "");
            tempHost = tempHost.Replace("https://", "");
            String[] tempHostParts = tempHost.Split('.');
            if (tempHostParts.Length > 1)
            {
                String tempDomain = tempHostParts[tempHostParts.Length - 1];

                if (tempDomain.Length  == 2)
                {
                    if (CountryIDDic_Domain.ContainsKey(tempDomain))
                    {
                        return CountryDic[CountryIDDic_Domain[tempDomain]];
                    }
                }
            }

            //否则根据IP读取如果有IP的话
            if (tempWebsite.ip.Length  > 4)
            {
                tempCountry = country_readByIp(tempWebsite.ip);

            }
            return tempCountry;
        }

        //根据IP获得国家
        static calriren_country country_readByIp(String tempIp)
        {
            // Finds the range containing the IP in two passes. A coarse pass checks every 200th
            // entry for the first start above the IP, and the fine pass then walks back from
            // there. With 1000 ranges and the match at 450, it checks 0, 200, 400 and 600, then
            // scans 600 down to 450. If entry 0 is already higher, or no checked entry is, the
            // walk starts from the last entry. An empty list returns an empty country.
            calriren_country tempCountry = new calriren_country();
            int tempIpNumber = IpToInt(tempIp);
            int tempCount = myIPList.Count;
            int tempMiddleIndex = 0;
            for (int i = 0; i < tempCount; i = i + 200)
            {
                if (myIPList[i].startNumber > tempIpNumber)
                {
                    tempMiddleIndex = i;
                    break;
                }
            }

            if (tempMiddleIndex == 0)
            {
                tempMiddleIndex = tempCount - 1;
            }
            for (int i = tempMiddleIndex; i >= 0; i--)
            {
                if (myIPList[i].startNumber <= tempIpNumber && myIPList[i].endNumber >= tempIpNumber)
                {
                    int tempCountryIndex = myIPList[i].countryIndex;
                    tempCountry = country_readByID(tempCountryIndex);
                    break;
                }
            }
            return tempCountry;
        }

        //将IP转为整数
        private static int IpToInt(String ip)
        {
            char[] charSeparator = new char[] { '.' };
            string[] result = ip.Split(charSeparator);
            return int.Parse(result[0]) << 24
                    | int.Parse(result[1]) << 16
                    | int.Parse(result[2]) << 8
                    | int.Parse(result[3]);
        }
        //通过国家ID读取国家
        public static calriren_country country_readByID(int tempCountryID)
        {
            // Returns the shared cached instance, or a new empty calriren_country for an unknown id
            // such as 0.
            calriren_country tempCountry = new calriren_country();
            if (CountryDic.ContainsKey(tempCountryID))
            {
                return CountryDic[tempCountryID];
            }
            return tempCountry;
        }

        //通过国家名称获得国家
        public static calriren_country country_readByName(String tempCountryName)
        {
            // Exact, case-sensitive name match; an unknown name gives a new empty calriren_country.
            if (CountryIDDic_Name.ContainsKey(tempCountryName))
            {
                return CountryDic[CountryIDDic_Name[tempCountryName]];
            }
            return new calriren_country();
        }


        //读取搜索引擎
        public static int searchEngine_read(List<calriren_searchengine> tempSearchEngineList, Boolean onlyShowEnabled)
        {
            // Appends all engines, or only those with enabled>0, and parses each engine's codedata
            // into its fields with readFromText before adding it.
            String sql = "select id,enabled,codedata,name from calriren_searchengine";
            if (onlyShowEnabled)
            {
                sql = sql + " where enabled>0";
            }
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                calriren_searchengine tempSearchEngine = new calriren_searchengine();
                tempSearchEngine.id = dr.GetInt32(0);
                tempSearchEngine.enabled = dr.GetInt32(1);
                tempSearchEngine.text = dr.GetString(2);
                tempSearchEngine.name = dr.GetString(3);
                tempSearchEngine.readFromText();
                tempSearchEngineList.Add(tempSearchEngine);
            }
            dr.Close();
            return tempSearchEngineList.Count;
        }


        //通过ID读取搜索引擎
        public static int searchEngine_read(calriren_searchengine tempSearchEngine)
        {
            // Fills enabled, codedata and name for a positive id. It returns the id when found,
            // and 0 otherwise.
            int id = 0;
            if (tempSearchEngine.id > 0)
            {
                String sql = "select enabled,codedata,name from calriren_searchengine where id=" + tempSearchEngine.id;
                cmd.CommandText = sql;
                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    tempSearchEngine.enabled = dr.GetInt32(0);
                    tempSearchEngine.text = dr.GetString(1);
                    tempSearchEngine.name = dr.GetString(2);
                    tempSearchEngine.readFromText();
                    id = tempSearchEngine.id;
                }
                dr.Close();
            }
            return id;
        }

        //插入搜索引擎
        static int searchEngine_insert(calriren_searchengine tempSearchEngine)
        {

            // An engine that already has an id is returned unchanged. New rows always get
            // enabled=1, whatever tempSearchEngine.enabled holds.
            if (tempSearchEngine.id > 0)
            {
                return tempSearchEngine.id;
            }
            String sql = "insert into calriren_searchengine(enabled,name,codedata)values(1,@name,@codedata)";
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@name", tempSearchEngine.name);
            cmd.Parameters.AddWithValue("@codedata", tempSearchEngine.text);
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
            sql = "select last_insert_rowid()";
            cmd.CommandText = sql;
            Object tempID = cmd.ExecuteScalar();
            tempSearchEngine.id = int.Parse(tempID.ToString());
            return tempSearchEngine.id;
        }

        //读取ID通过名称
        static int searchEngine_readIDByName(String tempSearchEngineName)
        {
            // Exact name match; returns 0 when no engine has that name.
            String sql = "select id from calriren_searchengine where name=@name";
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@name", tempSearchEngineName);
            SQLiteDataReader dr = cmd.ExecuteReader();
            int myID = 0;
            if (dr.Read())
            {
                myID = dr.GetInt32(0);
            }
            dr.Close();
            cmd.Parameters.Clear();
            return myID;
        }

        //插入搜索引擎，如果存在就编辑
        public static int searchEngine_insertEx(calriren_searchengine tempSearchEngine)
        {
            // Upserts by name when no id is given. An existing engine gets only its codedata
            // updated (name and enabled stay) and returns 1. A new engine is inserted and returns
            // its new id.
            if (tempSearchEngine.id <= 0)
            {
                tempSearchEngine.id = searchEngine_readIDByName(tempSearchEngine.name);
                
            }
            if (tempSearchEngine.id > 0)
            {
                return searchEngine_edit(tempSearchEngine);
            }
            else
            {
                return searchEngine_insert(tempSearchEngine);
            }
        }

        //删除搜索引擎
        public static void searchEngine_delete(int tempSearchEngineID)
        {
            // Tasks that point at a deleted engine stay in calriren_searchtask. searchTask_readEx
            // leaves them out of its result because the engine is no longer among the enabled
            // ones.
            String sql = "delete from calriren_searchengine where id=" + tempSearchEngineID;
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        //删除搜索引擎
        public static void searchEngine_delete(String tempSearchEngineIDText)
        {
        
            // The id list goes verbatim inside IN(...) and must be comma-separated integers.
            String sql = "delete from calriren_searchengine where id in("+tempSearchEngineIDText+")";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        //清空搜索引擎
        public static void searchEngine_clear()
        {
            String sql = "delete from calriren_searchengine";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        //编辑搜索引擎
        static int searchEngine_edit(calriren_searchengine tempSearchEngine)
        {
            if (tempSearchEngine.id <= 0)
            {
                return 0;
            }
            // Only codedata is updated; name and enabled keep their stored values. It returns 1
            // even when no row matched the id.
            String sql = "update calriren_searchengine set codedata=@codedata where id=" + tempSearchEngine.id;
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@codedata", tempSearchEngine.text);
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
            return 1;
        }

        //设置搜索引擎开启和关闭 为1或为0
        public static void searchEngine_setEnabled(int tempSearchEngineID, int tempEnabled)
        {
            if (tempSearchEngineID <= 0)
            {
                return;
            }
            // Writes tempEnabled as given. Reads with onlyShowEnabled treat any value above 0 as
            // enabled.
            String sql = "update calriren_searchengine set enabled=" + tempEnabled + " where id=" + tempSearchEngineID;
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        //设置搜索引擎开启和关闭 为1或为0
        public static void searchEngine_setEnabled(String  tempSearchEngineIDText, int tempEnabled)
        {
            if (tempSearchEngineIDText.Length < 1)
            {
                return;
            }
            // The id list goes verbatim inside IN(...); an empty string does nothing.
            String sql = "update calriren_searchengine set enabled=" + tempEnabled + " where id in(" + tempSearchEngineIDText + ")";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        // 设置多个搜索表达并且载入到数据库里 
        public static void searchEngine_import(String tempFileName)
        {
            // The file must start with the backup header, or nothing happens. It is split on
            // backticks, and element 0 (the header part) is skipped. Each later element has its
            // name, enabled and codedata pulled from tags, and the engine is inserted or updated
            // by name, then given the enabled value when the tag holds a number. All of this
            // happens in one transaction.
            String tempResultString = StaticTools.readFile(tempFileName);
            if (tempResultString.StartsWith("<VELDATOR引擎备份文件>"))
            {
                begin();
                String[] tempArray = tempResultString.Split('`');
                for (int i = 1; i < tempArray.Length; i++)
                {
                    calriren_searchengine tempEngine = new calriren_searchengine();
                    tempEngine.name = StaticTools.midEx(tempArray[i], "<name>", "</name>");

                    String tempEnabled = StaticTools.midEx(tempArray[i], "<enabled>", "</enabled>");
                    if (StaticTools.isNumber(tempEnabled))
                    {
                        tempEngine.enabled = int.Parse(tempEnabled);
                    }

                    tempEngine.text = StaticTools.midEx(tempArray[i], "<codedata>", "</codedata>");
                    searchEngine_insertEx(tempEngine);
                    if (StaticTools.isNumber(tempEnabled))
                    {
                        searchEngine_setEnabled(tempEngine.id, tempEngine.enabled);
                    }
                }
                commit();
            }
        }

        //读取搜索任务
        public static int searchTask_read(List<calriren_searchtask> tempSearchTaskList, calriren_keyword tempKeyWord)
        {
            // Each task gets only its engine id; the full engine is filled in by
            // searchTask_readEx. Every task shares the same calriren_keyword object that was passed in.
            String sql = "select id,webnumber,status,failtimes,searchengine from calriren_searchtask where keyword=" + tempKeyWord.id;
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                calriren_searchtask tempSearchTask = new calriren_searchtask();
                tempSearchTask.id = dr.GetInt32(0);
                tempSearchTask.webnumber = dr.GetInt32(1);
                tempSearchTask.status = dr.GetInt32(2);
                tempSearchTask.failtimes = dr.GetInt32(3);
                tempSearchTask.searchengine.id = dr.GetInt32(4);
                tempSearchTask.keyword = tempKeyWord;
                tempSearchTaskList.Add(tempSearchTask);
            }
            dr.Close();
            return tempSearchTaskList.Count;
        }


        //读取搜索任务 + 不同时候去掉不同引擎 加上不同引擎
        public static int searchTask_readEx(List<calriren_searchtask> tempSearchTaskList, calriren_keyword tempKeyWord)
        {
            // Matches the keyword's tasks with the currently enabled engines. Tasks whose engine
            // is enabled get the full engine object. Other tasks are dropped from the returned
            // list, though their rows stay in the table. Enabled engines without a task get a new
            // one, inserted in one transaction. Example: enabled engines 1, 2 and 3 with tasks for
            // engines 1 and 4 give the task for 1 plus new tasks for 2 and 3.
            List<calriren_searchengine> allSearchEngineList = new List<calriren_searchengine>();
            Dictionary<int, calriren_searchengine> allSearchEngineDic = new Dictionary<int, calriren_searchengine>();
            searchEngine_read(allSearchEngineList, true);//搜索所有开启的搜索引擎
            for (int i = 0; i < allSearchEngineList.Count; i++)
            {
                allSearchEngineDic.Add(allSearchEngineList[i].id, allSearchEngineList[i]);//写入所有搜索引擎ID到一个词典
            }

            searchTask_read(tempSearchTaskList, tempKeyWord);//读取搜索任务列表

            int tempTaskNumber = tempSearchTaskList.Count;
            // The loop walks from the end, so removing a task never shifts the entries it has not
            // visited yet.
            for (int i = 0; i < tempTaskNumber; i++)
            {
                int tempSearchEngineID = tempSearchTaskList[tempTaskNumber - i - 1].searchengine.id;
                if (allSearchEngineDic.ContainsKey(tempSearchEngineID))
                {
                    tempSearchTaskList[tempTaskNumber - i - 1].searchengine = allSearchEngineDic[tempSearchEngineID];
                    allSearchEngineList.Remove(allSearchEngineDic[tempSearchEngineID]);
                }
                else
                {
                    tempSearchTaskList.Remove(tempSearchTaskList[tempTaskNumber - i - 1]);
                }
            }


            String sql = "begin";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            for (int i = 0; i < allSearchEngineList.Count; i++)
            {
                calriren_searchtask tempSearchTask = new calriren_searchtask();
                tempSearchTask.keyword = tempKeyWord;
                tempSearchTask.searchengine = allSearchEngineList[i];
                searchTask_insert(tempSearchTask);
                tempSearchTaskList.Add(tempSearchTask);
                // DoEvents lets other UI events run while the transaction is open, and those
                // handlers use the same shared command.
                System.Windows.Forms.Application.DoEvents();
            }

            sql = "commit";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();


            return tempSearchTaskList.Count;
        }



        // 修改搜索任务
        public static int searchTask_editstatus(calriren_searchtask tempSearchTask)
        {

            // Status 2 stores status and webnumber. Status -1 adds one to failtimes on the object
            // as well. At 3 or more failures it stores status -2; below that, it stores only
            // failtimes. For example, failtimes 2 becomes 3 and the status becomes -2. Status -1
            // itself is never written, and other statuses change nothing. It always returns 0.
            String sql = "";
            if (tempSearchTask.status == 2)
            {
                sql = "update calriren_searchtask set status=" + tempSearchTask.status + ",webnumber=" + tempSearchTask.webnumber + " where id=" + tempSearchTask.id;
            }
            else if (tempSearchTask.status == -1)
            {
                tempSearchTask.failtimes += 1;
                if (tempSearchTask.failtimes >= 3)
                {
                    sql = "update calriren_searchtask set status =" + -2 + ",webnumber=" + tempSearchTask.webnumber + ",failtimes=" + tempSearchTask.failtimes + " where id=" + tempSearchTask.id;
                }
                else
                {
                    sql = "update calriren_searchtask set failtimes=" + tempSearchTask.failtimes + " where id=" + tempSearchTask.id;
                }
            }
            else
            {
                return 0;
            }
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            return 0;
        }

        //插入搜索任务
        public static int searchTask_insert(calriren_searchtask tempSearchTask)
        {
            // New tasks start with webnumber, status and failtimes at 0. The generated id is
            // written back into the task.
            String sql = "insert into calriren_searchtask(webnumber,status,failtimes,searchengine,keyword)values(";
            sql = sql + "0,0,0," + tempSearchTask.searchengine.id + "," + tempSearchTask.keyword.id + ")";
            Console.WriteLine(sql);
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();

            sql = "select last_insert_rowid()";
            cmd.CommandText = sql;
            Object tempID = cmd.ExecuteScalar();
            tempSearchTask.id = int.Parse(tempID.ToString());
            return tempSearchTask.id;
        }

        //删除一个或者多个任务
        public static void searchTask_Delete(int tempKeyWordID)
        {
            // A negative id does nothing. An id of 0 deletes every task and, when the folder
            // exists, wipes and recreates emailexpert.websitelist. A positive id deletes only that
            // keyword's tasks. The task ids are read before the DELETE runs, because their files
            // are named after them. Errors are shown in a message box and not rethrown.
            String sql = "";
            String sqlTaskIDs = "";
            SQLiteDataReader dr = null;

            try
            {
                if (tempKeyWordID < 0)
                {
                    return;
                }

                if (tempKeyWordID == 0)
                {
                    sql = "delete from calriren_searchtask";
                    sqlTaskIDs = "select id from calriren_searchtask";

                    if (System.IO.Directory.Exists("emailexpert.websitelist"))
                    {
                        System.IO.Directory.Delete("emailexpert.websitelist", true);
                        System.IO.Directory.CreateDirectory("emailexpert.websitelist");
                    }
                }
                else
                {
                    sql = "delete from calriren_searchtask where keyword=" + tempKeyWordID;
                    sqlTaskIDs = "select id from calriren_searchtask where keyword=" + tempKeyWordID;
                }


                String tempFileName = "emailexpert.websitelist\\keyword_" + tempKeyWordID + ".urllist.txt";
                if (System.IO.File.Exists(tempFileName))
                {
                    System.IO.File.Delete(tempFileName);
                }

                // This still runs after a full wipe, but then it finds no files left to delete.
                cmd.CommandText = sqlTaskIDs;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    int taskIndex = dr.GetInt32(0);
                    tempFileName = "emailexpert.websitelist\\task_" + taskIndex + ".urllist.txt";
                    if (System.IO.File.Exists(tempFileName))
                    {
                        System.IO.File.Delete(tempFileName);
                    }

                    tempFileName = "emailexpert.websitelist\\task_" + taskIndex + ".urlcache.txt";
                    if (System.IO.File.Exists(tempFileName))
                    {
                        System.IO.File.Delete(tempFileName);
                    }

                }
                dr.Close();

                Console.WriteLine(sql);
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                if (dr != null) { dr.Close(); }
                MessageBox.Show("错误:searchTask_Delete(int tempKeyWordID)\r\n\r\n" + ex.Message + "\r\n\r\n" + sql + "\r\n\r\n请将些错误截图给客服QQ:123456789", "摩雅软件提醒您");
            }
        }

        // 重置任务状态
        public static void searchTask_resetStatus(int tempSearchTaskID)
        {
            // Sets the task back to its freshly inserted state and removes its URL list and cached
            // address files, so the next search starts over.
            String sql = "update calriren_searchtask set status=0,webnumber=0,failtimes=0 where id=" + tempSearchTaskID;
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            String tempFileName = "emailexpert.websitelist\\task_" + tempSearchTaskID + ".urllist.txt";
            if (System.IO.File.Exists(tempFileName))
            {
                System.IO.File.Delete(tempFileName);
            }

            tempFileName = "emailexpert.websitelist\\task_" + tempSearchTaskID + ".urlcache.txt";
            if (System.IO.File.Exists(tempFileName))
            {
                System.IO.File.Delete(tempFileName);
            }

            return;
        }

        //存储WEBbrowser静态地址
        public static void searchTask_saveCacheWebbrowserUrl(int tempSearchTaskID, String tempUrl)
        {
            // Stores one address in the task's cache file. Any write error is only logged, so a
            // failed save never stops the search.
            String tempFilename = "emailexpert.websitelist\\task_" + tempSearchTaskID + ".urlcache.txt";

            try
            {
                StaticTools.writeFile(tempUrl, tempFilename);
            }
            catch 
            {
                Console.WriteLine("引擎网址缓存出错");
            }
        }

        //读取WEBbrowser静态地址
        public static String searchTask_readCacheWebbrowserUrl(int tempSearchTaskID)
        {
            String tempFilename = "emailexpert.websitelist\\task_" + tempSearchTaskID + ".urlcache.txt";
            return StaticTools.readFile(tempFilename);
        }

        //存储搜索URL列表
        public static void searchTask_insertCacheUrlList(int tempSearchTaskID, String tempUrl)
        {
            // Adds one URL per CRLF-terminated line, the format searchTask_readCacheUrlList splits
            // on.
            String tempFilename = "emailexpert.websitelist\\task_" + tempSearchTaskID + ".urllist.txt";
            StaticTools.appendFile(tempUrl + "\r\n", tempFilename);
        }

        //读取URL列表
        public static void searchTask_readCacheUrlList(int tempSearchTaskID, HashSet<String> tempHashUrl)
        {
            // Turns the CRLF lines into backtick-separated text, splits it, skips empty entries
            // and adds the rest to the set.
            String tempFilename = "emailexpert.websitelist\\task_" + tempSearchTaskID + ".urllist.txt";
            String tempText = StaticTools.readFile(tempFilename).Replace("\r\n", "`");

            String[] tempArray = tempText.Split('`');
            foreach (String tempUrl in tempArray)
            {
                if (tempUrl.Length  >0 )
                {
                    if (!tempHashUrl.Contains(tempUrl))
                    {
                        tempHashUrl.Add(tempUrl);
                    }
                }
            }
        }

        //读取黑名单
        public static int blockemail_read(List<calriren_blockemail> tempBlockEmailList)
        {
            // Appends every blacklist row to the list. The in-memory set is seeded from this list
            // only while the set is empty, so a non-empty set is left as it is.
            String sql = "select id,name from calriren_blockemail";
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {

                calriren_blockemail tempEmail = new calriren_blockemail();
                tempEmail.id = dr.GetInt32(0);
                tempEmail.name = dr.GetString(1);
                tempBlockEmailList.Add(tempEmail);
            }
            dr.Close();
            if (myHashBlockEmailName.Count < 1)
            {
                if (tempBlockEmailList.Count > 0)
                {
                    for (int i = 0; i < tempBlockEmailList.Count; i++)
                    {
                        myHashBlockEmailName.Add(tempBlockEmailList[i].name);
                    }
                }
            }
            return tempBlockEmailList.Count;
        }


        //黑名单清除一条
        public static int blockemail_remove(calriren_blockemail tempBlockEmail)
        {
            // Requires a positive id and a name of at least three characters. It then deletes the
            // row and removes the name from the in-memory set.
            if (tempBlockEmail.id <= 0)
            {
                return 0;
            }
            if (tempBlockEmail.name.Length < 3)
            {
                return 0;
            }
            String sql = "delete from calriren_blockemail where id=" + tempBlockEmail.id;
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            myHashBlockEmailName.Remove(tempBlockEmail.name);
            return 1;

        }

        //黑名单清除多条
        public static int blockemail_remove(String tempBlockEmailIDText)
        {
            if (tempBlockEmailIDText.Length < 1)
            {
                return 0;
            }
            // The id list goes verbatim inside IN(...). The in-memory set is then emptied and
            // re-seeded by blockemail_read from the rows that are left.
            String sql = "delete from calriren_blockemail where id in(" + tempBlockEmailIDText + ")";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();

            List<calriren_blockemail> tempBlockEmailList = new List<calriren_blockemail>();
            myHashBlockEmailName.Clear();
            blockemail_read(tempBlockEmailList);
        

            return 1;
        }

        //插入黑名单，并减少公司的邮址数量
        public static int blockemail_insert(String tempEmailName, int tempWebsiteID)
        {
            // Adds the address only when the in-memory set does not already hold it. When a site
            // id is given, that site's emailnumber drops by 1. The stored email row itself is not
            // deleted here. It returns the new row id, or 0 when the address was already in the
            // set.
            int returnTempId = 0;

            if (!myHashBlockEmailName.Contains(tempEmailName))
            {
                String sql = "insert into calriren_blockemail(name)values(@name)";
                cmd.CommandText = sql;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@name", tempEmailName);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                sql = "select last_insert_rowid()";
                cmd.CommandText = sql;
                Object tempID = cmd.ExecuteScalar(); 
                returnTempId = int.Parse(tempID.ToString()) ;
                myHashBlockEmailName.Add(tempEmailName);
                if (tempWebsiteID > 0)
                {
                    sql = "update calriren_website set emailnumber=emailnumber-1 where id=" + tempWebsiteID;
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
            }
            return returnTempId;
        }

        //检查存在
        public static Boolean blockemail_contains(String tempEmailName)
        {
            // Checks only the in-memory set and never runs a query.
            return myHashBlockEmailName.Contains(tempEmailName);
        }

        //清空
        public static void blockemail_clear()
        {
            // Empties both the table and the in-memory set, so the two stay in step.
            String sql = "delete from calriren_blockemail";
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            myHashBlockEmailName.Clear();
        }

        //读取IP缓存
        static int ip_readCache()
        {
            // Reloads every range in table order. GetInt32 requires the stored bounds to fit in a
            // signed 32-bit int, the same encoding IpToInt produces.
            myIPList.Clear();
            String sql = "select startnumber,endnumber,country from calriren_ip";
            cmd.CommandText = sql;
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                calriren_ip myIP = new calriren_ip();
                myIP.startNumber = dr.GetInt32(0);
                myIP.endNumber = dr.GetInt32(1);
                myIP.countryIndex = dr.GetInt32(2);
                myIPList.Add(myIP);
            }
            dr.Close();
            return myIPList.Count;
        }

     

    }
}
