/*
 * Department entity; its virtual Employees collection lets Entity Framework lazily load the
 * one-to-many relationship.
 */
using System.Collections.Generic;

namespace CodeFirstDevelopment
{
   public class Department
    {
        public int DepartmentId { get; set; }
        public string Name { get; set; }
        public virtual ICollection<Employee> Employees { get; set; }
    }
}
