/*
 * Row of the SalesRep table, carrying only the representative's code.
 */
namespace Zalvovia.ORM.Data.Evo
{
    [Table("SalesRep", "idSalesRep")]
    public class SalesRep
    {
        public string Code { get; set; }
    }
}
