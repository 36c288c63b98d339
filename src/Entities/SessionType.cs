/*
 * A session key; the tests pin LeaveDetails to leaves ending here and LeaveDetails1 to leaves
 * starting here.
 */
using System.Collections.Generic;

namespace IxtelinEntities.Entities
{
    public class SessionType
    {
        public int SessionTypeId { get; set; }
        public ICollection<LeaveDetail> LeaveDetails { get; set; }
        public ICollection<LeaveDetail> LeaveDetails1 { get; set; }
    }
}
