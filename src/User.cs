/*
 * User record with first and last name, keyed by UserID, which TransactionShiftBase links to.
 */
namespace Zalvovia.ORM.Data
{
	[Table("Users", "UserID")]
	public class User
	{
		public string FirstName { get; set; }


		public string LastName { get; set; }


		[Identity(true)]
		public int UserID { get; set; }
	}
}
