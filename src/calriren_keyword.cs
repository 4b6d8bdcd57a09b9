/*
 * Pairs an integer id with a keyword string. The setter passes the text through
 * StaticTools.checkSql, so the stored keyword is that method's result, not the raw input.
 */
namespace VELDATOR
{
    public class calriren_keyword
    {
        private int myID = 0;
        private string myKeyword = "";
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
        public string keyword
        {
            get
            {
                return myKeyword;
            }
            set
            {
                myKeyword = StaticTools.checkSql(value);
            }
        }
    }
}
