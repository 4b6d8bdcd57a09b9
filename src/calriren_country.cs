/*
 * Holds a country's id, name and domain text as plain properties with no checks. calriren_website
 * refers to one of these, and a new website starts with an empty one whose id is 0 and whose
 * strings are empty.
 */
using System.Data.SQLite;
using System.Windows.Forms;
using System.ServiceModel;

namespace VELDATOR
{
    public class calriren_country
    {
        private int myID = 0;
        private string myName = "";
        private string myDomain = "";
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
            set
            {
                myName = value;
            }
            get
            {
                return myName;
            }
        }
        public string domain 
        {
            set
            {
                myDomain = value;
            }
            get
            {
                return myDomain;
            }
        }
    }
}
