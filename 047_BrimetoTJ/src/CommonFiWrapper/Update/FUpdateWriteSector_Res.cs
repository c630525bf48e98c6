/*
 * Wraps the write-sector reply. Payload byte 0 holds the status, and from byte 1 comes the length
 * the device expects for the next block.
 */
using System;
using SNPMasterMCPP;

using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.CommonFiWrapper.Update
{
    /// <summary>
    /// FI_COMMON_UPDATE_WRITE_SECTOR_RES sent from Base to FI_COMMON_UPDATE_WRITE_SECTOR_REQ 
    /// </summary>
    public class FUpdateWriteSector_Res : SNPFIMsg, ISnpResponse
    {
        public FUpdateWriteSector_Res(SNPFIMsg Msg)
            : base(Msg) {
        }

        public FI_STATE Status {
            get {
                return (FI_STATE)Payload[0];
            }
        }

        public UInt16 NextBlockLength {
            get {
                // Converts the two bytes at offsets 1 and 2, so the reply must carry at least
                // three payload bytes.
                return BinConvert.BytesToUInt16(Payload, 1);
            }
        }
    }
}
