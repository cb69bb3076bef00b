using System;
using Microsoft.Win32;

namespace JalreRex
{
    class DotNetFrameworkCheck
    {
        /// <summary>
        /// True when an installed .NET Framework is at least the given version. Installed versions
        /// are the subkeys v2.0.50727, v3.5, v4 ... of the NDP key.
        /// </summary>
        public bool IsDotNetRequireMatch(string version)
        {
            Version required = new Version(version);
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP");
            if (rk == null)
            {
                return false;
            }
            bool match = false;
            foreach (string name in rk.GetSubKeyNames())
            {
                Version installed;
                // "v4" has no minor part, which Version needs.
                string number = name.Substring(1) + (name.Contains(".") ? "" : ".0");
                if (name.StartsWith("v") && Version.TryParse(number, out installed) && installed >= required)
                {
                    match = true;
                }
            }
            rk.Close();
            return match;
        }
    }
}
