/*
 * Links an employee to a manager; both ids are employee keys, each with a navigation.
 */
namespace IxtelinEntities.Entities
{
    public class EmployeeManagerMap
    {
        public int EmployeeManagerMapId { get; set; }
        public int EmployeeId { get; set; }
        public int ManagerId { get; set; }
        public Employee Employee { get; set; }
        public Employee Employee1 { get; set; }
    }
}
