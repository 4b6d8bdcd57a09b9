/*
 * Declares an empty class with no members and no behaviour.
 */
using System.Data.SQLite;
using System.Windows.Forms;
using System.ServiceModel;

namespace VELDATOR
{
    class EmailSender
    {
    }
}
