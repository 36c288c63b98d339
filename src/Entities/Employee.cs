/*
 * Employee keyed by EmpId, linked by key to a department and an employment type.
 */
using System.Collections.Generic;

namespace IxtelinEntities.Entities
{
    public class Employee
    {
        public int EmpId { get; set; }
        public int MasterDepartmentId { get; set; }
        public int MasterEmployementTypeId { get; set; }
        public MasterDepartment MasterDepartment { get; set; }
        public MasterEmployementType MasterEmployementType { get; set; }
        public ICollection<Attendance> Attendances { get; set; }
        /// <summary>
        /// The tests pin each pair: CompensatoryOffDetails holds grants the employee received and
        /// CompensatoryOffDetails1 grants it gave; EmployeeManagerMaps holds maps where it is the
        /// employee and EmployeeManagerMaps1 maps where it is the manager; LeaveDetails holds
        /// leaves it approves and LeaveDetails1 leaves it raised.
        /// </summary>
        public ICollection<CompensatoryOffDetail> CompensatoryOffDetails { get; set; }
        public ICollection<CompensatoryOffDetail> CompensatoryOffDetails1 { get; set; }
        public ICollection<EmployeeManagerMap> EmployeeManagerMaps { get; set; }
        public ICollection<EmployeeManagerMap> EmployeeManagerMaps1 { get; set; }
        public ICollection<LeaveDetail> LeaveDetails { get; set; }
        public ICollection<LeaveDetail> LeaveDetails1 { get; set; }
    }
}
