/*
 * Where the database is: the SQL Server address, port, database and login, and the cloud
 * server's address. They start from the program's settings (appSettings) and code may set them.
 */
namespace CustomControls
{
    public static class DBConnections
    {
        public static string DB_IP = HelperMethods.AppSetting("DB_IP");
        public static string DB_PORT = HelperMethods.AppSetting("DB_PORT");
        public static string DB_NAME = HelperMethods.AppSetting("DB_NAME");
        public static string DB_USER = HelperMethods.AppSetting("DB_USER");
        public static string DB_PASS = HelperMethods.AppSetting("DB_PASS");
        public static string CLOUD_IP = HelperMethods.AppSetting("CLOUD_IP");
    }
}
