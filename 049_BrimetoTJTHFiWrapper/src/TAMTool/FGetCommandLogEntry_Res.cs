/*
 * Decodes one command log entry reply. After the status byte come five 32-bit values at offsets 1,
 * 5, 9, 13 and 17: index, timestamp, command and two parameters. A full payload is therefore 21
 * bytes.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FGetCommandLogEntry_Res : SNPFIMsg, ISnpResponse

    {
        public FGetCommandLogEntry_Res(SNPFIMsg Msg): base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        public uint Index
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 1);
            }
        }
        /// <summary>
        /// Returns the raw 32-bit value; no unit or conversion is applied here.
        /// </summary>
        public uint Timestamp
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 5);
            }
        }
        public uint Command
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 9);
            }
        }
        public uint Param0
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 13);
            }
        }
        public uint Param1
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 17);
            }
        }

    }
}
