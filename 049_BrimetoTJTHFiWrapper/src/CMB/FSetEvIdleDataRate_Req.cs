/*
 * Builds a request payload in this order: the rate, the status and the UInt16 port.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THFiWrapper.CMB
{
	public class FSetEvIdleDataRate_Req : SNPFIMsg
	{
		public FSetEvIdleDataRate_Req(F_SET_EV_IDLEDATA_RATE_RATE Rate, T_Status SendLowPrioEventsViaUDP = T_Status.T_OFF, ushort ClientUDPPort = 0)
			: base(EMsgType.REQUEST, 120)
		{
			// These casts keep only the low eight bits of each enum value. With the defaults,
			// T_OFF and port 0 are still sent.
			AddSNPData(new byte[] { (byte)Rate });
			AddSNPData(new byte[] { (byte)SendLowPrioEventsViaUDP });
			AddSNPData(BinConvert.UInt16ToBytes(ClientUDPPort));
		}
	}
}
