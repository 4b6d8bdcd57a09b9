/*
 * Holds the signed-in user's right code in one process-wide static field, which RightCode reads or
 * replaces. There is no sign-in service, so it starts empty and every user is a free user.
 */
namespace VELDATOR
{
    class Result_UserLogin
    {
        static string myRightCode = "";

        public static string RightCode
        {
            get { return Result_UserLogin.myRightCode; }
            set
            {
                myRightCode = value;
            }
        }
    }
}
