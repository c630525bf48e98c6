/*
 * Builds the beep request as an eight-byte payload: the frequency as a 4-byte unsigned value,
 * followed by the duration in the same form.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FBeep_Req : SNPFIMsg
    {
        public FBeep_Req(
            uint freqHz,
            uint durationms)
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FBeep_Cmd)
        {
            #region Add parameter (from XML message description)
            AddSNPData(BinConvert.UInt32ToBytes(freqHz));
            AddSNPData(BinConvert.UInt32ToBytes(durationms));
            #endregion
        }
    }
}
