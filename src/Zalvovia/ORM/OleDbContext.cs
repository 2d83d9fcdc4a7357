namespace Zalvovia.ORM
{
    /// <summary>
    /// Context for Access files through OLE DB; the SQL of DbContext serves as it is.
    /// </summary>
    public class OleDbContext : DbContext
    {
        public OleDbContext(IServerInstance instance) : base(instance)
        {
        }
    }
}
