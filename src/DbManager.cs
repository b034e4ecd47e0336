/*
 * Wraps one open SQL Server connection and a single reused command, so callers can get query
 * results as a table, a reader, a row, a scalar or a new identity. Every query goes through
 * Prepare, which rewrites the shared command and attaches the current transaction. As a result,
 * commands issued between BeginTransaction and CommitTransaction all join that transaction. The
 * connection opens in the constructor and stays open until Dispose.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DataManager
{
    /// <summary>
    /// One connection and one command a manager. Every command runs inside the open transaction.
    /// </summary>
    public class DbManager : IDisposable
    {
        private readonly SqlConnection connection;
        /// <summary>
        /// Null while no transaction is open; BeginTransaction sets it and CommitTransaction clears
        /// it.
        /// </summary>
        private SqlTransaction transaction;

        public SqlCommand DataCommand { get; private set; }

        public DbManager(string connectionString)
        {
            connection = new SqlConnection(connectionString);
            // Opening here makes a bad connection string or an unreachable server fail in the
            // constructor rather than on the first query.
            connection.Open();
            DataCommand = connection.CreateCommand();
        }

        /// <summary>
        /// Each call overwrites the shared command's previous text and type. It reattaches the
        /// transaction every time because SqlClient refuses commands without it while a transaction
        /// is pending.
        /// </summary>
        private SqlCommand Prepare(string commandText, CommandType commandType)
        {
            DataCommand.CommandText = commandText;
            DataCommand.CommandType = commandType;
            DataCommand.Transaction = transaction;
            return DataCommand;
        }

        public DataTable GetDataTable(string commandText, CommandType commandType = CommandType.Text)
        {
            DataTable dataTable = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter(Prepare(commandText, commandType)))
                adapter.Fill(dataTable);
            return dataTable;
        }

        public SqlDataReader GetDataReader(string commandText)
        {
            // The returned reader keeps the connection busy, so close it before the next call on
            // this manager.
            return Prepare(commandText, CommandType.Text).ExecuteReader();
        }

        /// <summary>
        /// The first row, or an empty new row of the result's table when there is none.
        /// </summary>
        public DataRow GetDataRow(string commandText)
        {
            DataTable dataTable = GetDataTable(commandText);
            // NewRow gives a detached row whose columns hold DBNull or their defaults, so callers
            // can read fields without first checking for a result.
            return dataTable.Rows.Count > 0 ? dataTable.Rows[0] : dataTable.NewRow();
        }

        public object GetExecuteScalar(string commandText)
        {
            return Prepare(commandText, CommandType.Text).ExecuteScalar();
        }

        /// <summary>
        /// Returns the new identity of an INSERT, 0 otherwise.
        /// </summary>
        public int RunCommand(string commandText)
        {
            object id = Prepare(commandText + "; SELECT SCOPE_IDENTITY()", CommandType.Text).ExecuteScalar();
            // SCOPE_IDENTITY is NULL when no identity value was inserted, as with an UPDATE, which
            // gives 0; an INSERT that produced identity 42 returns 42.
            return id == null || id == DBNull.Value ? 0 : Convert.ToInt32(id);
        }

        public void BeginTransaction()
        {
            // A call while a transaction is already open is ignored, so transactions never nest.
            if (transaction == null)
                transaction = connection.BeginTransaction();
        }

        public bool CommitTransaction()
        {
            if (transaction != null)
                transaction.Commit();
            // The field is cleared even when no transaction was open, so the next BeginTransaction
            // starts a fresh one; the method returns true whenever Commit does not throw.
            transaction = null;
            return true;
        }

        public void Dispose()
        {
            // Disposing an uncommitted transaction rolls its work back.
            if (transaction != null)
                transaction.Dispose();
            DataCommand.Dispose();
            connection.Dispose();
        }
    }
}
