using System;
using Microsoft.Win32;
using BOOTSTRAPTOR;

namespace JalreRex
{
    class ProductVersionCheck
    {
        /// <summary>
        /// Compares the installed DisplayVersion of productID, else of oldProductID, with
        /// currentVersion.
        /// </summary>
        public eProductExistFlag CheckProductExist(string productID, string oldProductID, string currentVersion)
        {
            // productID wins. oldProductID is read only when productID has no Uninstall key, or
            // that key has no DisplayVersion.
            string installedVersion = GetDisplayVersion(productID) ?? GetDisplayVersion(oldProductID);
            if (installedVersion == null)
            {
                return eProductExistFlag.Enum_NotExist;
            }
            // Parts compare as numbers: 7.01.8000 is older than 7.01.8101, and 7.01 equals 7.1. A
            // value Version can't parse, such as a single number, throws.
            int compare = new Version(installedVersion).CompareTo(new Version(currentVersion));
            if (compare == 0)
            {
                return eProductExistFlag.Enum_SameVersionExist;
            }
            return compare < 0 ? eProductExistFlag.Enum_OlderVersionExist : eProductExistFlag.Enum_NewerVersionExist;
        }

        private static string GetDisplayVersion(string productID)
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\" + productID);
            if (rk == null)
            {
                return null;
            }
            object version = rk.GetValue("DisplayVersion");
            rk.Close();
            return version == null ? null : version.ToString();
        }
    }
}
