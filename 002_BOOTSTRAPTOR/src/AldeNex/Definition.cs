/*
 * Declares the enums the bootstrapper passes between its parts; any member without an explicit
 * value is one more than the member before it.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace AldeNex
{
    public enum ReturnCode
    {

        /// <summary>
        /// Success is 0, and the failure codes follow as 1 through 6.
        /// </summary>
        Success = 0,
        SingleInstance,
        NotSupport,
        NewVersionExists,
        ExcuteMSIFailed,
        InstallFailed,
        RunExeFailed
    }

    public enum SysArch
    {
        X86,
        X64
    }

    public enum ProductExistFlag
    {
        NotExist = 0,
        SoftwareExisted = 1,
        SameVersionExisted = 2,
        OlderVersionExisted = 3,
        NewVersionExisted = 4,
        Unknown = 5,
    }

    public enum BootStrapperCommand
    {
        None = 0,
        Silent = 1,
        SilentUninstall = 2,
        ForALU = 3
    }

    public enum Brand
    {
        Alririo = 0,
        Gateway,
        CalmelixBell,
        EMachine,
        Founder,
        Other,
        /// <summary>
        /// Unknown is pinned at -1, outside the 0-to-5 run of the other brands.
        /// </summary>
        Unknown = -1
    }
}
