/*
 * Holds only its integer key; the tests store and count one row.
 */
namespace IxtelinEntities.Entities
{
    public class Login
    {
        public int LoginId { get; set; }
    }
}
