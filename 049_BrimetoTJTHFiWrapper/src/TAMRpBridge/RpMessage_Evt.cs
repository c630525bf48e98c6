/*
 * Decodes an RP message event. Byte 0 is the status, bytes 1 and 2 are a 16-bit length, and the
 * message bytes start at offset 3. This matches the length-then-bytes layout FForwardRpMessage_Req
 * sends.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMRpBridge
{
    public class RpMessage_Evt : SNPFIMsg, ISnpEvent
    {
        public RpMessage_Evt(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        public UInt16 Length
        {
            get
            {
                return BinConvert.BytesToUInt16(Payload, 1);
            }
        }

        public byte[] BinaryRpMessage
        {
            get
            {
                // Each read allocates a fresh copy. BlockCopy throws ArgumentException when the
                // payload holds fewer than 3 + Length bytes.
                byte[] Result = new byte[Length];
                Buffer.BlockCopy(Payload, 3, Result, 0, Length);
                return Result;
            }
        }
    }
}
