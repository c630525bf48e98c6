/*
 * Reads the reply holding the instrument correction settings. Byte 0 is FI_STATE, followed by
 * three 32-bit correction words at offsets 1, 5 and 9.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetInstrumentCorrections_Res : SNPFIMsg, ISnpResponse
    {
        public FGetInstrumentCorrections_Res(SNPFIMsg Msg) : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
        public F_FI_IM_CORRECTIONS_HANGLE Corrections_HAngle
        {
            get {

                // Each getter checks that the payload is long enough to hold its word and returns
                // 0 otherwise. For example, a 5-byte payload yields HAngle but 0 for both VAngle
                // and Misc.
                if (Payload.Length >= 5) // Backwards compatibility with TH adaption v1.01 and below
                    return (F_FI_IM_CORRECTIONS_HANGLE)BinConvert.BytesToUInt32(Payload, 1);
                else
                    return 0; // No correction
            }            
        }
        public F_FI_IM_CORRECTIONS_VANGLE Corrections_VAngle
        {
            get {

                if (Payload.Length >= 9) // Backwards compatibility with TH adaption v1.01 and below
                    return (F_FI_IM_CORRECTIONS_VANGLE)BinConvert.BytesToUInt32(Payload, 5);
                else
                    return 0; // No correction
            }            
        }
        public F_FI_IM_CORRECTIONS_MISC Corrections_Misc
        {
            get
            {
                if (Payload.Length >= 13) // Backwards compatibility with TH adaption v1.01 and below
                    return (F_FI_IM_CORRECTIONS_MISC)BinConvert.BytesToUInt32(Payload, 9);
                else
                    return 0; // No correction
            }            
        }
        /// <summary>
        /// Prints the three correction words in hex through the X format on each enum, so a value
        /// of 26 shows as 0x1A.
        /// </summary>
        public override string ToString()
        {
            return string.Format("FGetInstrumentCorrections_Res - Status: {0}, HAngle: 0x{1:X}, VAngle: 0x{2:X}, Misc: 0x{3:X}", Status, Corrections_HAngle, Corrections_VAngle, Corrections_Misc );
        }
    }
}
