using BOOTSTRAPTOR;

namespace JalreRex
{
    /// <summary>
    /// Tells a laptop from a desktop by WMI's Win32_ComputerSystem.PCSystemType.
    /// </summary>
    class MachineCheck
    {
        /// <summary>
        /// PCSystemType 2 (mobile) is a laptop; any other value, or none, is a desktop.
        /// </summary>
        public int CheckMachine()
        {
            int pcSystemType = WMIHelper.GetDataByNamespaceAndProperty<int>(@"root\CIMV2", "Win32_ComputerSystem", "PCSystemType");
            if (pcSystemType == 2)
            {
                return (int)MachineType.PTB;
            }
            return (int)MachineType.DTP;
        }
    }
}
