/*
 * Entity Framework context whose two sets map departments and employees to tables.
 */
using System.Data.Entity;

namespace CodeFirstDevelopment
{
   public class CompanyContext:DbContext
    {

       public DbSet<Department> Departments {get;set;}
       public DbSet<Employee> Employees {get;set;}


    }
}
