/*
 * Runs the contexts against SQLite files reached through the Psql connection. Each test gets a new
 * temporary folder as PSQL_DATA, writes its databases there with Execute and opens them through
 * Open or the server context. The tests check reading by column, one level of link loading and
 * updating. They also check that Update leaves out the identity and card security code columns,
 * and that the database list fails with the DTO result named.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Zalvovia.ORM.Data;
using Zalvovia.ORM.Data.Pastel;

namespace Zalvovia.ORM
{
    /// <summary>
    /// Runs the contexts on the Pervasive stand-in, each test on databases of its own in a new
    /// PSQL_DATA folder.
    /// </summary>
    [TestClass]
    public class DbContextTests
    {
        /// <summary>
        /// The till tables, with a trigger that refuses any write to the identity column ID, as
        /// SQL Server does.
        /// </summary>
        private const string TillSchema =
            "CREATE TABLE TransactionHeader (ID INTEGER PRIMARY KEY, ShiftNumber, Price1, Price2, TableNum, Status, PrintBill,"
            + " TakeAwayNum, BookingNum, PaymentType, TransactionType, DocumentNum, GroupNum, CustCode, SupervisorCashupStatus,"
            + " InvoiceNum, PaymentDate, HeaderCostCode, AgentCode);"
            + "CREATE TRIGGER IdentityID BEFORE UPDATE OF ID ON TransactionHeader BEGIN SELECT RAISE(ABORT, 'ID is an identity'); END;"
            + "CREATE TABLE TransactionLines (Id INTEGER PRIMARY KEY, TransID, Rate, Qty);"
            + "CREATE TABLE Rates (Code, Description, Rate);"
            + "CREATE TABLE Bookings (BookingNumber, ClientCode, RequestedCategory)";

        private string _folder;

        [TestInitialize]
        public void UseNewDataFolder()
        {
            // A new folder per test keeps each test's .db files apart; PSQL_DATA is read at call
            // time, so setting it here is enough.
            _folder = Directory.CreateTempSubdirectory().FullName;
            Environment.SetEnvironmentVariable("PSQL_DATA", _folder);
        }

        [TestCleanup]
        public void RemoveDataFolder()
        {
            // Releases pooled handles to the .db files so the folder can be deleted.
            SqliteConnection.ClearAllPools();
            Directory.Delete(_folder, true);
        }

        [TestMethod]
        public void PastelFlowLoadsTheCustomersDebtorLedgerRows()
        {
            // Columns are left untyped, so SQLite stores each value as given and Read converts it
            // to the property type.
            Execute("TRADING1", "CREATE TABLE CustomerMaster (CustomerCode, CustomerDesc, Category, BalanceThis01);"
                + "CREATE TABLE DeliveryAddresses (CustomerCode, Contact);"
                + "CREATE TABLE LedgerTransactions (AccNumber, GDC, DDate, Amount);"
                + "CREATE TABLE HistoryHeader (CustomerCode); CREATE TABLE OpenItem (CSCode, DC)");
            Execute("TRADING1", "INSERT INTO CustomerMaster VALUES (@p0, @p1, 2, 12.5), ('OTHER', 'Other', 1, 0)",
                "TA0", "Sample Customer (TA0)");
            Execute("TRADING1", "INSERT INTO DeliveryAddresses VALUES (@p0, 'Reception'), ('OTHER', 'Gate')", "TA0");
            // @p0 and @p1 are reused across the three rows: two 'D' rows and one 'C' row for TA0.
            Execute("TRADING1", "INSERT INTO LedgerTransactions VALUES (@p0, 'D', @p1, 100), (@p0, 'C', @p1, 99), (@p0, 'D', @p1, -40)",
                "TA0", new DateTime(2026, 11, 30));

            IServerInstance instance = new PsqlServerContext().ServerInstances.Single();
            instance.Connect("", "");
            // Only TRADING1.db lies in this test's folder, so it is the only name listed.
            CollectionAssert.AreEqual(new[] { "TRADING1" }, instance.DbNameList);
            instance.Connection.ChangeDatabase("TRADING1");
            DbContext context = new PsqlDbContext(instance);
            // Single() also checks that the 'OTHER' row does not match this description.
            CustomerMaster customer = context.GetAll<CustomerMaster>("Sample Customer (TA0)", "CustomerDesc").Single();
            context.LoadMappings(customer);

            Assert.AreEqual("TA0", customer.CustomerCode);
            // SQLite hands back 2 as a long, and Convert.ChangeType narrows it to the short this
            // property holds.
            Assert.AreEqual((short)2, customer.Category);
            Assert.AreEqual(12.5, customer.BalanceThis01);
            Assert.AreEqual("Reception", customer.Addresses.Single().Contact);
            // Expects only the two 'D' rows, 100 then -40, and not the 'C' row of 99.
            CollectionAssert.AreEqual(new[] { 100.0, -40.0 }, customer.Transactions.Select(t => t.Amount).ToArray());
            Assert.AreEqual(new DateTime(2026, 11, 30), customer.Transactions[0].DDate);
        }

        [TestMethod]
        public void HeaderLinksItsLinesAndBookingThroughSqlDbContext()
        {
            Execute("Midrand", TillSchema);
            Execute("Midrand", "INSERT INTO TransactionHeader (ID, BookingNum) VALUES (1, @p0), (2, 0)", 7);
            Execute("Midrand", "INSERT INTO TransactionLines (TransID, Rate, Qty) VALUES (1, @p0, 2), (1, @p1, 1), (2, @p1, 5)", "HIRE", "FUEL");
            Execute("Midrand", "INSERT INTO Rates VALUES (@p0, 'Hire', 250.5), (@p1, 'Fuel', 20)", "HIRE", "FUEL");
            Execute("Midrand", "INSERT INTO Bookings VALUES (0, 'NONE', 'X'), (@p0, @p1, NULL)", 7, "C001");

            // A SqlDbContext works over the Psql connection because all contexts send the same
            // SQL.
            var context = new SqlDbContext(Open("Midrand"));
            var headers = context.GetAll<TransactionHeaderBase>();
            foreach (TransactionHeaderBase header in headers)
                context.LoadMappings(header);
            TransactionHeaderBase first = headers.Single(h => h.ID == 1);
            // Lines' own links are loaded here, since LoadMappings on a header fills only one
            // level.
            foreach (TransactionLinesBase line in first.Lines)
                context.LoadMappings(line);

            CollectionAssert.AreEqual(new[] { "Hire", "Fuel" }, first.Lines.Select(l => l.RateItem.Description).ToArray());
            Assert.AreEqual(250.5m, first.Lines[0].RateItem.Rate);
            Assert.AreEqual("C001", first.Booking.ClientCode);
            // Read skips NULL columns, so RequestedCategory keeps its starting value, which is
            // expected to be "".
            Assert.AreEqual("", first.Booking.RequestedCategory);
            // Bookings has no Deposit column, so the property is never set.
            Assert.IsNull(first.Booking.Deposit);
            // Header 2 has one line, with Qty 5.
            Assert.AreEqual(5m, headers.Single(h => h.ID == 2).Lines.Single().Qty);
        }

        [TestMethod]
        public void UpdateThroughOleDbContextLeavesTheIdentityAlone()
        {
            Execute("Access", TillSchema);
            Execute("Access", "INSERT INTO TransactionHeader (ID, DocumentNum, Status) VALUES (1, @p0, 0), (2, @p1, 0)", "INV1", "INV2");
            IServerInstance instance = Open("Access");
            // Closed on purpose: the context must open it again before its first command.
            instance.Connection.Close();

            var context = new OleDbContext(instance);
            TransactionHeaderBase header = context.GetAll<TransactionHeaderBase>().First();
            header.DocumentNum = "INV1-A";
            header.Price1 = 12.75m;
            header.Status = true;
            // The trigger aborts any UPDATE naming ID, so this passes only if Update leaves ID out
            // of its SET list.
            context.Update(header);

            var headers = context.GetAll<TransactionHeaderBase>();
            Assert.AreEqual("INV1-A", headers[0].DocumentNum);
            Assert.AreEqual(12.75m, headers[0].Price1);
            Assert.IsTrue(headers[0].Status);
            Assert.AreEqual("INV2", headers[1].DocumentNum);
        }

        [TestMethod]
        public void UpdateKeepsTheCardSecurityCodeOutOfBookings()
        {
            // Gives Bookings a column for every BookingBase property, so only Update's own choices
            // can keep a value out.
            Execute("Access", "CREATE TABLE Bookings (" + string.Join(", ", typeof(BookingBase).GetProperties().Select(p => p.Name)) + ")");
            Execute("Access", "INSERT INTO Bookings (BookingNumber) VALUES (@p0)", 7);

            var context = new OleDbContext(Open("Access"));
            context.Update(new BookingBase { BookingNumber = 7, DCCType = "Visa", CVVNum = "123" });

            BookingBase booking = context.GetAll<BookingBase>().Single();
            Assert.AreEqual("Visa", booking.DCCType);
            // Expects "123" not to reach the table; the NULL left there is skipped on read, and
            // the property reads back as "".
            Assert.AreEqual("", booking.CVVNum);
        }

        [TestMethod]
        public void DbNameListNamesTheResultForAServerThatIsNotThere()
        {
            // The DTO session accepts only this machine's name, so it refuses this one as not
            // found.
            var instance = new PsqlServerInstance("nosuchserver.invalid");

            // Read without Connect, so the session is given a null login.
            var error = Assert.ThrowsExactly<InvalidOperationException>(() => instance.DbNameList);
            StringAssert.Contains(error.Message, "Dto_errSERVER_NOT_FOUND");
        }

        /// <summary>
        /// Opens and disposes its own connection on every call, creating the file on first use.
        /// </summary>
        private void Execute(string database, string sql, params object[] values)
        {
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(_folder, database + ".db")))
            using (SqliteCommand command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Connects to the local server and moves to the named database file.
        /// </summary>
        private static IServerInstance Open(string database)
        {
            IServerInstance instance = new PsqlServerContext().ServerInstances.Single();
            instance.Connect("", "");
            instance.Connection.ChangeDatabase(database);
            return instance;
        }
    }
}
