using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the response of the ftargetsearch get data request.
    /// </summary>
    public class FTargetSearchGetData_Res : SNPFIMsg, ISnpResponse
	{
        /// <summary>
        /// This method initializes the instance of the FTargetSearchGetData_Res class.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
		public FTargetSearchGetData_Res(SNPFIMsg Msg):base(Msg)
		{
		}
	 
		/// <summary>
		/// Current status of the ftargetsearch get data command.
		/// </summary>
		public FI_STATE Status
		{
			// The status is at byte 0 and is followed by five UInt32 fields at offsets 1, 5, 9, 13
			// and 17.
			get { return (FI_STATE)Payload[0]; }
		}
        /// <summary>
        /// Ha FOV of search mode
        /// </summary>
        public UInt32 HViewAngle
		{
            // Bytes 1 to 4 hold the horizontal value. Every field after the status shifts by one
            // byte because of it.
            get { return BinConvert.BytesToUInt32(Payload, 1); }
		}
        /// <summary>
        /// Va FOV of search mode
        /// </summary>
		public UInt32 VViewAngle
		{
            get { return BinConvert.BytesToUInt32(Payload, 5); }
		}
        /// <summary>
        /// ApproxMaxDistanceForPrism
        /// </summary>
		public UInt32 ApproxMaxDistancePrism
		{
            get { return BinConvert.BytesToUInt32(Payload, 9); }
		}
        /// <summary>
        ///  ApproxMaxDistanceForCaateye
        /// </summary>
		public UInt32 ApproxMaxDistanceCayteye
		{
            get { return BinConvert.BytesToUInt32(Payload, 13); }
		}
        /// <summary>
        ///  ApproxMaxDistanceForFoil
        /// </summary>
		public UInt32 ApproxMaxDistanceFoil
		{
            // This last field takes bytes 17 to 20, so a complete payload is 21 bytes long.
            get { return BinConvert.BytesToUInt32(Payload, 17); }
		}
	}
}
