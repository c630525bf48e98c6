/*
 * Builds the MEMS coarse-tilt request, carrying just the MEMS identifier as a single byte.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FMemsCoarseTilt_Req : SNPFIMsg
    {
        public FMemsCoarseTilt_Req(FI_MEMS_ID MEMS_ID)
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)403)
        {
            this.AddSNPData(new byte[1] { (byte)MEMS_ID });
        }
    }
}
