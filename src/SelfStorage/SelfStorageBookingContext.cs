/*
 * SqlDbContext built on one IServerInstance, which it also keeps in a private field; it adds no
 * other members.
 */
namespace Zalvovia.ORM.Data.SelfStorage
{
    public class SelfStorageBookingContext : SqlDbContext
    {
		private readonly IServerInstance _instance;

		public SelfStorageBookingContext(IServerInstance instance) : base(instance)
		{
			_instance = instance;
		}
	}
}
