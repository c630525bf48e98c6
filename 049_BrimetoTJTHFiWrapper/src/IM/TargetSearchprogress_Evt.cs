using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the target search prigress event.
    /// </summary>
    public class TargetSearchprogress_Evt : SNPFIMsg, ISnpEvent
	{
        /// <summary>
        /// This constructor creates the instance of TargetSearchprogress_Evt cslss
        /// </summary>
        /// <param name="Msg">The instance of teh SNPFIMsg</param>
		public TargetSearchprogress_Evt(SNPFIMsg Msg):base(Msg)
		{
		}

        /// <summary>
        /// This event will be fired when the target search progress event is notified.
        /// </summary>
		public FI_STATE Status
		{
			// Layout: status (1), CurrentPass (1), TotalPasses (1), then four UInt32 fields at
			// offsets 3, 7, 11 and 15.
			get { return (FI_STATE)Payload[0]; }
		}

        /// <summary>
        /// This event will be fired when the target search progress event is notified with the current passes.
        /// </summary>
        public byte CurrentPass
		{
            get { return Payload[1]; }
		}

        /// <summary>
        /// This event will be fired when the target search progress event is notified with the total passes.
        /// </summary>
        public byte TotalPasses
		{
            get { return Payload[2]; }
		}

        /// <summary>
        /// This event will be fired when the target search progress event is notified with the current step.
        /// </summary>
        public UInt32 CurrentStep
		{
            // CurrentStep starts at byte 3, after the status byte and the two 1-byte pass
            // counters.
            get { return BinConvert.BytesToUInt32(Payload, 3); }
		}

        /// <summary>
        /// This event will be fired when the target search progress event is notified with the total step.
        /// </summary>
        public UInt32 TotalSteps
		{
            get { return BinConvert.BytesToUInt32(Payload, 7); }
		}

        /// <summary>
        /// This event will be fired when the target search progress event is notified with the Potential Targets value.
        /// </summary>
        public UInt32 PotentialTargets
		{
            get { return BinConvert.BytesToUInt32(Payload, 11); }
		}

        /// <summary>
        /// This event will be fired when the target search progress event is notified with the Measured Targets value.
        /// </summary>
        public UInt32 MeasuredTargets
		{
            // MeasuredTargets ends at byte 18, so the base payload is 19 bytes.
            get { return BinConvert.BytesToUInt32(Payload, 15); }
		}
        /// <summary>
        /// This event will be fired when the target search progress event is notified with the TargetSearchStatus value.
        /// </summary>
        public TARGET_SEARCH_STATUS TargetSearchStatus
        {
            get
            {
                // The status byte is optional. It is read only when the payload is longer than 19
                // bytes, at offset 1 + 18 = 19, just after MeasuredTargets.
                if (Payload.Length > 19)
                    return (TARGET_SEARCH_STATUS)Payload[1+18];
                // Shorter payloads carry no status byte, so TS_STATE_OK is reported by default.
                return TARGET_SEARCH_STATUS.TS_STATE_OK;
            }
        }

        /// <summary>
        /// TargetSearchStatus is left out of this text, so it never triggers a read of the optional
        /// byte.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                "TargetSearchProgress - Status: {0}, CurrentPass: {1}, TotalPasses: {2}, CurrentStep: {3}, TotalSteps: {4}, PotentialTargets: {5}, MeasuredTargets: {6}",
                this.Status, this.CurrentPass, this.TotalPasses, this.CurrentStep, this.TotalSteps, this.PotentialTargets, this.MeasuredTargets);
        }
    }
}
