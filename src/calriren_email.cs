/*
 * Describes one collected address: its id, the address text in name, a url, the website it came
 * from and a log time. name and url are stored after StaticTools.checkSql, and the website
 * defaults to a new empty object.
 */
using System;

namespace VELDATOR
{
    public class calriren_email
    {
        private int myID = 0;
        private calriren_website myWebsite = new calriren_website();
        private string myName = "";
        private string myUrl = "";
        private DateTime myLogTime = default(DateTime);
       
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
        public string name
        {
            get
            {
                return myName;
            }
            set
            {
                // EmailExpert.sendEmail writes this value, one per line, into the receiver list
                // for the mailing program.
                myName = StaticTools.checkSql(value);
            }
        }
        public  string url
        {
            get
            {
                return myUrl;
            }
            set
            {
                myUrl = StaticTools.checkSql(value);
            }
        }
        public calriren_website website
        {
            get
            {
                return myWebsite;
            }
            set
            {
                myWebsite = value;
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
    }
}
