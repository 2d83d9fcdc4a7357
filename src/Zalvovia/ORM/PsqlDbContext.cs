namespace Zalvovia.ORM
{
    /// <summary>
    /// Context for Pervasive databases; the SQL of DbContext serves as it is.
    /// </summary>
    public class PsqlDbContext : DbContext
    {
        public PsqlDbContext(IServerInstance instance) : base(instance)
        {
        }
    }
}
