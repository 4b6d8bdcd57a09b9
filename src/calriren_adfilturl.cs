/*
 * Holds an id, a url and a log time as plain properties. Unlike the address and keyword types, the
 * url setter keeps the value exactly as given rather than passing it through StaticTools.checkSql.
 * The log time stays at default(DateTime) until set.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.ServiceModel;

namespace VELDATOR
{
    public class calriren_adfilturl
    {
        private int myID = 0;
        private string myUrl = "";
        private DateTime myLogtime = default(DateTime);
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
        public string url
        {
            get
            {
                return myUrl;
            }
            set
            {
                myUrl = value;
            }
        }
        public DateTime logtime
        {
            get
            {
                return myLogtime;
            }
            set
            {
                myLogtime = value;
            }
        }

    }
}
