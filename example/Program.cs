/*
 * Saves one leave, creating its two employees and every related lookup row new, then reads it back
 * in a second context and prints who raised and who approved it.
 */
using System;
using System.Data.Entity;
using System.Linq;
using IxtelinEntities.Entities;
using LanveRix;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // Declared outside the first context so the generated key survives into the second
            // one.
            int leaveId;
            using (var db = new IxtelinDbContext())
            {
                var department = new MasterDepartment();
                var type = new MasterEmployementType();
                // Both employees share one department and one employment type, so each of those is
                // inserted once.
                var raiser = new Employee { MasterDepartment = department, MasterEmployementType = type };
                var approver = new Employee { MasterDepartment = department, MasterEmployementType = type };
                var leave = new LeaveDetail
                {
                    Employee = raiser,
                    Approver = approver,
                    LeaveType = new LeaveType(),
                    LeaveStatus = new LeaveStatus(),
                    StartSession = new SessionType(),
                    EndSession = new SessionType()
                };
                db.LeaveDetails.Add(leave);
                // Inserts the whole graph and copies the generated keys back onto the objects.
                db.SaveChanges();
                leaveId = leave.LeaveDetailId;
            }

            using (var db = new IxtelinDbContext())
            {
                // The fresh context has nothing loaded, so without Include both employees would be
                // null.
                var leave = db.LeaveDetails.Include(l => l.Employee).Include(l => l.Approver)
                    .Single(l => l.LeaveDetailId == leaveId);
                Console.WriteLine($"Leave {leave.LeaveDetailId} raised by employee {leave.Employee.EmpId}, approved by employee {leave.Approver.EmpId}");
            }
        }
    }
}
