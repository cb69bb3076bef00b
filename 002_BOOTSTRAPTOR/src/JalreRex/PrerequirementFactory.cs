using Usb_Charger_Bootstrapper;

namespace JalreRex
{
    /// <summary>
    /// Creates the checks that Main runs before it starts msiexec.
    /// </summary>
    static class PrerequirementFactory
    {
        /// <summary>
        /// Each method returns a new instance on every call. MachineCheck, OSCheck,
        /// DotNetFrameworkCheck and ProductVersionCheck keep no fields, so one instance could serve
        /// many calls.
        /// </summary>
        public static BrandCheck CreateBrandCheck()
        {
            return new BrandCheck();
        }

        public static MachineCheck CreateMachineCheck()
        {
            return new MachineCheck();
        }

        public static OSCheck CreateOsCheck()
        {
            return new OSCheck();
        }

        public static DotNetFrameworkCheck CreateDotNetFramecheck()
        {
            return new DotNetFrameworkCheck();
        }

        public static ProductVersionCheck CreateProductVersionCheck()
        {
            return new ProductVersionCheck();
        }
    }
}
