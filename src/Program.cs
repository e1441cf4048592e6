/*
 * Creates one department with three employees and saves the whole graph in one call.
 */
using System.Collections.Generic;

namespace CodeFirstDevelopment
{
  internal class Program
    {
        static void Main(string[] args)
        {
            using (CompanyContext ctx = new CompanyContext())
            {
                Department d = new Department { DepartmentId = 1, Name = "IT" };

                List<Employee> employees = new List<Employee>();
                employees.Add(new Employee { EmployeeId = 1000, Name = "Daniel Weber", Department = d, AccountNumber = "IT10235" });
                employees.Add(new Employee { EmployeeId = 1001, Name = "Steve Jobs", Department = d, AccountNumber = "RIP1234" });
                employees.Add(new Employee { EmployeeId = 1250, Name = "Bill Gates", Department = d, AccountNumber = "BIL1222" });

                d.Employees = employees;
                // Adding only the department is enough, because Add also marks the employees
                // reachable through its collection as added.
                ctx.Departments.Add(d);

                // All inserts are sent here, and the using block then disposes the context.
                ctx.SaveChanges();
            }
        }
    }
}
