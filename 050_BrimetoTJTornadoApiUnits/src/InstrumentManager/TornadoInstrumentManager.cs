using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.ExceptionHandling;
using Brimeto.TJ.CommonApi.FIEvents;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.FIVariables;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras;
using System;
using System.Reflection;

namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager
{
    /// <summary>
    /// This class encapsulates all IM (InstrumentManager) functionality of the Tornado
    /// device. This is the only IM implementation for the device.
    /// 
    /// For generic access to IM implementations that is already fully functional (will
    /// contain all functionality), but also interfaces that might be implementated by
    /// this class are targeted the TJInstrumentManager interface.
    /// </summary>
	public partial class TornadoInstrumentManager 
        : UnitInterfaceBase<FITornadoIM>, ITornadoInstrumentManager
	{
        public event EventHandler<InstrumentReadyEventArgs>     InstrumentReady;
        public event EventHandler<IdleDataEventArgs>            IdleData;
        public event EventHandler<TakeImageCompleteEventArgs>   TakeImageCompleted;
        public event EventHandler<CameraImageDataEventArgs>     CameraImageData;
        public event EventHandler<CameraCalibrationChangedEventArgs> CameraCalibrationChanged;

        /// <summary>
        /// The production number of the instrument.
        /// </summary>
        public FiVariable<Brimeto.TJ.Common.FiWrapper.Common.Types.String30>
            ProductionNumber { get; private set; }

        /// <summary>
        /// The serial number ot the instrument.
        /// </summary>
        public FiVariable<uint>
            InstrumentSerialNumber { get; private set; }

        /// <summary>
        /// The model number of the instrument in the BD version format: VVvvPPPP .
        /// </summary>
        public FiVariable<ushort>
            InstrumentModelNumber { get; private set; }

        /// <summary>
        /// Flag whether the intrument the control system runs on is in verticall position. 
        /// 0 - default: horizontal 
        /// 1 - vertical
        /// </summary>
        /// <remarks>
        /// This is not an reliable indicator for the orientation of the instrument - vibrations
        /// or an immediate change of orientation will make a different value occur. A better
        /// solution would be based on continuously operating accelerometers or tilt
        /// sensors.
        /// </remarks>
        public FiVariable<int> VerticalOrientation { get; private set; }

        /// <summary>
        /// Flag to check whether an InstrumentReady event arrived (during
        /// startup).
        /// </summary>
        public bool InitialInstrumentReadyReceived { get; private set; }

        #region constructor/dispose mechanism

        /// <summary>
        /// The form in which a network creates its units: the communication is opened later (Init).
        /// </summary>
        public TornadoInstrumentManager(INetwork network, FIWrapper.FIWrapper fiIMWrapper, ulong deviceSerialNumber, uint deviceLocalAddress)
            : this(network, fiIMWrapper, deviceSerialNumber, deviceLocalAddress, true)
        {
        }

        /// <summary>
        /// <see cref="UnitInterfaceBase<FIWrapper>" />
        /// </summary>
        public TornadoInstrumentManager(INetwork network, FIWrapper.FIWrapper fiIMWrapper, ulong deviceSerialNumber, uint deviceLocalAddress, bool openCommunicationDelayed)
            : base(network, FiName.FI_TORNADO_IM, deviceSerialNumber, deviceLocalAddress, fiIMWrapper, openCommunicationDelayed)
        {
            // Each typed event binds an instrument event number (100, 120, 500, 501, 1601) to a
            // converter and a forwarding handler. These numbers must match what the device sends,
            // otherwise the public events never fire.
            AddTypedEvent(new TypedSnpEvent<InstrumentReady_Evt, InstrumentReadyEventArgs>(
                this,
                100,
                delegate(object o, InstrumentReadyEventArgs a)
                {
                    // The null check skips raising the event when no subscriber is attached. The
                    // handler field is read twice, so a subscriber removed between the check and
                    // the call is not covered.
                    if (null != InstrumentReady)
                    {
                        InstrumentReady(o, a);
                    }
                }, new InstrumentReadyTypeConverter()));
            AddTypedEvent(new TypedSnpEvent<IdleData_Evt, IdleDataEventArgs>(
                this,
                120,
                delegate(object o, IdleDataEventArgs a)
                {
                    if (null != IdleData)
                    {
                        IdleData(o, a);
                    }
                }, new IdleEventDataTypeConverter()));
            AddTypedEvent(new TypedSnpEvent<CamTakeImageCompleted_Evt, TakeImageCompleteEventArgs>(
                this,
                500,
                delegate (object o, TakeImageCompleteEventArgs a)
                {
                    if (null != TakeImageCompleted)
                    {
                        TakeImageCompleted(o, a);
                    }
                }, new TakeImageCompleteEventDataConverter()));
            AddTypedEvent(new TypedSnpEvent<CamTakeImageData_Evt, CameraImageDataEventArgs>(
                this,
                501,
                delegate(object o, CameraImageDataEventArgs a)
                {
                    if (null != CameraImageData)
                    {
                        CameraImageData(o, a);
                    }
                }, new CameraImageDataEventConverter()));
            AddTypedEvent(new TypedSnpEvent<CamCalibLensPosChanged_Evt, CameraCalibrationChangedEventArgs>(
                this,
                1601,
                delegate (object o, CameraCalibrationChangedEventArgs a)
                {
                    if (null != CameraCalibrationChanged)
                    {
                        CameraCalibrationChanged(o, a);
                    }
                }, new CameraCalibrationChangedEventConverter()));


            // The class subscribes to its own public event, so InitialInstrumentReadyReceived is
            // set whenever the InstrumentReady event number 100 arrives. This happens regardless
            // of whether any outside handler is attached.
            InstrumentReady += new EventHandler<InstrumentReadyEventArgs>(onInstrumentReady);

        }
        #endregion

        /// <summary>
        /// Call this function to initialize the instrument manager object.
        /// </summary>
        /// <seealso cref="UnitInterfaceBase{}"/>
        public void Start()
        {
            Init();
        }

        private void onInstrumentReady(object sender, InstrumentReadyEventArgs e)
        {
            // This flag is only ever set to true and is never reset, so it reports that an
            // InstrumentReady event has arrived at least once since construction.
            InitialInstrumentReadyReceived = true;
        }

        /// <summary>
        /// This function is automatically called when the instrument was connected
        /// and communication to the surveying sensor was established.
        /// </summary>
        protected override void onInitVariables()
        {
            // The variables are created here instead of in the constructor, because the base class
            // calls this only once communication with the instrument is established. Until then
            // these properties are null.
            InstrumentModelNumber = new FiVariable<UInt16>(this, global::FIWrapper.IM.FI_IM_INST_MODELNO);
            InstrumentSerialNumber = new FiVariable<UInt32>(this, global::FIWrapper.IM.FI_IM_INST_SERIALNO);
            ProductionNumber = new FiVariable<Brimeto.TJ.Common.FiWrapper.Common.Types.String30>(this, global::FIWrapper.IM.FI_IM_INST_PRODUCTIONNUMBER);

            VerticalOrientation = new FiVariable<int>(this, global::FIWrapper.IM.FI_IM_INST_VERTICAL_ORIENTATION);
        }

        #region IM functions

        /// <see cref="IM::GetLock"/>
        public uint GetLock(AccessLevel accessLevel)
        {
            // Part of the lock/key handshake: the returned lock value is passed to CalcKey
            // together with the same access level, and the result is handed to TryKey.
            return new FunctionCall<FGetLock_Req, FGetLock_Res>(this, "Im.GetLock")
                .Setup(new object[]
                {
                    (F_GET_LOCK_ACCESSLEVEL) (ushort) accessLevel
                })
                .Execute()
                .Lock;
        }

        /// <see cref="IM::TryKey"/>
        public void TryKey(uint key)
        {
            new FunctionCall<FTryKey_Req, FTryKey_Res>(this, "Im.TryKey")
                .Setup(new object[]
                {
                    key // answer of the calcNewKey operation
                })
                .Execute();
        }

        /// <summary>
        /// Calculate the new key from the lock and used access level. The unknown
        /// part of the algorithm is implemented on the platform. The function call
        /// is not routed over the network.
        /// </summary>
        /// <param name="lockValue">
        /// The lock (value from GetLock).
        /// </param>
        /// <param name="accessLevel">
        /// The used access level.
        /// </param>
        public uint CalcKey(uint lockValue, AccessLevel accessLevel)
        {
            // The key is computed locally by the shared IM wrapper, not over the network. This
            // cast requires the typed wrapper to be an FISharedIM; otherwise an
            // InvalidCastException is thrown.
            return ((FISharedIM)TypedFIWrapper).CalcNewKey(lockValue, (uint)accessLevel);
        }

        /// <see cref="IM::SetInstrumentMode"/>
        /// <remarks>
        /// This function implicitly sets the power save defaults: switches off the
        /// laser after 25secs idle time (and only incase of long time measurement mode)
        /// </remarks>
        public void SetInstrumentMode(InstrumentWorkingMode workingMode, InstrumentMeasureMode measureMode, InstrumentTargetMode targetMode)
        {
            // 25 is the idle time in seconds passed as the power-save default to the four-argument
            // overload.
            SetInstrumentMode(workingMode, measureMode, targetMode, 25);
        }
        /// <summary>
        /// Sets the working, measure and target mode; targetSize is sent with them.
        /// </summary>
        public void SetInstrumentMode(InstrumentWorkingMode workingMode, InstrumentMeasureMode measureMode, InstrumentTargetMode targetMode, uint targetSize)
        {
            new FunctionCall<FSetInstrumentMode_Req, FSetInstrumentMode_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                .Setup((F_SET_INSTRUMENT_MODE_WORKINGMODE)workingMode, (F_SET_INSTRUMENT_MODE_MEASURINGMODE)measureMode, (F_SET_INSTRUMENT_MODE_TARGETMODE)targetMode, targetSize)
                .Execute();
        }

        /// <summary>
        /// Enables or disables the laser pointer. 
        /// </summary>
        /// <param name="on">True the laser pointer is turned on, false it is turned off.</param>
        public void SetLaserPointer(bool on)
        {
            // The default laser pointer brightness is 75 percent.
            SetLaserPointer(on, 75);
        }

        /// <summary>
        /// Enables or disables the laser pointer. 
        /// </summary>
        /// <param name="on">True the laser pointer is turned on, false it is turned off.</param>
        /// <param name="brighnessPercent">This parameter specifies the brightness of the laser pointer.</param>
        public void SetLaserPointer(bool on, float brighnessPercent)
        {
            // The function name sent with the request is built from the declaring type and method
            // name through reflection. Renaming this class or method changes the name that is
            // sent.
            new FunctionCall<FSetLaserPointer_Req, FSetLaserPointer_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                .Setup(new object[]
				{
                    (T_Status)(on ? 1 : 0), // On or Off
					brighnessPercent
				})
                .Execute();
        }

        /// <summary>
        /// Enables or disables the ringlight.
        /// </summary>
        /// <param name="enable">True to enable, false to disable.</param>
        public void SetRinglightOn(bool enable)
        {
            // 20000 is the default LED reference value passed when no intensity is given.
            SetRinglightOn(enable, 20000); // Set to a default IRef LED power value
        }

        /// <summary>
        /// Enables or disables the ringlight.
        /// </summary>
        /// <param name="enable">True to enable, false to disable.</param>
        /// <param name="ledRef">Specifies the intensity of the ringlights' LEDs</param>
        public void SetRinglightOn(bool enable, ushort ledRef)
        {
            new FunctionCall<FRinglightSetMode_Req, FRinglightSetMode_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                .Setup(new object[]
				{
					(byte)(enable ? 1 : 0), // On or Off
                    ledRef
				})
                .Execute();
        }

        /// <see cref="IM::ZoomFocusSetDistance"/>
        public void ZoomFocusSetDistance(double distance)
        {
            ZoomFocusCmdCompleted_Evt eventLoad;
            new FunctionCall<FZoomFocusSetLensPos_Req, FZoomFocusSetLensPos_Res, ZoomFocusCmdCompleted_Evt>(this, global::FIWrapper.IM.C_EV_FI_IM_LENS_ZOOMFOCUSCMDCOMPLETED,
                MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                .Setup(new object[]
				{
					distance
				})
                .Execute(out eventLoad);
            // A successful request alone does not mean the lens moved. Completion is reported by a
            // separate event, and a missing event or a non-OKAY status is turned into an exception
            // so the caller never continues with the lens at an unknown position.
            if (null == eventLoad || eventLoad.Status != FI_STATE.OKAY)
            {
                throw new CommonApiException("ZoomFocus set distance failed");
            }
        }

        public void ZoomFocusSetLensPosition(ushort position)
        {
            ZoomFocusCmdCompleted_Evt eventLoad;
            new FunctionCall<FZoomFocusSetLensPos_Req, FZoomFocusSetLensPos_Res, ZoomFocusCmdCompleted_Evt>(this, global::FIWrapper.IM.C_EV_FI_IM_LENS_ZOOMFOCUSCMDCOMPLETED,
                MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                .Setup(new object[]
                {
                    position
                })
                .Execute(out eventLoad);
            // This uses the same completion rule as ZoomFocusSetDistance: no completion event, or
            // a status other than OKAY, raises an exception.
            if (null == eventLoad || eventLoad.Status != FI_STATE.OKAY)
            {
                throw new CommonApiException("ZoomFocus set lens position failed");
            }
        }

        /// <summary>
        /// Switches between the two telescope faces. Additionally the measure mode can be switched to EDM
        /// mode.
        /// The function waits until the trunnion axis has moved 180 degrees which can cause some seconds
        /// until its completion.
        /// </summary>
        public void SwitchFace()
        {
            new FunctionCall<FSwitchFace_Req, FSwitchFace_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                .Setup(new object[]
                {
                    F_POSITION_REFAXIS.CURRENT
                })
                .Execute();
        }

        /// <summary>
        /// Rotate instrument to the specified angle. The resulting face of the telescope is determined by the current face
        /// and the targeted direction .The function uses an reduced accuracy. To achieve nomimal accuracy of the instrument
        /// EDM mode needs to be activated and a lens in front (see instrument HHD).
        /// The function is synchron
        /// </summary>
        public void PositionHV(InstrumentAxis axis, float angleHz, float angleVe)
        {
            // The access lock is held across the request and the wait for its completion event, so
            // no other locked IM call can interleave with a running position move on this object.
            lock (AccessLock)
            {
                PositionCompleted_Evt completedEvent;
                new FunctionCall<FPosition_Req, FPosition_Res, PositionCompleted_Evt>
                    (this, global::FIWrapper.IM.C_EV_FI_IM_MEASURE_POSITIONCMDCOMPLETED,
                         MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup(new object[]
                    {
                        (F_POSITION_AXIS) (byte) axis,
                        (uint) (angleHz*10000f),
                        (uint) (angleVe *10000f),
                        F_POSITION_REFAXIS.CURRENT
                    })
                    .Execute(out completedEvent);
                // The positioning request returns before the axes stop moving. Waiting for the
                // completion event makes this call synchronous, and a missing or failed event is
                // reported as an exception.
                if (null == completedEvent || completedEvent.Status != FI_STATE.OKAY)
                {
                    throw new CommonApiException("Position command failed");
                }
            }
        }

        /// <summary>
        /// Send FI_IM_CMD_CONSOLEAPP_CMD with the given string as a command to the instrument. The results of the send command will
        /// be retrieved through the generic TJCELL::EError event.
        /// </summary>
        /// <param name="command">
        /// The command as string.
        /// </param>
        /// <remarks>
        /// The console application will only be accessible if it has been switched on in the
        /// device. Note that the console application does not have access to devices like the prism
        /// detector and therefore cannot be used for laser pointer control or target angle measurement.
        /// <br/><br/>
        /// <b>It is highly recommended that this command is used for testing purposes only and not for
        /// any release developments!</b>
        /// </remarks>
        public void SendConsoleCommand(String command)
        {
            lock (AccessLock)
            {
                ConsoleAppCmd_Evt completedEvent;
                new FunctionCall<FConsoleAppCmd_Req, FConsoleAppCmd_Res, ConsoleAppCmd_Evt>
                    (this, global::FIWrapper.IM.C_EV_FI_IM_CMD_CONSOLEAPP_CMDCOMPLETED,
                         MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup(new object[]
                    {
                        command
                    })
                    .Execute(out completedEvent);
                // Only the execution status is checked here. The command's actual output is not
                // returned by this method.
                if (null == completedEvent || completedEvent.Status != FI_STATE.OKAY)
                {
                    throw new CommonApiException("SendConsoleCommand failed");
                }
            }
        }

        /// <summary>
        /// Take an image on instrument. The image is typically transferred
        /// to the control system data repository.
        /// Call this method only, if TJPlatform was initialized with option cntV3ImageSupport.
        /// Otherwise use TakeTrackerImageWithDefaultSettings or TakeVisualImageWithDefaultSettings.
        /// </summary>
        /// <param name="cameraIndex"> cameraIndex to specify on which camera the request has to work</param>
        /// <param name="format">format of the image to transfer
        /// </param>
        /// <param name="captureMode">Capture mode gets used to specify the size of the image</param>
        /// <param name="transferProtocol">whether or not to use a data transfer protocol.
        /// The control application is required to open and honor interal TJPlatform data transfer protocol.
        /// All shortcut functions use the protocol internally.
        ///               Snp connects the SNP interface with the TJPlatform smart data transmission protocol.
        ///               None to the control system means that it gets an synchron partial list with the data. The presence
        ///               of the data is indicated by a TJPlatformDataAvailableEvt.
        ///               The data is provided as long it is not passed to another event receiving function. If there is the need
        ///               to work with the data it must be copied. This event must not be blocked because it would block the
        ///               receiving of all events.
        /// </param>
        /// <param name="trackerFrameType">
        /// Format representation of the image data.
        /// </param>
        public void TakeImage(CameraIndex cameraIndex, ImageFormat format, ImageCaptureMode captureMode, ImageTransferProtocol transferProtocol, TrackerFrameType trackerFrameType)
        {
            lock (AccessLock)
            {
                new FunctionCall<FCamTakeImage_Req, FCamTakeImage_Res>
                    (this,
                    MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup(new object[]
                    {
                        (F_FI_IM_CAMNUM)(byte)cameraIndex,
                        (F_FI_IM_IMAGE_FORMAT)(byte)format,
                        (F_FI_IM_CAPTURE_MODE) (byte)captureMode,
                        (F_FI_IM_TRANSFER_PROTOCOL)(byte)transferProtocol,
                        (F_TRACKER_CAMERA_FRAME_TYPE)(byte)trackerFrameType
                    }).AcceptsStateEventFollows()
                    .Execute();
            }
        }

        /// <summary>
        /// Take an image on the tracker camera with default capture mode (752x480), default format (Bmp) and default transferProtocol (Snp).
        /// </summary>
        /// <param name="trackerFrameType">
        /// Format representation of the image data.
        /// </param>
        public void TakeTrackerImageWithDefaultSettings(TrackerFrameType trackerFrameType)
        {
            // The tracker shortcut fixes Bmp format, the 752x480 capture mode and the Snp transfer
            // protocol. Only the frame type remains the caller's choice.
            TakeImage(CameraIndex.TrackerCamera, ImageFormat.Bmp, ImageCaptureMode.Tracker_752x480, ImageTransferProtocol.Snp, trackerFrameType);
        }

        /// <summary>
        /// Take an image on the visual camera with default format (Bmp), default transferProtocol (Snp) and default TrackerFrameType (Positive).
        /// </summary>
        public void TakeVisualImageWithDefaultSettings(ImageCaptureMode captureMode)
        {
            // The visual shortcut passes TrackerFrameType.Positive only to fill the parameter,
            // since the request always carries a frame type.
            TakeImage(CameraIndex.VisualCamera, ImageFormat.Bmp, captureMode, ImageTransferProtocol.Snp, TrackerFrameType.Positive);
        }

        /// <summary>
        /// This function sets the mode colour of the status led for red and green LED. 
        /// </summary>
        /// <param name="modeRed">The modeRed parameter specifies mode of the red LED.</param>
        /// <param name="modeGreen">The modeGreen parameter specifies mode of the green LED .</param>
        public void SetStatusLightMode(StatusLightMode modeRed, StatusLightMode modeGreen)
        {
            lock (AccessLock)
            {
                new FunctionCall<FStatusLight_Req, FStatusLight_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup(new object[]
                        {
                            (F_STATUSLIGHT_MODE)(byte)modeRed, // Mode of red LED
                            (F_STATUSLIGHT_MODE)(byte)modeGreen // Mode of green LED
                        })
                    .Execute();
            }
        }

        /// <summary>
        /// This function sets the brightness colour of the status led for red and green LED.
        /// Values range from 0-225 where 225 is the most bright and 0 is see behaviour of mode.
        /// </summary>
        /// <param name="brightnessRed">The brightnessRed parameter specifies brightness of the red LED.</param>
        /// <param name="brightnessGreen">The brightnessGreen parameter specifies brightness of the green LED.</param>
        public void SetStatusLightBrightness(byte brightnessRed, byte brightnessGreen)
        {
            lock (AccessLock)
            {
                new FunctionCall<FStatusLightSetBrightness_Req, StatusLightSetBrightness_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup(new object[]
                        {
                            brightnessRed, // Brightness of red LED
                            brightnessGreen // Brightness of green LED
                        })
                    .Execute();
            }
        }

        /// <summary>
        /// Chooses the parameter table in the device.
        /// </summary>
        /// <param name="idOfTable">The idOfTable parameter specifies the number of the parameter table to select.</param>
        public void SetTrackerParameterTable(uint idOfTable)
        {
            lock (AccessLock)
            {
                new FunctionCall<FTrackerSetParamTable_Req, FTrackerSetParamTable_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup(new object[]
                               {
                                   idOfTable	// Is the internal ID of the table to select
                               })
                    .Execute();
            }
        }

        /// <summary>
        /// This function sets the actual tracker parameters by directly specifying values. It internally calls the work method FTrackerSetParams.
        /// </summary>
        /// <param name="captureMode">Is the capture mode to use - values which are set here are not stored in the table.</param>
        /// <param name="iRef">Is the IRef for the LED lighting - values which are set here are not stored in the table.</param>
        /// <param name="expTime">Is the exposure time in &quot;sensor clock cycles&quot; (72MHz) - values which are set here are not stored in the table.</param>
        /// <param name="gain">Is the gain to use - values which are set here are not stored in the table.</param>
        /// <param name="threshold">Is the threshold to use for picture evaluation - values which are set here are not stored in the table.</param>
        public void SetTrackerParams(TrackerImageCaptureMode captureMode, uint iRef, uint expTime, uint gain, byte threshold)
        {
            lock (AccessLock)
            {
                new FunctionCall<FTrackerSetParams_Req, FTrackerSetParams_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup(new object[]
                               {
                                   (byte) captureMode,	// Capture mode to use
                                   (ushort) iRef,		// IRef for LED lighting
                                   expTime,				// Exposure time in units of 72MHz sensor clock cycles
                                   gain,				// Gain
                                   threshold			// Threshold
                               })
                    .Execute();
            }
        }

        /// <summary>
        /// This function gets the actual tracker parameters. It internally calls the work method FTrackerGetParams.
        /// </summary>
        /// <param name="captureMode">The capture mode to use</param>
        /// <param name="iRef">IRef for LED lighting</param>
        /// <param name="expTime">Exposure time in device internal units</param>
        /// <param name="gain">Gain</param>
        /// <param name="threshold">Threshold</param>
        public void GetTrackerParams(out TrackerImageCaptureMode captureMode, out uint iRef, out uint expTime, out uint gain, out byte threshold)
        {
            lock (AccessLock)
            {
                TrackerParams_Evt resultEvent;
                new FunctionCall<FTrackerGetParams_Req, FTrackerGetParams_Res, TrackerParams_Evt>(this, global::FIWrapper.IM.C_EV_FI_IM_TRACKER_GETPARAMS_COMPLETED,
                    MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup(new object[]
                               {
                                   true
                               })
                    .UseEventTimeoutOf(10*1000).Execute(out resultEvent);
               
                    // The result event is read without a null check, unlike the other event-based
                    // calls here. If no event arrives within the timeout, this line is where the
                    // failure surfaces.
                    captureMode = (TrackerImageCaptureMode)resultEvent.Capture_Mode;
                    iRef = resultEvent.LEDIRef;
                    expTime = resultEvent.ExpTime;
                    gain = resultEvent.Gain;
                    threshold = resultEvent.Threshold;
            }
        }

        /// <summary>
        ///  Sets the read out area. This area is looked up for prisms if a search is actively called, or for catched prisms on
        ///  a tracker camera take image command (Tracker only).
        ///  Note that the camera will use the nearest possible value within its scalability requirements.
        /// Note that during the IM Position command this read out window is used also. When precision
        /// positioning is not used, but just a coarse pointing the window can be smaller.
        /// </summary>
        /// <param name="centerHz">This parameter specifies the angle relative to the back sight direction.</param>
        /// <param name="centerVe">This parameter specifies the angle relative to the forward face position.</param>
        /// <param name="sizeHz">This parameter specifies the horizontal angle.</param>
        /// <param name="sizeVe">This parameter specifies the vertical angle.</param>
		public void SetSearchWindow(double centerHz, double centerVe, double sizeHz, double sizeVe)
        {
            lock (AccessLock)
            {
                new FunctionCall<FSetSearchWindow_Req, FSetSearchWindow_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup(new object[]
                               {
                                   (uint)UnitConverter.GonIntoCC(centerHz),
                                   (uint)UnitConverter.GonIntoCC(centerVe),
                                   (uint)UnitConverter.GonIntoCC(sizeHz),
                                   (uint)UnitConverter.GonIntoCC(sizeVe)
                               })
                    .Execute();
            }
        }

        /// <summary>
        /// This command is used to start a search using the current RL settings
        /// The last two parameters are currently ignored which means that the options are fixed as
        /// if the passed parameters had the following values:
        ///  UseCalibratedOffsets = TRUE
        ///  StopSearchOnFirstPrism = FALSE
        /// </summary>
        public void StartSearch()
        {
            lock (AccessLock)
            {
                // This request is sent with no arguments, so every search option comes from the
                // instrument's current settings.
                new FunctionCall<FSearch_Req, FSearch_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup()
                    .Execute();
            }
        }

        /// <summary>
        /// This command is used to start a default target search, which uses the same default parameter
        /// as the Basic_Man.
        /// The target detection is an active process. The instrument sends its beam to find the prism.
        /// For the measure mode a compiled font of 500m look up range is used. Further steps can be done to improve the performance by
        /// specifying target parameters like prism or reflector type and measure mode with the correct measurement range.
        /// The geodimeter verion also defaults to source type 2
        /// </summary>
        public void StartTargetSearch()
        {
            lock (AccessLock)
            {
                new FunctionCall<FTargetSearch_Req, FTargetSearch_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup(new object[]
                               {
                                   F_TARGET_SEARCH_MODE.ACTIVE,
                                   default(F_TARGET_SEARCH_PATTERN),
                                   (byte)0,
                                   0,
                                   3999999,
                                   1150000,
                                   F_SET_INSTRUMENT_MODE_TARGETMODE.PRISM
                               })
                    .Execute();
            }
        }

        /// <summary>
        /// Same as void StartTargetSearch(), but with given upper boundary for vAngle
        /// </summary>
        /// <param name="vAngle">Upper boundary for vAngle</param>
        public void StartTargetSearch(float vAngle)
        {
            lock (AccessLock)
            {
                new FunctionCall<FTargetSearch_Req, FTargetSearch_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup(new object[]
                               {
                                   F_TARGET_SEARCH_MODE.ACTIVE,
                                   default(F_TARGET_SEARCH_PATTERN),
                                   (byte)0,
                                   0,
                                   3999999,
                                   (int)(vAngle*10000),
                                   F_SET_INSTRUMENT_MODE_TARGETMODE.PRISM
                               })
                    .Execute();
            }
        }

        /// <summary>
        /// This function returns the measurement result serial number (OBJ) of both types of measurements started by IM_StartMeasure.
        /// For use of the OBU serial number while using IM_StartMeasure please see  the following description.
        /// When a new measurement is started by calling IM_StartMeasure_Req, the returned OBJ serial number is incremented by 1.
        /// When IM_StartMeasure_Evt indicates a successful measurement with S=0, EventData.ObjSerial indicates
        /// the serial number of the successful measurement. This number is the same number as OBJ_Serial of IM_GetObServationSerial_Res.
        /// 
        /// In case of a failed measurement (S=1), the event data includes an error code in FUNCTIONS_RET and the event
        /// DATA.OBJ_SERIAL is not initialized because this value is only meaningful for successful measurements.
        /// To get the OBU serial number when an error occurs during measurement, after event IM_StartMeasure_Evt is
        /// raised, call IM_GetObJSerial_Req and IM_GetObJSerial_Res, which contain the latest OBU serial number.
        /// </summary>
        /// <returns>The obu serial number.</returns>
        public uint GetOBUSerial()
        {
            lock (AccessLock)
            {
                // The returned serial is the latest one the instrument holds. It is incremented by
                // one with each started measurement, including failed ones.
                return new FunctionCall<FGetObjSerial_Req, FGetObjSerial_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup()
                    .Execute()
                    .OBJSerial;
            }
        }

        /// <summary>
        /// Starts angle distance measurement 
        /// </summary>
        public void StartAngleAndDistanceMeasurement()
        {
            lock (AccessLock)
            {
                new FunctionCall<FStartMeasure_Req, FStartMeasure_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup(new object[]
						       {
                                    F_START_MEASURE_TYPE.ANGLEDIST
						       })
                    .Execute();
            }
        }

       
        /// <summary>
        /// Start measurement without lens option
        /// </summary>
        public void StartAngleAndDistanceMeasurementNoLens()
        {
            lock (AccessLock)
            {
                new FunctionCall<FStartMeasure_Req, FStartMeasure_Res>(this, MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name)
                    .Setup(new object[]
						       {
                                    F_START_MEASURE_TYPE.ANGLEDIST_NOLENS
						       })
                    .Execute();
            }
        }
        
        #endregion

	}
}
