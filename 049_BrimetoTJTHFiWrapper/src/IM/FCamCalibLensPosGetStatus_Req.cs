/*
 * Builds request 1606, which carries no payload beyond its message type and id.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FCamCalibLensPosGetStatus_Req : SNPMasterMCPP.SNPFIMsg {
		public FCamCalibLensPosGetStatus_Req() 
			: base(EMsgType.SNP_FI_BRIMETO, 1606) {
		}		
	}
}
