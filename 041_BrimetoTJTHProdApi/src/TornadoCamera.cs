using System;
using System.Threading.Tasks;
using System.Reflection;

using log4net;

using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.Common.FiWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;


namespace Brimeto.TJ.THProdApi
{
	/// <summary> Camera with which is currently installed at the tornado ist27 and ist26 instruments. </summary>
	public class TornadoCamera : CameraBase
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		public enum CameraOrientation : byte
		{
			Horizontal = 0,
			Vertical = 1
		}


		/// <summary>
		/// Subsystem id used for every store-variable request this camera sends.
		/// </summary>
		private const byte FIID = 60;
	  
		private const string _CameraStatusStr = "Camera has set to ";
		/// <summary>
		/// Store variable numbers for the AOI shift; they share subsystem FIID with the orientation
		/// variable 101.
		/// </summary>
		private const int AOI_Shift_X = 108;
		private const int AOI_Shift_Y = 107;




		#region  Properties

		/// <summary> If true no messsages are sent to logger </summary>
		public bool SuppressMsgs { get; set; } = false;

		/// <summary> Holds last set image format </summary>
		[System.ComponentModel.ReadOnly(true)]
		public F_FI_IM_IMAGE_FORMAT Format { get; private set; }
			
		/// <summary> Holds last set image cam mode ( combiend, single, donut )</summary>
		[System.ComponentModel.ReadOnly(true)]
		public F_FI_IM_CAPTURE_MODE Mode { get; private set; }
	#endregion  Properties


		public TornadoCamera(F_FI_IM_CAMNUM pCameraId, Instrument Instrument) : base(pCameraId, Instrument)
		{
			// High resolution is the default until the caller picks another.
			PreferedResolution = F_FI_IM_CAPTURE_MODE.F_HR;    // Setup resolution as high resolution.
		}
		#region  Methods 



		/// <summary>
		/// Only records the format locally; nothing is sent until TakeImage uses it.
		/// </summary>
		public void ImageFormatSetTo(F_FI_IM_IMAGE_FORMAT Format)
		{
			this.Format = Format;			
			StatusChangeMsg(_CameraStatusStr + "ImageFormat: " + Format.ToString());
		}

		/// <summary>
		/// Only records the mode locally; TakeImage sends it with the next capture.
		/// </summary>
		public void CaptureModeSetTo(F_FI_IM_CAPTURE_MODE Mode)
		{
			this.Mode = Mode;
			StatusChangeMsg(_CameraStatusStr + "CaptureMode: " + Mode.ToString());
		}

		/// <summary>
		/// Set camera orientation in 101 variables
		/// </summary>
		public void CameraOrientationSetTo(CameraOrientation Orientation)
		{
			byte fid = FIID;
			// Camera orientation see power up database
			UInt16 VariableStoreAdresse = 101;
			// Passed as the set-or-store flag; NO here matches the "set" case in ConfigureAOI, so
			// the orientation is only set, not stored.
			T_Status Status = T_Status.NO;

			FSubsystemSetStoreVariable_Res PwrVarResp = new FSubsystemSetStoreVariable_Res
				(Instrument.FIIM.ReqRes(new FSubsystemSetStoreVariable_Req(fid, VariableStoreAdresse, (UInt32) Orientation, Status), 5000));

			FI_STATE State = PwrVarResp.Status;
			
			if (State == FI_STATE.NONE)
				StatusChangeMsg("F_POWER_CAMERAS" +
				" (" + (Orientation ==CameraOrientation.Vertical? CameraOrientation.Vertical.ToString(): CameraOrientation.Horizontal.ToString() )+ ")" +
			" " + PwrVarResp);
			else
				StatusChangeMsg("Exception in CameraOrientationSetTo, " +
				"Status: " + PwrVarResp.Status);

			// The status message is emitted before the throw, so listeners see the failure even
			// when the caller catches it.
			if (State != FI_STATE.NONE) throw new CameraException("Could change camera orientation", State);
		}

		/// <summary> Switches cameras on or off </summary>
		public void Power(T_Status Power)
		{
			FPowerCameras_Res PwrCamResp = new FPowerCameras_Res
				(Instrument.FIIM.ReqRes(new FPowerCameras_Req(Power), 5000));

			FI_STATE State = PwrCamResp.Status;
			// SuppressMsgs silences only the status messages; a failure still throws.
			if (!SuppressMsgs)
				if (State == FI_STATE.NONE)
					StatusChangeMsg("F_POWER_CAMERAS" + " (" + (Power == T_Status.YES ? "ON" : "OFF") + ")" + " " + PwrCamResp);
				else
					StatusChangeMsg("Exception in PowerCameras, " +
						"Status: " + PwrCamResp.Status);


			if (State != FI_STATE.NONE) throw new CameraException("Could not power on cameras", State);
		}

		/// <summary> Capture camera image</summary>
		public string TakeImage()
		{
			// Uses the Format and Mode last recorded, or their defaults if never set, and allows
			// 20 s for the capture and transfer.
			FCamTakeImage_Res CamResp = new FCamTakeImage_Res(Instrument.FIIM.ReqRes(new FCamTakeImage_Req(CameraId, 
				Format, Mode, F_FI_IM_TRANSFER_PROTOCOL.F_FTP, F_TRACKER_CAMERA_FRAME_TYPE.F_DUMMY_FRAME), 20000));

			FI_STATE State = CamResp.Status;
			
			// F_CAM_SENDIMAGE received is not failure
			if (State != FI_STATE.FI_CAM_SENDIMAGE && State != FI_STATE.NONE)
			{
				StatusChangeMsg("Exception in TakeImage, " + "Status: " + State);
				throw new CameraException("Could not take image", State);
			}
			return CamResp.FName;	// refer to File Name
		}

		public void EnableTestPatternMode(bool Enable = false)
		{
			// Allows up to 60 s, so the async wrapper exists to keep callers from blocking that
			// long.
			FSetCameraTestPattern_Res CamResp = new FSetCameraTestPattern_Res(Instrument.FIIM.ReqRes(new FSetCameraTestPattern_Req(Enable), 60000));

			FI_STATE State = CamResp.Status;

			if (State != FI_STATE.NONE)
			{
				StatusChangeMsg("Exception".ToString() + " in " + "EnableTestPatternMode" + ", " +
			  "Status: " + State);
				throw new CameraException("Could not enable test pattern mode", State);
			}
		}


		/// <summary>
		/// Enable/Disable test pattern camera mode parallel
		/// </summary>
		public async Task EnableTestPatternModeAsync(bool Enable = false) => await Task.Run(() => EnableTestPatternMode(Enable));


		/// <summary>
		/// Set camera AOI. Set both x and y, if one value is missing no value will be set.
		/// </summary>
		public bool ConfigureAOI(int x, int y, T_Status SetOrStore)
		{
			// Camera AOI shift x and y
			FSubsystemSetStoreVariable_Res AOIShiftXCamResp = new FSubsystemSetStoreVariable_Res(Instrument.FIIM.ReqRes
				(new FSubsystemSetStoreVariable_Req(FIID, AOI_Shift_X, x, SetOrStore), 5000));
			FI_STATE AOIShiftXState = AOIShiftXCamResp.Status;

			FSubsystemSetStoreVariable_Res AOIShiftYCamResp = new FSubsystemSetStoreVariable_Res(Instrument.FIIM.ReqRes
				(new FSubsystemSetStoreVariable_Req(FIID, AOI_Shift_Y, y, SetOrStore), 5000));
			FI_STATE AOIShiftYState = AOIShiftYCamResp.Status;
			FI_STATE State = FI_STATE.FI_IGISFAILURE;

			if (AOIShiftXState == FI_STATE.NONE && AOIShiftYState == FI_STATE.NONE)
			{
				// The console command runs only when both shifts succeeded; it is what makes the
				// new AOI take effect.
				State = this.Instrument.ConsoleCmds.Send("cammode 2") ? FI_STATE.NONE : FI_STATE.FI_IGISFAILURE;
			}

			// Any failure throws: either shift failing, or cammode 2 not reporting success. The
			// state passed on is always the X shift state.
			if (!(AOIShiftXState == FI_STATE.NONE && AOIShiftYState == FI_STATE.NONE) || State != FI_STATE.NONE)
			{
				StatusChangeMsg("Exception".ToString() + " in " + "ConfigureAOI" + ", " +
				string.Format("Status " + (SetOrStore == T_Status.NO ? "set" : "store") + ": {0}",
			  AOIShiftXState));
				throw new CameraException("Could not enable test pattern mode", AOIShiftXState);
			}
			// Returns true only on success; every failure path throws instead of returning false.
			return true;
		}
#endregion  Methods
	}
}
