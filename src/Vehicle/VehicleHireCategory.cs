/*
 * Vehicle-hire category adding no members to CategoryBase; VehicleHireItem links to it by
 * CategoryName.
 */
namespace Zalvovia.ORM.Data.Vehicle
{
	public class VehicleHireCategory : CategoryBase
	{

	}
}
