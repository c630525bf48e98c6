/*
 * Builds one write-sector request for a firmware block. It adds a last-block flag, the sequence
 * number, a two-byte length and the block bytes, in that order.
 */
using System;
using SNPMasterMCPP;

using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.CommonFiWrapper.Update
{
    /// <summary>
    /// FI_COMMON_UPDATE_WRITE_SECTOR_REQ sent from Base to FI_COMMON_UPDATE_WRITE_SECTOR_RES 
    /// </summary>
    public class FUpdateWriteSector_Req : SNPFIMsg
    {
        public FUpdateWriteSector_Req(byte sequence, byte[] data, bool isLastBlock)
            : base((EMsgType)(EMsgType.FI | EMsgType.REQ), (UInt16)(FIUpdateFunctionId.F_UPDATE_WRITE_SECTOR)) {
            
            this.AddSNPData(new byte[] { (byte)(isLastBlock ? 1 : 0) });
            this.AddSNPData(new byte[] { sequence });

            // For example, a final 256-byte block with sequence 3 adds 1, then 3, then 256 as two
            // bytes, then the 256 data bytes.
            this.AddSNPData(BinConvert.UInt16ToBytes((UInt16)data.Length));  
            this.AddSNPData(data);
        }
    }
}
