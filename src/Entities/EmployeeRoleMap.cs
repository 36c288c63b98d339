/*
 * Holds only its integer key; the tests store and count one row.
 */
namespace IxtelinEntities.Entities
{
    public class EmployeeRoleMap
    {
        public int EmployeeRoleMapId { get; set; }
    }
}
