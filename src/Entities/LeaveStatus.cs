/*
 * A leave status key with the leaves that carry that status.
 */
using System.Collections.Generic;

namespace IxtelinEntities.Entities
{
    public class LeaveStatus
    {
        public int LeaveStatusId { get; set; }
        public ICollection<LeaveDetail> LeaveDetails { get; set; }
    }
}
