/*
 * Employment type key with its employees; many employees may share one type.
 */
using System.Collections.Generic;

namespace IxtelinEntities.Entities
{
    public class MasterEmployementType
    {
        public int MasterEmployementTypeId { get; set; }
        public ICollection<Employee> Employees { get; set; }
    }
}
