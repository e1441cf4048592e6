/*
 * Registers the SQLite ADO.NET factory and its Entity Framework provider services under the
 * invariant name "System.Data.SQLite", and sets CompanyInitializer as the initializer for
 * CompanyContext. The initializer then creates the Departments and Employees tables with raw SQL.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace CodeFirstDevelopment
{
   /// <summary>
   /// Registers SQLite, which stands in for SQL Server, and creates the tables that its provider
   /// can't.
   /// </summary>
   public class CompanyConfiguration:DbConfiguration
    {
        public CompanyConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            // Replaces the default initializer, so the table-creating SQL runs whenever
            // CompanyContext initializes its database.
            SetDatabaseInitializer(new CompanyInitializer());
        }
    }

   public class CompanyInitializer:IDatabaseInitializer<CompanyContext>
    {
        public void InitializeDatabase(CompanyContext context)
        {
            // Both statements are sent in one command, and IF NOT EXISTS means a repeated
            // initialization keeps the existing tables and rows.
            context.Database.ExecuteSqlCommand(
                "CREATE TABLE IF NOT EXISTS Departments (DepartmentId INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT);" +
                "CREATE TABLE IF NOT EXISTS Employees (EmployeeId INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, AccountNumber TEXT, " +
                "Department_DepartmentId INTEGER REFERENCES Departments (DepartmentId))");
        }
    }
}
