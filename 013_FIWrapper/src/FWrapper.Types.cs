using System;
using System.Threading;
using SNPMasterMCPP;

namespace FIWrapper
{
    //
    // The FI / driver status of a wrapper.
    [Flags]
    public enum EFIStatus : ushort
    {
        NONE = 0,
        FIPresent = 1,
        FIInit = 2,

        Disconnected = NONE,
        Registered = FIPresent,
        Initialized = FIPresent | FIInit
    }

    //
    // Events delivered to the application
    public delegate void OnUnassignedFI(object sender, FIEntry Entry);
    public delegate void OnStatusChange(object sender, EFIStatus FIStatus);
    public delegate void OnUnexpectedEvent(object sender, SNPFIMsg EventMsg);
    public delegate void OnUnexpectedResponse(object sender, SNPFIMsg ResponseMsg);
    public delegate void OnInternalSNPMsg(object sender, SNPIntMsg IntMsg);
    public delegate void OnNonSNPMsg(object sender, SNPMsg Msg);

    //
    // Links an SNP dll to the wrapper that opened it, for the global dll callbacks.
    public class SNPFIWrapperEntry
    {
        public CSNPDll _SNPDll;
        public FIWrapper _FIWrapper;

        public SNPFIWrapperEntry(CSNPDll SNPDll, FIWrapper FIWrapper)
        {
            _SNPDll = SNPDll;
            _FIWrapper = FIWrapper;
        }
    }

    //
    // A thread waiting for a response, an event or the outcome of a driver request.
    internal class PendReqEntry
    {
        public enum EReqType
        {
            ReqRes,
            FIEvent,
            DrvReg,
            DrvUnreg,
            GetFI,
            GiveFI
        }

        public EReqType _ReqType;
        public FIWrapper _FIWrapper;
        public SNPFIMsg _ReqMsg;
        public SNPFIMsg _RespMsg;
        public ushort _EventFunctID;
        public uint _DevID;
        // Outcome of a driver request: 1 done, 0 refused.
        public int _Result;
        private readonly ManualResetEvent _WakeEvent = new ManualResetEvent(false);

        // Waits for the response to ReqMsg.
        public PendReqEntry(FIWrapper FIWrapper, SNPFIMsg ReqMsg, uint DevID)
            : this(FIWrapper, EReqType.ReqRes, DevID)
        {
            _ReqMsg = ReqMsg;
        }

        // Waits for the event EventFunctID.
        public PendReqEntry(FIWrapper FIWrapper, ushort EventFunctID, uint DevID)
            : this(FIWrapper, EReqType.FIEvent, DevID)
        {
            _EventFunctID = EventFunctID;
        }

        public PendReqEntry(FIWrapper FIWrapper, EReqType ReqType, uint DevID)
        {
            _FIWrapper = FIWrapper;
            _ReqType = ReqType;
            _DevID = DevID;
        }

        // True when woken within TOut milliseconds.
        public bool Wait(uint TOut)
        {
            return _WakeEvent.WaitOne(TOut > int.MaxValue ? Timeout.Infinite : (int)TOut);
        }

        public void Wake(SNPFIMsg RespMsg)
        {
            _RespMsg = RespMsg;
            _WakeEvent.Set();
        }

        public void Wake(int Result)
        {
            _Result = Result;
            _WakeEvent.Set();
        }
    }

    //
    // Ids of the instrument manager FI (variables and events).
    public static class IM
    {
        public const ushort FI_IM_INST_MODELNO = 103;
        public const ushort FI_IM_INST_SERIALNO = 104;
        public const ushort FI_IM_INST_PRODUCTIONNUMBER = 109;
        // The id of this variable is not in the project's files; 112 is a free id of the
        // instrument's block (VARID_FI_SHARED_IM).
        public const ushort FI_IM_INST_VERTICAL_ORIENTATION = 112;
        public const ushort C_EV_FI_IM_MEASURE_POSITIONCMDCOMPLETED = 132;
        public const ushort C_EV_FI_IM_CMD_CONSOLEAPP_CMDCOMPLETED = 195;
        public const ushort C_EV_FI_IM_TRACKER_GETPARAMS_COMPLETED = 1511;
        public const ushort C_EV_FI_IM_LENS_ZOOMFOCUSCMDCOMPLETED = 1545;
    }

    namespace IM_SNP
    {
        //
        // Event ids of the instrument manager FI.
        public static class IM_ID
        {
            public const ushort TIM_EV_COLLI_MEASURE_COMPLETED = 430;
            public const ushort TIM_EV_COLLI_SEARCH_SPOT_COMPLETED = 432;
            public const ushort TIM_EV_COLLI_CIS_READFRAME = 433;
            public const ushort TIM_EV_COLLI_DEFECTIVE_PIXEL_DETECTION_COMPLETED = 442;
        }
    }
}
