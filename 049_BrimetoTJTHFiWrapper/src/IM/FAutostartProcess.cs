/*
 * Wraps the IM autostart-process exchange. The set and get requests are built as eEvent messages
 * tagged with an IM_FI_EVENTS code, and the responses wrap a received SNPFIMsg and decode its
 * Payload on every property read, with the FI_STATE in byte 0.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FSetAutostartProcess_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FSetAutostartProcess_Req(F_PLT_IM_AUTOSTART_PROCESS AutostartProcess)
			: base(EMsgType.eEvent, IM_FI_EVENTS.FI_IM_SETAUTOSTARTPROCESSREQ)
		{
			// The enum is cast to uint and passed through UInt32ToBytes. The get response mirrors
			// this by reading the value back with BytesToUInt32 at offset 1.
			AddSNPData(BinConvert.UInt32ToBytes((uint)AutostartProcess));
		}
	}

	public class FSetAutostartProcess_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
	{
		public FSetAutostartProcess_Res(SNPMasterMCPP.SNPFIMsg Msg)
			: base(Msg)
		{
			// nothing
		}

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
	}

	public class FGetAutostartProcess_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FGetAutostartProcess_Req()
			: base(EMsgType.eEvent, IM_FI_EVENTS.FI_IM_GETAUTOSTARTPROCESSREQ)
		{
			// nothing
		}
	}

	public class FGetAutostartProcess_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
	{
		public FGetAutostartProcess_Res(SNPMasterMCPP.SNPFIMsg Msg)
			: base(Msg)
		{
			// nothing
		}

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
		public F_PLT_IM_AUTOSTART_PROCESS AutostartProcess { get { return (F_PLT_IM_AUTOSTART_PROCESS)BinConvert.BytesToUInt32(Payload, 1); } }
	}
}
