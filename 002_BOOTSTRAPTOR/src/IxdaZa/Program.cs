using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Security.Principal;

namespace IxdaZa
{
    static class Program
    {
        private static Mutex mutex;
        private static bool IsAdministrator()
        {
            var identity = WindowsIdentity.GetCurrent();
            var principal = new WindowsPrincipal(identity);
            if (!principal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                return false;
            }
            return true;
        }
        private static bool IsAlreadyRunning()
        {
            String location = System.Reflection.Assembly.GetExecutingAssembly().Location;
            System.IO.FileSystemInfo fi = new System.IO.FileInfo(location);

            string instanceName = fi.Name;
            bool isCreatedNew = false;
            try
            {
                // The Global\ prefix makes the name visible across all sessions. It is built from
                // the executable's file name, so a renamed copy gets its own mutex. The static
                // field keeps the mutex alive while the form runs.
                mutex = new Mutex(true, @"Global\" + instanceName, out isCreatedNew);

                if (isCreatedNew)
                {
                    return false;
                }
            }
            catch { }
            // If the constructor throws, isCreatedNew stays false, so the failure counts as an
            // instance already running.
            return !isCreatedNew;
        }
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Only administrators reach the single-instance check, so a non-admin launch never
            // takes the mutex.
            if (IsAdministrator())
            {
                if (!IsAlreadyRunning())
                {
                    Application.Run(new Form1());
                }
                else
                {
                    MessageBox.Show("Alririo SCIP Portal is running!!", "Alririo SCIP Portal", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                var m = new CustomizeMessageBox.Box();
                m.open(InstallAssistant.Properties.Resources.Warning_1, IsWarrning: m.Type_Warrning);
                Application.Exit();
            }
        }
    }
}
