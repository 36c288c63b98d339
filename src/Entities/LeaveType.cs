/*
 * A leave type key with the leaves that are of that type.
 */
using System.Collections.Generic;

namespace IxtelinEntities.Entities
{
    public class LeaveType
    {
        public int LeaveTypeId { get; set; }
        public ICollection<LeaveDetail> LeaveDetails { get; set; }
    }
}
