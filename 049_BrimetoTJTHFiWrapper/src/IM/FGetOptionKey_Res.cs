/*
 * Reads a reply laid out as a status byte, an index byte, then from offset 2 an option key decoded
 * by BytesToString512. Trailing '\n' characters are removed, but other trailing characters are
 * kept.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetOptionKey_Res : SNPFIMsg
    {
        public FGetOptionKey_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get { return ((FI_STATE)Payload[0]); }
        }

        public byte Idx
        {
            get { return (Payload[1]); }
        }
        public string OptionKey
        {
            get { return (BinConvert.BytesToString512(Payload, 2).TrimEnd('\n')); }
        }
    }
}
