/*
 * Reads a reply whose payload holds a status byte at offset 0 followed by a 32-bit unsigned count
 * at offsets 1 to 4.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    // none
    public class FCamCalibGetSupportedCount_Res : SNPFIMsg
    {
        public FCamCalibGetSupportedCount_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get { return ((FI_STATE)Payload[0]); }
        }
        public uint SupportedCamCalib
        {
            get { return (BinConvert.BytesToUInt32(Payload, 1)); }
        }
    }
}
