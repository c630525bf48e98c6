/*
 * Wraps the reply to request 1613 as a status message and adds no fields of its own.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FCamCalibLensPos2Set_Res: SNPFIStatusMsg {				
		public FCamCalibLensPos2Set_Res(SNPFIMsg Msg) : base(Msg) {		
		}
	}	
}
