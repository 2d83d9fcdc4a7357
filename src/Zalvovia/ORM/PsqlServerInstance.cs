/*
 * Wraps one Psql server by name. Connect stores the login and opens a fresh connection. DbNameList
 * opens a separate DTO session with that stored login on every read and returns one name per
 * database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using DTOLib2;
using Pervasive.Data.SqlClient;

namespace Zalvovia.ORM
{
    /// <summary>
    /// A Pervasive server: its rows come through the ADO.NET provider, its database names through
    /// a DTO session.
    /// </summary>
    public class PsqlServerInstance : IServerInstance
    {
        /// <summary>
        /// Kept so DbNameList can open its DTO session with the login Connect used; null before
        /// Connect.
        /// </summary>
        private string _userId;
        private string _password;

        public PsqlServerInstance(string server)
        {
            Server = server;
        }

        public string Server { get; private set; }

        public IDbConnection Connection { get; set; }

        /// <summary>
        /// Throws when the DTO session can't connect, naming the dtoResult it gave.
        /// </summary>
        public List<string> DbNameList
        {
            get
            {
                IDtoSession session = new DtoSession();
                dtoResult result = session.Connect(Server, _userId, _password);
                // Any result but success throws, and the message carries the result's name.
                if (result != dtoResult.Dto_Success)
                    throw new InvalidOperationException("DTO could not connect to " + Server + ": " + result);

                var names = new List<string>();
                foreach (DtoDatabase database in session.Databases)
                    names.Add(database.Name);
                return names;
            }
        }

        public void Connect(string password)
        {
            Connect("", password);
        }

        public void Connect(string userId, string password)
        {
            _userId = userId;
            _password = password;
            // Replaces Connection on every call.
            Connection = new PsqlConnection(new DbConnectionStringBuilder
                { { "Host", Server }, { "User ID", userId }, { "Password", password } }.ConnectionString);
            Connection.Open();
        }

        public IServerInstance Clone()
        {
            // Copies only the server name; the copy has no Connection until its own Connect.
            return new PsqlServerInstance(Server);
        }
    }
}
