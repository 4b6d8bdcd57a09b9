/*
 * Holds three integers, a start number, an end number and a country index, each defaulting to 0
 * and stored exactly as assigned. Nothing here checks that the start is not above the end or that
 * the index is in range.
 */
namespace VELDATOR
{
   public class calriren_ip
    {
        private int myStartNumber = 0;
        private int myEndNumber = 0;
        private int myCountryIndex = 0;
        public int startNumber
        {
            set
            {
                myStartNumber = value;
            }
            get
            {
                return myStartNumber;
            }
        }
        public int endNumber
        {
            set
            {
                myEndNumber = value;
            }
            get
            {
                return myEndNumber;
            }
        }
        public int countryIndex
        {
            set 
            {
                myCountryIndex = value;
            }
            get
            {
                return myCountryIndex;
            }
        }
    }
}
