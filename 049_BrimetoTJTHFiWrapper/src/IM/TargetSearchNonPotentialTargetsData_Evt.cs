using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents target search non potential targets data event.
    /// </summary>
    public class TargetSearchNonPotentialTargetsData_Evt : SNPFIMsg, ISnpEvent
	{
        /// <summary>
        /// This constructor creates the instance of TargetSearchNonPotentialTargetsData_Evt class.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
		public TargetSearchNonPotentialTargetsData_Evt(SNPFIMsg Msg):base(Msg)
		{
		}

        /// <summary>
        /// This event will be fired when the target search non potential targets data event is notified.
        /// </summary>
		public FI_STATE Status
		{
			// The layout is the same as TargetSearchData_Evt: a 17-byte fixed part followed by
			// optional UInt32 fields at offsets 17 and 21.
			get { return (FI_STATE)Payload[0]; }
		}

        /// <summary>
        /// This event will be fired when the target search non potential targets data event is notified with the Target Number 
        /// </summary>
        public UInt16 TargetNo
		{
            // TargetNo takes bytes 1 to 2, right after the status byte.
            get { return BinConvert.BytesToUInt16(Payload, 1); }
		}

        /// <summary>
        /// This event will be fired when the target search non potential targets data event is notified with the HAngle 
        /// </summary>
		public UInt32 HAngle
		{
            get { return BinConvert.BytesToUInt32(Payload, 3); }
		}

        /// <summary>
        /// This event will be fired when the target search non potential targets data event is notified with the VAngle 
        /// </summary>
		public UInt32 VAngle
		{
            get { return BinConvert.BytesToUInt32(Payload, 7); }
		}

        /// <summary>
        /// This event will be fired when the target search non potential targets data event is notified with the distance.
        /// </summary>
		public UInt32 Distance
		{
            get { return BinConvert.BytesToUInt32(Payload, 11); }
		}

        /// <summary>
        /// This event will be fired when the target search non potential targets data event is notified with the Target ID.
        /// </summary>
        public UInt16 TargetID
        {
            // TargetID takes bytes 15 to 16. The optional fields follow it.
            get { return BinConvert.BytesToUInt16(Payload, 15); }
        }
        /// <summary>
        /// Gets the average pixel luminance value of the segmented object from cayteye target.
        /// </summary>
        public UInt32 AverageLuminance
        {
            get
            {
                // Luminance requires a payload of at least 21 bytes (bytes 17 to 20). Otherwise 0
                // is returned, which is the same value as a real zero.
                if (Payload.Length >= 21)
                    return BinConvert.BytesToUInt32(Payload, 17);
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
                // This field requires at least 25 bytes (bytes 21 to 24); otherwise 0 is returned.
                if (Payload.Length >= 25)
                    return BinConvert.BytesToUInt32(Payload, 21);
                return 0;
            }
        }
        /// <summary>
        /// The label "TotalNo" shows the TargetNo value. TargetID and the optional fields are not
        /// printed.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                "TargetSearchNonPotentialTargetsData_Evt - Status: {0}, TotalNo: {1}, HAngle: {2}, VAngle: {3}, Distance: {4}",
                this.Status, this.TargetNo, this.HAngle, this.VAngle, this.Distance);
        }
    }
}
