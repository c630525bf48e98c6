/*
 * Builds the camera-parameter query. The payload is one byte, the camera number enum cast to byte,
 * so its value must fit in 0 to 255.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FCamGetParams_Req : SNPFIMsg
    {
        public FCamGetParams_Req(F_FI_IM_CAMNUM CamNum)
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FCamGetParams_Cmd)
        {
            #region Add parameter (from XML message description)
            AddSNPData(new byte[] { (byte)CamNum });
            #endregion
        }
    }
}
