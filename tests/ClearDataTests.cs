using System;
using System.IO;
using ClearData;
using Xunit;

namespace Tests
{
    public class ClearDataTests
    {
        [Fact]
        public void MainDeletesTheDataTheTaskAndTheInstalledFolder()
        {
            string oldDirectory = Directory.GetCurrentDirectory();
            // Under Mono a path like C:\ProgramData is not rooted, so Path.Combine keeps it inside
            // work as one name with backslashes. On Windows it would replace work.
            string work = Path.Combine(Path.GetTempPath(), "cleardata-" + Guid.NewGuid().ToString("N"));
            string[] cleared =
            {
                @"C:\ProgramData\DriverSetupUtility",
                @"C:\Program Files (x86)\DriverSetupUtility",
                @"C:\Program Files\DriverSetupUtility",
                @"C:\Program Files (x86)\Alririo\DriverSetupUtility",
                @"C:\Program Files\Alririo\DriverSetupUtility",
            };
            foreach (string folder in cleared)
            {
                Directory.CreateDirectory(Path.Combine(work, folder, "data"));
                File.WriteAllText(Path.Combine(work, folder, "data", "settings.xml"), "<settings/>");
            }
            // A sibling under Alririo that must survive, so deletion stays limited to
            // DriverSetupUtility.
            Directory.CreateDirectory(Path.Combine(work, @"C:\Program Files\Alririo\Other"));
            Directory.CreateDirectory(Path.Combine(work, @"C:\Windows\System32\Tasks"));
            File.WriteAllText(Path.Combine(work, @"C:\Windows\System32\Tasks", "FUB"), "task");
            // Puts stubs/, with SCHTASKS.exe, on PATH.
            Machine.Setup();
            try
            {
                // Main's relative paths then resolve inside work. The process shares its current
                // folder, so the folder is restored in finally.
                Directory.SetCurrentDirectory(work);
                typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Directory.SetCurrentDirectory(oldDirectory);
            }

            foreach (string folder in cleared)
            {
                Assert.False(Directory.Exists(Path.Combine(work, folder)), folder);
            }
            Assert.False(File.Exists(Path.Combine(work, @"C:\Windows\System32\Tasks", "FUB")));
            Assert.True(Directory.Exists(Path.Combine(work, @"C:\Program Files\Alririo\Other")));
            // Reached only when every assertion passes; a failure leaves the folder behind.
            Directory.Delete(work, true);
        }

        [Fact]
        public void BrandCommonStringNamesEachBrandAndFallsToAlririo()
        {
            Assert.Equal("Alririo", Program.GetBrandCommonString(Brand.Alririo));
            Assert.Equal("Gateway", Program.GetBrandCommonString(Brand.Gateway));
            Assert.Equal("Packard Bell", Program.GetBrandCommonString(Brand.PackardBell));
            Assert.Equal("eMachines", Program.GetBrandCommonString(Brand.EMachine));
            Assert.Equal("Founder", Program.GetBrandCommonString(Brand.Founder));
            Assert.Equal("Alririo", Program.GetBrandCommonString(Brand.Other));
            Assert.Equal("Alririo", Program.GetBrandCommonString(Brand.Unknown));
        }
    }
}
