/*
 * Builds a TRADING1.db SQLite file in a new temporary folder and points PSQL_DATA at it. It then
 * goes through the library as a client would: connect to the one local Psql server, list its
 * databases, switch to TRADING1, read a customer by its description, fill its linked addresses and
 * ledger rows, change one ledger row's description and read it back by AutoNumber. Setup writes
 * the file on its own connection and closes it before the library opens the same file.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Zalvovia.ORM;
using Zalvovia.ORM.Data.Pastel;

namespace Example
{
    /// <summary>
    /// Makes a small TRADING1 database on the Pervasive stand-in in a temporary folder, then reads,
    /// links and updates it through the library.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            // Set before any library call, because the connection and the database list both read
            // PSQL_DATA each time they need the folder.
            Environment.SetEnvironmentVariable("PSQL_DATA", folder);
            // Path matches what ChangeDatabase builds from "TRADING1", folder plus name plus
            // ".db".
            using (var setup = new SqliteConnection("Data Source=" + Path.Combine(folder, "TRADING1.db")))
            {
                setup.Open();
                // Column names must match property names, ignoring case, since rows are filled by
                // name; a column with no property is skipped.
                Execute(setup, "CREATE TABLE CustomerMaster (CustomerCode TEXT, CustomerDesc TEXT, Category INTEGER);"
                    + "CREATE TABLE DeliveryAddresses (CustomerCode TEXT, Contact TEXT, Email TEXT);"
                    + "CREATE TABLE LedgerTransactions (AutoNumber INTEGER, AccNumber TEXT, GDC TEXT, Refrence TEXT,"
                    + " DDate TEXT, PPeriod INTEGER, Amount REAL, EType INTEGER, Description TEXT);"
                    + "CREATE TABLE HistoryHeader (CustomerCode TEXT); CREATE TABLE OpenItem (CSCode TEXT, DC TEXT)");
                // Values bind in order to @p0, @p1, @p2 through Execute.
                Execute(setup, "INSERT INTO CustomerMaster VALUES (@p0, @p1, @p2)", "TA0", "Sample Customer (TA0)", 1);
                Execute(setup, "INSERT INTO DeliveryAddresses VALUES (@p0, @p1, @p2)", "TA0", "Thandi Mokoena", "stores@example.com");
                Execute(setup, "INSERT INTO LedgerTransactions VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                    1, "TA0", "D", "INV001", new DateTime(2026, 11, 3), 11, 1150.0, 1, "Invoice");
                Execute(setup, "INSERT INTO LedgerTransactions VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                    2, "TA0", "D", "RC001", new DateTime(2026, 11, 20), 11, -500.0, 2, "Receipt");
                Execute(setup, "INSERT INTO LedgerTransactions VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                    3, "TA0", "C", "SUP01", new DateTime(2026, 11, 5), 11, 320.0, 3, "Supplier invoice");
            }

            // Single() holds because the context always lists exactly one instance, this machine.
            IServerInstance instance = new PsqlServerContext().ServerInstances.Single();
            // The login goes unused; the connection stands on an empty in-memory database until
            // ChangeDatabase.
            instance.Connect("", "");
            Console.WriteLine("Databases: " + string.Join(", ", instance.DbNameList));
            // Opens TRADING1.db read-write, so a missing file fails instead of being created.
            instance.Connection.ChangeDatabase("TRADING1");

            DbContext context = new PsqlDbContext(instance);
            // Value comes first and column second; First() throws when no customer has this
            // description.
            CustomerMaster customer = context.GetAll<CustomerMaster>("Sample Customer (TA0)", "CustomerDesc").First();
            // Fills only one level of links; rows in Addresses or Transactions get none of their
            // own.
            context.LoadMappings(customer);

            Console.WriteLine("Customer: " + customer.CustomerCode + " " + customer.CustomerDesc);
            foreach (DeliveryAddresses address in customer.Addresses)
                Console.WriteLine("Address: " + address.Contact + " <" + address.Email + ">");
            foreach (LedgerTransactions row in customer.Transactions)
                Console.WriteLine("Ledger: " + row.DDate.ToString("yyyy-MM-dd") + " " + row.Refrence + " "
                    + row.Description + " " + row.Amount.ToString("0.00"));

            LedgerTransactions changed = customer.Transactions[0];
            changed.Description = "Invoice, paid in part";
            // Writes every mapped column of the row, not only Description, matched on its table's
            // key column.
            context.Update(changed);
            Console.WriteLine("Read back: " + changed.Refrence + " "
                + context.GetAll<LedgerTransactions>(changed.AutoNumber, "AutoNumber").Single().Description);

            instance.Connection.Close();
            // Clears pooled SQLite connections so none keeps the .db file open when the folder is
            // deleted.
            SqliteConnection.ClearAllPools();
            Directory.Delete(folder, true);
        }

        private static void Execute(SqliteConnection connection, string sql, params object[] values)
        {
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                command.ExecuteNonQuery();
            }
        }
    }
}
