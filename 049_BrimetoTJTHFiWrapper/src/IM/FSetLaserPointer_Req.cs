/*
 * Builds the laser-pointer request as a 5-byte payload: the on/off state cast to one byte, then
 * the brightness as a 4-byte float produced by BinConvert.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FSetLaserPointer_Req : SNPFIMsg
    {
        public FSetLaserPointer_Req(
            T_Status OnOff,
            float Brightness)
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FSetLaserPointer_Cmd)
        {
            #region Add parameter (from XML message description)
            AddSNPData(new byte[] { (byte)OnOff });
            AddSNPData(BinConvert.FloatToBytes(Brightness));
            #endregion
        }
    }
}
