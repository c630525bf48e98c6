/*
 * Decodes the predictive tracking parameters reply: after the FI_STATE status byte come seventeen
 * values spaced four bytes apart at offsets 1 to 65, for a 69-byte payload. Floats and unsigned
 * integers are mixed: offsets 1 to 29 are floats, 33 to 45 are unsigned integers, and 49 to 65 are
 * floats again. The order matches the argument and write order of
 * FSetPredictiveTrackingParameters_Req, so values read here can be passed field by field into that
 * request.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FGetPredictiveTrackingParameters_Res : SNPFIMsg, ISnpResponse

    {
        public FGetPredictiveTrackingParameters_Res(SNPFIMsg Msg): base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        /// <summary>
        /// The three speed coefficients sit at offsets 1, 5 and 9, and the three size coefficients
        /// at 13, 17 and 21. Every getter converts again on each access.
        /// </summary>
        public float FilterCoefficientSpeed0
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 1);
            }
        }

        public float FilterCoefficientSpeed1
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 5);
            }
        }

        public float FilterCoefficientSpeed2
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 9);
            }
        }

        public float FilterCoefficientSize0
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 13);
            }
        }

        public float FilterCoefficientSize1
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 17);
            }
        }

        public float FilterCoefficientSize2
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 21);
            }
        }

        public float PredictionThreshold
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 25);
            }
        }
        public float FallbackThreshold
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 29);
            }
        }

        /// <summary>
        /// These four times come back as raw 32-bit counts with no unit applied here, the same raw
        /// numbers the set request writes.
        /// </summary>
        public uint MinSightedTime
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 33);
            }
        }

        public uint MinRefetchTime
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 37);
            }
        }

        public uint MaxMissedTime
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 41);
            }
        }

        public uint MaxPredictionTime
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 45);
            }
        }

        /// <summary>
        /// The five weights end the layout; WeightSize at offset 65 is the last field, so its four
        /// bytes end at byte 68.
        /// </summary>
        public float WeightPosX
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 49);
            }
        }

        public float WeightPosY
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 53);
            }
        }

        public float WeightSpeedX
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 57);
            }
        }

        public float WeightSpeedY
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 61);
            }
        }

        public float WeightSize
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 65);
            }
        }

    }
}
