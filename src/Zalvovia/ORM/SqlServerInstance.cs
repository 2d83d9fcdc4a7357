/*
 * Wraps one SQL Server by name. Connect opens a new SqlConnection with a SQL login and keeps it in
 * Connection. DbNameList runs a query on that same connection, so it needs Connect first, and
 * Clone yields an unconnected instance for the same server.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;

namespace Zalvovia.ORM
{
    /// <summary>
    /// A SQL Server, "HOST" or "HOST\INSTANCE", reached with a SQL login.
    /// </summary>
    public class SqlServerInstance : IServerInstance
    {
        public SqlServerInstance(string server)
        {
            Server = server;
        }

        public string Server { get; private set; }

        public IDbConnection Connection { get; set; }

        public List<string> DbNameList
        {
            get
            {
                var names = new List<string>();
                // Connection is null until Connect, so reading this before Connect throws.
                using (IDbCommand command = Connection.CreateCommand())
                {
                    command.CommandText = "SELECT name FROM sys.databases";
                    using (IDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                            names.Add(reader.GetString(0));
                    }
                }
                return names;
            }
        }

        /// <summary>
        /// Logs in as "sa".
        /// </summary>
        public void Connect(string password)
        {
            Connect("sa", password);
        }

        public void Connect(string userId, string password)
        {
            // The builder quotes the server, user and password, so special characters in them stay
            // inside their own keys.
            Connection = new SqlConnection(new SqlConnectionStringBuilder
                { DataSource = Server, UserID = userId, Password = password }.ConnectionString);
            Connection.Open();
        }

        public IServerInstance Clone()
        {
            return new SqlServerInstance(Server);
        }
    }
}
