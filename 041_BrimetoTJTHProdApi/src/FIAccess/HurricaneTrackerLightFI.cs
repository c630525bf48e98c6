/*
 * Drives an HTL device through request and response exchanges. Most methods log their own name,
 * send one request through HTL.ReqRes with a timeout argument of 10000, wrap the returned data in
 * the matching response type, and throw CommunicationException tagged FI_STATE.HTL when the reply
 * status is not FR_OK. Successful replies are turned into scaled floats, flag enums or integers.
 * Generic device variables are read and written by numeric ID through FGetVariable and
 * FSetVariable requests, while other operations use dedicated request types. LED_On and the status
 * LED setters chain several exchanges and do not roll back earlier writes when a later one fails.
 */
using System;
using System.Reflection;
using FIWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.HTL;

namespace Brimeto.TJ.THProdApi.FIAccess
{
    public class HurricaneTrackerLightFI : FIAccessBase
    {
        /// <summary>
        /// One shared logger for all instances, named after this class.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Packs independent flag bits around a three-bit mode field in bits 1 to 3, so mask with
        /// ModeMask before comparing against Mode0 through ModeTest: a raw 0x15 masks to 0x04
        /// (Mode2), with LLEDError and H28VEnabled also set. Because Mode0 is zero, HasFlag(Mode0)
        /// is true for every value.
        /// </summary>
        [Flags]
        public enum StatusType : byte
        {
            LLEDError = 0x01,
            ModeMask = 0x0E,
            H28VEnabled = 0x10,
            HWError = 0x20,
            Mode0 = 0x00,
            Mode1 = 0x02,
            Mode2 = 0x04,
            Mode3 = 0x06,
            ModeTest = 0x0E
        }

        /// <summary>
        /// All defined flags lie in the low byte of the ushort.
        /// </summary>
        [Flags]
        public enum ErrorStatusType : ushort
        {
            TestComplete = 0x0001,
            SafetyCircuitEnabled = 0x0002,
            UnderVoltage3V3 = 0x0004,
            UnderVoltage4V7 = 0x0008,
            FaultCurrentLine1 = 0x0010,
            FaultCurrentLine2 = 0x0020,
            FaultCurrentLine3 = 0x0040,
            FaultCurrentLine4 = 0x0080,
        }

        /// <summary>
        /// Same object as the base FI, typed as FIHTL so the HTL-specific requests below can be
        /// sent through ReqRes.
        /// </summary>
        protected FIHTL HTL { get; set; }


        /// <summary>
        /// Hands a fresh FIHTL to the base and then reads it back from FI; the as-cast leaves HTL
        /// null if FI holds anything other than an FIHTL.
        /// </summary>
        public HurricaneTrackerLightFI(HurricaneInstrument pInstrument)
            : base(pInstrument, new FIHTL())
        {
            HTL = FI as FIHTL;
        }

        /// <summary>
        /// Attaches to an existing FIWrapper master, building the FIHTL from that master's DevID.
        /// </summary>
        public HurricaneTrackerLightFI(FIWrapper.FIWrapper pFIMaster)
            : base(pFIMaster, new FIHTL(pFIMaster.DevID, null))
        {
            HTL = FI as FIHTL;
        }


        public StatusType GetStatus()
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            // Reads device variable 125 and uses only the first byte of Var as the status flags.
            FGetVariable_Res res = new FGetVariable_Res(HTL.ReqRes(new FGetVariable_Req(125), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Get status of HTL failed.", res.Status, FI_STATE.HTL);
            return (StatusType)res.Var[0];
        }

        public float GetMeasurement28V()
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            F_MEASURE28V_Res res = new F_MEASURE28V_Res(HTL.ReqRes(new F_MEASURE28V_Req(), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Measurement of 28V of HTL failed.", res.Status, FI_STATE.HTL);
            // The reply counts hundredths: a raw Value of 2800 returns 28.0. The 3.3 V, 4.7 V and
            // bandgap readings use the same 0.01 factor.
            return 0.01f * res.Value;
        }

        public float GetMeasurement3V3()
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            F_MEASURE3V3_Res res = new F_MEASURE3V3_Res(HTL.ReqRes(new F_MEASURE3V3_Req(), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Measurement of 3.3V of HTL failed.", res.Status, FI_STATE.HTL);
            return 0.01f * res.Value;
        }

        public float GetMeasurement4V7()
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            F_MEASURE4V7_Res res = new F_MEASURE4V7_Res(HTL.ReqRes(new F_MEASURE4V7_Req(), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Measurement of 4.7V of HTL failed.", res.Status, FI_STATE.HTL);
            return 0.01f * res.Value;
        }

        public float GetTemp()
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            F_MEASURE_TEMP_Res res = new F_MEASURE_TEMP_Res(HTL.ReqRes(new F_MEASURE_TEMP_Req(), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Temperature measurement of HTL failed.", res.Status, FI_STATE.HTL);
            // Temperature uses a 0.1 factor instead, so a raw 235 returns 23.5.
            return 0.1f * res.Value;
        }

        public float GetMeasurementBandgap()
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            F_MEASURE_BANDGAP_Res res = new F_MEASURE_BANDGAP_Res(HTL.ReqRes(new F_MEASURE_BANDGAP_Req(), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Get measurment bandgap of HTL failed.", res.Status, FI_STATE.HTL);
            return 0.01f * res.Value;
        }

        /// <summary>
        /// Reached only through LED_On. Amps are multiplied by 10000 and truncated, so 0.05 A is
        /// sent as 500 and 0.00015 A as 1; the result fits the UInt16 only for inputs from 0 to
        /// 6.5535.
        /// </summary>
        private void SetLEDIref(float Iref_Amp)
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            UInt16 val = (UInt16)(Iref_Amp * 10000.0);
            byte[] tmpArry = BinConvert.UInt16ToBytes(val);
            FSetVariable_Res res = new FSetVariable_Res(HTL.ReqRes(new FSetVariable_Req(126, tmpArry), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Set LED current reference of HTL failed.", res.Status, FI_STATE.HTL);
        }

        private void SetPulsLength(UInt16 Length_us)
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            // The length is sent doubled, so 100 µs is written as 200; the int product fits back
            // into UInt16 only for lengths up to 32767.
            UInt16 val = (UInt16)(Length_us * 2);
            byte[] tmpArry = BinConvert.UInt16ToBytes(val);
            FSetVariable_Res res = new FSetVariable_Res(HTL.ReqRes(new FSetVariable_Req(129, tmpArry), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Set pulse length of HTL failed.", res.Status, FI_STATE.HTL);
        }

        private void SetPulsPeriod(UInt16 Periode_us)
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            // The period is doubled the same way and written to variable 130, so 1000 µs becomes
            // 2000.
            UInt16 val = (UInt16)(Periode_us * 2);
            byte[] tmpArry = BinConvert.UInt16ToBytes(val);
            FSetVariable_Res res = new FSetVariable_Res(HTL.ReqRes(new FSetVariable_Req(130, tmpArry), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Set pulse period of HTL failed.", res.Status, FI_STATE.HTL);
        }

        public void EnableTestMode(bool Enable)
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            // The flag travels as a single byte, 1 for enable and 0 for disable.
            F_TESTMODE_ENABLE_Res res = new F_TESTMODE_ENABLE_Res(HTL.ReqRes(new F_TESTMODE_ENABLE_Req((byte)(Enable ? 1 : 0)), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException((Enable ? "Enable" : "Disable") + " test mode of HTL failed.", res.Status, FI_STATE.HTL);
        }

        public void EnableLEDPower(bool Enable)
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            F_ENABLE_LEDPOWER_Res res = new F_ENABLE_LEDPOWER_Res(HTL.ReqRes(new F_ENABLE_LEDPOWER_Req((byte)(Enable ? 1 : 0)), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Enable LED power of HTL failed.", res.Status, FI_STATE.HTL);
        }

        /// <summary>
        /// Sends the current reference, pulse length and pulse period as three separate exchanges
        /// in that order. If one throws, the earlier values stay written and the later ones are not
        /// sent. LED power is not switched here; EnableLEDPower is a separate call.
        /// </summary>
        public void LED_On(float Iref_Amp, UInt16 Length_us, UInt16 Periode_us)
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            SetLEDIref(Iref_Amp);
            SetPulsLength(Length_us);
            SetPulsPeriod(Periode_us);
        }

        public UInt64 GetSerial()
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            FGetVariable_Res res = new FGetVariable_Res(HTL.ReqRes(new FGetVariable_Req(98), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Get serial number of HTL failed.", res.Status, FI_STATE.HTL);
            // The UInt32 result is widened, so the upper 32 bits of the returned UInt64 are always
            // zero; GetHWVersion does the same with variable 95.
            return BinConvert.BytesToUInt32(res.Var, 0); //function parameter is 2 bytes however 4 byte are read. Because of this 2 or 4 byte variables get the right value.
        }

        /// <summary>
        /// Sends one selector byte. SetRedStatusLED passes 1 and SetGreenStatusLED passes 4, each
        /// after writing its intensity variable.
        /// </summary>
        public void UpdateStatusLED(byte pLED)
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            F_STATUS_LED_UPDATE_Res res = new F_STATUS_LED_UPDATE_Res(HTL.ReqRes(new F_STATUS_LED_UPDATE_Req(pLED), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Update LED status of HTL failed.", res.Status, FI_STATE.HTL);
        }

        /// <summary>
        /// Writes the intensity to variable 121 first and only then sends UpdateStatusLED(1); a
        /// failed write throws before the update is sent.
        /// </summary>
        public void SetRedStatusLED(byte Intensity)
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            byte[] tmpArry = { Intensity };
            FSetVariable_Res setRes = new FSetVariable_Res(HTL.ReqRes(new FSetVariable_Req(121, tmpArry), 10000));
            if (setRes.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Set red status LED of HTL failed.", setRes.Status, FI_STATE.HTL);
            UpdateStatusLED(1);
        }

        /// <summary>
        /// Same two-step pattern as the red setter, with variable 120 and selector 4.
        /// </summary>
        public void SetGreenStatusLED(byte Intensity)
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            byte[] tmpArry = { Intensity };
            FSetVariable_Res setRes = new FSetVariable_Res(HTL.ReqRes(new FSetVariable_Req(120, tmpArry), 10000));
            if (setRes.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Set green status LED of HTL failed.", setRes.Status, FI_STATE.HTL);
            UpdateStatusLED(4);
        }

        public UInt64 GetHWVersion()
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            FGetVariable_Res res = new FGetVariable_Res(HTL.ReqRes(new FGetVariable_Req(95), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Get HW Version of HTL failed.", res.Status, FI_STATE.HTL);
            return BinConvert.BytesToUInt32(res.Var, 0); //function parameter is 2 bytes however 4 byte are read. Because of this 2 or 4 byte variables get the right value.
        }

        public void EnableUpdatePulsLength(byte Channel, float PeakCurrentmA)
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            // Milliamps are sent in tenths and truncated: 12.5 mA becomes 125, and only values
            // from 0 to 6553.5 mA fit the ushort.
            ushort peakCurrent = (ushort)(PeakCurrentmA * 10.0f);
            F_UPDATEPLLENGTH_Res res = new F_UPDATEPLLENGTH_Res(HTL.ReqRes(new F_UPDATEPLLENGTH_Req(Channel, peakCurrent), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Update pulse length of HTL failed.", res.Status, FI_STATE.HTL);
        }

        public float GetDetectedPulsLength()
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            FGetVariable_Res res = new FGetVariable_Res(HTL.ReqRes(new FGetVariable_Req(140), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Get detected pulse length of HTL failed.", res.Status, FI_STATE.HTL);
            // Reads a 16-bit value from offset 0 and halves it, the inverse of the doubling in
            // SetPulsLength: a raw 201 returns 100.5.
            float value = (float)(BinConvert.BytesToUInt16(res.Var, 0)) / 2.0f;
            return value;
        }

        public ErrorStatusType GetErrorStatus()
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            FGetVariable_Res res = new FGetVariable_Res(HTL.ReqRes(new FGetVariable_Req(141), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Get error status of HTL failed.", res.Status, FI_STATE.HTL);
            // Only Var[0] is cast, which covers every defined flag because all of them sit in the
            // low byte.
            return (ErrorStatusType)res.Var[0];
        }

        /// <summary>
        /// Sends a dedicated update request and returns the ErrorStatus field from its reply,
        /// whereas GetErrorStatus reads variable 141.
        /// </summary>
        public ErrorStatusType UpdateErrorStatus()
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            F_UPDATEERRORSTATUS_Res res;
            res = new F_UPDATEERRORSTATUS_Res(HTL.ReqRes(new F_UPDATEERRORSTATUS_Req(), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Self test of HTL failed. Can not update error status.", res.Status, FI_STATE.HTL);
            return (ErrorStatusType)res.ErrorStatus;
        }

        public byte GetBaseCapabilities()
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            FGetVariable_Res res = new FGetVariable_Res(HTL.ReqRes(new FGetVariable_Req(97), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Get base capabilities of HTL failed.", res.Status, FI_STATE.HTL);
            // Returns the raw first byte of variable 97 without interpreting any bits.
            return res.Var[0];
        }

        public void EnableSoftSecurity(bool Enable)
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            F_ENABLESOFTSECURITY_Res res = new F_ENABLESOFTSECURITY_Res(HTL.ReqRes(new F_ENABLESOFTSECURITY_Req((byte)(Enable ? 1 : 0)), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Enable soft security of HTL failed.", res.Status, FI_STATE.HTL);
        }

        public void ClearLog()
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            FClearErrorLog_Res res = new FClearErrorLog_Res(HTL.ReqRes(new FClearErrorLog_Req(), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Clear error log of HTL failed.", res.Status, FI_STATE.HTL);
        }

        public VersionInfo GetVersion()
        {
            log.Debug("HTL." + MethodBase.GetCurrentMethod().Name);
            FGetVariable_Res res = new FGetVariable_Res(HTL.ReqRes(new FGetVariable_Req(99), 10000));
            if (res.Status != FI_SUCCESS.FR_OK)
                throw new CommunicationException("Get version of HTL failed.", res.Status, FI_STATE.HTL);
            // Hands the reply bytes from offset 0 to BinConvert.Bytes2VersInfo, which builds the
            // VersionInfo.
            return BinConvert.Bytes2VersInfo(res.Var, 0);
        }
    }
}
