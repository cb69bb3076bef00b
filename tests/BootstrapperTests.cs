using System.Globalization;
using System.Threading;
using Xunit;

namespace Tests
{
    public class BootstrapperTests
    {
        /// <summary>
        /// Begins with a space because it is appended straight after the package path or the
        /// reinstall options.
        /// </summary>
        const string AlririoOptions = " BOOTSTRATOR=1 ALRIRIO=1 PRODUCTNAME=Alririo Power Management BRANDNAME=Alririo";

        static string Package
        {
            get { return Machine.ExeFolder + @"\Power_Management_x64.msi"; }
        }

        [Fact]
        public void NothingInstalledIsInstalled()
        {
            Machine.Setup();
            SetupRun run = Machine.RunSetup(new string[0]);
            Assert.Equal(0, run.ExitCode);
            Assert.Null(run.Box);
            Assert.Equal("/i " + Package + AlririoOptions, run.Msiexec);
        }

        [Fact]
        public void AnOlderVersionIsUpgraded()
        {
            Machine.Setup();
            Machine.SetValue(Machine.ProductKey, "DisplayVersion", "7.01.8000");
            SetupRun run = Machine.RunSetup(new string[0]);
            Assert.Equal(0, run.ExitCode);
            // 7.01.8000 is below the 7.01.8101 shown as NEWVERSION, so the run upgrades with
            // REINSTALLMODE=vos.
            Assert.Equal("/i " + Package + " REINSTALL=ALL REINSTALLMODE=vos" + AlririoOptions +
                " OLDVERSION=v7.01.8000 NEWVERSION=v7.01.8101", run.Msiexec);
        }

        [Theory]
        [InlineData(null, new[] { "-s" }, "", " /qn")]
        [InlineData("7.01.8101", new[] { "-s", "-log", "setup.txt" }, " REINSTALL=ALL REINSTALLMODE=vemus REPAIR=1", " /qn /l*v setup.txt")]
        public void SilentInstallAndRepairRunQuietly(string installed, string[] args, string reinstall, string tail)
        {
            Machine.Setup();
            if (installed != null)
            {
                Machine.SetValue(Machine.ProductKey, "DisplayVersion", installed);
            }
            SetupRun run = Machine.RunSetup(args);
            Assert.Equal(0, run.ExitCode);
            Assert.Equal("/i " + Package + reinstall + AlririoOptions + tail, run.Msiexec);
        }

        [Fact]
        public void SilentUninstallRemovesTheProduct()
        {
            Machine.Setup();
            Machine.SetValue(Machine.ProductKey, "DisplayVersion", "7.01.8101");
            SetupRun run = Machine.RunSetup(new[] { "-s", "autoun" });
            Assert.Equal(0, run.ExitCode);
            Assert.Equal("/x " + Package + AlririoOptions + " /qn", run.Msiexec);
        }

        /// <summary>
        /// Founder is refused only as a desktop (1). AFounderLaptopIsInstalledUnderItsOwnName shows
        /// a Founder laptop (2) being accepted.
        /// </summary>
        [Theory]
        [InlineData("Founder", 1)]
        [InlineData("quadeLios", 1)]
        [InlineData("Contoso", 1)]
        [InlineData("quadeLios", 2)]
        [InlineData("Contoso", 2)]
        public void AnUnsupportedBrandIsRefusedInTheUserLanguage(string manufacturer, int pcSystemType)
        {
            Machine.Setup(manufacturer, pcSystemType);
            SetupRun run = Machine.RunSetup(new string[0], "de-DE");
            Assert.Equal(-1, run.ExitCode);
            Assert.Equal("Dieser Computer wird nicht unterstützt.", run.Box);
            Assert.Null(run.Msiexec);
        }

        [Fact]
        public void AFounderLaptopIsInstalledUnderItsOwnName()
        {
            Machine.Setup("Founder", 2);
            SetupRun run = Machine.RunSetup(new string[0]);
            Assert.Equal("/i " + Package + " BOOTSTRATOR=1 FOUNDER=1 PRODUCTNAME=Founder Power Management BRANDNAME=Founder", run.Msiexec);
        }

        [Theory]
        [InlineData("en-US", "You already have a newer version of Gateway Power Management installed. If you want to install this version, please uninstall the newer version first.")]
        [InlineData("de-DE", "Eine aktuellere Version von Gateway Power Management ist bereits installiert. Sofern Sie diese Version installieren möchten, deinstallieren Sie bitte zunächst die bereits vorhandene Version.")]
        public void ANewerVersionIsRefusedNamingTheBrandsProduct(string culture, string box)
        {
            Machine.Setup("Gateway");
            // 7.02.1000 is above the launcher's 7.01.8101, so Main refuses and names the Gateway
            // product.
            Machine.SetValue(Machine.ProductKey, "DisplayVersion", "7.02.1000");
            SetupRun run = Machine.RunSetup(new string[0], culture);
            Assert.Equal(-1, run.ExitCode);
            Assert.Equal(box, run.Box);
            Assert.Null(run.Msiexec);
        }

        /// <summary>
        /// A laptop on 6.1 is refused even with v4. A desktop on 6.1 needs DT_WIN7_Enable set to 1,
        /// and then installs even with only v3.5.
        /// </summary>
        [Theory]
        [InlineData(2, "6.1.7601", "v4", 0, "Sorry! This operating system is not supported.")]
        [InlineData(2, "10.0.19045", "v3.5", 0, "Please install Microsoft .NET framework 4.0 first.")]
        [InlineData(1, "6.1.7601", "v3.5", 0, "Sorry! This operating system is not supported.")]
        [InlineData(1, "6.1.7601", "v3.5", 1, null)]
        public void TheOsAndDotNetMustBeRecentEnough(int pcSystemType, string osVersion, string dotNet, int win7Enable, string box)
        {
            Machine.Setup("Alririo", pcSystemType, osVersion, dotNet);
            // Written after Setup, which wipes SOFTWARE. The int is stored as a DWORD.
            Machine.SetValue(@"SOFTWARE\OEM\Metadata\Power Management", "DT_WIN7_Enable", win7Enable);
            SetupRun run = Machine.RunSetup(new string[0]);
            Assert.Equal(box, run.Box);
            Assert.Equal(box == null ? 0 : -1, run.ExitCode);
            Assert.Equal(box == null, run.Msiexec != null);
        }

        [Fact]
        public void ASecondInstanceReturnsAtOnce()
        {
            Machine.Setup();
            // The name must equal the mutex Main takes. Owning it here makes Main see a first
            // instance and return -1 without a box.
            using (Mutex firstInstance = new Mutex(true, "ePower-Management-V7.0-Installer-D1B90049-88AE-4801-8916-502AB6325D2A"))
            {
                SetupRun run = Machine.RunSetup(new string[0]);
                Assert.Equal(-1, run.ExitCode);
                Assert.Null(run.Box);
                Assert.Null(run.Msiexec);
                // Only the owning thread can release a mutex, so the release happens here and not
                // on RunSetup's thread.
                firstInstance.ReleaseMutex();
            }
        }

        /// <summary>
        /// Region is ignored (pt-BR, sv-FI). ko and zh-CN map to kr and sc. A culture not listed,
        /// such as th-TH, gives en.
        /// </summary>
        [Theory]
        [InlineData("de-DE", JalreRex.language.de)]
        [InlineData("pt-BR", JalreRex.language.pt)]
        [InlineData("sv-FI", JalreRex.language.sv)]
        [InlineData("ko-KR", JalreRex.language.kr)]
        [InlineData("zh-CN", JalreRex.language.sc)]
        [InlineData("th-TH", JalreRex.language.en)]
        public void TheLanguageFollowsTheUiCulture(string culture, JalreRex.language expected)
        {
            // Restored because the next test may run on this same thread.
            CultureInfo oldCulture = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try
            {
                Assert.Equal(expected, MsiBootstrapper.MUIHandler.GetLanguage());
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = oldCulture;
            }
        }

        /// <summary>
        /// An unrecognised registry Brand such as Contoso falls through to the WMI manufacturer. An
        /// unrecognised manufacturer leaves Win32_ComputerSystemProduct.Vendor to decide.
        /// </summary>
        [Theory]
        [InlineData("Gateway", "Alririo", null, "Enum_Gateway")]
        [InlineData("Contoso", "Gateway", null, "Enum_Gateway")]
        [InlineData(null, "Contoso", "Pacbel", "Enum_Calmelix")]
        [InlineData(null, "Contoso", "Contoso", "Enum_NonAlririo")]
        public void TheBrandComesFromTheRegistryBeforeWmi(string registryBrand, string manufacturer, string vendor, string expected)
        {
            Machine.Setup(manufacturer);
            if (registryBrand != null)
            {
                Machine.SetValue(@"SOFTWARE\OEM\Metadata", "Brand", registryBrand);
            }
            Machine.AddWmi("[Win32_ComputerSystemProduct]\nVendor=" + vendor + "\n");
            Assert.Equal(expected, new Usb_Charger_Bootstrapper.BrandCheck().CheckBrand().ToString());
        }
    }
}
