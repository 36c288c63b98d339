/*
 * A compensatory off grant: AllocatedTo holds the receiving employee's key and AllocatedBy the
 * granting one's, each with a navigation.
 */
namespace IxtelinEntities.Entities
{
    public class CompensatoryOffDetail
    {
        public int CompensatoryOffDetailsId { get; set; }
        public int AllocatedTo { get; set; }
        public int AllocatedBy { get; set; }
        public Employee Employee { get; set; }
        public Employee Employee1 { get; set; }
    }
}
