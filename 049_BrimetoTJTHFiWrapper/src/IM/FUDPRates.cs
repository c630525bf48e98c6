/*
 * Builds the request that sets the idle-data event rate and wraps its status-only response.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FSetEvIdleDataRate_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FSetEvIdleDataRate_Req(F_SET_EV_IDLEDATA_RATE_RATE Rate, T_Status SendLowPrioEventsViaUDP = T_Status.T_OFF, ushort ClientUDPPort = 0)
			: base(EMsgType.eEvent, IM_FI_EVENTS.FI_IM_SETEVIDLEDATARATEREQ)
		{
			// The payload is the rate byte, the UDP flag byte, then the port. Defaults of T_OFF
			// and port 0 let callers pass only the rate while all three fields are still sent.
			AddSNPData(new byte[1] { (byte)Rate });
			AddSNPData(new byte[1] { (byte)SendLowPrioEventsViaUDP });
			AddSNPData(BinConvert.UInt16ToBytes(ClientUDPPort));           // add default value for upward compatibility
		}
	}

	public class FSetEvIdleDataRate_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
	{
		public FSetEvIdleDataRate_Res(SNPMasterMCPP.SNPFIMsg Msg)
			: base(Msg)
		{

		}

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
	}
}
