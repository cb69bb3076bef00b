using System;
using BOOTSTRAPTOR;

namespace JalreRex
{
    class OSCheck
    {
        /// <summary>
        /// True when WMI's Win32_OperatingSystem.Version is at least major.minor; a missing or
        /// unreadable version is not enough.
        /// </summary>
        public bool OSMinimumversionCheck(int major, int minor)
        {
            string osVersion = WMIHelper.GetDataByNamespaceAndProperty<string>(@"root\CIMV2", "Win32_OperatingSystem", "Version");
            Version version;
            return Version.TryParse(osVersion, out version) && version >= new Version(major, minor);
        }
    }
}
