/*
 * Declares an empty class whose constructor does nothing.
 */
using System.Data.SQLite;
namespace valdevo
{
    class dbvarmiyoksayaz
    {
        public dbvarmiyoksayaz()
        {
        }
    }
}
