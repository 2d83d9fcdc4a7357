/*
 * Tests that drive the database contexts against live connections: one through SQL Server
 * instances, one through an OLE DB Jet file and one through PSQL instances. Each test opens a
 * connection, selects a database, builds a context on it, reads records with GetAll and then calls
 * LoadMappings or Update. None of them asserts anything, so a test passes as long as no call
 * throws.
 */
using System;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Zalvovia.ORM.Data;
using Zalvovia.ORM.Data.Pastel;
using Zalvovia.ORM.Data.Vehicle;

namespace Zalvovia.ORM
{
    [TestClass]
    public class LiveServerTests
    {
        [TestMethod]
        public void TestSql()
        {
            var serverContext = new SqlServerContext();

            // Only instances whose Server contains the given text are used; if none match, the
            // loop body never runs and the test passes without touching a database.
            foreach (IServerInstance instance in serverContext.ServerInstances.Where(
                dbInstanceInfo => dbInstanceInfo.Server.Contains("dbserver.example\\MSSQL")))
            {
                // Connect is called before DbNameList and Connection are used.
                instance.Connect("<password>");

                foreach (string s in instance.DbNameList)
                {
                    if (s == "Midrand")
                    {
                        // The database is switched on the shared connection before SqlDbContext is
                        // built on the same instance, so queries from the context run against that
                        // database.
                        instance.Connection.ChangeDatabase(s);

                        var dbContext = new SqlDbContext(instance);

                        var headers=dbContext.GetAll<TransactionHeaderBase>();

                        foreach (var header in headers)
                        {
                            // LoadMappings is called once per header returned by GetAll, so the
                            // number of calls grows with the size of the table.
                            dbContext.LoadMappings(header);
                        }
                    }
                }
            }
        }

        [TestMethod]
        public void TestOleDbContext()
        {
            // using var disposes the connection when the method ends, including when GetAll or
            // Update throws; the Jet 4.0 provider is only available to 32-bit processes, so this
            // test needs a 32-bit host.
            using var conn =
                new System.Data.OleDb.OleDbConnection(
                    "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=J:\\2Hire\\Zalvovia\\Zalvovia Equipment Hire.mdb;Jet OLEDB:Database Password=<password>;");

            var cxt = new OleDbContext(new OleDbServerInstance(conn));

            var headers = cxt.GetAll<TransactionHeaderBase>();

            // First throws InvalidOperationException if the table is empty; otherwise the first
            // header is passed to Update without any change.
            var transactionHeaderBase = headers.First();
            cxt.Update(transactionHeaderBase);
            
        }
       
        [TestMethod]
        public void TestPsql()
        {
            var serverContext = new PsqlServerContext();

            foreach (IServerInstance instance in serverContext.ServerInstances.Where(
                instance => instance.Server == "dbserver.example"))
            {
                instance.Connect("","");

                // Only database names exactly equal to "TRADING1" are visited.
                foreach (string s in instance.DbNameList.Where(
                   sdbname => sdbname == "TRADING1"))
                {
                    instance.Connection.ChangeDatabase(s);

                    DbContext dbContext = new PsqlDbContext(instance);

                    // GetAll is given a value and the name CustomerDesc; First throws
                    // InvalidOperationException if nothing comes back.
                    var customer = dbContext.GetAll<CustomerMaster>("Sample Customer (TA0)", "CustomerDesc").First();

                    dbContext.LoadMappings(customer);

                    // Enumerating Transactions throws NullReferenceException if it is still null
                    // after LoadMappings.
                    foreach (var customerStatement in customer.Transactions)
                    {
                        // The cutoff is twelve calendar months before the current local time,
                        // recomputed on every pass through the loop.
                        if (customerStatement.DDate > DateTime.Now.AddMonths(-12))
                        {
                        }
                    }
                }
            }
        }
    }
}
