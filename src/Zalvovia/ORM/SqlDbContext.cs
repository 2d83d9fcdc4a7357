namespace Zalvovia.ORM
{
    /// <summary>
    /// Context for SQL Server; the SQL of DbContext serves as it is.
    /// </summary>
    public class SqlDbContext : DbContext
    {
        public SqlDbContext(IServerInstance instance) : base(instance)
        {
        }
    }
}
