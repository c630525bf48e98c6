using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// The firmware update unit of the instrument manager (FI 3, FI_IM_UPDATE): it installs a
    /// package already copied to the instrument and reports the steps as events
    /// (FUNCID_FI_TH_UPDATE). The driver id names the updating driver.
    /// </summary>
    public class FITHUPDATE : FIBase
    {
        public const byte FI_TH_UPDATE = (byte)FI_UPDATE_INTERFACES.FI_IM_UPDATE;

        public FITHUPDATE(byte FIDrvID)
            : base(FI_TH_UPDATE, FIDrvID)
        {
            RegisterDerivedFI(this);
        }
    }

    /// <summary>The state of an update step as the update unit answers it.</summary>
    public enum BuildState : byte
    {
        OK = 0,
    }

    /// <summary>Prepares the update from the package at the path on the instrument.</summary>
    public class F_Init_THUpdate_Req : SNPFIMsg
    {
        public F_Init_THUpdate_Req(string PackagePath)
            : base(EMsgType.Request, (ushort)FUNCID_FI_TH_UPDATE.F_INIT_TH_UPDATE)
        {
            AddSNPData(BinConvert.String256ToBytes(PackagePath));
        }
    }

    public class F_Init_THUpdate_Res : SNPFIMsg, ISnpResponse
    {
        public F_Init_THUpdate_Res(SNPFIMsg Msg) : base(Msg) { }
        FI_STATE ISnpResponse.Status => (FI_STATE)Payload[0];
        public BuildState Status => (BuildState)Payload[0];
    }

    /// <summary>Installs the prepared package; the option byte selects what is updated (0: all).</summary>
    public class F_Update_TH_Firmware_Req : SNPFIMsg
    {
        public F_Update_TH_Firmware_Req(byte Options)
            : base(EMsgType.Request, (ushort)FUNCID_FI_TH_UPDATE.F_UPDATE_TH_FIRMWARE)
        {
            AddSNPData(new byte[] { Options });
        }
    }

    public class F_Update_TH_Firmware_Res : SNPFIMsg, ISnpResponse
    {
        public F_Update_TH_Firmware_Res(SNPFIMsg Msg) : base(Msg) { }
        FI_STATE ISnpResponse.Status => (FI_STATE)Payload[0];
        public BuildState Status => (BuildState)Payload[0];
    }

    /// <summary>A program of the package is being written.</summary>
    public class Update_Evt : SNPFIMsg
    {
        public Update_Evt(SNPFIMsg Msg) : base(Msg) { }
        public EV_UPDATE_PRG_TYPE PrgType => (EV_UPDATE_PRG_TYPE)BinConvert.BytesToUInt16(Payload, 0);
    }

    /// <summary>A program has been written, and the next one to come.</summary>
    public class Update_Completed_Evt : SNPFIMsg
    {
        public Update_Completed_Evt(SNPFIMsg Msg) : base(Msg) { }
        public EV_UPDATE_PRG_TYPE ProgramType => (EV_UPDATE_PRG_TYPE)BinConvert.BytesToUInt16(Payload, 0);
        public EV_UPDATE_PRG_TYPE NxtPrmType => (EV_UPDATE_PRG_TYPE)BinConvert.BytesToUInt16(Payload, 2);
    }

    /// <summary>Progress (percent) and text of the main task and of its current subtask.</summary>
    public class Update_progress_Evt : SNPFIMsg
    {
        public Update_progress_Evt(SNPFIMsg Msg) : base(Msg) { }
        public byte MainTaskProgress => Payload[0];
        public string MainTaskMesseges => BinConvert.BytesToString256(Payload, 1);
        public byte SubTaskProgress => Payload[257];
        public string SubTaskMesseges => BinConvert.BytesToString256(Payload, 258);
    }

    /// <summary>The state of one unit's update.</summary>
    public class Update_Status_Evt : SNPFIMsg, ISnpEvent
    {
        public Update_Status_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public byte UnitID => Payload[1];
    }

    /// <summary>A status message of the update engine.</summary>
    public class TH_Status_mess_Evt : SNPFIMsg
    {
        public TH_Status_mess_Evt(SNPFIMsg Msg) : base(Msg) { }
        public string UpdateEngineStatusMess => BinConvert.BytesToString256(Payload, 0);
    }

    /// <summary>The state number of the update engine.</summary>
    public class TH_Status_tracker_Evt : SNPFIMsg
    {
        public TH_Status_tracker_Evt(SNPFIMsg Msg) : base(Msg) { }
        public uint UpdateEngineStatusTracker => BinConvert.BytesToUInt32(Payload, 0);
    }

    /// <summary>A status message of one unit's update.</summary>
    public class TH_each_unit_status_Evt : SNPFIMsg
    {
        public TH_each_unit_status_Evt(SNPFIMsg Msg) : base(Msg) { }
        public string EachUnitStatusMess => BinConvert.BytesToString256(Payload, 0);
    }

    /// <summary>The unit whose update is running.</summary>
    public class TH_each_unit_status_tracker_Evt : SNPFIMsg
    {
        public TH_each_unit_status_tracker_Evt(SNPFIMsg Msg) : base(Msg) { }
        public uint EachUnitStatusTracker => BinConvert.BytesToUInt32(Payload, 0);
    }

    /// <summary>A line of the update's log.</summary>
    public class TH_fwupdate_log_mess_Evt : SNPFIMsg
    {
        public TH_fwupdate_log_mess_Evt(SNPFIMsg Msg) : base(Msg) { }
        public string logmess => BinConvert.BytesToString256(Payload, 0);
    }

    /// <summary>The whole update has ended, with its state.</summary>
    public class TH_Update_Completed_Evt : SNPFIMsg, ISnpEvent
    {
        public TH_Update_Completed_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }
}
