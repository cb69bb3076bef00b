/*
 * Kills every running process whose name exactly equals Def.AppProcessName, using a case-sensitive
 * string comparison.
 */
using System.Windows.Forms;
using System.Diagnostics;
namespace AldeNex
{
    class CloseWindowProgram
    {
        public void CloseApp()
        {
            foreach (Process proc in Process.GetProcesses())
            {
                if (proc.ProcessName == Def.AppProcessName)
                    proc.Kill();
            }
        }
    }
}
