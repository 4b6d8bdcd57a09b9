/*
 * Holds one process-wide list of URL strings in a static field, which UrlList reads or replaces
 * wholesale.
 */
using System.Collections.Generic;

namespace VELDATOR
{
    class Result_InsertUrl
    {
        static List<string> myUrlList = new List<string>();

        public static List<string> UrlList
        {
            get { return Result_InsertUrl.myUrlList; }
            set
            {
                myUrlList = value;
            }
        }
    }
}
