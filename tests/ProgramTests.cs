using System;
using System.IO;
using System.Reflection;
using TxtConvert;
using Xunit;

// Program keeps its list in static fields, and LibreOffice runs one conversion at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TxtConvert.Tests {
    public class ProgramTests {
        internal static object CallPrivate(string name, params object[] args) {
            try {
                return typeof(Program).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
            } catch (TargetInvocationException ex) {
                throw ex.InnerException;
            }
        }

        [Fact]
        public void MainRefusesWrongArgumentCountAndLogsIt() {
            string log = Path.Combine(AppContext.BaseDirectory, "log.txt");
            File.Delete(log);
            CallPrivate("Main", (object)new[] { "only-one.pdf" });
            Assert.Contains("Invalid arguments", File.ReadAllText(log));
        }
    }
}
