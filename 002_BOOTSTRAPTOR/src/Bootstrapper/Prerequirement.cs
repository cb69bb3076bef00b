/*
 * Works out facts about the machine and the installed product, then uses them to build the
 * installer command line. Brand comes from an OEM registry value and, failing that, from the WMI
 * computer-system manufacturer. Architecture, product ID and install folder follow the bitness of
 * the running process. Installed-version detection reads the uninstall registry key and compares
 * against the bootstrapper's version. The resulting BootStrapperCommand and ProductExistFlag feed
 * both WriteRegistry, which sets one mode flag, and GetMsiCommand, which assembles the msiexec
 * arguments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Bootstrapper {
    /// <summary>
    /// Has no state besides the cached brand field, so its methods can be called in any order; each
    /// query reads the registry, WMI or the environment afresh.
    /// </summary>
    internal class Prerequirement {
        /// <summary>
        /// Starts as Unknown and is never assigned in this class, so GetBrand looks the brand up on
        /// every call unless a derived class sets it.
        /// </summary>
        protected Brand m_brand = Brand.Unknown;

        /// <summary>
        ///   取得品牌
        /// </summary>
        /// <returns></returns>
        public Brand GetBrand() {
            // A brand already held in m_brand is returned without touching the registry or WMI.
            if (m_brand != Brand.Unknown) {
                return m_brand;
            }
            var brand = GetBrandMetadata();
            // Other means the metadata gave no answer, which is only then worth a WMI query; WMI
            // may itself return Other.
            if (brand != Brand.Other) {
                return brand;
            }
            brand = GetBrandWMI();
            return brand;
        }

        /// <summary>
        ///   從 regestry key 讀取 brand (metadata) 資訊來判斷 brand.
        /// </summary>
        /// <returns></returns>
        protected Brand GetBrandMetadata() {
            // Any exception while reading the key (for example missing access rights) is swallowed
            // and treated as no metadata, so GetBrand falls back to WMI.
            try {
                var key =
                    Registry.LocalMachine.OpenSubKey(
                        @"SOFTWARE\OEM\MetaData");
                if (key == null) {
                    return Brand.Other;
                }
                // The value must be a string; a value of another registry type turns into null
                // through the as cast and counts as absent.
                var brandString = key.GetValue("Brand") as string;
                if (brandString == null) {
                    return Brand.Other;
                }

                // Lowercasing first makes every substring test below case-insensitive; tests run
                // in a fixed order and the first hit wins, so a value containing two keywords maps
                // to the earlier-tested brand.
                brandString = brandString.ToLowerInvariant();
                if (brandString.IndexOf("alririo") != -1) {
                    return Brand.Alririo;
                }
                if (brandString.IndexOf("gateway") != -1) {
                    return Brand.Gateway;
                }
                if (brandString.IndexOf("calmelix") != -1) {
                    return Brand.CalmelixBell;
                }
                if (brandString.IndexOf("quadelios") != -1) {
                    return Brand.QuadeLio;
                }
                if (brandString.IndexOf("founder") != -1) {
                    return Brand.Founder;
                }
                return Brand.Other;
            }
            catch {
                return Brand.Other;
            }
        }

        /// <summary>
        ///   從 WMI 讀取 manufacturer info.
        /// </summary>
        /// <returns></returns>
        protected Brand GetBrandWMI() {
            // Stays Other when WMI returns no instance, a null Manufacturer or an empty string;
            // WMI exceptions are not caught here and propagate to GetBrand's caller.
            var brand = Brand.Other;
            using (
                var searcher =
                    new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystem")) {
                object productManufacture = null;
                // Win32_ComputerSystem normally yields one instance; only the first is read and
                // the loop breaks at once.
                foreach (ManagementObject mo in searcher.Get()) {
                    productManufacture = mo.GetPropertyValue("Manufacturer");
                    break;
                }

                if (productManufacture != null) {
                    var manufacture = productManufacture.ToString();
                    if (!string.IsNullOrEmpty(manufacture)) {
                        manufacture = manufacture.ToLowerInvariant();

                        if (manufacture.Contains("alririo")) {
                            brand = Brand.Alririo;
                        }
                        else if (manufacture.Contains("gateway")) {
                            brand = Brand.Gateway;
                        }
                        else if (manufacture.IndexOf("calmelix") == 0) {
                            // calmelix bell 有些 manufacturer 會是 'Calmelix...'
                            brand = Brand.CalmelixBell;
                        }
                        else if (manufacture.Contains("quadelios")) {
                            brand = Brand.QuadeLio;
                        }
                        else if (manufacture.Contains("founder")) {
                            brand = Brand.Founder;
                        }
                        else {
                            brand = Brand.Other;
                        }
                    }
                }
            }
            return brand;
        }

        /// <summary>
        ///   取得機型
        /// </summary>
        /// <returns></returns>
        public string GetModel() {
            // Same single-instance WMI query as GetBrandWMI, reading Model instead; empty string
            // when there is no instance or the property is null.
            using (
                var searcher =
                    new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystem")) {
                object productModel = null;
                foreach (ManagementObject mo in searcher.Get()) {
                    productModel = mo.GetPropertyValue("Model");
                    break;
                }

                if (productModel != null) {
                    return productModel.ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        ///   取得作業系統
        /// </summary>
        /// <returns></returns>
        public WindowsOS GetWindowsOS() {
            // Detection relies solely on the platform id plus major, minor and build numbers
            // reported by Environment.OSVersion.
            var os = Environment.OSVersion;

            // The 9x family is identified only by major version 4. A Build of 2222 on 4.10
            // distinguishes 98 SE from plain 98, for example 4.10.2222 gives Windows98SE.
            if (os.Platform == PlatformID.Win32Windows) {
                // A 9x platform with a major version other than 4 falls out of this block; the NT
                // check below cannot match that platform, so Unknown is returned.
                if (os.Version.Major != 4) {
                    // return unknown
                }
                else {
                    var minor = os.Version.Minor;
                    switch (minor) {
                    case 0:
                        return WindowsOS.Windows95;
                    case 10:
                        if (os.Version.Build == 2222) {
                            return WindowsOS.Windows98SE;
                        }
                        return WindowsOS.Windows98;
                    case 90:
                        return WindowsOS.WindowsME;
                    default:
                        // return unknown
                        break;
                    }
                }
            }


            // For NT, major 5 minor 0 is 2000 and any other 5.x is XP; major 6 minor 0 is Vista,
            // 6.1 is 7, and every higher 6.x (6.2, 6.3) is reported as Windows8. Major 10 and
            // above hit the default and give Unknown.
            if (os.Platform == PlatformID.Win32NT) {
                switch (os.Version.Major) {
                case 3:
                    return WindowsOS.WindowsNT3;
                case 4:
                    return WindowsOS.WindowsNT4;
                case 5:
                    if (os.Version.Minor == 0) {
                        return WindowsOS.Windows2000;
                    }
                    return WindowsOS.WindowsXP;
                case 6:
                    if (os.Version.Minor == 0) {
                        return WindowsOS.WindowsVista;
                    }
                    if (os.Version.Minor == 1) {
                        return WindowsOS.Windows7;
                    }
                    return WindowsOS.Windows8;
                default:
                    // return unknown
                    break;
                }
            }
            return WindowsOS.Unknown;
        }

        /// <summary>
        ///   取得預設安裝路徑
        /// </summary>
        /// <returns></returns>
        public string GetInstallPath() {
            var path = Environment.GetEnvironmentVariable("ProgramFiles(x86)");

            // Brand is looked up before the base folder is chosen; it only decides the vendor
            // subfolder appended below.
            var brand = GetBrand();
            // IntPtr.Size is 8 only in a 64-bit process, which therefore installs under the x86
            // program files folder; a 32-bit process uses ProgramFiles.
            if (IntPtr.Size == 8) {
                path = Environment.GetEnvironmentVariable("ProgramFiles(x86)");
            }
            else {
                path = Environment.GetEnvironmentVariable("ProgramFiles");
            }

            // Each known brand adds its own vendor folder plus the product name; brands with no
            // branch here get the bare program files folder.
            if (brand == Brand.Alririo) {
                path = path + @"\Acer\" + Def.AppProductName;
            }
            else if (brand == Brand.Gateway) {
                path = path + @"\Gateway\" + Def.AppProductName;
            }
            else if (brand == Brand.CalmelixBell) {
                path = path + @"\Packard Bell\" + Def.AppProductName;
            }
            else if (brand == Brand.Founder) {
                path = path + @"\Founder\" + Def.AppProductName;
            }
            return path;
        }

        public SysArch GetSysArch() {
            // Reflects the bitness of this process, not of the OS: a 32-bit process on a 64-bit
            // Windows reports X86.
            if (IntPtr.Size == 8) {
                return SysArch.X64;
            }
            return SysArch.X86;
        }

        public string GetProductID() {
            // The product ID follows process bitness in the same way as GetSysArch, and
            // GetProductExistCheck and GetProductExistCheckEx use it to locate the uninstall
            // entry.
            if (IntPtr.Size == 8) {
                return Def.X64ProductID;
            }
            return Def.X86ProductID;
        }

        public string GetPublisherByBrand(Brand brand) {
            // Brands without their own case, including Other and Unknown, share the default
            // publisher, which the Founder case also returns.
            switch (brand) {
            case Brand.Alririo:
                return "Alririo Incorporated";
            case Brand.Gateway:
                return "Gateway Incorporated";
            case Brand.CalmelixBell:
                return "Calmelix Bell";
                    // alririo group 裡面 calmelixbell 對外的公司名稱不同
            case Brand.Founder:
                return "Alririo Incorporated";// 業界都寫 Alririo
            default:
                return "Alririo Incorporated";
            }
        }

        public string GetLinkByBrand(Brand brand) {
            // Same brand-to-string mapping scheme as GetPublisherByBrand, with the default case
            // covering Other and Unknown.
            switch (brand) {
            case Brand.Alririo:
                return "http://www.alririo.example";
            case Brand.Gateway:
                return "http://www.northgate.example";
            case Brand.CalmelixBell:
                return "http://www.calmelixbell.example";
            case Brand.Founder:
                return "http://www.foundry.example";
            default:
                return "http://www.alririo.example";
            }
        }

        public BootStrapperCommand GetCommandOption(string[] args) {
            var paraList = new List<String>(args);
            // Arguments are lowercased so the whole-argument match below is case-insensitive;
            // partial matches within an argument do not count.
            paraList = paraList.ConvertAll((string e) => e.ToLowerInvariant());
            // The silent switch is required for either silent mode; an uninstall switch given
            // without it yields None, as does an empty argument list.
            if (paraList.Contains(Def.SilentCommand.ToLowerInvariant())) {
                if (paraList.Contains(Def.UninstallCommand.ToLowerInvariant())) {
                    return BootStrapperCommand.SilentUninstall;
                }
                return BootStrapperCommand.Silent;
            }
            return BootStrapperCommand.None; // none
        }

        public ProductExistFlag GetProductExistCheck(SysArch sysArch) {
            // Both branches differ only in which uninstall key path they open; the product ID
            // always comes from GetProductID.
            if (sysArch == SysArch.X64) {
                // Unknown is kept only when the uninstall key cannot be opened; once it opens, the
                // answer is always SoftwareExisted or NotExist.
                var result = ProductExistFlag.Unknown;
                using (
                    var keyUninsPath =
                        Registry.LocalMachine.OpenSubKey(Def.UnInstallKeyPath64)) {
                    if (keyUninsPath != null) {
                        var subKeyNameList =
                            new List<String>(keyUninsPath.GetSubKeyNames());
                        // Subkeys are named by the braced, uppercased product ID, so an ID of
                        // "abc" is looked up as "{ABC}"; List.Contains compares exactly, so a
                        // subkey in different case is not found.
                        var intoProductID = "{" + GetProductID().ToUpperInvariant() + "}";
                        if (subKeyNameList.Contains(intoProductID)) {
                            result = ProductExistFlag.SoftwareExisted;
                        }
                        else {
                            result = ProductExistFlag.NotExist;
                        }
                    }
                }
                return result;
            }
            else {
                var result = ProductExistFlag.Unknown;
                using (
                    var keyUninsPath =
                        Registry.LocalMachine.OpenSubKey(Def.UnInstallKeyPath86)) {
                    if (keyUninsPath != null) {
                        var subKeyNameList =
                            new List<String>(keyUninsPath.GetSubKeyNames());
                        var intoProductID = "{" + GetProductID().ToUpperInvariant() + "}";
                        if (subKeyNameList.Contains(intoProductID)) {
                            result = ProductExistFlag.SoftwareExisted;
                        }
                        else {
                            result = ProductExistFlag.NotExist;
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// pvBootStrapper is only read; pvInstalled is assigned only when a version value is found,
        /// and keeps its incoming value on every other path.
        /// </summary>
        public ProductExistFlag GetProductExistCheckEx(ref ProductVersion pvBootStrapper,
                                                       ref ProductVersion pvInstalled,
                                                       SysArch sysArch) {
            if (sysArch == SysArch.X64) {
                // check installed versio out of all original products
                var productExistFlag = GetProductExistCheck(sysArch);
                // Any result other than SoftwareExisted (Unknown or NotExist) is passed through
                // unchanged without reading a version.
                if (productExistFlag == ProductExistFlag.SoftwareExisted) {
                    var intoKeyPath = string.Format(@"{0}\{{{1}}}", Def.UnInstallKeyPath64,
                                                    GetProductID());
                    using (var keyIntoProduct = Registry.LocalMachine.OpenSubKey(intoKeyPath)) {
                        // An uninstall entry without the version value is treated as not
                        // installed, so the caller proceeds as with a fresh install.
                        var swVersion = keyIntoProduct.GetValue(Def.UnInstallKeySWVersion);
                        if (swVersion == null) {
                            return ProductExistFlag.NotExist;
                        }
                        // The registry value is unboxed as a DWORD int and reinterpreted as uint
                        // to build the ProductVersion.
                        var version = (int)swVersion;
                        pvInstalled = new ProductVersion((uint)version);
                        if (pvBootStrapper == pvInstalled) {
                            return ProductExistFlag.SameVersionExisted;
                        }
                        // The flag names describe the installed copy: a bootstrapper version 2
                        // against an installed 1 gives OlderVersionExisted, the reverse gives
                        // NewVersionExisted.
                        if (pvBootStrapper > pvInstalled) {
                            return ProductExistFlag.OlderVersionExisted;
                        }
                        return ProductExistFlag.NewVersionExisted;
                    }
                }
                else {
                    return productExistFlag;
                }
            }
            else {
                // check installed versio out of all original products
                var productExistFlag = GetProductExistCheck(sysArch);
                if (productExistFlag == ProductExistFlag.SoftwareExisted) {
                    var intoKeyPath = string.Format(@"{0}\{{{1}}}", Def.UnInstallKeyPath86,
                                                    GetProductID());
                    // Same lookup as the x64 branch, with the key released in a finally block
                    // instead of a using statement.
                    var keyIntoProduct = Registry.LocalMachine.OpenSubKey(intoKeyPath);
                    try {
                        var swVersion = keyIntoProduct.GetValue(Def.UnInstallKeySWVersion);
                        if (swVersion == null) {
                            return ProductExistFlag.NotExist;
                        }
                        var version = (int)swVersion;
                        pvInstalled = new ProductVersion((uint)version);
                        if (pvBootStrapper == pvInstalled) {
                            return ProductExistFlag.SameVersionExisted;
                        }
                        if (pvBootStrapper > pvInstalled) {
                            return ProductExistFlag.OlderVersionExisted;
                        }
                        return ProductExistFlag.NewVersionExisted;
                    }
                    finally {
                        if (keyIntoProduct != null) {
                            keyIntoProduct.Dispose();
                        }
                    }
                }
                else {
                    return productExistFlag;
                }
            }
        }

        /// <summary>
        ///   寫入 Registry
        /// </summary>
        /// <returns></returns>
        public bool WriteRegistry(BootStrapperCommand command, ProductExistFlag productFlag) {
            // Returns true whenever the product key could be opened or created, even if no mode
            // flag was written.
            var bRet = false;
            using (
                var regMSKey =
                    Registry.LocalMachine.CreateSubKey(Def.RegProductKeyPath,
                                                       RegistryKeyPermissionCheck.
                                                           ReadWriteSubTree)) {
                if (regMSKey != null) {
                    var closeProgram = BootStrapperFactory.GetCloseWindowProgram();
                    // At most one flag is set, in priority order: silent uninstall, then a silent
                    // run over the same version (repair), then an older installed version
                    // (upgrade) whatever the command. Each flagged case also calls CloseApp on the
                    // close-window program obtained from BootStrapperFactory.
                    if (command == BootStrapperCommand.SilentUninstall) {
                        regMSKey.SetValue(Def.RegSilentUninstall, 1);
                        closeProgram.CloseApp();
                    }
                    else if (command == BootStrapperCommand.Silent
                             && productFlag == ProductExistFlag.SameVersionExisted) {
                        regMSKey.SetValue(Def.RegRepairMode, 1);
                        closeProgram.CloseApp();
                    }
                    else if (productFlag == ProductExistFlag.OlderVersionExisted) {
                        regMSKey.SetValue(Def.RegUpgradeMode, 1);
                        closeProgram.CloseApp();
                    }
                    // Values are only ever set to 1 here; no branch removes a flag left by an
                    // earlier run.
                    bRet = true;
                }
            }
            return bRet;
        }

        protected string GetPackagePath(SysArch sysArch) {
            // Returns only a file name; GetMsiCommand resolves it against the folder of the
            // executing assembly.
            if (sysArch == SysArch.X64) {
                return Def.X64PackageFile;
            }
            return Def.X86PackageFile;
        }

        public string GetMsiCommand(SysArch sysArch, BootStrapperCommand command,
                                    ProductExistFlag productFlag, Brand brand, string strOlderVersion,
                                    string strBsVersion) {
            var commandLine = string.Empty;
            // /x removes a package and /i installs one, per msiexec conventions; every other
            // argument is appended after the quoted package path.
            if (command == BootStrapperCommand.SilentUninstall) {
                commandLine += "/x ";
            }
            else {
                commandLine += "/i ";
            }

            // The package path is wrapped in quotes so folders containing spaces stay one
            // argument.
            commandLine += "\"" + Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location)
                           + "\\" + GetPackagePath(sysArch) + "\"";

            // REMOVEUSEC=1
            // 移除user config folder

            if (command == BootStrapperCommand.SilentUninstall) {
                commandLine += Def.UnInstSilentCommand;
                commandLine += " REMOVEUSEC=1";
            }
            else if (productFlag == ProductExistFlag.OlderVersionExisted) {
                commandLine += Def.UpgradeParaCommand; // upgrade.
                if (command == BootStrapperCommand.Silent) {
                    commandLine += Def.SilentInstParaCommand;
                }
            }
            else if (productFlag == ProductExistFlag.SameVersionExisted) {
                if (command == BootStrapperCommand.Silent) {
                    commandLine += Def.ReInstParaCommand + Def.SilentInstParaCommand; // reair.
                }
                else {
                    commandLine += " REMOVEUSEC=1";
                }
            }
            else {
                // Fresh installs (NotExist, Unknown or NewVersionExisted) only get the silent
                // options, and only when silent.
                if (command == BootStrapperCommand.Silent) {
                    commandLine += Def.SilentInstParaCommand;
                }
            }

            // Every command line carries BOOTSTRATOR=1 and then exactly one brand parameter.
            commandLine += " BOOTSTRATOR=1";
            switch (brand) {
            case Brand.Alririo:
                commandLine += Def.BrandParaAlririo;
                break;
            case Brand.Gateway:
                commandLine += Def.BrandParaGateway;
                break;
            case Brand.CalmelixBell:
                commandLine += Def.BrandParaCalmelixBell;
                break;
            case Brand.Founder:
                commandLine += Def.BrandParaFounder;
                break;
            // Other and Unknown brands install with the Alririo brand options.
            default:
                commandLine += Def.BrandParaAlririo; // default alririo.
                break;
            }

            // Old and new version strings are passed only for an interactive upgrade; a silent
            // upgrade omits them.
            if (productFlag == ProductExistFlag.OlderVersionExisted
                && command == BootStrapperCommand.None) {
                // For example, command None with OlderVersionExisted produces "/i", the quoted
                // package, the upgrade fragment, BOOTSTRATOR=1, the brand fragment, then the old
                // and new version fragments with no /qn.
                commandLine += Def.UpgradeOldVersionCommand + strOlderVersion +
                               Def.UpgradeNewVersionCommand + strBsVersion;
            }

            // Only Silent adds /qn; SilentUninstall relies on whatever Def.UnInstSilentCommand
            // supplies.
            if (command == BootStrapperCommand.Silent) {
                commandLine += " /qn";
            }
            return commandLine;
        }
    }
}
