/*
 * Facts about the cloud copy of the database.
 */
using CustomControls;

namespace CommonShare
{
    public static class DataSync
    {
        // A cloud database that holds no store yet has never been filled.
        public static bool CloudDatabaseIsBlank()
        {
            using (SQLCtrl sql = new SQLCtrl(true, false))
            {
                sql.ReaderQuery("select count(*) as StoreCount from Stores with (nolock)");
                bool blank = !sql.sqlReader.Read() || sql.sqlReader["StoreCount"].ConvertToInt() == 0;
                sql.Close();
                return blank;
            }
        }
    }
}
