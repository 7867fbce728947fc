/*
 * Where the database is: the SQL Server address, port, database and login, and the cloud
 * server's address. They start from the program's settings (appSettings) and code may set them.
 */
using System.Configuration;

namespace CustomControls
{
    public static class DBConnections
    {
        public static string DB_IP = setting("DB_IP");
        public static string DB_PORT = setting("DB_PORT");
        public static string DB_NAME = setting("DB_NAME");
        public static string DB_USER = setting("DB_USER");
        public static string DB_PASS = setting("DB_PASS");
        public static string CLOUD_IP = setting("CLOUD_IP");

        private static string setting(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }
    }
}
