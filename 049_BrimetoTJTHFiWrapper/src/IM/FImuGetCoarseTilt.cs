/*
 * Builds the coarse tilt request, which has no parameters, and decodes its reply. The reply is a
 * status byte followed by fields at fixed offsets. The last float ends at byte 34, so the reply
 * accessors need at least 34 payload bytes.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FImuGetCoarseTilt_Req : SNPFIMsg
    {
    	public FImuGetCoarseTilt_Req() : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_GetCoarseTilt)
    	{
    	}
    }

    public class FImuGetCoarseTilt_Res: SNPFIMsg, ISnpResponse
    {
        public FImuGetCoarseTilt_Res(SNPFIMsg Msg): 
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }

        public UInt32 CurrHA { get { return BinConvert.BytesToUInt32(Payload, 1); } }
        public double Inclination { get { return BinConvert.BytesToDouble(Payload, 5); } }
        public double Phase { get { return BinConvert.BytesToDouble(Payload, 13); } }
        /// <summary>
        /// Only a byte of exactly 1 reads as true. Any other value, such as 2 or 0xFF, reads as
        /// false.
        /// </summary>
        public bool UpsideDown { get { return Payload[21] == 1; } }
        public float RawX { get { return BinConvert.BytesToFloat(Payload, 22); } }
        public float RawY { get { return BinConvert.BytesToFloat(Payload, 26); } }
        public float RawZ { get { return BinConvert.BytesToFloat(Payload, 30); } }

        /// <summary>
        /// Example: Math.PI radians gives PI * 200 / PI * 10000 = 2,000,000, which ToString divides
        /// by 10000 to print 200.0000 gon.
        /// </summary>
        public static double RAD2CC(double RAD)
        {
            return RAD * 200 / Math.PI * 10000;             // Convert to centi-centigons
        }

        public override string ToString()
        {
            return String.Format("CurrHA: {0:0.0000} gon; Incl: {1:0.0000} gon {2:0.0000} rad; Phase: {3:0.0000} gon {4:0.0000} rad; Upside: {5}; (X: {6:0.0000} g; Y: {7:0.0000} g; Z: {8:0.0000} g)",
                CurrHA/10000.0, RAD2CC(Inclination)/10000.0, Inclination, RAD2CC(Phase)/10000.0, Phase, UpsideDown, RawX, RawY, RawZ);
        }
    }

}
