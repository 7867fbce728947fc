/*
 * The signed-in cashier and the user's clerk, and the permission check for them.
 */
using System;
using System.Data;

namespace CustomControls
{
    public static class Users
    {
        public static int CurrentCashierID;
        public static int CurrentCashierStoreID;
        public static int CurrentUserClerkID;
        public static int CurrentUserClerkStoreID;

        public static bool GetPermission(string permissionCode)
        {
            return GetPermission(Defaults.isInPos, permissionCode);
        }

        // Inside the point of sale the cashier's rights count, elsewhere the user clerk's. The
        // database answers for the clerk; a failed check denies.
        public static bool GetPermission(bool isInPos, string permissionCode)
        {
            try
            {
                using (SQLCtrl sql = new SQLCtrl())
                {
                    sql.AddParam(isInPos ? CurrentCashierID : CurrentUserClerkID, "@ClerkID", SqlDbType.Int);
                    sql.AddParam(isInPos ? CurrentCashierStoreID : CurrentUserClerkStoreID, "@ClerkStoreID", SqlDbType.Int);
                    sql.AddParam(permissionCode, "@PermissionCode", SqlDbType.NVarChar);
                    sql.RunProc("db_GetClerkPermission");
                    bool allowed = sql.sqlReader.Read() && Convert.ToBoolean(sql.sqlReader["Allowed"]);
                    sql.Close();
                    return allowed;
                }
            }
            catch (Exception ex)
            {
                HelperMethods.addErrorLog("GetPermission " + permissionCode + ": " + ex.Message);
                return false;
            }
        }
    }
}
