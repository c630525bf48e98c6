/*
 * Builds request 390, whose payload is three 32-bit unsigned words: a test ID, then two parameters
 * that default to 0. The three constructors differ only in how the ID is typed, as a raw number or
 * as one of two enums, and all write the same 12 bytes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FOboardDiagTest_Req : SNPFIMsg
    {
        //FI_MI_ONBOARDDIAGTEST
        public enum F_ONBOARDDIAG_TEST_TESTID
        {
            ODT_DIAGTESTALL = 0,
            ODT_FIELDCALIBALL = 1,

            ////FINE
            ODT_CANCEL = 9,
            ODT_DT_SYSINFO = 10,
            ODT_DT_SYSSTATE = 11,
            ODT_DT_ANGLES = 12,
            ODT_DT_DRIVES = 13,
            ODT_DT_TILT = 14,
            ODT_DT_IMU = 15,
            ODT_DT_DU = 16,
            ODT_DT_FIELDCALIB_LUT = 17,
            ODT_DT_FIELDCALIB_LPCIK = 18,
            ODT_DT_DAC_500 = 19,
            ODT_DT_DAC_166 = 20,
            ODT_DT_CAMERASYSTEM = 21,
            ODT_DT_ZOOMFOCUS = 22,
            ODT_DT_TRACKERDIST = 23,
            /// <summary>
            /// Follows the last fine test number in this enum, which is 23.
            /// </summary>
            ODT_DT_END = 24,
            ///////////////////////

            ////COARSE
            ODT_FC_LUT = ODT_DIAGTESTALL + 100,
            ODT_FC_END = ODT_FC_LUT + 1,
            //////////////////////

            ODT_NONE = -1
        };

        //FI_MI_ONBOARDDIAGTEST
        public enum F_ONBOARDDIAG_TEST_TESTID_X9
        {
            ODT_DIAGTESTALL = 0,
            ODT_FIELDCALIBALL = 1,

            ////FINE
            ODT_CANCEL = 9,
            ODT_DT_SYSINFO = 10,
            ODT_DT_SYSSTATE = 11,
            ODT_DT_ANGLES = 12,
            ODT_DT_DRIVES = 13,
            ODT_DT_TILT = 14,
            ODT_DT_IMU = 15,
            ODT_DT_DU = 16,
            ODT_DT_FIELDCALIB_LUT = 17,
            ODT_DT_FIELDCALIB_LPCIK = 18,
            /// <summary>
            /// From 19 on, this enum differs from F_ONBOARDDIAG_TEST_TESTID: DAC_1000 takes 19,
            /// moving DAC_500, DAC_166 and CAMERASYSTEM to 20, 21 and 22, with no zoom-focus or
            /// tracker-distance entries and END at 23. The number 19 therefore means DAC_500 in one
            /// enum and DAC_1000 in the other.
            /// </summary>
            ODT_DT_DAC_1000 = 19,
            ODT_DT_DAC_500 = 20,
            ODT_DT_DAC_166 = 21,
            ODT_DT_CAMERASYSTEM = 22,
            ODT_DT_END = 23,
            ///////////////////////

            ////COARSE
            ODT_FC_LUT = ODT_DIAGTESTALL + 100,
            ODT_FC_END = ODT_FC_LUT + 1,
            //////////////////////

            ODT_NONE = -1
        };

        public FOboardDiagTest_Req(uint TestID, uint param1 = 0, uint param2 = 0) : base((EMsgType)FI_IM_Msgs.MS_REQ, 390)
        {
            base.AddSNPData(BinConvert.UInt32ToBytes(TestID));
            base.AddSNPData(BinConvert.UInt32ToBytes(param1));
            base.AddSNPData(BinConvert.UInt32ToBytes(param2));
        }
        public FOboardDiagTest_Req(F_ONBOARDDIAG_TEST_TESTID TestID, uint param1 = 0, uint param2 = 0) : base((EMsgType)FI_IM_Msgs.MS_REQ, 390)
        {
            // ODT_NONE (-1) becomes 0xFFFFFFFF through this cast, since the conversion is
            // unchecked by default.
            base.AddSNPData(BinConvert.UInt32ToBytes((uint)TestID));
            base.AddSNPData(BinConvert.UInt32ToBytes(param1));
            base.AddSNPData(BinConvert.UInt32ToBytes(param2));
        }
        public FOboardDiagTest_Req(F_ONBOARDDIAG_TEST_TESTID_X9 TestID, uint param1 = 0, uint param2 = 0) : base((EMsgType)FI_IM_Msgs.MS_REQ, 390)
        {
            base.AddSNPData(BinConvert.UInt32ToBytes((uint)TestID));
            base.AddSNPData(BinConvert.UInt32ToBytes(param1));
            base.AddSNPData(BinConvert.UInt32ToBytes(param2));
        }
    }
}
