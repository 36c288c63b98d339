/*
 * Holds only its integer key; the tests store and count one row.
 */
namespace IxtelinEntities.Entities
{
    public class OfficeEmployeeMap
    {
        public int OfficeEmployeeMapId { get; set; }
    }
}
