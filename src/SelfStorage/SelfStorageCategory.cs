/*
 * Self-storage category that adds no members to CategoryBase.
 */
namespace Zalvovia.ORM.Data.SelfStorage
{
	public class SelfStorageCategory : CategoryBase
	{

	}
}
