/*
 * Identifies the machine's brand as an eBrand value by finding fixed lowercase brand substrings in
 * text read from the registry or from WMI. CheckBrand is the entry point. It reads the registry
 * Brand value when the HKLM Software\OEM key exists, and falls back to WMI whenever that gives no
 * match. The WMI path reads the Manufacturer from Win32_ComputerSystem first, and queries
 * Win32_ComputerSystemProduct for the Vendor only when the Manufacturer gave no match.
 * Enum_NonAlririo stands for "not identified" throughout, and receiving it is what triggers each
 * fallback.
 */
using System;
using System.Globalization;
using System.Management;
using Microsoft.Win32;
using BOOTSTRAPTOR;

namespace Usb_Charger_Bootstrapper
{
    /// <summary>
    /// A class to check brand of the computer
    /// </summary>
    class BrandCheck
    {
        /// <summary>
        /// WMI class queried second by CheckBrandFromWMI, and read for its Vendor property.
        /// </summary>
        private readonly static string wmiCSPQuery = "Win32_ComputerSystemProduct";

        /// <summary>
        /// WMI class queried first by CheckBrandFromWMI, and read for its Manufacturer property.
        /// </summary>
        private readonly static string wmiCSQuery = "Win32_ComputerSystem";

        /// <summary>
        /// Path under HKEY_LOCAL_MACHINE. IsRegValidated opens it as it stands, and
        /// CheckBrandFromReg appends \Metadata to it.
        /// </summary>
        private string strRegPath = @"Software\OEM";

        public BrandCheck()
        {
        }

        /// <summary>
        /// Returns true only when HKLM\Software\OEM can be opened read-only. It tests that the key
        /// exists, not what it holds, so a true result can still lead CheckBrandFromReg to find no
        /// brand.
        /// </summary>
        private bool IsRegValidated()
        {
            bool returnValue = false;
            RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strRegPath, false);

            if (rk != null)
            {
                returnValue = true;
                // The key is opened only to prove it exists, so it is closed straight away.
                rk.Close();
            }

            return returnValue;
        }

        /// <summary>
        /// Reads the Brand value under Software\OEM\Metadata. Matching is a case-insensitive
        /// substring test where the first hit wins, so a value containing both "alririo" and
        /// "gateway" gives Enum_Alririo. A missing key or value gives Enum_NonAlririo, which
        /// CheckBrand treats as not identified.
        /// </summary>
        private eBrand CheckBrandFromReg()
        {
            string value;
            // Opened without the writable flag, so it is read-only. A null result means the
            // Metadata key is absent, and the Enum_NonAlririo default below is returned unchanged.
            RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strRegPath + @"\Metadata");
            eBrand retval = eBrand.Enum_NonAlririo;

            if (rk != null)
            {
                object v = rk.GetValue("Brand");
                if (v != null)
                {
                    // Lowercasing with the invariant culture makes the result independent of the
                    // user's culture. For example, "ALRIRIO Ltd" becomes "alririo ltd" and matches
                    // the first test.
                    value = v.ToString().ToLower(CultureInfo.InvariantCulture);

                    // The test order differs from the WMI checks: here "calmelix" comes before
                    // "quadelios", and "pacbel" is not recognised.
                    if (value.IndexOf("alririo") >= 0)
                    {
                        retval = eBrand.Enum_Alririo;
                    }
                    else if (value.IndexOf("gateway") >= 0)
                    {
                        retval = eBrand.Enum_Gateway;
                    }
                    else if (value.IndexOf("calmelix") >= 0)
                    {
                        retval = eBrand.Enum_Calmelix;
                    }
                    else if (value.IndexOf("quadelios") >= 0)
                    {
                        retval = eBrand.Enum_quadeLio;
                    }
                    else if (value.IndexOf("founder") >= 0)
                    {
                        retval = eBrand.Enum_Founder;
                    }
                }

                // Closed whenever the key was opened, whether or not a Brand value was found.
                rk.Close();
                rk = null;
            }

            return retval;
        }

        /// <summary>
        /// Returns Enum_NonAlririo when neither WMI query matches. Nothing here catches exceptions
        /// from the queries, so a WMI failure reaches the caller of CheckBrand. Unlike the registry
        /// check, "quadelios" is tested before "calmelix", and "pacbel" also maps to Enum_Calmelix.
        /// </summary>
        private eBrand CheckBrandFromWMI()
        {
            eBrand retval = eBrand.Enum_NonAlririo;
            string value = "";

            WqlObjectQuery wmiQuery = new WqlObjectQuery("Select * from " + wmiCSQuery);
            ManagementObjectSearcher objSearcher = new ManagementObjectSearcher(wmiQuery);

            if (objSearcher != null)
            {
                // Each instance whose Manufacturer matches overwrites retval, so if several match,
                // the last one wins. An instance with no match leaves an earlier result in place.
                foreach (ManagementObject mObject in objSearcher.Get())
                {
                    if (mObject["Manufacturer"] != null)
                    {
                        value = mObject["Manufacturer"].ToString().ToLower(CultureInfo.InvariantCulture);

                        if (value.IndexOf("alririo") >= 0)
                        {
                            retval = eBrand.Enum_Alririo;
                        }
                        else if (value.IndexOf("gateway") >= 0)
                        {
                            retval = eBrand.Enum_Gateway;
                        }
                        else if (value.IndexOf("quadelios") >= 0)
                        {
                            retval = eBrand.Enum_quadeLio;
                        }
                        else if ((value.IndexOf("calmelix") >= 0) || (value.IndexOf("pacbel") >= 0))
                        {
                            // A Manufacturer such as "Pacbel Corp" lowercases to "pacbel corp" and
                            // lands here as Enum_Calmelix.
                            retval = eBrand.Enum_Calmelix;
                        }
                        else if (value.IndexOf("founder") >= 0)
                        {
                            retval = eBrand.Enum_Founder;
                        }

                    }
                }
                objSearcher.Dispose();
            }

            // The product query runs only when the Manufacturer gave no match, so a recognised
            // Manufacturer always takes precedence over the Vendor.
            if (retval == eBrand.Enum_NonAlririo)
            {
                wmiQuery = new WqlObjectQuery("Select * from " + wmiCSPQuery);
                objSearcher = new ManagementObjectSearcher(wmiQuery);
                if (objSearcher != null)
                {
                    // Uses the same test order and the same last-match-wins rule as the
                    // Manufacturer loop, applied to the Vendor property.
                    foreach (ManagementObject mObject in objSearcher.Get())
                    {
                        if (mObject["Vendor"] != null)
                        {
                            value = mObject["Vendor"].ToString().ToLower(CultureInfo.InvariantCulture);

                            if (value.IndexOf("alririo") >= 0)
                            {
                                retval = eBrand.Enum_Alririo;
                            }
                            else if (value.IndexOf("gateway") >= 0)
                            {
                                retval = eBrand.Enum_Gateway;
                            }
                            else if (value.IndexOf("quadelios") >= 0)
                            {
                                retval = eBrand.Enum_quadeLio;
                            }
                            else if ((value.IndexOf("calmelix") >= 0) || (value.IndexOf("pacbel") >= 0))
                            {
                                retval = eBrand.Enum_Calmelix;
                            }
                            else if (value.IndexOf("founder") >= 0)
                            {
                                retval = eBrand.Enum_Founder;
                            }
                        }
                    }
                    objSearcher.Dispose();
                }
            }

            return retval;
        }

        /// <summary>
        /// Both paths end in WMI whenever the registry gives nothing, so Enum_NonAlririo returned
        /// here means no source identified the brand.
        /// </summary>
        public eBrand CheckBrand()
        {
            eBrand retval = eBrand.Enum_NonAlririo;

            // Whether HKLM\Software\OEM exists decides only whether the registry is tried first.
            // WMI remains the fallback on both branches.
            if (IsRegValidated() == true)
            {
                retval = CheckBrandFromReg();
                if (retval == eBrand.Enum_NonAlririo)
                {
                    retval = CheckBrandFromWMI();
                }
            }
            else
            {
                retval = CheckBrandFromWMI();
            }

            return retval;
        }
    }
}
