/*
 * Wraps the telescope light's instrument requests. Each method sends one request through
 * Instrument.FIIM.ReqRes, wraps the reply in the matching response type, and throws
 * CommunicationException when the reply status is not FI_STATE.NONE. GetStatus is the only writer
 * of the voltage, temperature and LED error properties, so they keep their defaults until a status
 * read succeeds. The setters scale their milliampere and microsecond arguments before sending.
 */
using System;
using System.Reflection;

using log4net;

using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THProdApi.FIAccess;
using Brimeto.TJ.Common.FiWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;


namespace Brimeto.TJ.THProdApi
{
	/// <summary>
	/// Telescope Lights.
	/// </summary>
	public class TelescopeLight : InstrumentComponent
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary> Available modes for control the lights. </summary>
		public enum ModeT : byte
		{
			/// <summary>
			/// SetMode casts these to byte, so declaration order is the sent value: OFF is 0 and
			/// TOGGLE is 3. Reordering changes what the instrument receives.
			/// </summary>
			OFF,
			IMXCONTOLLED,
			BURST38KHZ,
			TOGGLE
		}

		#region Properties

		/// <summary>
		/// Set only by a successful GetStatus, in volts.
		/// </summary>
		public float Voltage28 { get; protected set; }
		public float Voltage4V7 { get; protected set; }
		public float Voltage3V3 { get; protected set; }

		public float Temperature { get; protected set; }

		public bool LEDError { get; protected set; }
		#endregion  Properties

		
		public TelescopeLight(HurricaneInstrument instr) : base(instr)
		{
		}


		#region  Methods

		/// <summary> Returns current status of the tracker light as response from HurricaneTrackerLightFI. </summary>
		public virtual HurricaneTrackerLightFI.StatusType GetStatus()
		{
			// Unlike the other setters here, this passes no timeout argument to ReqRes.
			FRingLightGetStatus_Res statusres = new FRingLightGetStatus_Res(Instrument.FIIM.ReqRes(new FRingLightGetStatus_Req()));
			if (statusres.Status == FI_STATE.NONE)
			{
				// Raw voltages are hundredths of a volt, so a raw 2800 gives 28.0 V. Raw
				// temperature is tenths, so 253 gives 25.3.
				Voltage28 = 0.01f * statusres.V28;
				Voltage4V7 = 0.01f * statusres.V4_7;
				Voltage3V3 = 0.01f * statusres.V3_3;
				Temperature = 0.1f * statusres.Temp;
				// Any nonzero raw flag counts as an LED error.
				LEDError = (statusres.IsLEDErr != 0);

				// The raw status is cast without a range check.
				return (HurricaneTrackerLightFI.StatusType)statusres.RLStatus;
			}
			else
				throw new CommunicationException("Could not get ringlight status", statusres.Status);
		}


		/// <summary> Allows to switch the current mode of the tracker light.</summary>
		public virtual void SetMode(ModeT pMode, UInt16 pLedIRef)
		{
			log.Info(string.Format("Set tracker light mode to {0} {1}mA.", pMode.ToString(), pLedIRef));
			// The current is multiplied by 10 in int, then cast to UInt16. For example, 100 mA
			// sends 1000, and inputs above 6553 wrap modulo 65536.
			FRinglightSetMode_Res statusres = new FRinglightSetMode_Res(Instrument.FIIM.ReqRes(new FRinglightSetMode_Req((byte)pMode, (UInt16)(pLedIRef * 10))));
			if (statusres.Status != FI_STATE.NONE)
				throw new CommunicationException(string.Format("Could not set ringlight mode [{0}]", pMode.ToString()), statusres.Status);
		}


		/// <summary> Enable/disable the burst mode of the tracker light. </summary>
		public virtual void SetBurstMode38kHz(bool pBurstModeEnable)
		{
			FRinglightSet38KHZBurstmode_Res statusres = new FRinglightSet38KHZBurstmode_Res(
				Instrument.FIIM.ReqRes(new FRinglightSet38KHZBurstmode_Req(pBurstModeEnable ? T_Status.YES : T_Status.NO), 5000));
			if (statusres.Status != FI_STATE.NONE)
				throw new CommunicationException(string.Format("Could not switch ringlight 38kHz burstmode [{0}]",
					(pBurstModeEnable ? T_Status.YES : T_Status.NO).ToString()), statusres.Status);
		}


		/// <summary> Enable/disable the test/pulsmode of the tracker light. </summary>
		public virtual void SetTestMode(bool pTestModeEnabled, bool LEDPowerOn = false, ushort pLedIRef = 0, ushort PulseLength = 0, ushort PulsePeriode = 0)
		{
			log.Info(string.Format("{0} tracker light test mode: LEDpower={1} IRef={2}mA Tpulse={3}µs Tperiod={4}µs.",
				(pTestModeEnabled ? "Enable" : "Disable"), LEDPowerOn, pLedIRef, PulseLength, PulsePeriode));
			// The pulse length and period are doubled before sending, so 50 µs goes out as 100.
			// LED power is sent as YES or NO.
			FRinglightSetTestmode_Res statusres = new FRinglightSetTestmode_Res(
				Instrument.FIIM.ReqRes(
					new FRinglightSetTestmode_Req(
						(pTestModeEnabled ? (byte)1 : (byte)0),
						(UInt16)(pLedIRef * 10),
						(UInt16)(2 * PulseLength),
						(UInt16)(2 * PulsePeriode),
						(LEDPowerOn ? T_Status.YES : T_Status.NO)
					), 5000));
			if (statusres.Status != FI_STATE.NONE)
				throw new CommunicationException(string.Format("Could not switch ringlight testmode [{0}]",
					(LEDPowerOn ? T_Status.YES : T_Status.NO)), statusres.Status);
		}
		#endregion  Methods
	}
}
