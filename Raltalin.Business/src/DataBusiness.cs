/*
 * Exposes version strings for the database component and for SQLite, both read through
 * DataManager.
 */
using Raltalin.Data;

namespace Raltalin.Business
{
    public class DataBusiness
    {
        public static string GetDbComponentVersion()
        {
            return DataManager.GetDbComponentVersion();
        }

        public static string GetSQLiteVersion()
        {
            return DataManager.GetDataManager.GetSQLiteVersion();
        }
    }
}
