using System.Reflection;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using SNPMasterMCPP;
using Renci.SshNet;
using log4net;

// Debug, RELEASE - x86, anycpu_prod, anycpu_usr
#if RELEASE
[assembly: AssemblyVersion("1.0.1035.0")]
[assembly: AssemblyFileVersion("1.0.1035.0")]
#endif

namespace Brimeto.TJ.THProdApi
{
    // Class: TimeOuts
    public static class TimeOuts
    {
        #region Variables

        public const int CommunicationTimeOut = 60000;
        public const int FieldCalibrationTimeOut = 2 * 60000;
        public const int InstrumentOperationalTimeOut = 10000;

        public const uint TimeoutReqResEvt_Send = 1000;
        public const uint TimeoutReqResEvt_Response = 5000;
        public const uint TimeoutReqResEvt_Event = 10000;
        public const uint TimeoutReqResEvt_Event_Position = 20000;
        public const uint TimeoutReqResEvt_Event_Cdmc = 30000;
        public const uint TimeoutReqResEvt_Event_Profiler = 20000;
        public const uint TimeoutReqResEvt_Event_DomeScan = 1200000;
        public const uint TimeoutReqResEvt_Event_LensPosition = 40000;
        public const uint TimeoutReqResEvt_Event_Brontes = 20000;
        public const uint TimeoutReqResEvt_Event_Tracker = 5000;

        public const uint TimeoutReqRes_Response = 5000;
        public const uint TimeoutReqRes_Response_Image = 20000;

        public const int TimeoutTrackerSetParams = 10000;
        public const int TimeoutMeasureOnTarget = 4000;
        public const int TimeoutTrackerMeasure = 5000;
        public const int TimeoutEdmAndTrackerMeasure = 2 * TimeoutTrackerMeasure;
        public const uint TimeoutTrackerLight = 10000;

        #endregion
    }
}
