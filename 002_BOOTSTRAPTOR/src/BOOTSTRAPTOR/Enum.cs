/*
 * Defines the integer enumerations the bootstrapper uses for its exit codes, installation state,
 * machine and brand kinds, warning messages and UI languages.
 */
namespace BOOTSTRAPTOR
{
    /// <summary>
    /// Codes are grouped by hex range: 0x1000 to 0x1004 for conditions that stop setup, 0x10000 to
    /// 0x10003 for failed runs, and 0x20000 for a missing file. 3010 is the usual Windows exit code
    /// meaning success with a reboot still needed.
    /// </summary>
    public enum ReturnCode : int
    {
        //Success
        Success = 0,

        //Reboot required
        RebootRequired = 3010,
        
        //Execution break
        SingleSetup = 0x00001000,
        NotSupport = 0x00001001,
        SameVersionExists = 0x00001002,
        NewVersionExists = 0x00001003,
        CheckFailed = 0x00001004,
        RunFailed = 0x00010000,
        RunBeforeInstallationFailed = 0x00010001,
        RunAfterInstallationFailed = 0x00010002,
        RunAfterInAppUpgradeFailed = 0x00010003,
        MissingFile = 0x00020000,

        //Other Error
        OtherError = 0x0FFFFFFF,
    }

    /// <summary>
    /// Each value relates a version already on the machine to this setup's version, with NotExist
    /// for no installation.
    /// </summary>
    public enum InstallationStatusType : int
    {
        NotExist = 0x00,
        SameVersionExist = 0x01,
        OlderVersionExist = 0x02,
        NewerVersionExist = 0x03,
    }
    
    public enum MachineType : int
    {
        PTB = 0x00, //laptop
        DTP = 0x01, //desktop
    }

    public enum BrandType : int
    {
        NonAlririo = 0x00,
        Alririo = 0x01,
        Gateway = 0x02,
        Calmelix = 0x03,
        quadeLio = 0x04,
        Founder = 0x05
    }

    /// <summary>
    /// No explicit values are given, so members number from 0 in declaration order, and inserting
    /// one shifts every later value.
    /// </summary>
    public enum WarnMessagesType : int
    {
        NotSupportedDevice,
        NotSupportedOS,
        DotNetFrameworkRequired,
        NewVersionExists,
        OldLMExist,
        AnotherInstanceRun,
    }

    /// <summary>
    /// Values run from 0x00 to 0x1c with no gaps, 29 members, and a member's name is its language
    /// folder name.
    /// </summary>
    public enum LanguageType : int
    {
        en = 0x00,
        nl = 0x01,
        fr = 0x02,
        de = 0x03,
        it = 0x04,
        ja = 0x05,
        pt = 0x06,
        es = 0x07,
        sv = 0x08,
        sc = 0x09, //PSD request: zh-CN would get a folder name "sc"
        tc = 0x0a, //PSD request: zh-TW would get a folder name "tc"
        cs = 0x0b,
        da = 0x0c,
        fi = 0x0d, 
        el = 0x0e,
        hu = 0x0f,
        no = 0x10,
        pl = 0x11,
        ru = 0x12, 
        tr = 0x13,
        bg = 0x14,
        hr = 0x15,
        et = 0x16,
        lv = 0x17, 
        lt = 0x18,
        ro = 0x19,
        sk = 0x1a, 
        sl = 0x1b,
        kr = 0x1c, //PSD request: ko would get a folder name "kr"
    }
}
