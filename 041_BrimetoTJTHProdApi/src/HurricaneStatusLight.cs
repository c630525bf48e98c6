using log4net;
using System.Reflection;

using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.Common.FiWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;


namespace Brimeto.TJ.THProdApi
{
	/// <summary>
	/// Status light of the Brimeto Hurricane Sensor.
	/// </summary>
	public class HurricaneStatusLight : InstrumentComponent
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


		public HurricaneStatusLight(HurricaneInstrument instr) : base(instr)
		{
		}

		
		/// <summary> Allows to switch the mode of both LEDs of the status light. </summary>
		public virtual void SetStatus(F_STATUSLIGHT_MODE pRedMode, F_STATUSLIGHT_MODE pGreenMode)
		{
			// Both LEDs are set in one request, so a caller cannot change one colour alone without
			// passing the other's mode too.
			FStatusLight_Res statusres = new FStatusLight_Res(Instrument.FIIM.ReqRes(new FStatusLight_Req(pRedMode, pGreenMode), 5000));
			if (statusres.Status != FI_STATE.NONE)
				throw new CommunicationException(Loca.lize("Could not set status lights."), statusres.Status);
		}

		/// <summary> Set bright for ligt led ring </summary>
		public virtual void SetBrightness(byte pBrightnessRed, byte pBrightnessGreen)
		{
			// Each colour gets its own brightness byte, 0 to 255; the reply is read with a
			// different response type name than the request.
			StatusLightSetBrightness_Res statusres = new StatusLightSetBrightness_Res(Instrument.FIIM.ReqRes(new FStatusLightSetBrightness_Req(pBrightnessRed, pBrightnessGreen), 5000));
			if (statusres.Status != FI_STATE.NONE)
				throw new CommunicationException(Loca.lize("Could not set status lights brightness."), statusres.Status);
		}

		/// <summary> Sets gree and ref liht flashing interval </summary>
		public virtual void SetInterval(byte LEDGreenFlashInterV, byte LEDRedFlashInterV)
		{
			// The request takes green before red, the reverse of the order used by SetStatus and
			// SetBrightness.
			FRingLightSetStatusLightIntervall_Res statusres = new FRingLightSetStatusLightIntervall_Res(Instrument.FIIM.ReqRes(new FRingLightSetStatusLightIntervall_Req(
			LEDGreenFlashInterV, LEDRedFlashInterV)));
			if (statusres.Status != FI_STATE.NONE)
				throw new CommunicationException("Could not set status light interval", 	statusres.Status);
		}
	}
}
