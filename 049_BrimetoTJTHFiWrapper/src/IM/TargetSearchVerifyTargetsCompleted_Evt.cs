using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the target search verify target request completed event.
    /// </summary>
    public class TargetSearchVerifyTargetsCompleted_Evt : SNPFIMsg, ISnpEvent
	{
        /// <summary>
        /// This constructor creates the instance of TargetSearchVerifyTargetsCompleted_Evt class.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
		public TargetSearchVerifyTargetsCompleted_Evt(SNPFIMsg Msg):base(Msg)
		{
		}

        /// <summary>
        /// This event will be fired when the target search verify target completed.
        /// </summary>
		public FI_STATE Status
		{
			// The status is the first payload byte, cast to FI_STATE.
			get { return (FI_STATE)Payload[0]; }
		}

        /// <summary>
        /// This event will be fired when the target search verify target completed with targets found.
        /// </summary>
		public UInt16 TargetsFound
		{
            // TargetsFound is a 2-byte count at bytes 1 to 2, so the payload needs at least 3
            // bytes.
            get { return BinConvert.BytesToUInt16(Payload, 1); }
		}
	}
}
