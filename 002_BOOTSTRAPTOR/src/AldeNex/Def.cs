/*
 * Holds the bootstrapper's fixed settings as static readonly fields: its build version, product
 * and executable names, supported brands and OS, package file names and product codes,
 * command-line switches, uninstall registry paths and value names, and property strings appended
 * to installer command lines. These fields are initialized in declaration order when Def is first
 * used, and several of them are built from earlier ones.
 */
using System;

namespace AldeNex
{
    class Def
    {
        public static readonly byte SWMajor = 4;
        public static readonly byte SWMinor = 0;
        public static readonly ushort SWBuild = 3058;
        /// <summary>
        /// D2 pads the minor part to two digits, so 4, 0, 3058 gives 4.00.3058.
        /// ProductVersion.ToString gives v.4.0.3058 for the same parts.
        /// </summary>
        public static readonly string SWCurVersion = String.Format("{0}.{1:D2}.{2}",
                                                SWMajor, SWMinor, SWBuild);

        /// <summary>
        /// CloseWindowProgram compares this value with Process.ProcessName, which carries no .exe
        /// extension, so this value has none either.
        /// </summary>
        public static readonly string AppProcessName = "CareCenter";
        public static readonly string AppBackgroundExcutable = "ACCStd.exe";
        public static readonly string AppExcutable = "CareCenter.exe";
        public static readonly string AppProductName = "Care Center";
        public static readonly string AppFolderName = "Care Center";
        public static readonly string ResourceCenterFilename = @"CareCenter.exe";
        public static readonly string ResourceCenterProductName = @"Care Center";
        public static readonly string UnInstallAppIcon = "AlririoCareCenter.ico";

        public static readonly string AppProductNameService = "Care Center Service";

        public static readonly bool RunAfterInstall = true;

        public static readonly Brand[] SupportBrand = new Brand[] { Brand.Alririo, Brand.Gateway, Brand.CalmelixBell };
        public static readonly string[] SupportModel = new string[] { };
        public static readonly WindowsOS[] SupportOS = new WindowsOS[] { WindowsOS.Windows10 };
        public static readonly string BootStrapperMutexString = "BootStrapperMutexString_7409ED35-2013-4F8D-9C06-61B70E807660";

        public static readonly string X64ProductID = "AFB52E98-7597-4484-9202-58F0FD3512ED";
        public static readonly string X86ProductID = "AFB52E98-7597-4484-9202-58F0FD3512ED";

        public static readonly string X64PackageFile = "CareCenter_x64.msi";
        public static readonly string X86PackageFile = "CareCenter_x86.msi";

        public static readonly string SilentCommand = "-s";
        public static readonly string FORALUCommand = "-a";
        public static readonly string UninstallCommand = "autoun";

        /// <summary>
        /// The first and third paths are identical; the second is the same path under Wow6432Node.
        /// </summary>
        public static readonly string UnInstallKeyPath86 = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        public static readonly string UnInstallKeyPath64 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
        public static readonly string UnInstallKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        /// <summary>
        /// These are value names under a product's uninstall key. UnInstallKeyIcon reuses
        /// AppExcutable, so it holds CareCenter.exe.
        /// </summary>
        public static readonly string UnInstallKeySWVersion = "Version";
        public static readonly string UnInstallKeySWWindowsInstaller = "WindowsInstaller";
        public static readonly string UnInstallKeySWUninstallString = "UninstallString";
        public static readonly string UnInstallKeyInstallLocation = "InstallLocation";
        public static readonly string UnInstallKeyDisplayIcon = "DisplayIcon";
        public static readonly string UnInstallKeyDisplayName = "DisplayName";
        public static readonly string UnInstallKeyIcon = AppExcutable;
        public static readonly string UnInstallKeyURLAbout = "URLInfoAbout";
        public static readonly string UnInstallKeyURLUpdateInfo = "URLUpdateInfo";
        public static readonly string UnInstallKeyHelpLink = "HelpLink";
        public static readonly string UnInstallKeyComments = "Comments";
        public static readonly string UnInstallKeyPublisher = "Publisher";

        /// <summary>
        /// AppProductName must stay declared above this line, because static initializers run in
        /// text order. If it were still null here, it would concatenate as empty and leave only
        /// SOFTWARE\OEM\.
        /// </summary>
        public static readonly string RegProductKeyPath = @"SOFTWARE\OEM\" + Def.AppProductName;

        public static readonly string RegSilentUninstall = "SilentUninstall";
        public static readonly string RegRepairMode = "RepairMode";
        public static readonly string RegUpgradeMode = "UpgradeMode";

        /// <summary>
        /// Each parameter string starts with a space, so the strings can be appended one after
        /// another to a command line without extra separators.
        /// </summary>
        public static readonly string UnInstSilentCommand = " NEEDSILENT=1 /q";
        /// <summary>
        /// REINSTALL and REINSTALLMODE are Windows Installer properties. This string and the next
        /// differ only in their REINSTALLMODE letters and in whether they set UPGRADE or REPAIR.
        /// </summary>
        public static readonly string UpgradeParaCommand = " REINSTALL=ALL REINSTALLMODE=vos UPGRADE=1";
        public static readonly string ReInstParaCommand = " REINSTALL=ALL REINSTALLMODE=vemus REPAIR=1";
        public static readonly string SilentInstParaCommand = " UILevel=2 NEEDSILENT=1";
        /// <summary>
        /// Each brand string sets its own flag and a quoted PRODUCTNAME; for example,
        /// BrandParaGateway yields GATEWAY=1 PRODUCTNAME="Gateway Care Center".
        /// </summary>
        public static readonly string BrandParaAlririo = " ALRIRIO=1 PRODUCTNAME=\"Alririo " + Def.AppProductName + "\"";
        public static readonly string BrandParaCalmelixBell = " CALMELIXBELL=1 PRODUCTNAME=\"Calmelix Bell " + Def.AppProductName + "\"";
        public static readonly string BrandParaGateway = " GATEWAY=1 PRODUCTNAME=\"Gateway " + Def.AppProductName + "\"";
        public static readonly string BrandParaFounder = " FOUNDER=1 PRODUCTNAME=\"Founder " + Def.AppProductName + "\"";
        /// <summary>
        /// Both strings end with an equals sign and no value, so a version has to be appended after
        /// them.
        /// </summary>
        public static readonly string UpgradeOldVersionCommand = " OLDVERSION=";
        public static readonly string UpgradeNewVersionCommand = " NEWVERSION=";
    }
}
