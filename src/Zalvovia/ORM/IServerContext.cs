/*
 * Contracts for a set of server instances, each holding one connection and a list of database
 * names.
 */
using System.Collections.Generic;
using System.Data;

namespace Zalvovia.ORM
{
    public interface IServerContext
    {
        List<IServerInstance> ServerInstances { get; set; }
    }

    public interface IServerInstance
    {
        string Server { get; }
        IDbConnection Connection { get; set; }
        List<string> DbNameList { get; }
        /// <summary>
        /// Two Connect overloads: password alone, or user id and password.
        /// </summary>
        void Connect(string password);
        void Connect(string userId, string password);
        IServerInstance Clone();
    }
}
