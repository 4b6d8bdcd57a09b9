/*
 * Holds one search engine's settings and can pack most of them into a single text field and unpack
 * them again. saveToText wraps url, the next-page label, the regular patterns and region in fixed
 * tags and stores the joined string as Base64 in text; readFromText reverses this. id, name and
 * enabled stay outside the packed text, so they must be stored and restored separately.
 */
using System.Text;

namespace VELDATOR
{
    public class calriren_searchengine
    {
        private int myID = 0;
        private string myName = "";
        private string myUrl = "";
        private string myNextPageLabel = "";
        private string myRegularUrlA = "";
        private string myRegularUrlB = "";
        private string myRegularEnd = "";
        private string myRegularVcode = "";
        /// <summary>
        /// An int flag; no range is enforced, and the class itself never reads it.
        /// </summary>
        private int myEnabled = 0;
        /// <summary>
        /// Packed Base64 form of the tagged fields; it reflects the other properties only as they
        /// were at the last saveToText call.
        /// </summary>
        private string myText = "";
        private string myRegion = "";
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
                myName = value;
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
        public string nextPageLabel
        {
            get
            {
                return myNextPageLabel;
            }
            set
            {
                myNextPageLabel = value;
            }
        }
        public string regularUrlA
        {
            get
            {
                return myRegularUrlA;
            }
            set
            {
                myRegularUrlA = value;
            }
        }
        public string regularUrlB
        {
            get
            {
                return myRegularUrlB;
            }
            set
            {
                myRegularUrlB = value;
            }
        }
        public string regularEnd
        {
            get
            {
                return myRegularEnd;
            }
            set
            {
                myRegularEnd = value;
            }
        }
        public string regularVcode
        {
            get
            {
                return myRegularVcode;
            }
            set
            {
                myRegularVcode = value;
            }
        }
        public int enabled
        {
            get
            {
                return myEnabled;
            }
            set
            {
                myEnabled = value;
            }
        }
        public string text
        {
            get
            {
                return myText;
            }
            set
            {
                myText = value;
            }
        }
        public string region
        {
            get
            {
                return myRegion;
            }
            set
            {
                myRegion = value;
            }

        }
        /// <summary>
        /// Decodes text from Base64 and pulls each field out by its opening and closing tag through
        /// StaticTools.midEx. Call it after text has been loaded, since assigning text alone leaves
        /// the other fields unchanged.
        /// </summary>
        public void readFromText()
        {
            
            string tempText=StaticTools.convBase64ToString(myText);

            myUrl = StaticTools.midEx(tempText, "<url>", "</url>");
            myNextPageLabel = StaticTools.midEx(tempText, "<nextbuttonid>", "</nextbuttonid>");
            myRegularUrlA = StaticTools.midEx(tempText, "<regularurla>", "</regularurla>");
            myRegularUrlB = StaticTools.midEx(tempText, "<regularurlb>", "</regularurlb>");
            myRegularEnd = StaticTools.midEx(tempText, "<regularend>", "</regularend>");
            myRegularVcode = StaticTools.midEx(tempText, "<regularvcode>", "</regularvcode>");
            myRegion = StaticTools.midEx(tempText, "<region>", "</region>");

        }
        /// <summary>
        /// Example: with url "a" and every other field empty, the plain string is
        /// "&lt;url&gt;a&lt;/url&gt;&lt;nextbuttonid&gt;&lt;/nextbuttonid&gt;" followed by the five
        /// remaining empty tag pairs in this order, and that whole string is Base64-encoded into
        /// text. Call it after editing fields and before persisting text.
        /// </summary>
        public void saveToText()
        {
            StringBuilder sb = new StringBuilder("<url>" + myUrl + "</url>");
            sb.Append("<nextbuttonid>" +myNextPageLabel + "</nextbuttonid>");
            sb.Append("<regularurla>" + myRegularUrlA+ "</regularurla>");
            sb.Append("<regularurlb>" +myRegularUrlB + "</regularurlb>");
            sb.Append("<regularend>" +  myRegularEnd + "</regularend>");
            sb.Append("<regularvcode>" + myRegularVcode + "</regularvcode>");
            sb.Append("<region>" + myRegion + "</region>");
            myText=StaticTools.convStringToBase64(sb.ToString());
        }
    }
}
