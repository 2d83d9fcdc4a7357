using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Runtime.Versioning;

namespace Zalvovia.ORM
{
    /// <summary>
    /// An Access file around the OLE DB connection it is given, which may not be open yet.
    /// </summary>
    [SupportedOSPlatform("windows")]
    public class OleDbServerInstance : IServerInstance
    {
        private readonly OleDbConnection _connection;

        public OleDbServerInstance(OleDbConnection connection)
        {
            _connection = connection;
            Connection = connection;
        }

        public string Server
        {
            get { return _connection.DataSource; }
        }

        public IDbConnection Connection { get; set; }

        /// <summary>
        /// The file holds one database.
        /// </summary>
        public List<string> DbNameList
        {
            get { return new List<string> { _connection.Database }; }
        }

        /// <summary>
        /// Logs in as Jet's default user, "Admin".
        /// </summary>
        public void Connect(string password)
        {
            Connect("Admin", password);
        }

        public void Connect(string userId, string password)
        {
            var builder = new OleDbConnectionStringBuilder(_connection.ConnectionString);
            builder["User ID"] = userId;
            builder["Jet OLEDB:Database Password"] = password;
            _connection.ConnectionString = builder.ConnectionString;
            _connection.Open();
        }

        public IServerInstance Clone()
        {
            return new OleDbServerInstance(new OleDbConnection(_connection.ConnectionString));
        }
    }
}
