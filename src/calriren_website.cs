/*
 * Carries what is recorded about one crawled website: its home page, server address, page title,
 * description, linked country and keyword, counts of addresses and pages found, a blocked flag and
 * a log time. EmailHunter2.searchEmail fills ip, title, desc1, urlnumber and emailnumber while
 * crawling the site; the other fields are plain holders set elsewhere.
 */
using System;

namespace VELDATOR
{
    public class calriren_website
    {
        private int myID = 0;
        private string myHomePage = "";
        private string myIP = "";
        private string myTitle = "";
        private string myDesc1 = "";
        /// <summary>
        /// Country and keyword start as fresh empty objects rather than null, so callers can read
        /// their members before anything is assigned.
        /// </summary>
        private calriren_country myCountry = new calriren_country();
        private calriren_keyword myKeyword = new calriren_keyword();
        private int myEmailNumber = 0;
        private int myUrlNumber = 0;
        /// <summary>
        /// Kept as an int, not a bool; no value range is enforced here.
        /// </summary>
        private int myBlocked = 0;
        /// <summary>
        /// Stays at default(DateTime) until a value is assigned.
        /// </summary>
        private DateTime myLogTime = default(DateTime);
        
        public string title
        {
            get
            {
                return myTitle;
            }
            set
            {
                myTitle = value;
            }
        }
        public string desc1
        {
            get
            {
                return myDesc1;
            }
            set
            {
                myDesc1 = value;
            }
        }
        public calriren_country country
        {
            get
            {
                return myCountry;
            }
            set
            {
                myCountry = value;
            }
        }
        public int id
        {
            get
            {
                return myID;
            }
            set 
            {
                myID = value;
            }
        }
        public string homepage
        {
            get
            {
                return myHomePage;
            }
            set
            {
                // Stores the result of StaticTools.checkSql rather than the raw value, so the
                // crawler reads back this processed form when it fetches the home page and derives
                // the server address.
                myHomePage = StaticTools.checkSql(value);
            }
        }
        public int emailnumber
        {
            get
            {
                return myEmailNumber;
            }
            set
            {
                myEmailNumber = value;
            }
        }
        public int urlnumber
        {
            get
            {
                return myUrlNumber;
            }
            set
            {
                myUrlNumber = value;
            }
        }
        public int blocked
        {
            get
            {
                return myBlocked;
            }
            set
            {
                myBlocked = value;
            }
        }
        public string ip
        {
            get
            {
                return myIP;
            }
            set
            {
                myIP = value;
            }
        }
        public DateTime logtime
        {
            get
            {
                return myLogTime;
            }
            set
            {
                myLogTime = value;
            }
        }
        public calriren_keyword keyword
        {
            get
            {
                return myKeyword;
            }
            set
            {
                myKeyword = value;
            }
        }
    }
}
