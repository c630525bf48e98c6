using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents when the target search completed event.
    /// </summary>
    public class TargetSearchCompleted_Evt : SNPFIMsg, ISnpEvent
	{
        /// <summary>
        /// This constructor initializes the instance of TargetSearchCompleted_Evt class.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
		public TargetSearchCompleted_Evt(SNPFIMsg Msg):base(Msg)
		{
		}

        /// <summary>
        /// This event will be fired when target search completed event is notified.
        /// </summary>
		public FI_STATE Status
		{
			// The status is the first payload byte, cast to FI_STATE.
			get { return (FI_STATE)Payload[0]; }
		}

        /// <summary>
        /// This event will be fired when target search completed with targets found.
        /// </summary>
		public UInt16 TargetsFound
		{
            // TargetsFound is a 2-byte count at bytes 1 to 2.
            get { return BinConvert.BytesToUInt16(Payload, 1); }
		}
        /// <summary>
        /// This event will be fired when target search completed Sendstatus.
        /// </summary>
        public TARGET_SEARCH_STATUS TargetSearchStatus
        {
            // Offset 1 + 2 = 3 is the byte right after the status byte and the 2-byte TargetsFound
            // count. There is no length check, so a payload shorter than 4 bytes cannot be read
            // here.
            get { return (TARGET_SEARCH_STATUS)Payload[1 + 2]; }
        }
    }
}
