/*
 * Holds only its integer key; the tests store and count one row.
 */
namespace IxtelinEntities.Entities
{
    public class User
    {
        public int UserId { get; set; }
    }
}
