// Stand-in for Pervasive's DTO COM server (DTOLib2.DtoSession), which can't be had here. Connect
// accepts this machine's name and refuses any other as not found; Databases lists the .db files
// of the folder that the Pervasive.Data.SqlClient stand-in reads.
using System;
using System.Collections.Generic;
using System.IO;
using Pervasive.Data.SqlClient;

namespace DTOLib2
{
    public class DtoSession : IDtoSession
    {
        public string ServerName { get; set; }

        public dtoResult Connect(string ServerName, string UserName, string Password)
        {
            if (!string.Equals(ServerName, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                return dtoResult.Dto_errSERVER_NOT_FOUND;

            this.ServerName = ServerName;
            return dtoResult.Dto_Success;
        }

        public DtoDatabases Databases
        {
            get
            {
                var databases = new DatabaseList();
                foreach (string file in Directory.GetFiles(PsqlConnection.DataFolder, "*.db"))
                    databases.Add(new Database { Name = Path.GetFileNameWithoutExtension(file) });
                return databases;
            }
        }

        private class DatabaseList : List<DtoDatabase>, DtoDatabases
        {
        }

        private class Database : DtoDatabase
        {
            public string Name { get; set; }
        }
    }
}
