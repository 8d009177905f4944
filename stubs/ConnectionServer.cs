// Stand-in for the connection library's login to a voice-messaging server: here it logs in to the
// stand-in MariaDB database (stubs/db) on the named server.
using MySqlConnector;

namespace Cisco.Unity.Connection
{
    public class ConnectionServer
    {
        /// <summary>
        /// The server logged in to last; the object search dialog works over it.
        /// </summary>
        internal static ConnectionServer LastLogin;

        /// <summary>
        /// Opens the connection; a refused login throws with the database's reason.
        /// </summary>
        public ConnectionServer(string pServerName, string pLoginName, string pPassword)
        {
            var connection = new MySqlConnection(new MySqlConnectionStringBuilder
            {
                Server = pServerName,
                UserID = pLoginName,
                Password = pPassword,
                Database = "directorydb"
            }.ConnectionString);
            connection.Open();
            DatabaseServerName = pServerName;
            DatabaseLoginName = pLoginName;
            UnityVersionString = new MySqlCommand("SELECT VERSION()", connection).ExecuteScalar().ToString();
            DatabaseFunctions = new ConnectionAdoNetDatabaseFunctions(connection);
            LastLogin = this;
        }

        public string DatabaseServerName { get; private set; }

        public string DatabaseLoginName { get; private set; }

        public string UnityVersionString { get; private set; }

        public ConnectionAdoNetDatabaseFunctions DatabaseFunctions { get; private set; }
    }
}
