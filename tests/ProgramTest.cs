/*
 * Runs the program's entry point twice against a freshly deleted Company.db. It expects two
 * departments named IT, each holding the same three employees.
 */
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace CodeFirstDevelopment
{
    public class ProgramTest
    {
        [SkippableFact]
        public void EachStartSavesItWithItsThreeEmployees()
        {
            Skip.IfNot(RuntimeInformation.ProcessArchitecture == Architecture.X64, "SQLite.Interop ships for x64 only");
            // Starting from an empty file makes the counts exact.
            File.Delete("Company.db");
            var main = typeof(CompanyContext).Assembly.EntryPoint;
            main.Invoke(null, new object[] { new string[0] });
            // The forced initialization between the two starts reruns the initializer, whose IF
            // NOT EXISTS leaves the first start's rows intact.
            using (var ctx = new CompanyContext()) ctx.Database.Initialize(true);
            main.Invoke(null, new object[] { new string[0] });
            using (var ctx = new CompanyContext())
            {
                var departments = ctx.Departments.ToList();
                Assert.Equal(2, departments.Count);
                foreach (var d in departments)
                {
                    Assert.Equal("IT", d.Name);
                    // Sorting the names makes the comparison independent of load order.
                    Assert.Equal(new[] { "Bill Gates", "Daniel Weber", "Steve Jobs" }, d.Employees.Select(e => e.Name).OrderBy(n => n));
                }
            }
        }
    }
}
