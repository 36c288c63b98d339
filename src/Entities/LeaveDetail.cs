/*
 * A leave request holds its raiser, approver, type, status and start and end sessions, each as a
 * key plus a navigation; the example sets the navigations and the tests set the keys, and either
 * way saves.
 */
namespace IxtelinEntities.Entities
{
    public class LeaveDetail
    {
        public int LeaveDetailId { get; set; }
        public int EmployeeId { get; set; }
        public int ApproverId { get; set; }
        public int LeaveTypeId { get; set; }
        public int LeaveStatusId { get; set; }
        public int StartSessionId { get; set; }
        public int EndSessionId { get; set; }
        public Employee Employee { get; set; }
        public Employee Approver { get; set; }
        public LeaveType LeaveType { get; set; }
        public LeaveStatus LeaveStatus { get; set; }
        public SessionType StartSession { get; set; }
        public SessionType EndSession { get; set; }
    }
}
