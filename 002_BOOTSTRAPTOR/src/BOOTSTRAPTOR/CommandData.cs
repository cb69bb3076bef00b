/*
 * Carries machine, brand, feature-support and product values as plain settable properties with no
 * logic, so readers get whatever a caller last assigned.
 */
namespace BOOTSTRAPTOR
{
    class CommandData
    {
        public int MachineType { get; set; }
        public eProductExistFlag ProductFlag { get; set; }
        public eBrand MachineBrand { get; set; }
        public bool UsbSupport { set; get; }
        public bool SensorUsageSupport { set; get; }
        public bool ADBSupport { set; get; }
        public bool FanTableSwtichSupport { set; get; }
        /// <summary>
        /// Nothing here assigns defaults, so unset strings and InstallArgs start as null, unset
        /// flags as false, and MachineType as zero.
        /// </summary>
        public string ProductOldVersion { set; get; }
        public string ProductNewVersion { set; get; }
        public string ProductName { set; get; }
        public string ProductPath { set; get; }
        public string[] InstallArgs { set; get; }
        public bool bOldLM7Exist { set; get; }
        public bool bNeedCareLM8Driver { set; get; }
        public bool bIsSwitch { set; get; }
    }    
}
