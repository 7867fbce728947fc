/*
 * Runs SQL scripts against one database.
 */
using System;
using System.Text.RegularExpressions;
using CustomControls;

namespace CommonShare
{
    public class RunSQL
    {
        private readonly string ip, user, pass, db;

        public RunSQL(string ip, string user, string pass, string db)
        {
            this.ip = ip;
            this.user = user;
            this.pass = pass;
            this.db = db;
        }

        // Runs the script batch by batch (batches end at lines holding only GO), without a time
        // limit that matters. A failing batch is logged under the script's name and the later
        // batches still run.
        public void RunSQLBatch(string script, string name)
        {
            string[] batches = Regex.Split(script ?? "", @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            int run = 0, failed = 0;
            using (SQLCtrl sql = new SQLCtrl(ip, user, pass, db, false, 9999m))
            {
                for (int i = 0; i < batches.Length; i++)
                {
                    if (batches[i].Trim().Length == 0)
                        continue;
                    try
                    {
                        sql.ExecuteNonQuery(batches[i]);
                        run++;
                    }
                    catch (Exception ex)
                    {
                        failed++;
                        HelperMethods.addErrorLog("RunSQLBatch " + name + " batch " + (i + 1) + ": " + ex.Message);
                    }
                }
                sql.Close();
            }
            HelperMethods.addActionLog("RunSQLBatch " + name + ": " + run + " batches run, " + failed + " failed");
        }
    }
}
