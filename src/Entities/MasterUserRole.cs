/*
 * Holds only its integer key; the tests store and count one row.
 */
namespace IxtelinEntities.Entities
{
    public class MasterUserRole
    {
        public int MasterUserRoleId { get; set; }
    }
}
