/*
 * Holds the bootstrapper's fixed product settings as static read-only strings. These include
 * registry key paths built from the module name, a mutex name built from the product name, minimum
 * OS and .NET versions, and a .NET download page.
 */
namespace BOOTSTRAPTOR
{
    /// <summary>
    /// Product definitions used by the setup bootstrapper
    /// </summary>
    public class Definition
    {
        public static readonly string AppModuleName = "AlririoEXTEND";
        public static readonly string AppModuleRegistryPath = "SOFTWARE\\OEM\\" + AppModuleName + "\\Installer Property";
        /// <summary>
        /// Same key as above under Wow6432Node, where 64-bit Windows shows the 32-bit registry
        /// view.
        /// </summary>
        public static readonly string AppModuleRegistryWow6432NodePath = "SOFTWARE\\Wow6432Node\\OEM\\" + AppModuleName + "\\Installer Property";

        public static readonly string AppProductName = "EXTEND";
        public static readonly string AppProductVersion = "1.00.3003";

        /// <summary>
        /// The name carries the product name, so only setups of the same product share it.
        /// </summary>
        public static readonly string InstallerSetupMutexString = "InstallerSetupMutexString_" + AppProductName;

        public static readonly string SupportMinOSVersion = "6.1";
        public static readonly string SupportDotnetMinVersion = "4.5";

        public static readonly string DotnetDownloadUrl = "https://www.microsoft.com/en-US/download/details.aspx?id=30653";
    }
}
