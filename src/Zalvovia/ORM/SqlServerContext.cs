using System.Collections.Generic;
using System.Data;
using Microsoft.Data.Sql;

namespace Zalvovia.ORM
{
    /// <summary>
    /// One instance for each SQL Server that the network announces. SqlClient can enumerate on
    /// Windows only; elsewhere the constructor throws.
    /// </summary>
    public class SqlServerContext : IServerContext
    {
        public SqlServerContext()
        {
            ServerInstances = new List<IServerInstance>();
            foreach (DataRow row in SqlDataSourceEnumerator.Instance.GetDataSources().Rows)
            {
                string instanceName = row["InstanceName"] as string;
                ServerInstances.Add(new SqlServerInstance(string.IsNullOrEmpty(instanceName)
                    ? (string)row["ServerName"] : row["ServerName"] + "\\" + instanceName));
            }
        }

        public List<IServerInstance> ServerInstances { get; set; }
    }
}
