/*
 * Declares enumerations with no behavior of their own, covering languages, message kinds, device
 * error codes, product-existence states, brands and install operation types, each numbered from
 * zero in declaration order.
 */
using System.Management;
using System.Net.Sockets;
using System.Windows.Forms;

namespace BOOTSTRAPTOR
{
    /// <summary>
    /// Members take ordinal values by position, so inserting or reordering languages shifts the
    /// number of every later member.
    /// </summary>
    public enum language
    {
        English, Dutch, French,
        German, Italian, Japanese,
        Portuguese, Spanish, Swedish,
        SimplifiedChinese, TraditionalChinese,
        Czech, Danish,
        Finnish, Greek, Hungarian,
        Norwegian, Polish, Russian,
        Turkish, Bulgarian,
        Croatian, Estonian,
        Latvian, Lithuanian,
        Romanian, Slovak,
        Slovenian, Korean,
    }

    public enum Messages
    {
        NotSupportedDevice,
        NotSupportedOS,
        DotNetFrameworkRequired,
        NewVersionExists,
        OldLMExist,
        AnotherInstanceRun,
        RebootRequired
    }

    public enum DeviceErrorMsg
    {
        /// <summary>
        /// With success fixed at zero, the two error members become 1 and 2.
        /// </summary>
        ERROR_SUCCESS = 0,
        ERROR_GetHidGuid,
        ERROR_GetClassHwnd,
    }

    /// <summary>
    /// With no access modifier, this and the two enums below are internal to the assembly.
    /// </summary>
    enum eProductExistFlag
    {
        Enum_NotExist,
        Enum_SameVersionExist,
        Enum_OlderVersionExist,
        Enum_NewerVersionExist,
    }

    enum eBrand
    {
        Enum_NonAlririo,
        Enum_Alririo,
        Enum_Gateway,
        Enum_Calmelix,
        Enum_quadeLio,
        Enum_Founder
    } 

    enum eInstallOperationType
    {
        Enum_Install,
        Enum_Uninstall,
        Enum_ReInstall,
        Enum_Upgrade
    }

}
