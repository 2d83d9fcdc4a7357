/*
 * Row of the Client table, carrying only the account code.
 */
namespace Zalvovia.ORM.Data.Evo
{
    [Table("Client", "DCLink")]
    public class Client
    {
        public string Account { get; set; }
    }
}
