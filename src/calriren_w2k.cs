/*
 * Links one website to one keyword under an id. Both references start as new empty objects, so a
 * fresh instance holds no null until a caller assigns one.
 */
namespace VELDATOR
{
    public class calriren_w2k
    {
        private int myID=0;
        /// <summary>
        /// Each instance gets its own new website object, not a shared one.
        /// </summary>
        private calriren_website myWebsite=new calriren_website();
        private calriren_keyword myKeyWord=new calriren_keyword();
        public int id
        {
            set
            {
                myID = value;
            }
            get
            {
                return myID;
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
        public calriren_keyword keyword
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
    }
}
