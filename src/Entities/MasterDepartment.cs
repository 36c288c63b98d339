/*
 * Department key with its employees; many employees may share one department.
 */
using System.Collections.Generic;

namespace IxtelinEntities.Entities
{
    public class MasterDepartment
    {
        public int MasterDepartmentId { get; set; }
        public ICollection<Employee> Employees { get; set; }
    }
}
