/*
 * Reads a diagnostic status event whose payload holds a status byte at 0, then fields decoded by
 * BinConvert: the test key at 1, the test name at 31, a 32-bit level at 61, a flag byte at 65, the
 * subsystem at 66, the test status at 96, and the value and additional info at 126 and 382.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class OnboardDiagTestStatus_Evt : SNPFIMsg, ISnpEvent
    {
        //EV_ONBOARDDIAG_TEST_STATUS_LEVELID
        public enum EV_ONBOARDDIAG_TEST_STATUS_LEVELID
        {
            DL_USER = 0,
            DL_SERVICE = 10,
            DL_RND = 20
        };
        public OnboardDiagTestStatus_Evt(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get { return (FI_STATE)(Payload[0]); }
        }
        public string TestKey
        {
            get { return BinConvert.BytesToString30(Payload, 1); }
        }
        public string TestName
        {
            get { return BinConvert.BytesToString30(Payload, 31); }
        }
        public EV_ONBOARDDIAG_TEST_STATUS_LEVELID	LevelID
        {
            // Numbers other than 0, 10 and 20 are still returned, cast to the enum.
            get { return (EV_ONBOARDDIAG_TEST_STATUS_LEVELID)BinConvert.BytesToUInt32(Payload, 61); }
        }
        public bool SubData
        {
            // True only for exactly 1; any other byte gives false.
            get { return (Payload[65] == 1); }
        }
        public string Subsystem
        {
            get { return BinConvert.BytesToString30(Payload, 66); }
        }
        public string TestStatus
        {
            get { return BinConvert.BytesToString30(Payload, 96); }
        }
        public string Value
        {
            get { return BinConvert.BytesToString256(Payload, 126); }
        }        
        public string AddInfo
        {
            get { return BinConvert.BytesToString256(Payload, 382); }
        }
    }
}
