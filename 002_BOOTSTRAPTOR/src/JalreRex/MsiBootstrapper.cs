/*
 * Runs a Windows Installer package for a power management product after a chain of checks, and
 * returns msiexec's exit code. Main holds a named mutex against a second instance, then fills
 * shared static fields in order: machine type, brand, product name, existing-install state, and
 * finally the OS and .NET requirements. It exits with -1 when any check refuses. Later steps read
 * those fields, so the call order matters: brand refusal depends on machine type, and the
 * newer-version dialog and the msiexec parameters depend on productName. The package file and
 * product IDs are chosen by process bitness.
 */
using System;
using System.IO;
using System.Reflection;
using System.Management;
using Microsoft.Win32;
using System.Resources;
using System.Threading;
using System.Diagnostics;
using MsiBootstrapper;
using BOOTSTRAPTOR;
using Usb_Charger_Bootstrapper;
namespace JalreRex
{
    class MsiBootstrapper
    {
        //全局变量
        //x64的安装包名
        static readonly string strPackageX64 = "Power_Management_x64.msi";
        //x86的安装包名
        static readonly string strPackageX86 = "Power_Management_x86.msi";
        //x64的安装ID
        static string productID_x64 = "91F52DE4-B789-42B0-9311-A349F10E5479";
        //x64的旧版本安装ID
        static string productID_x64_old = "91F52DE4-B789-42B0-9311-A349F10E5479";
        //x86的安装ID
        static string productID_x86 = "89943901-4CD5-42AB-A55B-E5395FE27748";
        //x86的旧版本安装ID
        static string productID_x86_old = "89943901-4CD5-42AB-A55B-E5395FE27748";
        //机器品牌
        static eBrand myBrand = eBrand.Enum_Alririo;
        /// <summary>
        /// Passed to CheckProductExist for the version comparison and to the msiexec parameters
        /// with a "v" prefix, e.g. "v7.01.8101".
        /// </summary>
        static string currentVersion = "7.01.8101"; // 要安装的产品的版本号；
        /// <summary>
        /// Stays 0 until MachinePrerequirementCheck stores the detected type, so it must run before
        /// the brand and OS checks that compare it.
        /// </summary>
        static int myMachineType = 0;//机器是DT还是PTB；

        /// <summary>
        /// Enum values cached as ints so they can be compared directly with myMachineType.
        /// </summary>
        static int Machine_DT = (int)MachineType.DTP;
        static int Machine_PTB = (int)MachineType.PTB;

        static string productName_Alririo = "Alririo Power Management";
        static string productName_Gateway = "Gateway Power Management";
        static string productName_Calmelix = "Calmelix Bell Power Management";
        static string productName_quadeLio = "quadeLios Power Management";
        static string productName_Founder = "Founder Power Management";
        static string productName = "";

        /// <summary>
        /// A second instance that opens this named mutex sees onlyRun false and quits before any
        /// check or dialog.
        /// </summary>
        private static readonly string MutexName = "ePower-Management-V7.0-Installer-D1B90049-88AE-4801-8916-502AB6325D2A";

        //程序入口
        public static int Main(string[] args)
        {
            //程序不可重复运行
            Mutex myMutex = null;
            bool onlyRun;
            try
            {
                // initiallyOwned is true, and onlyRun comes back true only when this call created
                // the mutex, so this instance owns it until the ReleaseMutex near the end.
                myMutex = new Mutex(true, MutexName, out onlyRun);
                if (!onlyRun)
                {
                    return -1;
                }
            }
            catch
            {
            }
            //首先进行机器型号的判断
            MachinePrerequirementCheck();
            //第一步，先进行品牌的检测
            myBrand = BrandPrerequirementCheck();
            // The machine type must be known before this point because the refused brands differ:
            // DT refuses Founder, quadeLio and unknown, while PTB refuses quadeLio and unknown.
            if( myMachineType == Machine_DT  )
            {
                if( myBrand == eBrand.Enum_Founder || myBrand == eBrand.Enum_quadeLio  || myBrand == eBrand.Enum_NonAlririo )
                {
                    InstallMessageDialogs.ShowNotSupportBrand();
                    return -1;
                }
            }
            else if( myMachineType == Machine_PTB )
            {
                if( myBrand == eBrand.Enum_NonAlririo || myBrand == eBrand.Enum_quadeLio )
                {
                    InstallMessageDialogs.ShowNotSupportBrand();
                    return -1;
                }                
            }
            //根据品牌确定产品名称
            switch( myBrand )
            {
                case eBrand.Enum_Alririo:
                    productName = productName_Alririo;
                    break;
                case eBrand.Enum_quadeLio:
                    productName = productName_quadeLio;
                    break;
                case eBrand.Enum_Founder:
                    productName = productName_Founder;
                    break;
                case eBrand.Enum_Gateway:
                    productName = productName_Gateway;
                    break;
                case eBrand.Enum_Calmelix:
                    productName = productName_Calmelix;
                    break;
            }

            //第二步，进行高版本产品已存在的检测，此处是获取先前安装的产品类型以便下一步传输给Msi
            eProductExistFlag myProductExistFlag = ProductAndItsVersionCheck();
            // The newer-version dialog was already shown inside ProductAndItsVersionCheck, so this
            // only stops with -1.
            if (myProductExistFlag == eProductExistFlag.Enum_NewerVersionExist)
            {
                return -1;
            }

            //第三步，进行操作系统的判断
            if (!SystemPrerequirementCheck())
            {
                return -1;
            }

            //第四步，launch msi package
            string oldversion = "";
            // The old version is read from the old product ID's Uninstall key. If the key or its
            // DisplayVersion is missing, the exception is swallowed and oldversion stays "", so
            // msiexec gets just "v". Otherwise a DisplayVersion of "7.00.1000" becomes
            // "v7.00.1000".
            if (myProductExistFlag == eProductExistFlag.Enum_OlderVersionExist)
            {
                try
                {
                    RegistryKey rk;
                    // IntPtr.Size is 8 only in a 64-bit process, so bitness here follows the
                    // running process and not the OS alone.
                    if (IntPtr.Size == 8)
                        rk = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\{" + productID_x64_old + "}");
                    else
                        rk = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\{" + productID_x86_old + "}");
                    object oVersion = rk.GetValue("DisplayVersion");
                    oldversion = oVersion.ToString();
                }
                catch { }
            }

            MsiCommandMaker msicmdmaker = new MsiCommandMaker();
            // The package is looked for beside this executable, e.g. "<exe
            // folder>\Power_Management_x64.msi" in a 64-bit process.
            String setupfilepath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string commandline = "";
            //根据操作系类型装载相应版本的Msi
            if (IntPtr.Size == 8)
            {
                setupfilepath = setupfilepath + "\\" + strPackageX64;
            }
            else
            {
                setupfilepath = setupfilepath + "\\" + strPackageX86;
            }
            commandline = msicmdmaker.GetMsiCommandParameters(setupfilepath, myProductExistFlag, args, myBrand,
                          "v" + oldversion, "v" + currentVersion, myMachineType, productName);
            // msiexec's exit code becomes this program's exit code unchanged.
            int nReturn = ExecuteMsiInstall(commandline);

            try
            {
                // If the Mutex constructor threw, myMutex is null, and the resulting exception is
                // swallowed here like any release failure.
                myMutex.ReleaseMutex();
            }
            catch
            {
            }
            return nReturn;
        }

        #region 品牌相关检测

        //1 品牌检测
        static eBrand BrandPrerequirementCheck()
        {
            // The concrete check comes from PrerequirementFactory, and its eBrand result decides
            // both the refusal and the productName in Main.
            BrandCheck myBrandChk = PrerequirementFactory.CreateBrandCheck();
            return myBrandChk.CheckBrand();
        }
        static void MachinePrerequirementCheck()
        {   
            //3.代码添加  判断是否为DT
            MachineCheck myMachineChk = PrerequirementFactory.CreateMachineCheck();
            myMachineType = myMachineChk.CheckMachine();
        }
        /// <summary>
        /// For example, with Enum_Gateway the value becomes "&lt;Program Files&gt;\Gateway\Gateway
        /// Power Management\ePowerTray.exe".
        /// </summary>
        static void WriteStartupKeyAndRun()
        {
            // The Run value points at ePowerTray.exe under the brand's Program Files folder.
            // Brands without a case use the Alririo folder.
            string strPmFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) +
                                          "\\Alririo\\" + productName_Alririo;
            switch (myBrand)
            {
                case eBrand.Enum_Gateway:
                    strPmFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) +
                                          "\\Gateway\\" + productName_Gateway;
                    break;
                case eBrand.Enum_Founder:
                    strPmFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) +
                                          "\\Founder\\" + productName_Founder;
                    break;
                case eBrand.Enum_Calmelix:
                    strPmFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) +
                                          "\\Calmelix Bell\\" + productName_Calmelix;
                    break;
                case eBrand.Enum_quadeLio:
                    strPmFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) +
                                          "\\eMachines\\" + productName_quadeLio;
                    break;
            }
            
            try
            {
                // The Run key is opened writable. Any failure, such as missing write access or a
                // null key, is swallowed, so no startup entry is written and no error is reported.
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
                rk.SetValue("Power Management", strPmFolder + "\\ePowerTray.exe");
            }
            catch { }
        }
        #endregion

        #region 系统版本检测
        /// <summary>
        /// Returns false after showing exactly one dialog when a requirement fails. The .NET check
        /// runs only when the OS check passes.
        /// </summary>
        static Boolean SystemPrerequirementCheck()
        {
            //4 OS检测
            bool isrightOSVersion = true;
            OSCheck myOSChk = PrerequirementFactory.CreateOsCheck();
            DotNetFrameworkCheck myDotNetChk = PrerequirementFactory.CreateDotNetFramecheck();


            RegistryKey rk = null;
            // By default the minimum is Windows version 6.2 and .NET "4.0". Only a DT machine
            // whose DT_WIN7_Enable registry value is 1 lowers this to 6.1 and "3.5".
            int nMajor = 6, nMinor = 2;
            string strDotNetRequire = "4.0";
            int nDT_WIN7_Enable = 0;
            if (myMachineType == Machine_DT)
            {
                rk = Registry.LocalMachine.OpenSubKey(@"Software\OEM\Metadata\Power Management");
                if (rk != null)
                {
                    // A missing value comes back as null, and Convert.ToInt32 turns null into 0,
                    // which keeps the defaults.
                    nDT_WIN7_Enable = Convert.ToInt32(rk.GetValue("DT_WIN7_Enable"));
                    rk.Close();
                    if( nDT_WIN7_Enable == 1 )
                    {
                        nMajor = 6;
                        nMinor = 1;
                        strDotNetRequire = "3.5";
                    }
                }
            }
            if (!myOSChk.OSMinimumversionCheck(nMajor, nMinor))
            {
                    //os版本不支持的对话框
                InstallMessageDialogs.ShowNotSupportOS();
                isrightOSVersion = false;
            }
            else if( !myDotNetChk.IsDotNetRequireMatch(strDotNetRequire))
            {
                    //.Net 框架不支持的对话框
                    InstallMessageDialogs.ShowNotSupportDotNetVersion(strDotNetRequire);
                    isrightOSVersion = false;
            }
            return isrightOSVersion;
        }
        #endregion

        #region 对前一版本的操作
        /// <summary>
        /// Braces are added around the IDs to match their form as Uninstall subkey names. Both the
        /// current and old IDs go to CheckProductExist with currentVersion, which decides whether a
        /// newer version, an older version or no version is installed.
        /// </summary>
        static eProductExistFlag ProductAndItsVersionCheck()
        {
            string strProductID = "";
            string strProductID_old = "";
            if (IntPtr.Size == 8)
            {
                strProductID = "{" + productID_x64 + "}";
                strProductID_old = "{" + productID_x64_old + "}";
            }
            else
            {
                strProductID = "{" + productID_x86 + "}";
                strProductID_old = "{" + productID_x86_old + "}";
            }

            ProductVersionCheck myProductVersionChk = PrerequirementFactory.CreateProductVersionCheck();
            eProductExistFlag eExist = myProductVersionChk.CheckProductExist(strProductID, strProductID_old, currentVersion);
            // Only the newer-version case shows a dialog here. An older version is reported back
            // so Main can read its DisplayVersion and pass the flag on to the msiexec parameters.
            if (eExist == eProductExistFlag.Enum_NewerVersionExist)
            {
                InstallMessageDialogs.ShowNewerVersionExist(productName);
            }
            return eExist;
        }
        #endregion

        #region Msi处理启动
        static int ExecuteMsiInstall(string strArgument)
        {
            ProcessStartInfo procStartInfo = new ProcessStartInfo("msiexec.exe");
            procStartInfo.Arguments = strArgument;
            // The "runas" verb asks the shell to start msiexec elevated. A refused elevation
            // prompt makes Start throw, and nothing here catches it.
            procStartInfo.Verb = "runas";        //安装需要用户计算机管理员权限,所以runas

            Process procInstall = new Process();
            procInstall.StartInfo = procStartInfo;
            procInstall.Start();
            // Blocks until msiexec ends, since ExitCode can be read only after the process has
            // exited.
            procInstall.WaitForExit();
            return procInstall.ExitCode;
        }
        static void LaunchProcessAndWait(string name,string strArgument)
        {
            ProcessStartInfo procStartInfo = new ProcessStartInfo(name);
            procStartInfo.Arguments = strArgument;
            procStartInfo.CreateNoWindow = true;
            Process procInstall = new Process();
            procInstall.StartInfo = procStartInfo;
            procInstall.Start();
            procInstall.WaitForExit();
        }
        /// <summary>
        /// Unlike LaunchProcessAndWait, this returns right after starting the process and gives no
        /// way to learn its exit code.
        /// </summary>
        static void LaunchProcessAndNoWait(string name, string strArgument)
        {
            ProcessStartInfo procStartInfo = new ProcessStartInfo(name);
            procStartInfo.Arguments = strArgument;
            procStartInfo.CreateNoWindow = true;
            Process procInstall = new Process();
            procInstall.StartInfo = procStartInfo;
            procInstall.Start();
        }
        #endregion

        #region 获取进程/OS/文件信息
        /// <summary>
        /// Maps Win32NT major.minor versions to names: 5.0 gives "2000" and any other 5.x gives
        /// "XP". 6.0 gives "Vista" and any other 6.x gives "7", so 6.2 also yields "7". Other
        /// majors, or a non-NT platform, return "".
        /// </summary>
        static string GetOSVersion()
        {
            OperatingSystem osverion = System.Environment.OSVersion;
            Version vs = osverion.Version;
            string sOperateSystem = "";
            if (osverion.Platform == PlatformID.Win32NT)
            {
                switch (vs.Major)
                {
                    case 5:
                        if (vs.Minor == 0)
                            sOperateSystem = "2000";
                        else
                            sOperateSystem = "XP";
                        break;
                    case 6:
                        if (vs.Minor == 0)
                            sOperateSystem = "Vista";
                        else
                            sOperateSystem = "7";
                        break;
                    default:
                        break;
                }
            }
            return sOperateSystem;
        }
        #endregion
    }
}
