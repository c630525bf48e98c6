using System;
using System.Linq;
using SNPMasterMCPP;

namespace Brimeto.TJ.Common.FiWrapper.Common
{
    /// <summary>
    /// Event ids of the base FI events.
    /// </summary>
    public enum F_EVT_BASE : ushort
    {
        F_EVT_ERROR = FUNCID_FI_BASE.EV_ERROR,
        F_EVT_LONG_ERROR = FUNCID_FI_BASE.EV_LONG_ERROR,
        F_EVT_STORE_VARIABLE = FUNCID_FI_BASE.EV_STORE_VARIABLE
    }

    public enum FI_ID : ushort
    {
        FI_ID_FEVT_ERROR = FUNCID_FI_BASE.EV_ERROR,
        FI_ID_FEVT_LONG_ERROR = FUNCID_FI_BASE.EV_LONG_ERROR,
        FI_ID_FEVT_STORE_VARIABLE = FUNCID_FI_BASE.EV_STORE_VARIABLE
    }

    /// <summary>
    /// Reads a variable: VarID (2 bytes).
    /// </summary>
    public class FGetVariable_Req : SNPFIMsg
    {
        public FGetVariable_Req(UInt16 VarID)
            : base(EMsgType.Request, (UInt16)FUNCID_FI_BASE.F_GET_VARIABLE)
        {
            AddSNPData(BinConvert.UInt16ToBytes(VarID));
        }
    }

    /// <summary>
    /// Status, VarID (2 bytes), then the variable's bytes.
    /// </summary>
    public class FGetVariable_Res : SNPFIMsg, ISnpResponse
    {
        public FGetVariable_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public UInt16 VarID => BinConvert.BytesToUInt16(Payload, 1);
        public byte[] Var => Payload.Skip(3).ToArray();
    }

    /// <summary>
    /// Writes a variable: VarID (2 bytes), then its bytes.
    /// </summary>
    public class FSetVariable_Req : SNPFIMsg
    {
        public FSetVariable_Req(UInt16 VarID, byte[] Var)
            : this(FUNCID_FI_BASE.F_SET_VARIABLE, VarID, Var)
        {
        }

        protected FSetVariable_Req(FUNCID_FI_BASE FunctID, UInt16 VarID, byte[] Var)
            : base(EMsgType.Request, (UInt16)FunctID)
        {
            AddSNPData(BinConvert.UInt16ToBytes(VarID));
            AddSNPData(Var);
        }
    }

    public class FSetVariable_Res : SNPFIMsg, ISnpResponse
    {
        public FSetVariable_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// Writes a variable and stores it persistently; StoreVariable_Evt reports the store.
    /// </summary>
    public class FStoreVariable_Req : FSetVariable_Req
    {
        public FStoreVariable_Req(UInt16 VarID, byte[] Var)
            : base(FUNCID_FI_BASE.F_STORE_VARIABLE, VarID, Var)
        {
        }
    }

    public class FStoreVariable_Res : SNPFIMsg, ISnpResponse
    {
        public FStoreVariable_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// Status, VarID (2 bytes).
    /// </summary>
    public class StoreVariable_Evt : SNPFIMsg, ISnpEvent
    {
        public StoreVariable_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public UInt16 VarID => BinConvert.BytesToUInt16(Payload, 1);
    }

    /// <summary>
    /// Stops the FI: mode (0 is the default stop).
    /// </summary>
    public class FStop_Req : SNPFIMsg
    {
        public FStop_Req(byte Mode = 0)
            : base(EMsgType.Request, (UInt16)FUNCID_FI_BASE.F_STOP)
        {
            AddSNPData(new byte[] { Mode });
        }
    }

    public class FStop_Res : SNPFIMsg, ISnpResponse
    {
        public FStop_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    public class FSetPowerState_Req : SNPFIMsg
    {
        public FSetPowerState_Req(F_SET_POWER_STATE_STATE State)
            : base(EMsgType.Request, (UInt16)FUNCID_FI_BASE.F_SET_POWER_STATE)
        {
            AddSNPData(new byte[] { (byte)State });
        }
    }

    public class FSetPowerState_Res : SNPFIMsg, ISnpResponse
    {
        public FSetPowerState_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// Asks for the error log, all of it or the entries First to Last (2 bytes each); each entry
    /// follows as a LongError_Evt.
    /// </summary>
    public class FGetError_Req : SNPFIMsg
    {
        public FGetError_Req()
            : base(EMsgType.Request, (UInt16)FUNCID_FI_BASE.F_GET_ERROR)
        {
        }

        public FGetError_Req(int First, int Last)
            : this()
        {
            AddSNPData(BinConvert.UInt16ToBytes((UInt16)First));
            AddSNPData(BinConvert.UInt16ToBytes((UInt16)Last));
        }
    }

    /// <summary>
    /// Status, number of LongError_Evt that follow (2 bytes).
    /// </summary>
    public class FGetError_Res : SNPFIMsg, ISnpResponse
    {
        public FGetError_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public int NumberOfEventsToExpect => BinConvert.BytesToUInt16(Payload, 1);
    }

    public class FClearErrorLog_Req : SNPFIMsg
    {
        public FClearErrorLog_Req()
            : base(EMsgType.Request, (UInt16)FUNCID_FI_BASE.F_CLEAR_ERROR_LOG)
        {
        }
    }

    public class FClearErrorLog_Res : SNPFIMsg, ISnpResponse
    {
        public FClearErrorLog_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    public class ClearErrorLog_Evt : SNPFIMsg, ISnpEvent
    {
        public ClearErrorLog_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// Status, error number (2 bytes).
    /// </summary>
    public class Error_Evt : SNPFIMsg, ISnpEvent
    {
        public Error_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public UInt16 Error => BinConvert.BytesToUInt16(Payload, 1);
    }

    /// <summary>
    /// Status, reporting FI, error number (2 bytes), then the information text.
    /// </summary>
    public class LongError_Evt : SNPFIMsg, ISnpEvent
    {
        public LongError_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public byte ReportingFI => Payload[1];
        public UInt16 Error => BinConvert.BytesToUInt16(Payload, 2);
        public string Info => BinConvert.BytesToString(Payload, 4);
    }
}
