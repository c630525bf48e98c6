/*
 * Defines request, response and event messages for two Brontes commands sent over the SNP master
 * link. Request constructors build their payload from the arguments when they are created.
 * Response and event classes wrap a received message and decode fields from fixed byte offsets
 * each time a property is read. The text command sends an encoded string, and its event carries a
 * status byte and text output. The extended command sends a selector byte and three integers, and
 * its reply carries integer data.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FBrontesCmd_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FBrontesCmd_Req(string Cmd)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_BRONTES_CMD_REQ)
        {
            // The command text is encoded with StringToBytesOfOrionString, the same format CmdOut
            // decodes with BytesOfOrionStringToString at offset 1 of the event payload.
            AddSNPData(Common.FiWrapper.Common.BinConvert.StringToBytesOfOrionString(Cmd));
        }
    }

    public class FBrontesCmd_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FBrontesCmd_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            // Casting the first payload byte to FI_STATE does not throw. A byte with no named
            // member just yields an unnamed enum value, so callers comparing against known states
            // should allow for that.
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
    }

    public class BrontesCmd_Evt : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpEvent
    {
        public BrontesCmd_Evt(SNPMasterMCPP.SNPFIMsg Msg) 
            : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }

        public string CmdOut
        {
            // The text starts right after the one-byte status, at offset 1.
            get { return Common.FiWrapper.Common.BinConvert.BytesOfOrionStringToString(Payload, 1);}
        }

        public override string ToString()
        {
            return string.Format("BrontesCmd_Evt - Status: {0}, CmdOut: {1}", Status, CmdOut);
        }
    }

    // FBrontesExtCmd
    public class FBrontesExtCmd_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// P2 and P3 default to 0, so a caller needing one parameter passes only P1. All three are
        /// still written, so the payload size never varies.
        /// </summary>
        public FBrontesExtCmd_Req(F_BRONTES_EXT_CMD_DIAGCMD DiagCmd, int P1, int P2 = 0, int P3 = 0)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_BRONTES_EXT_CMD_REQ)
        {
            // Only the low eight bits of DiagCmd are sent, followed by the integers in the order
            // P1, P2, P3.
            AddSNPData(new byte[] { (byte)DiagCmd });
            AddSNPData(Common.FiWrapper.Common.BinConvert.Int32ToBytes(P1));
            AddSNPData(Common.FiWrapper.Common.BinConvert.Int32ToBytes(P2));
            AddSNPData(Common.FiWrapper.Common.BinConvert.Int32ToBytes(P3));
        }
    }

    public class FBrontesExtCmd_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public readonly int F_BRONTES_EXT_CMD_RET_DATA_SIZE = 1050;

        public FBrontesExtCmd_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }

        public UInt32 DataLength
        {
            // Bytes 1 to 4, right after the status byte, hold the length, read as unsigned.
            get { return Common.FiWrapper.Common.BinConvert.BytesToUInt32(Payload, 1); }
        }

        public int GetData(int i)
        {
            // Data words are four bytes each and start after the status and length, so i = 0 reads
            // offset 5 and i = 2 reads offset 13. The method does not check i against DataLength,
            // so the caller must keep i within the received data.
            return Common.FiWrapper.Common.BinConvert.BytesToInt32(Payload, 5 + 4 * i);
        }

        public override string ToString()
        {
            return string.Format("BrontesExtCmd_Res - Status: {0}, DataLength: {1}", Status, DataLength);
        }
    }
}
