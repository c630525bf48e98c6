/*
 * Builds request 602, whose payload is the calibration ID byte followed by every argument
 * serialized in parameter order by BinConvert: 32-bit words for flags, source, the packed date and
 * the temperature value, 16-bit lens positions, 4-byte floats, 32-bit integers, 8-byte doubles and
 * two 32-bit pixel counts. The append order is the wire layout, so reordering any AddSNPData call
 * shifts every later field.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FCamCalibStore_Req : SNPFIMsg
    {
        //FI_MI_CCSTORE
        public FCamCalibStore_Req(FI_IM_CAMCALIBID CamCalibID, FI_IM_CCFLAGS Flags, FI_IM_CCSOURCE Source,
                              DateTime DateLastModify, int TempLastModify,
                              short ZMLensPos, short FSLensPos, float FoV, float FocDist, float FocDistMin, float FocDistMax,
                              float CrossX, float CrossY, float PixelScale,
                              int C, int I, int K,
                              double MK, double X0, double Y0, double CK, double Kappa, double Phi, double Omega, double S0, double C0, double Z0,
                              double K1, double K2, double K3, double K4, double K5, double K6, double K7, double R0,
                              double PixelSizeX, double PixelSizeY, uint PixelCountX, uint PixelCountY) :
          base((EMsgType)FI_IM_Msgs.MS_REQ, 602)
        {
            // With the ID byte at offset 0, each later field lands at the same offset
            // FCamCalibGet_Res reads it from, where that reply has its status byte.
            base.AddSNPData(new byte[] { (byte)CamCalibID });
            base.AddSNPData(BinConvert.UInt32ToBytes((uint)Flags));
            base.AddSNPData(BinConvert.UInt32ToBytes((uint)Source));

            // The day goes in bits 24 to 31, the month in bits 16 to 23 and the year in the low 16
            // bits, and the time of day is dropped. DateTime.MinValue packs to 0x01010001, which
            // FCamCalibGet_Res decodes back to year 1, month 1, day 1, the same value.
            uint dateVal = (uint)((DateLastModify.Day << 24) | (DateLastModify.Month << 16) | (DateLastModify.Year));
            base.AddSNPData(BinConvert.UInt32ToBytes(dateVal));

            base.AddSNPData(BinConvert.Int32ToBytes(TempLastModify));
            base.AddSNPData(BinConvert.Int16ToBytes(ZMLensPos));
            base.AddSNPData(BinConvert.Int16ToBytes(FSLensPos));
            base.AddSNPData(BinConvert.FloatToBytes(FoV));
            base.AddSNPData(BinConvert.FloatToBytes(FocDist));
            base.AddSNPData(BinConvert.FloatToBytes(FocDistMin));
            base.AddSNPData(BinConvert.FloatToBytes(FocDistMax));
            base.AddSNPData(BinConvert.FloatToBytes(CrossX));
            base.AddSNPData(BinConvert.FloatToBytes(CrossY));
            base.AddSNPData(BinConvert.FloatToBytes(PixelScale));
            base.AddSNPData(BinConvert.Int32ToBytes(C));
            base.AddSNPData(BinConvert.Int32ToBytes(I));
            base.AddSNPData(BinConvert.Int32ToBytes(K));
            base.AddSNPData(BinConvert.DoubleToBytes(MK));
            base.AddSNPData(BinConvert.DoubleToBytes(X0));
            base.AddSNPData(BinConvert.DoubleToBytes(Y0));
            base.AddSNPData(BinConvert.DoubleToBytes(CK));
            base.AddSNPData(BinConvert.DoubleToBytes(Kappa));
            base.AddSNPData(BinConvert.DoubleToBytes(Phi));
            base.AddSNPData(BinConvert.DoubleToBytes(Omega));
            base.AddSNPData(BinConvert.DoubleToBytes(S0));
            base.AddSNPData(BinConvert.DoubleToBytes(C0));
            base.AddSNPData(BinConvert.DoubleToBytes(Z0));
            base.AddSNPData(BinConvert.DoubleToBytes(K1));
            base.AddSNPData(BinConvert.DoubleToBytes(K2));
            base.AddSNPData(BinConvert.DoubleToBytes(K3));
            base.AddSNPData(BinConvert.DoubleToBytes(K4));
            base.AddSNPData(BinConvert.DoubleToBytes(K5));
            base.AddSNPData(BinConvert.DoubleToBytes(K6));
            base.AddSNPData(BinConvert.DoubleToBytes(K7));
            base.AddSNPData(BinConvert.DoubleToBytes(R0));
            base.AddSNPData(BinConvert.DoubleToBytes(PixelSizeX));
            base.AddSNPData(BinConvert.DoubleToBytes(PixelSizeY));
            // The payload ends after this field at 229 bytes; the float FCamCalibGet_Res reads at
            // offset 229 has no argument here.
            base.AddSNPData(BinConvert.UInt32ToBytes(PixelCountX));
            base.AddSNPData(BinConvert.UInt32ToBytes(PixelCountY));
        }
    }
}
