using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The tests share the process's environment, registry and current folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class SetupRun
    {
        public int ExitCode;
        public string Box;
        public string Msiexec;
    }

    /// <summary>
    /// The machine a test runs the programs on: stubs/ on PATH, and in a temporary folder a Mono
    /// registry, the WMI machine file and msiexec.exe's log.
    /// </summary>
    static class Machine
    {
        public const string ProductKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{91F52DE4-B789-42B0-9311-A349F10E5479}";
        static readonly string Folder = Path.Combine(Path.GetTempPath(), "machine-" + Guid.NewGuid().ToString("N"));
        static readonly string WmiFile = Path.Combine(Folder, "wmi.txt");
        static readonly string MsiexecLog = Path.Combine(Folder, "msiexec.log");

        static Machine()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Folder, "registry"));
            Environment.SetEnvironmentVariable("WMI_MACHINE_FILE", WmiFile);
            Environment.SetEnvironmentVariable("MSIEXEC_LOG", MsiexecLog);
            string root = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                root = Path.GetDirectoryName(root);
            }
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>
        /// A new machine: PCSystemType 2 is a laptop, 1 a desktop; nothing installed.
        /// </summary>
        public static void Setup(string manufacturer = "Alririo", int pcSystemType = 2, string osVersion = "10.0.19045", string dotNet = "v4")
        {
            File.WriteAllText(WmiFile, "[Win32_ComputerSystem]\nManufacturer=" + manufacturer + "\nPCSystemType=" + pcSystemType +
                "\n[Win32_OperatingSystem]\nVersion=" + osVersion + "\n");
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\" + dotNet).Close();
            File.Delete(MsiexecLog);
        }

        public static void AddWmi(string text)
        {
            File.AppendAllText(WmiFile, text);
        }

        public static void SetValue(string key, string name, object value)
        {
            using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(key))
            {
                rk.SetValue(name, value);
            }
        }

        public static string ExeFolder
        {
            get { return Path.GetDirectoryName(typeof(JalreRex.MsiBootstrapper).Assembly.Location); }
        }

        /// <summary>
        /// Runs the launcher's Main in the given UI culture, closing any message box it shows.
        /// </summary>
        public static SetupRun RunSetup(string[] args, string culture = "en-US")
        {
            SetupRun run = new SetupRun();
            Exception failure = null;
            // Main keeps its named mutex until the Mutex object is collected, so each run has a
            // thread of its own, whose stack keeps nothing of it once the thread ends.
            Thread thread = new Thread(() =>
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Mono's message box keeps its text in this field.
                        run.Box = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                        box.Close();
                    }
                };
                timer.Start();
                try
                {
                    run.ExitCode = JalreRex.MsiBootstrapper.Main(args);
                }
                catch (Exception e)
                {
                    failure = e;
                }
                timer.Dispose();
            });
            thread.Start();
            thread.Join();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (failure != null)
            {
                throw failure;
            }
            run.Msiexec = File.Exists(MsiexecLog) ? File.ReadAllText(MsiexecLog).TrimEnd('\n') : null;
            return run;
        }
    }
}
