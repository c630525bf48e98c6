/*
 * Reads a camera calibration reply laid out as a status byte followed by packed fields at fixed
 * offsets: flags, source and date as 32-bit words, a 32-bit temperature value, two 16-bit lens
 * positions, seven floats, three 32-bit integers, twenty doubles, two 32-bit pixel counts and a
 * final float. After offset 0, the order and sizes match what FCamCalibStore_Req writes after its
 * ID byte, up to PixelCountY. Each property decodes its own slice on every read, so nothing is
 * cached and no length check is made here.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FCamCalibGet_Res : SNPFIMsg
    {
        public FCamCalibGet_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get { return ((FI_STATE)Payload[0]); }
        }

        public FI_IM_CCFLAGS Flags
        {
            // The whole 32-bit word is cast to the flags enum, so any bits the enum does not name
            // are kept in the value.
            get { return ((FI_IM_CCFLAGS)(BinConvert.BytesToUInt32(Payload, 1))); }
        }
        public FI_IM_CCSOURCE Source
        {
            get { return ((FI_IM_CCSOURCE)(BinConvert.BytesToUInt32(Payload, 5))); }
        }
        public DateTime DateLastModified
        {
            get
            {
                // The word holds the year in its low 16 bits, the month in bits 16 to 23 and the
                // day in bits 24 to 31, matching FCamCalibStore_Req's packing; 0 is read as no
                // date.
                uint dateVal = BinConvert.BytesToUInt32(Payload, 9);
                DateTime date;
                if (dateVal != 0)
                {
                    // A non-zero word whose month or day is out of range makes the DateTime
                    // constructor throw ArgumentOutOfRangeException.
                    date = new DateTime((int)(dateVal & 0xFFFF), (int)((dateVal >> 16) & 0xFF), (int)((dateVal >> 24) & 0xFF));
                }
                else
                {
                    date = DateTime.MinValue;
                }
                return date;
            }
        }
        public int TempLastModify
        {
            get { return (BinConvert.BytesToInt32(Payload, 13)); }
        }
        public short ZMLensPos
        {
            get { return (BinConvert.BytesToInt16(Payload, 17)); }
        }
        public short FSLensPos
        {
            get { return (BinConvert.BytesToInt16(Payload, 19)); }
        }
        /// <summary>
        /// Seven 4-byte floats follow at offsets 21 to 45, then three 32-bit integers at 49, 53 and
        /// 57.
        /// </summary>
        public float FoV
        {
            get { return (BinConvert.BytesToFloat(Payload, 21)); }
        }
        public float FocDist
        {
            get { return (BinConvert.BytesToFloat(Payload, 25)); }
        }
        public float FocDistMin
        {
            get { return (BinConvert.BytesToFloat(Payload, 29)); }
        }
        public float FocDistMax
        {
            get { return (BinConvert.BytesToFloat(Payload, 33)); }
        }
        public float CrossX
        {
            get { return (BinConvert.BytesToFloat(Payload, 37)); }
        }
        public float CrossY
        {
            get { return (BinConvert.BytesToFloat(Payload, 41)); }
        }
        public float PixelScale
        {
            get { return (BinConvert.BytesToFloat(Payload, 45)); }
        }
        public int C
        {
            get { return (BinConvert.BytesToInt32(Payload, 49)); }
        }
        public int I
        {
            get { return (BinConvert.BytesToInt32(Payload, 53)); }
        }
        public int K
        {
            get { return (BinConvert.BytesToInt32(Payload, 57)); }
        }
        /// <summary>
        /// From offset 61, the twenty 8-byte doubles run up to PixelSizeY at 213, each offset being
        /// the previous one plus 8.
        /// </summary>
        public double MK
        {
            get { return (BinConvert.BytesToDouble(Payload, 61)); }
        }
        public double X0
        {
            get { return (BinConvert.BytesToDouble(Payload, 69)); }
        }
        public double Y0
        {
            get { return (BinConvert.BytesToDouble(Payload, 77)); }
        }
        public double CK
        {
            get { return (BinConvert.BytesToDouble(Payload, 85)); }
        }
        public double Kappa
        {
            get { return (BinConvert.BytesToDouble(Payload, 93)); }
        }
        public double Phi
        {
            get { return (BinConvert.BytesToDouble(Payload, 101)); }
        }
        public double Omega
        {
            get { return (BinConvert.BytesToDouble(Payload, 109)); }
        }
        public double S0
        {
            get { return (BinConvert.BytesToDouble(Payload, 117)); }
        }
        public double C0
        {
            get { return (BinConvert.BytesToDouble(Payload, 125)); }
        }
        public double Z0
        {
            get { return (BinConvert.BytesToDouble(Payload, 133)); }
        }
        public double K1
        {
            get { return (BinConvert.BytesToDouble(Payload, 141)); }
        }
        public double K2
        {
            get { return (BinConvert.BytesToDouble(Payload, 149)); }
        }
        public double K3
        {
            get { return (BinConvert.BytesToDouble(Payload, 157)); }
        }
        public double K4
        {
            get { return (BinConvert.BytesToDouble(Payload, 165)); }
        }
        public double K5
        {
            get { return (BinConvert.BytesToDouble(Payload, 173)); }
        }
        public double K6
        {
            get { return (BinConvert.BytesToDouble(Payload, 181)); }
        }
        public double K7
        {
            get { return (BinConvert.BytesToDouble(Payload, 189)); }
        }
        public double R0
        {
            get { return (BinConvert.BytesToDouble(Payload, 197)); }
        }
        public double PixelSizeX
        {
            get { return (BinConvert.BytesToDouble(Payload, 205)); }
        }
        public double PixelSizeY
        {
            get { return (BinConvert.BytesToDouble(Payload, 213)); }
        }
        /// <summary>
        /// Two 32-bit unsigned counts sit at offsets 221 and 225.
        /// </summary>
        public uint PixelCountX
        {
            get { return (BinConvert.BytesToUInt32(Payload, 221)); }
        }
        public uint PixelCountY
        {
            get { return (BinConvert.BytesToUInt32(Payload, 225)); }
        }

        /// <summary>
        /// This float ends at offset 232, so a full reply has 233 payload bytes; FCamCalibStore_Req
        /// writes no matching value.
        /// </summary>
        public float PixelScale_IR
        {
            get { return (BinConvert.BytesToFloat(Payload, 229)); }
        }
    }
}
