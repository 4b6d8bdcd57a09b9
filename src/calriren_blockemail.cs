/*
 * Holds an id and an address-like name as plain properties, defaulting to 0 and an empty string.
 * The setter stores the name exactly as given, with no checking.
 */
using System.Data.SQLite;
using System.Windows.Forms;
using System.ServiceModel;

namespace VELDATOR
{
    public class calriren_blockemail
    {
        private int myID = 0;
        private string myName = "";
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
    }
}
