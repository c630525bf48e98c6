using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the response of the get timestamp request.
    /// </summary>
    public class FGetStscTimeStamp_Res : SNPFIStatusMsg
    {
        /// <summary>
        /// This constructor initializes the instance of FGetStscTimeStamp_Res class.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
        public FGetStscTimeStamp_Res(SNPFIMsg Msg) : base(Msg)
        {
        }

        /// <summary>
        /// Timestamp flags.
        /// </summary>
        public UInt16 Flags
        {
            // Payload byte 0 is left unread by this class, so the timestamp fields start at offset
            // 1: Flags takes bytes 1 to 2.
            get { return BinConvert.BytesToUInt16(Payload, 1); }
        }

        /// <summary>
        /// Seconds part of the timestamp.
        /// </summary>
        public UInt16 Seconds
        {
            // Seconds takes bytes 3 to 4, directly after the 2-byte Flags field.
            get { return BinConvert.BytesToUInt16(Payload, 3); }
        }

        /// <summary>
        /// Microseconds part of the timestamp.
        /// </summary>
        public UInt32 MicroSeconds
        {
            // MicroSeconds takes bytes 5 to 8, so the payload must be at least 9 bytes long for
            // this read.
            get { return BinConvert.BytesToUInt32(Payload, 5); }
        }
    }
}
