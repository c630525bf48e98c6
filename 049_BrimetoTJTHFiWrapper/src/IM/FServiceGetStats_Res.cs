/*
 * Decodes the service-statistics reply from a 45-byte layout. The status is at 0, a valid-since
 * date fills bytes 1 to 4, and ten 4-byte counters follow at offsets 5, 9, 13 and so on up to 41.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FServiceGetStats_Res : SNPFIMsg, ISnpResponse
    {
        public FServiceGetStats_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        #region Properties
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        public ushort ServiceValidSince_Year { get { return BinConvert.BytesToUInt16(Payload, 1); } }
        /// <summary>
        /// The month is one byte widened to int, so it ranges from 0 to 255 even though the
        /// property type is int. Day stays a byte.
        /// </summary>
        public int ServiceValidSince_Month { get { return Payload[3]; } }
        public byte ServiceValidSince_Day { get { return Payload[4]; } }
        /// <summary>
        /// The interval fields come in pairs of a base value and an additional value. The
        /// additional values at 9, 25 and 41 match, in order, the three values
        /// FServiceStoreAddinterval_Req sends.
        /// </summary>
        public int ServiceValidInterval_Days { get { return BinConvert.BytesToInt32(Payload, 5); } }
        public int ServiceValidAddInterval_Days { get { return BinConvert.BytesToInt32(Payload, 9); } }
        public uint UptimeTotal_Hours { get { return BinConvert.BytesToUInt32(Payload, 13); } }
        public uint UptimeSinceLastCheck_Hours { get { return BinConvert.BytesToUInt32(Payload, 17); } }
        public int ServiceUptimeInterval_Hours { get { return BinConvert.BytesToInt32(Payload, 21); } }
        public int ServiceUptimeAddInterval_Hours { get { return BinConvert.BytesToInt32(Payload, 25); } }
        public uint ActivitiesTotal { get { return BinConvert.BytesToUInt32(Payload, 29); } }
        public uint ActivitiesSinceLastCheck { get { return BinConvert.BytesToUInt32(Payload, 33); } }
        public int ServiceActivitiesInterval { get { return BinConvert.BytesToInt32(Payload, 37); } }
        public int ServiceActivitiesAddInterval { get { return BinConvert.BytesToInt32(Payload, 41); } }
        #endregion
    }
}
