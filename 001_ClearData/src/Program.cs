/*
 * Removes an installed utility's leftovers: its data and program folders, a scheduled task, and
 * brand-named install folders. Main runs these three steps in order with a fixed brand. A folder
 * that fails to delete is reported but does not stop the later steps.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;

namespace ClearData
{
    class Program
    {
        /// <summary>
        /// Other, Unknown and any undefined cast value fall to the default case, so they get
        /// "Alririo" as well.
        /// </summary>
        public static string GetBrandCommonString(Brand brand)
        {
            switch (brand)
            {
                case Brand.Alririo:
                    return "Alririo";
                case Brand.Gateway:
                    return "Gateway";
                case Brand.PackardBell:
                    return "Packard Bell";
                case Brand.EMachine:
                    return "eMachines";
                case Brand.Founder:
                    return "Founder";
                default:
                    return "Alririo";
            }
        }
        static void Main(string[] args)
        {
            DeleteUserData(Brand.Alririo);

            // The exit code of SCHTASKS is never read, so a missing task leaves this program's
            // exit code unchanged.
            DeleteTaskSchedule();

            DeleteInstalledFolder(Brand.Alririo);
        }


        /// <summary>
        /// 删除用户数据
        /// </summary>
        /// <param name="brand"></param>
        private static void DeleteUserData(Brand brand)
        {
            DeleteFolder(@"C:\ProgramData\DriverSetupUtility");
            DeleteFolder(@"C:\Program Files (x86)\DriverSetupUtility");
            DeleteFolder(@"C:\Program Files\DriverSetupUtility");
        }

        /// <summary>
        /// A folder that cannot be deleted is reported on stderr and makes the exit code 1; the
        /// callers go on with the next folder.
        /// </summary>
        private static void DeleteFolder(string path)
        {
            try
            {
                // Checking first makes an absent folder a silent no-op instead of a caught
                // exception that would set the exit code to 1.
                if (Directory.Exists(path))
                {
                    // The recursive flag removes all contents; without it a non-empty folder
                    // throws.
                    Directory.Delete(path, true);
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Environment.ExitCode = 1;
            }
        }

        private static void DeleteTaskSchedule()
        {
            Process process = new Process();
            process.StartInfo.FileName = "SCHTASKS.exe";
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // The doubled quotes in the verbatim string put quotes around the task name, and /F
            // skips the confirmation prompt.
            process.StartInfo.Arguments = @"/Delete /TN  ""FUB"" /F";
            process.Start();
            // Blocks until SCHTASKS finishes, so folder deletion starts only afterwards.
            process.WaitForExit();
        }


        private static void DeleteInstalledFolder(Brand brand)
        {
            // For Brand.Alririo this gives C:\Program Files (x86)\Alririo\DriverSetupUtility; the
            // brand folder itself is kept.
            DeleteFolder(@"C:\Program Files (x86)\" + GetBrandCommonString(brand) + @"\DriverSetupUtility");
            DeleteFolder(@"C:\Program Files\" + GetBrandCommonString(brand) + @"\DriverSetupUtility");
        }

    }

    public enum Brand
    {
        Alririo,
        Gateway,
        PackardBell,
        EMachine,
        Founder,
        Other,
        /// <summary>
        /// The other members count from 0 by order, so Other is 5.
        /// </summary>
        Unknown = -1,
    }
}
