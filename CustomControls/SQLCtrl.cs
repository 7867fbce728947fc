/*
 * SQLCtrl: a connection to the program's SQL Server database (System.Data.SqlClient) with one
 * command whose parameters stay until Parameters.Clear(). RunProc and ReaderQuery read all their
 * rows at once: output and return values are set when they return, and sqlReader can be read
 * while further commands run on the same object. After BeginTransaction the commands join the
 * transaction until Commit or Rollback. d3/e3 decrypt/encrypt text under a key (AES).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;

namespace CustomControls
{
    public class SQLCtrl : IDisposable
    {
        private readonly SqlConnection connection;
        private readonly SqlCommand command;
        private readonly bool quiet;
        private SqlTransaction transaction;

        // The rows of the last RunProc or ReaderQuery.
        public DataTableReader sqlReader { get; private set; }

        public SqlParameterCollection Parameters
        {
            get { return command.Parameters; }
        }

        public SQLCtrl() : this(false, false)
        {
        }

        // cloud: the cloud server (CLOUD_IP, no login, as the program's cloud calls pass it) instead
        // of the store's own. quiet: a failing command is written to the error log and gives false
        // (ExecuteNonQuery: -1) instead of throwing. The timeout is in minutes.
        public SQLCtrl(bool cloud, bool quiet, decimal timeout = 0.5m)
            : this(cloud ? DBConnections.CLOUD_IP : DBConnections.DB_IP, cloud ? "" : DBConnections.DB_USER,
                  cloud ? "" : DBConnections.DB_PASS, DBConnections.DB_NAME, quiet, timeout)
        {
        }

        public SQLCtrl(string ip, string user, string pass, string db, bool quiet = false, decimal timeout = 0.5m)
        {
            // The port setting applies unless the address names its own port or instance.
            string server = string.IsNullOrEmpty(DBConnections.DB_PORT) || ip.Contains(",") || ip.Contains("\\") ? ip : ip + "," + DBConnections.DB_PORT;
            connection = new SqlConnection(new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = db, UserID = user, Password = pass, Encrypt = false }.ConnectionString);
            command = new SqlCommand { Connection = connection, CommandTimeout = (int)Math.Min(int.MaxValue, timeout * 60) };
            this.quiet = quiet;
        }

        public SqlParameter AddParam(object value, string name, SqlDbType type)
        {
            return AddParam(value, name, type, ParameterDirection.Input);
        }

        public SqlParameter AddParam(object value, string name, SqlDbType type, ParameterDirection direction)
        {
            return AddParam(new SqlParameter(name, type) { Value = value ?? DBNull.Value, Direction = direction });
        }

        public SqlParameter AddParam(string name, SqlDbType type, ParameterDirection direction)
        {
            return AddParam(new SqlParameter(name, type) { Direction = direction });
        }

        public SqlParameter AddParam(SqlParameter parameter)
        {
            return command.Parameters.Add(parameter);
        }

        public bool RunProc(string procedure)
        {
            return run(procedure, CommandType.StoredProcedure);
        }

        public bool ReaderQuery(string sql)
        {
            return run(sql, CommandType.Text);
        }

        public int ExecuteNonQuery(string sql)
        {
            try
            {
                prepare(sql, CommandType.Text);
                return command.ExecuteNonQuery();
            }
            catch (Exception ex) when (quiet)
            {
                HelperMethods.addErrorLog("SQLCtrl " + sql + ": " + ex.Message);
                return -1;
            }
        }

        // Runs the command and keeps every result set; sqlReader reads the first.
        private bool run(string text, CommandType type)
        {
            DataSet results = new DataSet { EnforceConstraints = false };
            try
            {
                prepare(text, type);
                using (SqlDataReader reader = command.ExecuteReader())
                    do
                    {
                        DataTable table = results.Tables.Add();
                        for (int i = 0; i < reader.FieldCount; i++)
                            table.Columns.Add(table.Columns.Contains(reader.GetName(i)) ? reader.GetName(i) + i : reader.GetName(i), reader.GetFieldType(i));
                        object[] values = new object[reader.FieldCount];
                        while (reader.Read())
                        {
                            reader.GetValues(values);
                            table.Rows.Add(values);
                        }
                    } while (reader.NextResult());
                return true;
            }
            catch (Exception ex) when (quiet)
            {
                HelperMethods.addErrorLog("SQLCtrl " + text + ": " + ex.Message);
                results.Tables.Clear();
                return false;
            }
            finally
            {
                if (results.Tables.Count == 0)
                    results.Tables.Add();
                sqlReader = results.CreateDataReader();
            }
        }

        private void prepare(string text, CommandType type)
        {
            if (connection.State == ConnectionState.Broken)
                connection.Close();
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            command.CommandText = text;
            command.CommandType = type;
            command.Transaction = transaction;
        }

        public void BeginTransaction()
        {
            prepare("", CommandType.Text);
            transaction = connection.BeginTransaction();
        }

        public void Commit()
        {
            if (transaction != null)
                transaction.Commit();
            transaction = null;
        }

        // Does nothing once the transaction has ended (callers roll back in their catch blocks).
        public void Rollback()
        {
            if (transaction != null && transaction.Connection != null)
                transaction.Rollback();
            transaction = null;
        }

        public void Close()
        {
            transaction = null;
            connection.Close();
        }

        // Gives the connection back to the pool; callers use the object again after a using block,
        // and commit or roll back a transaction begun inside the block after it ends.
        public void Dispose()
        {
            if (transaction == null)
                Close();
        }

        public static string e3(string text, byte[] key)
        {
            using (Aes aes = newAes(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                byte[] data = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(data, 0);
                cipher.CopyTo(data, aes.IV.Length);
                return Convert.ToBase64String(data);
            }
        }

        public static string d3(string text, byte[] key)
        {
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = newAes(key))
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                using (ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, iv))
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length));
            }
        }

        // AES-256 with the key's SHA-256 hash as its key and a random IV that leads the text.
        private static Aes newAes(byte[] key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
                aes.Key = sha.ComputeHash(key);
            return aes;
        }
    }
}
