/*
 * Builds the argument string for a Windows Installer (msiexec) run from the bootstrapper's
 * command-line arguments, the installed-product state, the brand and version data.
 * GetMsiCommandParameters first calls parseInstallArgs, which sets the instance fields. It then
 * appends, in order: the install or uninstall switch and package, reinstall properties, brand
 * properties, version properties, quiet mode and logging.
 */
using System;
using System.Linq;
using BOOTSTRAPTOR;

namespace Usb_Charger_Bootstrapper
{
    class MsiCommandMaker
    {
        /// <summary>
        /// These flags and LogFileName are written by parseInstallArgs and read by
        /// GetMsiCommandParameters. Parsing only ever sets a flag to true, so a flag set by an
        /// earlier call on the same instance stays set.
        /// </summary>
        private bool bSilentArg = false;
        private bool bUninstallArg = false;
        private bool bLogParaArg = false;
        string LogFileName = "";
        private void parseInstallArgs(string [] Installargs)
        {
            string strSilentPara = "-s";
            string strUninstallPara = "autoun";
            string strLogPara = "-log";
            string strFileType = ".txt";

            foreach (string arg in Installargs)
            {
                // Only "-s" is matched case-sensitively; the other switches are compared after
                // lowercasing.
                if(arg.Equals(strSilentPara))
                {
                    bSilentArg = true;
                }

                if (arg.ToLower().Equals(strUninstallPara))
                {
                    bUninstallArg = true;
                }

                if (arg.ToLower().Equals(strLogPara))
                {
                    bLogParaArg = true;
                }
                // if ( log<SPACE> filename)
                if (arg.ToLower().Contains(strFileType))
                {
                    LogFileName = arg;
                }
            }
        }
        /// <summary>
        /// this will assign the parameter string
        /// also it will parameterized the UI for oem level
        /// </summary>
        public string GetMsiCommandParameters(string strMsiPackagePath,eProductExistFlag eproductflag,
                                               string [] Installargs,eBrand brand,string oldVersion,string currentVersion,
                                               int machineType,string productName)
        {

            string strCommandParameters = "";

            /*This function parameterize the general paths for both silent or attandedmode*/
            parseInstallArgs(Installargs);

            /* here we are make the msi for install or uninstall*/
            if (bSilentArg && bUninstallArg)
            {
                // Uninstall needs both "-s" and "autoun"; "autoun" without "-s" still produces an
                // install.
                strCommandParameters += "/x";
            }
            else
                strCommandParameters += "/i";

            // The package path is quoted so a path with spaces stays a single argument.
            strCommandParameters += " \"" + strMsiPackagePath + "\"";

            if (!(bSilentArg && bUninstallArg))
            {
                /* This is to make for the variable parameters*/

                if (eproductflag == eProductExistFlag.Enum_OlderVersionExist)
                {
                    // An older installed version is always reinstalled. A same-version product is
                    // repaired only in silent mode; in attended mode it gets no reinstall
                    // properties.
                    strCommandParameters += " REINSTALL=ALL REINSTALLMODE=vos";
                }
                else if (eproductflag == eProductExistFlag.Enum_SameVersionExist && bSilentArg == true)
                {
                    strCommandParameters += " REINSTALL=ALL REINSTALLMODE=vemus REPAIR=1";
                }
            }

            strCommandParameters += " BOOTSTRATOR=1";

            switch (brand)
            {

                case eBrand.Enum_Alririo:
                     strCommandParameters += " ALRIRIO=1" +
                        " PRODUCTNAME=\"" + productName + "\"" + " BRANDNAME=\"Alririo\"";
                     break;

                case eBrand.Enum_Gateway:
                     strCommandParameters += " GATEWAY=1" +
                        " PRODUCTNAME=\"" + productName + "\"" + " BRANDNAME=\"Gateway\"";
                    break;

                case eBrand.Enum_Calmelix:
                    strCommandParameters += " CALMELIX=1" +
                        " PRODUCTNAME=\"" + productName + "\"" + " BRANDNAME=\"Calmelix Bell\"";
                    break;

                case eBrand.Enum_quadeLio:
                    strCommandParameters += " QUADELIO=1" +
                        " PRODUCTNAME=\"" + productName + "\"" + " BRANDNAME=\"quadeLios\"";
                    break;

                case eBrand.Enum_Founder :
                    strCommandParameters += " FOUNDER=1" +
                        " PRODUCTNAME=\"" + productName + "\"" + " BRANDNAME=\"Founder\"";
                    break;

                // Other brands add no brand properties.
                default:
                    break;
            }

			// Old and new versions are passed only in attended runs with an older version present.
			if (eproductflag == eProductExistFlag.Enum_OlderVersionExist && bSilentArg == false)
            {
                        strCommandParameters += String.Format(" OLDVERSION={0} NEWVERSION={1}", oldVersion, currentVersion);
            }

            if (bSilentArg == true)
            {
                strCommandParameters += " /qn";
            }

            if (bLogParaArg == true)
            {
                // When "-log" is given without any ".txt" argument, LogFileName is still empty, so
                // an empty quoted path is appended.
                strCommandParameters += " /l*v \"" + LogFileName + "\"";
            }
            
            // For example, args "-s", an older version and Gateway give: /i "pkg.msi"
            // REINSTALL=ALL REINSTALLMODE=vos BOOTSTRATOR=1 GATEWAY=1 PRODUCTNAME="…"
            // BRANDNAME="Gateway" /qn.
            return strCommandParameters;
        }
    }
}
