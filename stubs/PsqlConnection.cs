// Stand-in for Pervasive's ADO.NET provider (Pervasive.Data.SqlClient), which can't be had here.
// It hands on to Microsoft.Data.Sqlite: the database NAME is the file NAME.db in the folder that the
// environment variable PSQL_DATA names (the current folder when unset). Until ChangeDatabase picks
// one, the connection stands on an empty in-memory database.
using System;
using System.IO;
using Microsoft.Data.Sqlite;

namespace Pervasive.Data.SqlClient
{
    public class PsqlConnection : SqliteConnection
    {
        internal static string DataFolder
        {
            get { return Environment.GetEnvironmentVariable("PSQL_DATA") ?? Directory.GetCurrentDirectory(); }
        }

        /// <summary>
        /// The server and login in connectionString go unused: the data lies in DataFolder.
        /// </summary>
        public PsqlConnection(string connectionString) : base("Data Source=:memory:")
        {
        }

        /// <summary>
        /// Moves to the database NAME; one that does not exist fails to open.
        /// </summary>
        public override void ChangeDatabase(string databaseName)
        {
            Close();
            ConnectionString = new SqliteConnectionStringBuilder
            {
                DataSource = Path.Combine(DataFolder, databaseName + ".db"),
                Mode = SqliteOpenMode.ReadWrite
            }.ToString();
            Open();
        }
    }
}
