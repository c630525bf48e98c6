using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the target search data event.
    /// </summary>
    public class TargetSearchData_Evt : SNPFIMsg, ISnpEvent
	{
        /// <summary>
        /// This constructor creates the instance of the TargetSearchData_Evt class.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
		public TargetSearchData_Evt(SNPFIMsg Msg):base(Msg)
		{
		}

        /// <summary>
        /// This event will be fired when the target search data event is notified.
        /// </summary>
		public FI_STATE Status
		{
			// Layout: status (1), TargetNo (2), HAngle (4), VAngle (4), Distance (4), TargetID
			// (2). This fixed part is 17 bytes long.
			get { return (FI_STATE)Payload[0]; }
		}

        /// <summary>
        /// "This event will be fired when the target search data event is notified with the target number.
        /// </summary>
        public UInt16 TargetNo
		{
            get { return BinConvert.BytesToUInt16(Payload, 1); }
		}

        /// <summary>
        /// "This event will be fired when the target search data event is notified with the HAngle.
        /// </summary>
		public UInt32 HAngle
		{
            get { return BinConvert.BytesToUInt32(Payload, 3); }
		}
        /// <summary>
        /// "This event will be fired when the target search data event is notified with the VAngle.
        /// </summary>
		public UInt32 VAngle
		{
            get { return BinConvert.BytesToUInt32(Payload, 7); }
		}
        /// <summary>
        /// "This event will be fired when the target search data event is notified with the distance.
        /// </summary>
		public UInt32 Distance
		{
            get { return BinConvert.BytesToUInt32(Payload, 11); }
		}

        /// <summary>
        /// "This event will be fired when the target search data event is notified with the target Id.
        /// </summary>
        public UInt16 TargetID
        {
            // TargetID takes bytes 15 to 16. The optional luminance fields start after it, at byte
            // 17.
            get { return BinConvert.BytesToUInt16(Payload, 15); }
        }
        /// <summary>
        /// Gets the average pixel luminance value of the segmented object from cayteye target.
        /// </summary>
        public UInt32 AverageLuminance
        {
            get
            {
                // Luminance is optional. It needs bytes 17 to 20, so the payload must be at least
                // 21 bytes; otherwise 0 is returned.
                if (Payload.Length >= 21)
                    return BinConvert.BytesToUInt32(Payload, 17);
                // A return of 0 cannot be told apart from a real luminance of zero.
                return 0;
            }
        }
        /// <summary>
        /// Gets the average no of pixel above threshold value of the segmented object from cayteye target.
        /// </summary>
        public UInt32 AveragePixelsAboveThreshold
        {
            get
            {
                // This field needs bytes 21 to 24, so the payload must be at least 25 bytes;
                // otherwise 0 is returned.
                if (Payload.Length >= 25)
                    return BinConvert.BytesToUInt32(Payload, 21);
                return 0;
            }
        }
        /// <summary>
        /// TargetID and the optional fields are left out of this text.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                "TargetSearchData_Evt - Status: {0}, TargetNo: {1}, HAngle: {2}, VAngle: {3}, Distance: {4}",
                this.Status, this.TargetNo, this.HAngle, this.VAngle, this.Distance);
        }
    }
}
