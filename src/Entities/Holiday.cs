/*
 * Holds only its integer key; the tests store and count one row.
 */
namespace IxtelinEntities.Entities
{
    public class Holiday
    {
        public int HolidayId { get; set; }
    }
}
