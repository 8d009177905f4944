// Stand-in for the connection library's database calls, over the stand-in MariaDB database.
using System;
using System.Data;
using IBM.Data.Informix;
using MySqlConnector;

namespace Cisco.Unity.Connection
{
    public class ConnectionAdoNetDatabaseFunctions
    {
        private readonly MySqlConnection _connection;
        private MySqlCommand _command;

        internal ConnectionAdoNetDatabaseFunctions(MySqlConnection pConnection)
        {
            _connection = pConnection;
        }

        /// <summary>
        /// Runs the query with the values bound to its ? placeholders in order. The flag is taken as
        /// callers pass it; the stand-in does not use it.
        /// </summary>
        public DbFetchResult FillDataTableBlocking(string pSql, out DataTable pTable, bool pFlag, params object[] pValues)
        {
            pTable = null;
            var command = new MySqlCommand(pSql, _connection);
            foreach (object value in pValues)
            {
                command.Parameters.Add(new MySqlParameter { Value = value });
            }
            var table = new DataTable();
            DbFetchResult result = Run(command, () => new MySqlDataAdapter(command).Fill(table));
            if (result.Successful)
            {
                pTable = table;
            }
            return result;
        }

        /// <summary>
        /// Starts a call of the stored procedure with that name; the flag is taken as callers pass it.
        /// </summary>
        public void StartNewCommand(string pProcedureName, bool pFlag)
        {
            _command = new MySqlCommand(pProcedureName, _connection) { CommandType = CommandType.StoredProcedure };
        }

        /// <summary>
        /// Adds a named input parameter; the type and flags are taken as callers pass them.
        /// </summary>
        public void AddCommandParam(string pName, IfxType pType, object pValue, bool pFlag1, bool pFlag2)
        {
            _command.Parameters.AddWithValue(pName, pValue);
        }

        public DbFetchResult ExecuteProc()
        {
            return Run(_command, () => _command.ExecuteNonQuery());
        }

        /// <summary>
        /// One call at a time over the one connection; a database error comes back in the result.
        /// </summary>
        private DbFetchResult Run(MySqlCommand pCommand, Action pAction)
        {
            var result = new DbFetchResult { SQLQuery = pCommand.CommandText, Successful = true };
            lock (_connection)
            {
                try
                {
                    pAction();
                }
                catch (MySqlException ex)
                {
                    result.Successful = false;
                    result.ErrorDetails = ex.Message;
                }
            }
            return result;
        }
    }
}
