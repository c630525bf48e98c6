using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.HTL
{
    /// <summary>
    /// The Hurricane tracker light unit (FI 70, driver 71), with its base variables
    /// (VARID_FI_HTL) and its functions (FUNCID_FI_HTL).
    /// </summary>
    public class FIHTL : FIBase
    {
        public const byte FI_HTL = 70;
        public const byte FI_HTL_DRV = 71;

        public FIHTL()
            : base(FI_HTL, FI_HTL_DRV)
        {
            RegisterDerivedFI(this);
        }

        public FIHTL(uint DevID, FIWrapper.OnStatusChange OnStatusChange)
            : base(FI_HTL, FI_HTL_DRV, DevID, OnStatusChange)
        {
            RegisterDerivedFI(this);
        }
    }

    /// <summary>
    /// The success state under the name the tracker light's callers use.
    /// </summary>
    public static class FI_SUCCESS
    {
        public const FI_STATE FR_OK = FI_STATE.TS_OK;
    }

    /// <summary>A request of the tracker light: the function id and an optional payload.</summary>
    public abstract class HtlRequest : SNPFIMsg
    {
        protected HtlRequest(FUNCID_FI_HTL Funct, params byte[] Data)
            : base(EMsgType.Request, (ushort)Funct)
        {
            if (Data.Length > 0)
                AddSNPData(Data);
        }
    }

    /// <summary>A response of the tracker light: the status, then the value (if any).</summary>
    public abstract class HtlResponse : SNPFIMsg, ISnpResponse
    {
        protected HtlResponse(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    public class F_MEASURE28V_Req : HtlRequest { public F_MEASURE28V_Req() : base(FUNCID_FI_HTL.F_MEASURE28V) { } }
    /// <summary>The 28 V supply in 1/100 V.</summary>
    public class F_MEASURE28V_Res : HtlResponse { public F_MEASURE28V_Res(SNPFIMsg Msg) : base(Msg) { } public ushort Value => BinConvert.BytesToUInt16(Payload, 1); }

    public class F_MEASURE4V7_Req : HtlRequest { public F_MEASURE4V7_Req() : base(FUNCID_FI_HTL.F_MEASURE4V7) { } }
    /// <summary>The 4.7 V supply in 1/100 V.</summary>
    public class F_MEASURE4V7_Res : HtlResponse { public F_MEASURE4V7_Res(SNPFIMsg Msg) : base(Msg) { } public ushort Value => BinConvert.BytesToUInt16(Payload, 1); }

    public class F_MEASURE3V3_Req : HtlRequest { public F_MEASURE3V3_Req() : base(FUNCID_FI_HTL.F_MEASURE3V3) { } }
    /// <summary>The 3.3 V supply in 1/100 V.</summary>
    public class F_MEASURE3V3_Res : HtlResponse { public F_MEASURE3V3_Res(SNPFIMsg Msg) : base(Msg) { } public ushort Value => BinConvert.BytesToUInt16(Payload, 1); }

    public class F_MEASURE_BANDGAP_Req : HtlRequest { public F_MEASURE_BANDGAP_Req() : base(FUNCID_FI_HTL.F_MEASURE_BANDGAP) { } }
    /// <summary>The band-gap reference in 1/100 V.</summary>
    public class F_MEASURE_BANDGAP_Res : HtlResponse { public F_MEASURE_BANDGAP_Res(SNPFIMsg Msg) : base(Msg) { } public ushort Value => BinConvert.BytesToUInt16(Payload, 1); }

    public class F_MEASURE_TEMP_Req : HtlRequest { public F_MEASURE_TEMP_Req() : base(FUNCID_FI_HTL.F_MEASURE_TEMP) { } }
    /// <summary>The temperature in 1/10 °C.</summary>
    public class F_MEASURE_TEMP_Res : HtlResponse { public F_MEASURE_TEMP_Res(SNPFIMsg Msg) : base(Msg) { } public short Value => BinConvert.BytesToInt16(Payload, 1); }

    public class F_TESTMODE_ENABLE_Req : HtlRequest { public F_TESTMODE_ENABLE_Req(byte Enable) : base(FUNCID_FI_HTL.F_TESTMODE_ENABLE, Enable) { } }
    public class F_TESTMODE_ENABLE_Res : HtlResponse { public F_TESTMODE_ENABLE_Res(SNPFIMsg Msg) : base(Msg) { } }

    public class F_ENABLE_LEDPOWER_Req : HtlRequest { public F_ENABLE_LEDPOWER_Req(byte Enable) : base(FUNCID_FI_HTL.F_ENABLE_LEDPOWER, Enable) { } }
    public class F_ENABLE_LEDPOWER_Res : HtlResponse { public F_ENABLE_LEDPOWER_Res(SNPFIMsg Msg) : base(Msg) { } }

    /// <summary>Applies the LED intensities: 1 the red LED, 4 the green one.</summary>
    public class F_STATUS_LED_UPDATE_Req : HtlRequest { public F_STATUS_LED_UPDATE_Req(byte LED) : base(FUNCID_FI_HTL.F_STATUS_LED_UPDATE, LED) { } }
    public class F_STATUS_LED_UPDATE_Res : HtlResponse { public F_STATUS_LED_UPDATE_Res(SNPFIMsg Msg) : base(Msg) { } }

    /// <summary>Channel, then the peak current in 1/10 mA.</summary>
    public class F_UPDATEPLLENGTH_Req : HtlRequest
    {
        public F_UPDATEPLLENGTH_Req(byte Channel, ushort PeakCurrent)
            : base(FUNCID_FI_HTL.F_UPDATEPLLENGTH, Channel)
        {
            AddSNPData(BinConvert.UInt16ToBytes(PeakCurrent));
        }
    }
    public class F_UPDATEPLLENGTH_Res : HtlResponse { public F_UPDATEPLLENGTH_Res(SNPFIMsg Msg) : base(Msg) { } }

    /// <summary>Runs the self test and answers the error status bits.</summary>
    public class F_UPDATEERRORSTATUS_Req : HtlRequest { public F_UPDATEERRORSTATUS_Req() : base(FUNCID_FI_HTL.F_UPDATEERRORSTATUS) { } }
    public class F_UPDATEERRORSTATUS_Res : HtlResponse { public F_UPDATEERRORSTATUS_Res(SNPFIMsg Msg) : base(Msg) { } public ushort ErrorStatus => BinConvert.BytesToUInt16(Payload, 1); }

    public class F_ENABLESOFTSECURITY_Req : HtlRequest { public F_ENABLESOFTSECURITY_Req(byte Enable) : base(FUNCID_FI_HTL.F_ENABLESOFTSECURITY, Enable) { } }
    public class F_ENABLESOFTSECURITY_Res : HtlResponse { public F_ENABLESOFTSECURITY_Res(SNPFIMsg Msg) : base(Msg) { } }
}
