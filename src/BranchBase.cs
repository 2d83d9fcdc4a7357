/*
 * Branch record with a Country string and an int Colour, marked with table Branch and key ID.
 */
namespace Zalvovia.ORM.Data
{
    [Table("Branch", "ID")]
    public class BranchBase
    {

        public string Country { get; set; }

		public int Colour {get;set;}

    }
}
