/*
 * Walks present HID device interfaces via SetupAPI and reads registry properties of each device's
 * parent devnode to decide whether a matching driver is installed. The match comes back through
 * the out flag, while the return value only reports whether the device list could be opened.
 */
using Microsoft.Win32;
using System;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;

namespace BOOTSTRAPTOR
{
    class DeviceManager
    {
        /// <summary>
        /// With bAlririoSelfDriver set, the parent's hardware ID is tested; otherwise its
        /// manufacturer and device description are tested. A property read that fails skips that
        /// device and moves on to the next.
        /// </summary>
        public static DeviceErrorMsg CheckLMDriverExist(Boolean bAlririoSelfDriver, out Boolean bDriverExist)
        {
            bDriverExist = false;
            Guid guid;
            PInvokeFunc.HidD_GetHidGuid(out guid);
            IntPtr hDevInfoSet = PInvokeFunc.SetupDiGetClassDevs(ref guid, null, IntPtr.Zero, (uint)(PInvokeFunc.DIGCF.DIGCF_PRESENT | PInvokeFunc.DIGCF.DIGCF_DEVICEINTERFACE));

            if (hDevInfoSet == IntPtr.Zero || hDevInfoSet == new IntPtr(-1))
            {
                return DeviceErrorMsg.ERROR_GetClassHwnd;
            }

            PInvokeFunc.SP_DEVINFO_DATA DevinfoData = new PInvokeFunc.SP_DEVINFO_DATA();
            DevinfoData.cbSize = Marshal.SizeOf(DevinfoData);
            for (UInt32 memberIndex = 0; PInvokeFunc.SetupDiEnumDeviceInfo(hDevInfoSet, memberIndex, ref DevinfoData); memberIndex++) 
            {
                UInt32 dwInst = DevinfoData.DevInst;
                UInt32 dwParent;
                PInvokeFunc.CM_Get_Parent(out dwParent, dwInst, 0);

                int stringPos = -1;
                // sizeHW is in-out and the call may shrink it, so it is reset to the full buffer
                // size for each device.
                UInt32 sizeHW = 1840;
                byte[] pBufferHW = new byte[sizeHW];
                if (bAlririoSelfDriver) 
                {
                    //HardwareID
                    UInt32 rtData = PInvokeFunc.CM_Get_DevNode_Registry_Property_Ex(dwParent, (UInt32)PInvokeFunc.CM_DRP.HARDWAREID, IntPtr.Zero, pBufferHW, ref sizeHW, 0, IntPtr.Zero);
                    if (rtData != 0) continue;

                    string tempString = System.Text.Encoding.Unicode.GetString(pBufferHW);
                    stringPos = tempString.IndexOf(@"Alririo\LMDriver");
                }
                else
                {
                    //Manufacturer
                    UInt32 rtData = PInvokeFunc.CM_Get_DevNode_Registry_Property_Ex(dwParent, (UInt32)PInvokeFunc.CM_DRP.MFG, IntPtr.Zero, pBufferHW, ref sizeHW, 0, IntPtr.Zero);
                    if (rtData != 0) continue;

                    string tempString = System.Text.Encoding.Unicode.GetString(pBufferHW);

                    //Device description
                    sizeHW = (UInt32)pBufferHW.Length;
                    rtData = PInvokeFunc.CM_Get_DevNode_Registry_Property_Ex(dwParent, (UInt32)PInvokeFunc.CM_DRP.DEVICEDESC, IntPtr.Zero, pBufferHW, ref sizeHW, 0, IntPtr.Zero);
                    if (rtData != 0) continue;
                    string tempString1 = System.Text.Encoding.Unicode.GetString(pBufferHW);

                    // The ORed positions give 0 only when both strings start with their phrase: 0
                    // | 0 = 0, but -1 | 0 = -1 and 3 | 0 = 3.
                    stringPos = tempString1.IndexOf(@"radio controller", StringComparison.InvariantCultureIgnoreCase) | tempString.IndexOf(@"welvora system inc", StringComparison.InvariantCultureIgnoreCase);
                }

                // Only a match at the very start of the decoded buffer counts as found.
                if (stringPos == 0) 
                {
                    bDriverExist = true;
                    break;
                }
            }

            // Runs after a break as well, so the list is freed whether or not a match was found.
            PInvokeFunc.SetupDiDestroyDeviceInfoList(hDevInfoSet);
            return DeviceErrorMsg.ERROR_SUCCESS;
        }
    }
}
