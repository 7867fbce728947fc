/*
 * SQLCtrl against the SQL Server stand-in, as the program's callers use it: a procedure's rows,
 * with its output and return values read first and further commands run while the rows are read;
 * parameters kept until Clear; transactions committed, and rolled back by the caller after a
 * server error.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using CustomControls;
using Xunit;

namespace POS.Tests.DataLayer
{
    /// <summary>
    /// Joining the "SqlServer" collection shares the one database process and keeps these tests
    /// from running in parallel with others that log to it.
    /// </summary>
    [Collection("SqlServer")]
    public class SQLCtrlTests
    {
        private readonly SqlServerFixture db;

        public SQLCtrlTests(SqlServerFixture db)
        {
            this.db = db;
            // xUnit builds a new instance per test, so clearing here means Calls shows only the
            // running test's calls.
            db.ClearLog();
        }

        [Fact]
        public void RunProc_OutputsBeforeRows_ParametersKeptUntilClear()
        {
            // One result set with a decimal Qty column, plus an output value and a return value of
            // 3.
            db.Data("db_CheckItem.json", @"{ ""results"": [ { ""columns"": [""Sku"", ""Qty:decimal""], ""rows"": [[""A1"", 2.5], [""B2"", 1]] } ],
                ""output"": { ""@ErrMsg"": ""bad sku"" }, ""return"": 3 }");
            var rows = new List<string>();
            using (SQLCtrl sql = new SQLCtrl(false, false, 1))
            {
                sql.AddParam("A1", "@Sku", SqlDbType.NVarChar);
                sql.AddParam("", "@ErrMsg", SqlDbType.NVarChar, ParameterDirection.Output).Size = 200;
                sql.AddParam("RETURN_VALUE", SqlDbType.Int, ParameterDirection.ReturnValue);
                Assert.True(sql.RunProc("[db_CheckItem]"));
                // The output and return values can already be read before any row is read.
                Assert.Equal("bad sku", sql.Parameters["@ErrMsg"].Value);
                Assert.Equal(3, (int)sql.Parameters["RETURN_VALUE"].Value);
                while (sql.sqlReader.Read())
                {
                    rows.Add(sql.sqlReader["Sku"] + "=" + sql.sqlReader["Qty"]);
                    // Runs another command while the reader is still open; the log shows it
                    // carrying the parameters still set from the procedure call.
                    sql.ExecuteNonQuery("exec UpdateSkusQuickColumns @Sku");
                }
                // Clearing is what keeps db_Next from being sent with the earlier parameters.
                sql.Parameters.Clear();
                sql.RunProc("db_Next");
            }
            // The decimal Qty values come back with four decimal places.
            Assert.Equal(new[] { "A1=2.5000", "B2=1.0000" }, rows);
            // Sent with every call until Clear; the return-value parameter never shows in the log,
            // and the unset output shows as NULL OUTPUT.
            string sent = "\n    @Sku = A1\n    @ErrMsg = NULL OUTPUT";
            Assert.Equal("PROC [db_CheckItem]" + sent + "\nQUERY exec UpdateSkusQuickColumns @Sku" + sent
                + "\nQUERY exec UpdateSkusQuickColumns @Sku" + sent + "\nPROC db_Next", db.Calls());
        }

        [Fact]
        public void Transaction_Committed_ThenRolledBackByTheCallerAfterAServerError()
        {
            db.Data("db_FailOrder.json", @"{ ""error"": { ""number"": 547, ""message"": ""order conflicts"" } }");
            using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, timeout: 9999))
            {
                sql.BeginTransaction();
                sql.AddParam("Y", "@value", SqlDbType.NVarChar);
                sql.RunProc("SetAttribute");
                sql.Commit();
                // Error 547 escapes the command as a SqlException, so Commit is never reached; the
                // rollback is left to the caller.
                var error = Assert.Throws<SqlException>(() =>
                {
                    sql.BeginTransaction();
                    sql.ExecuteNonQuery("update Skus set Qty = 1");
                    sql.RunProc("db_FailOrder");
                    sql.Commit();
                });
                Assert.Equal(547, error.Number);
                sql.Rollback();
            }
            // The second transaction's query still carries @value from the first, since nothing
            // cleared the parameters.
            Assert.Equal("t1 BEGIN TRANSACTION\nt1 PROC SetAttribute\n    @value = Y\nt1 COMMIT TRANSACTION\nt2 BEGIN TRANSACTION"
                + "\nt2 QUERY update Skus set Qty = 1\n    @value = Y\nt2 PROC db_FailOrder\n    @value = Y\nt2 ERROR 547 order conflicts\nt2 ROLLBACK TRANSACTION", db.Calls());
        }
    }
}
