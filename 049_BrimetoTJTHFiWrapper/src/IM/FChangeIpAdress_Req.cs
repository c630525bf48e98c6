/*
 * Builds request 540, carrying three 32-bit values in order: the USB address, the Wi-Fi address
 * and a flags word, each converted by UInt32ToBytes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FChangeIpAdress_Req : SNPFIMsg
    {
        //FI_MI_CIPADRESS
        public FChangeIpAdress_Req(uint UsbIp, uint WiFiIp, uint Flags) :
            base((EMsgType)FI_IM_Msgs.MS_REQ, 540)
        {            
            base.AddSNPData(UsbIp.UInt32ToBytes());
            base.AddSNPData(WiFiIp.UInt32ToBytes());
            base.AddSNPData(Flags.UInt32ToBytes());
        }
    }
}
