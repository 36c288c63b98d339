/*
 * An attendance row tied by EmployeeId to the employee it belongs to.
 */
namespace IxtelinEntities.Entities
{
    public class Attendance
    {
        public int AttendanceId { get; set; }
        public int EmployeeId { get; set; }
        public Employee Employee { get; set; }
    }
}
