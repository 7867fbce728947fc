/*
 * Program-wide services: the brand settings, the SQL port, the current store, the cloud re-push
 * and the Crystal Reports runtime check.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using CustomControls;

namespace CommonShare
{
    public static class CSMethods
    {
        // The product's names, and its data folder in the machine's common application data
        // (the program moves it when it runs outside the product folder).
        public static void loadVeldaZa()
        {
            Defaults.ProductShortName = "VeldaZa POS";
            Defaults.ProductCompanyShortName = "VeldaZa";
            Defaults.AppDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Defaults.ProductShortName.Replace(" ", ""));
        }

        // The port of the product's own SQL Server instance (setting DB_PORT; SQL Server's 1433
        // when unset).
        public static string getSQLPort()
        {
            return ConfigurationManager.AppSettings["DB_PORT"] ?? "1433";
        }

        // The current store's name, country and default customer, from its row of the POS table
        // Defaults (a missing row or database leaves them as they are).
        public static void loadStore()
        {
            using (SQLCtrl sql = new SQLCtrl(false, true))
            {
                sql.AddParam(Stores.StoreID, "@StoreID", SqlDbType.Int);
                sql.ReaderQuery("SELECT StoreCompanyName, StoreCountry, DefaultCustomerID, DefaultCustomerStoreID FROM Defaults WITH (NOLOCK) WHERE StoreID=@StoreID");
                if (sql.sqlReader.Read())
                {
                    Stores.StoreName = sql.sqlReader["StoreCompanyName"].ToString();
                    Stores.StoreCountry = sql.sqlReader["StoreCountry"].ToString();
                    Stores.StoreDefaultCustomerID = sql.sqlReader["DefaultCustomerID"].ToString();
                    Stores.StoreDefaultCustomerStoreID = sql.sqlReader["DefaultCustomerStoreID"].ToString();
                }
            }
        }

        // Marks the local database's data (all of it when tableNames is blank) to be sent to the
        // cloud database again; nothing to do without a cloud server.
        public static void repushDatabaseToCloud(string tableNames)
        {
            if (string.IsNullOrWhiteSpace(DBConnections.CLOUD_IP))
                return;
            using (SQLCtrl sql = new SQLCtrl())
            {
                sql.AddParam(tableNames ?? "", "@TableNames", SqlDbType.NVarChar);
                sql.RunProc("db_RepushToCloud");
                sql.Close();
            }
            HelperMethods.addActionLog("repushDatabaseToCloud " + tableNames);
        }

        // Whether the Crystal Reports engine that the calling part is built against can be
        // loaded.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CrystalReportsInstalled()
        {
            try
            {
                AssemblyName engine = Array.Find(Assembly.GetCallingAssembly().GetReferencedAssemblies(), a => a.Name == "CrystalDecisions.CrystalReports.Engine");
                return engine != null && Assembly.Load(engine) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
