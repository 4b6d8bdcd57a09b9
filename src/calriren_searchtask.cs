/*
 * Describes one search job: a search engine paired with a keyword, plus a web number, a status, a
 * memo and a failure count. Every integer starts at 0, the memo is empty, and the engine and
 * keyword are fresh objects, so a new task is never missing its references.
 */
namespace VELDATOR
{
    public class calriren_searchtask
    {
        private int myID = 0;
        private calriren_searchengine mySearchEngine = new calriren_searchengine();
        private calriren_keyword myKeyword = new calriren_keyword();
        /// <summary>
        /// Backing field for webnumber; starts at 0.
        /// </summary>
        private int myWebNumber = 0;
        /// <summary>
        /// Plain int with no meaning enforced here; values are whatever callers assign.
        /// </summary>
        private int myStatus = 0;
        private string myMemo = "";
        /// <summary>
        /// Counter starting at 0; nothing here increments or caps it.
        /// </summary>
        private int myFailTimes = 0;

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
        public int webnumber
        {
            get
            {
                return myWebNumber;
            }
            set
            {
                myWebNumber = value;
            }
        }
        public calriren_searchengine searchengine
        {
            get
            {
                return mySearchEngine;
            }
            set
            {
                mySearchEngine = value;
            }
        }
        public int status
        {
            get
            {
                return myStatus;
            }
            set
            {
                myStatus = value;
            }
        }
        public string memo
        {
            get
            {
                return myMemo;
            }
            set
            {
                myMemo = value;
            }
        }

        public int failtimes
        {
            get
            {
                return myFailTimes;
            }
            set
            {
                myFailTimes = value;
            }

        }

    }
}
