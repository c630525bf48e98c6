using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the result of the search2 request in async mode
    /// </summary>
    public class TargetSearchInfo_Evt : SNPFIMsg, ISnpEvent
    {
        /// <summary>
        /// This constructor creates the instance of the class TargetSearchInfo_Evt.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
        public TargetSearchInfo_Evt(SNPFIMsg Msg) : base(Msg)
        {
        }

        /// <summary>
        /// This event holds requested FI Status.
        /// </summary>
        public FI_STATE Status
        {
            // Layout: status (1), Sectors (2), PotentialTargets (4), NotPotentialTargets (4). That
            // is 11 bytes in total.
            get { return (FI_STATE)Payload[0]; }
        }
        /// <summary>
        /// This event holds no of sectors.
        /// </summary>
        public UInt16 Sectors
        {
            get { return BinConvert.BytesToUInt16(Payload, 1); }
        }
        /// <summary>
        /// This event holds Potential Targets.
        /// </summary>
        public UInt32 PotentialTargets
        {
            // PotentialTargets starts at byte 3, after the status byte and the 2-byte Sectors
            // count.
            get { return BinConvert.BytesToUInt32(Payload, 3); }
        }
        /// <summary>
        ///This event holds NonPotential Targets.
        /// </summary>
        public UInt32 NotPotentialTargets
        {
            // This field takes bytes 7 to 10, so the payload must be at least 11 bytes long.
            get { return BinConvert.BytesToUInt32(Payload, 7); }
        }
        /// <summary>
        /// Every field is read on each call, so the whole 11-byte layout must be present before
        /// this is called.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                "TargetSearchInfo_Evt - Status: {0}, TotalSectors: {1}, PotentialTargets: {2}, : Non-PotentialTargets: {3}",
                this.Status, this.Sectors, this.PotentialTargets, this.NotPotentialTargets);
        }
    }
}
