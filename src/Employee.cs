/*
 * Employee entity; by convention the virtual Department reference gives each employee row a
 * department foreign key.
 */
namespace CodeFirstDevelopment
{
   public class Employee
    {
        public int EmployeeId { get; set; }
        public string Name { get; set; }
        public string AccountNumber { get; set; }

        public virtual Department Department {get;set;}
    }
}
