/*
 * Builds the command message that asks whether a field calibration is needed. It sends the
 * operation followed by five signed integer parameters.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FFieldCalibrationIsRequired_Req : SNPFIMsg
	{
		public FFieldCalibrationIsRequired_Req(F_FIELD_CALIBRATION_OPERATION Operation, int Param1, int Param2, int Param3, int Param4, int Param5)
			: base(SNPFIMsg.EMsgType.Command, 145)
		{
			// The operation goes first as an unsigned value and the five parameters follow in
			// order, so reordering these calls changes the payload layout.
			AddSNPData(BinConvert.UInt32ToBytes((uint)Operation));
			AddSNPData(BinConvert.Int32ToBytes(Param1));
			AddSNPData(BinConvert.Int32ToBytes(Param2));
			AddSNPData(BinConvert.Int32ToBytes(Param3));
			AddSNPData(BinConvert.Int32ToBytes(Param4));
			AddSNPData(BinConvert.Int32ToBytes(Param5));
		}
	}
}
