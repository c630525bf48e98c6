/*
 * Decodes a reply holding the FI_STATE status in byte 0 and an unsigned 32-bit entry count in
 * bytes 1 to 4.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;


namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FGetNumCommandLogEntries_Res : SNPFIMsg, ISnpResponse
    {
        public FGetNumCommandLogEntries_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        /// <summary>
        /// Converted through BinConvert each time the property is read.
        /// </summary>
        public uint NumEntries
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 1);
            }
        }
    }
}
