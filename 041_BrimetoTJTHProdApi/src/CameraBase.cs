using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.ComponentModel;
using System.Reflection;
using log4net;
using SNPMasterMCPP;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.Common.FiWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.FileTransferWrapper;
using System.Threading.Tasks;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Camera component
    /// </summary>
    public class CameraBase : InstrumentComponent
    {
        /// <summary>
        /// One logger for the whole class, named after the declaring type found through reflection,
        /// so entries from every camera instance go to the same log4net logger.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Subclasses, structs

        /// <summary>
        /// Camera exception
        /// </summary>
        public class CameraException : CommunicationException
        {
            /// <summary>
            /// CameraException Constructor
            /// </summary>
            /// <param name="msg"></param>
            /// <param name="res_status"></param>
            /// <param name="evt_status"></param>
            public CameraException(string msg, FI_STATE res_status, FI_STATE evt_status = FI_STATE.FI_OK)
                : base(msg, res_status, evt_status) { }
        }

        /// <summary>Power status.</summary>
        public enum PowerStatus
        {
            Unknown = 0,    // LCI_CAMERA_STATE_UNKNOWN
            Off = 1,        // LCI_CAMERA_STATE_OFF
            On = 2          // LCI_CAMERA_STATE_ON
        }

        /// <summary>
        /// Structure describing an captured image
        /// </summary>
        public class ImageData
        {
            /// <summary>
            /// Keeps the Bitmap reference as given, so the caller and the ImageData share the same
            /// image; the two raw angle values go unchanged into a new AnglePair.
            /// </summary>
            public ImageData(System.Drawing.Bitmap Image, uint AngleH, uint AngleV)
            {
                this.Image = Image;
                this.Angles = new AnglePair() { Hz = AngleH, V = AngleV };
            }

            /// <summary>
            /// Setters are private, so an ImageData keeps the objects it was built with, although
            /// the AnglePair it holds can still be changed through its public Hz and V setters.
            /// </summary>
            public Bitmap Image { get; private set; }
            public AnglePair Angles { get; private set; }
        }
        /// <summary>
        /// The Laser Sensor position (Hz, V) in Gon
        /// </summary>
        public class AnglePair
        {
            /// <summary>
            /// Raw horizontal angle as it came from the camera response; this class applies no unit
            /// conversion to it.
            /// </summary>
            public uint Hz { get; set; }
            public uint V { get; set; }

            public AnglePair() { }
        }

        #endregion

        #region Constants

            #region Logging/Display constants

            /// <summary>
            /// The following strings are sent as debug messages to the UI thread
            /// for synchronous logging to framework log and status box.
            /// </summary>
            const string _CameraStatusStr = "Camera has set to ";

            #endregion

            /// <summary>
            /// Function ID compared with incoming FIIM messages to recognise a take-image
            /// completion message; it is also handed to ReqResEvtEx so that call collects the
            /// completion message together with the response.
            /// </summary>
            const ushort CamTakeImageCompletedFunctId = 500;
            /// <summary>
            /// Function ID of the unsolicited messages that each carry one image data block during
            /// an SNP transfer; only OnImageDataBlock looks for it.
            /// </summary>
            const ushort CamTakeImageDataFunctId = 501;

        #endregion
        #region Members

        /// <summary>
        /// Raised through StatusChangeMsg with a readable summary of configuration and capture
        /// steps; handlers run synchronously on the thread doing the camera work.
        /// </summary>
        public event StatusChangedEventhandler StatusChanged;
               
        /// <summary>
        /// Name of the most recent captured image. The capture methods write it from the response,
        /// and OnUnexpectedEvent writes it from the completion message, so in the asynchronous case
        /// the completion message's name is the one returned.
        /// </summary>
        string mCapturedImageFileName;

        /// <summary>
        /// Total size of the SNP image in bytes. Each SNP capture sets it to UInt32.MaxValue first,
        /// so the completeness test cannot pass until the last block supplies the real size.
        /// </summary>
        uint mExpectedImageSize;
        /// <summary>
        /// Running sum of BlockLen over all data blocks received in the current SNP capture.
        /// </summary>
        uint mReceivedImageBytes;
        /// <summary>
        /// Buffer that SNP blocks are copied into at their Address offsets; it is reallocated for
        /// each SNP capture and also serves as the lock object while blocks are written.
        /// </summary>
        byte[] mImageData;
        private uint LastKnownNFrames = 0;
        /// <summary>
        /// Set by OnUnexpectedEvent when the completion message for this CameraId arrives. As an
        /// AutoResetEvent it releases one waiter and clears itself, and a signal with no waiter
        /// stays pending, which is why the captures reset it before sending the request rather than
        /// after.
        /// </summary>
        AutoResetEvent mCamImageCompletedEvent = new AutoResetEvent(false);
        /// <summary>
        /// Set by OnImageDataBlock once the received byte count reaches the expected size; the SNP
        /// methods reset it before starting the capture and wait on it afterwards.
        /// </summary>
        AutoResetEvent mCamImageDataTransferCompletedEvent = new AutoResetEvent(false);
        #endregion

        #region Event Handlers

        /// <summary>
        /// Single path through which status text reaches StatusChanged; subclasses can override it
        /// to redirect or extend the messages.
        /// </summary>
        protected virtual void StatusChangeMsg(string msg)
        {
            // Null-conditional invoke, so with no subscribers the message is dropped silently.
            StatusChanged?.Invoke(msg);
        }

        /// <summary>
        /// Cleared to null at the start of most capture methods; no method in this class assigns a
        /// non-null value, so a subclass is what fills it.
        /// </summary>
        public FCamTakeImage_Res CapturedImageInfo { get; protected set; } = null;

        /// <summary>
        /// Crosshair position copied from the last accepted take-image response of CaptureImage or
        /// CaptureImageAndFetchAngles; the other capture overloads leave it unchanged.
        /// </summary>
        public float MostRecentCrossX { get; protected set; } = 0;
        public float MostRecentCrossY { get; protected set; } = 0;

        /// <summary>
        /// Applied with Bitmap.RotateFlip by the capture methods that call it, and read by
        /// GetCameraImageSize to swap width and height for quarter-turn settings.
        /// </summary>
        public RotateFlipType ImageTransformation { set; get; } = RotateFlipType.RotateNoneFlipNone;

        private System.Drawing.Rectangle mFocusArea = Rectangle.Empty;
        /// <summary>
        /// Setting FocusArea stores the rectangle and then raises a property-change notification
        /// named "FocusArea"; the class never reads the value itself, so it matters only to
        /// consumers of that notification.
        /// </summary>
        public Rectangle FocusArea
        {
            set
            {
                mFocusArea = value;
                OnPropertyChanged("FocusArea");
            }
            get
            {
                return mFocusArea;
            }
        }

        /// <summary>
        /// Raised with the finished Bitmap; subscribers receive the same instance that is returned
        /// to the caller, so disposing it inside a handler would also dispose the caller's image.
        /// </summary>
        public event EventHandler<Image> OnImageCreated;
        #endregion

        #region Properties
        /// <summary>
        /// Selects which camera this instance controls; it is sent with the camera requests that
        /// carry a camera number and is used to ignore completion messages meant for another
        /// camera.
        /// </summary>
        [ReadOnly(true)]
        public F_FI_IM_CAMNUM CameraId { get; private set; }

        /// <summary>
        /// Cached value last known to be on the camera; only the first Configure overload (after
        /// success) and GetConfiguration update it.
        /// </summary>
        [ReadOnly(true)]
        public uint ExposureTime { get; private set; }

        /// <summary>
        /// Cached gain, updated like ExposureTime; the gain workaround in Configure compares the
        /// requested gain against this value.
        /// </summary>
        [ReadOnly(true)]
        public uint Gain { get; private set; }

        /// <summary>
        /// Returns the state of the camera power. True if camera is switched on, false if switched off.
        /// </summary>
        public Boolean CameraIsPowered { get; private set; } = false;
        /// <summary>
        /// Guards the write of CameraIsPowered in SwitchOnOff; it is protected so subclasses can
        /// take the same lock.
        /// </summary>
        protected Object _lockCameraIsPowered = new Object();

        /// <summary>
        /// Default mode and format offered to callers; no method in this class reads them, since
        /// every capture takes its mode and format as arguments.
        /// </summary>
        public F_FI_IM_CAPTURE_MODE PreferedResolution { get; set; } = F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_0;
        public F_FI_IM_IMAGE_FORMAT PreferedFormat { get; set; } = F_FI_IM_IMAGE_FORMAT.FI_IM_IFMT_BMP;

        #endregion

        #region Construction/Destruction

        /// <summary>
        /// Starts with CameraIsPowered set to true without sending any power request, and hooks
        /// OnUnexpectedEvent into the instrument's FIIM so completion messages are caught for as
        /// long as the instance exists.
        /// </summary>
        public CameraBase(F_FI_IM_CAMNUM pCameraId, Instrument pInstrument)
            : base(pInstrument)
        {
            CameraId = pCameraId;
            // The subscription must exist before any asynchronous capture, because the wait in
            // CaptureImage depends on this handler to set mCamImageCompletedEvent.
            Instrument.FIIM.OnUnexpectedEvent += new FIWrapper.OnUnexpectedEvent(OnUnexpectedEvent);
            CameraIsPowered = true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Receives every unsolicited FIIM message, ignores all but take-image completions, and of
        /// those keeps only the ones whose CamNum equals this CameraId, so several camera instances
        /// can share one FIIM.
        /// </summary>
        void OnUnexpectedEvent(object sender, SNPFIMsg evt)
        {
            try
            {
                if (evt.FunctID == CamTakeImageCompletedFunctId)
                {
                    CamTakeImageCompleted_Evt ci = new CamTakeImageCompleted_Evt(evt);
                    if (ci.CamNum == CameraId)
                    {
                        // The file name is stored before Set, so a waiter released by the event
                        // already sees the completed name.
                        mCapturedImageFileName = ci.FName;
                        mCamImageCompletedEvent.Set();
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse failures are logged and swallowed, so they never propagate into the FIIM
                // dispatch; a capture waiting for this message can then run into its 20 second
                // timeout instead.
                Log.Error("Error in camera event handler: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Collects SNP image blocks. Each block is copied to its own Address offset, so arrival
        /// order does not matter, and its length is added to mReceivedImageBytes. Example:
        /// 1000-byte blocks at addresses 0, 1000 and 2000, with the last one flagged LastBlock, set
        /// mExpectedImageSize to 3000; the received count also reaches 3000, which signals
        /// completion.
        /// </summary>
        void OnImageDataBlock(object sender, SNPFIMsg evt)
        {
            try
            {
                if (evt.FunctID == CamTakeImageDataFunctId)
                {
                    CamTakeImageData_Evt ci = new CamTakeImageData_Evt(evt);
                    // Locking on the buffer keeps concurrent block handlers from interleaving the
                    // copy, the counter update and the completeness test.
                    lock (mImageData)
                    {
                        // append data to existing array
                        Buffer.BlockCopy(ci.FirstData, 0, mImageData, (int)ci.Address, (int)ci.BlockLen);
                        // A block that reaches past the end of mImageData makes BlockCopy throw
                        // before this count changes; the catch below logs it, completion is never
                        // signalled, and the waiting method times out.
                        mReceivedImageBytes += ci.BlockLen;

                        // if last block, store total size
                        if (ci.LastBlock != 0)
                        {
                            // Only the last block fixes the total, taken from its end offset
                            // rather than from the sum of lengths; until then the expected size
                            // stays at UInt32.MaxValue.
                            mExpectedImageSize = ci.Address + ci.BlockLen;
                        }

                        // check if complete
                        if (mReceivedImageBytes >= mExpectedImageSize)
                        {
                            // The test runs on every block, not just the flagged one, so
                            // completion is still detected when the last-flagged block is not the
                            // last to arrive.
                            mCamImageDataTransferCompletedEvent.Set();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, and the completion event stays unset.
                Log.Error("Error in camera image data event handler: " + ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Returns the expected image size in pixel for a specified mode.
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public Size GetCameraImageSize(F_FI_IM_CAPTURE_MODE mode)
        {
            Size cameraImageSize;

            // The size table depends on the concrete instrument type. Any other instrument type
            // throws InvalidOperationException, and a mode missing from the chosen table throws
            // InvalidEnumArgumentException; both happen before any request is sent.
            if (Instrument is HurricaneInstrument)
            {
                switch (mode)
                {
                    // Width by height in pixels as this method reports them; for a
                    // HurricaneInstrument, modes 0 to 6 each have an entry.
                    case F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_0: cameraImageSize = new Size(640, 480); break;
                    case F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_1: cameraImageSize = new Size(1280, 720); break;
                    case F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_3: cameraImageSize = new Size(1920, 1080); break;
                    case F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_4: cameraImageSize = new Size(2048, 1536); break;
                    case F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_5: cameraImageSize = new Size(2592, 1944); break;
                    case F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_2: cameraImageSize = new Size(960, 540); break;
                    case F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_6: cameraImageSize = new Size(752, 480); break;
                    default: throw new InvalidEnumArgumentException("F_FI_IM_CAPTURE_MODE");
                }
            }
            else if (Instrument is TornadoInstrument)
            {
                switch (mode)
                {
                    // A TornadoInstrument has entries only for modes 1 and 2, both given taller
                    // than wide, so every other mode throws here.
                    case F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_1: cameraImageSize = new Size(2748, 3840); break;
                    case F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_2: cameraImageSize = new Size(458, 640); break;
                    default: throw new InvalidEnumArgumentException("F_FI_IM_CAPTURE_MODE");
                }
            }
            else
                throw new InvalidOperationException("Type of Instrument not supported.");

            // The names tested cover every RotateFlipType value that contains a quarter turn,
            // because the enum gives each value two names (Rotate90FlipNone is also
            // Rotate270FlipXY, for instance). For those values the sides are swapped, so 640 x 480
            // becomes 480 x 640. The byte count of the SNP buffers does not change, since width
            // times height stays the same.
            if (ImageTransformation == RotateFlipType.Rotate90FlipNone || ImageTransformation == RotateFlipType.Rotate90FlipX ||
                ImageTransformation == RotateFlipType.Rotate270FlipX || ImageTransformation == RotateFlipType.Rotate270FlipNone ||
                ImageTransformation == RotateFlipType.Rotate270FlipNone || ImageTransformation == RotateFlipType.Rotate270FlipX ||
                ImageTransformation == RotateFlipType.Rotate90FlipX || ImageTransformation == RotateFlipType.Rotate90FlipNone)
                cameraImageSize = new Size(cameraImageSize.Height, cameraImageSize.Width);

            // The returned size is after rotation, matching the Bitmap the caller gets once
            // ImageTransformation has been applied.
            return cameraImageSize;
        }

        #region Camera services

        /// <summary>
        /// Defines "carrier" exposure time.
        /// </summary>
        public virtual void Configure(F_FI_IM_EXPCTRL ExposureControl, uint pExposureTime, short ExpTarget, uint pGain, F_FI_IM_WBCTRL WhiteBalanceControl = F_FI_IM_WBCTRL.FI_IM_WB_AUTO,
                                      short WBRed = 0, short WBGreen = 0, short WBBlue = 0, bool pTakeImage = false, F_FI_IM_CAPTURE_MODE pImgFmt = F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_0, bool applySaltAndPepperWorkaround = false)
        {
            // With the workaround on and the requested gain equal to the cached Gain, the gain
            // moves by one so that the camera receives a different value: odd values go down, even
            // values go up. For example, 7 becomes 6 and 8 becomes 9; a gain of 0 becomes 1. After
            // success, the cached Gain holds the adjusted value.
            if (applySaltAndPepperWorkaround && pGain == Gain)
                pGain = pGain % 2 == 1 ? pGain - 1 : pGain + 1; // RT-111213-1738

            // Sends all exposure and white-balance values in a single request with 5000 as the
            // timeout argument; the response status decides everything that follows.
            FCamSetParams_Res camSetParams = new FCamSetParams_Res(Instrument.FIIM.ReqRes(new FCamSetParams_Req(this.CameraId, ExposureControl, ExpTarget, pExposureTime, pGain,
            WhiteBalanceControl, WBRed, WBGreen, WBBlue), 5000));

            FI_STATE st = camSetParams.Status;
            // The status text is raised before the failure check, so listeners see the error
            // message even though an exception follows.
            StatusChangeMsg(st == FI_STATE.FI_OK ? string.Format("F_CAM_SET_PARAMS ({1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}) {0}",
                camSetParams.MsgToString(), CameraId, ExposureControl, ExpTarget, pExposureTime, pGain, WhiteBalanceControl, WBRed, WBGreen, WBBlue) :
                "Exception in SetExposureTime, " + "Status: " + camSetParams.Status.ToString());

            Log.Debug($"F_CAM_SET_PARAMS (CameraId: {CameraId}, ExposureControl: {ExposureControl}, " +
                      $"ExpTarget: {ExpTarget}, ExposureTime: {pExposureTime}, Gain: {pGain}, WhiteBalanceControl: {WhiteBalanceControl}, " +
                      $"WBRed: {WBRed}, WBGreen: {WBGreen}, WBBlue: {WBBlue})");

            // On failure neither ExposureTime nor Gain is updated, so the cache keeps the last
            // values that were accepted.
            if (camSetParams.Status != FI_STATE.FI_OK)
                throw new CameraException("Could not set camera parameters", camSetParams.Status);

            ExposureTime = pExposureTime;
            Gain = pGain;

            // Optional test capture: a one second pause, then a JPG capture whose stream is
            // disposed at once. Any failure is only logged as a warning, so the configuration
            // itself still counts as successful.
            if (pTakeImage)
            {
                try
                {
                    // wait some time until camera finished "startup"
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    // Goes through the SNP chunk transfer, so it also reallocates mImageData and
                    // subscribes OnImageDataBlock for the duration of the capture.
                    this.CaptureAndTransferImage(F_FI_IM_IMAGE_FORMAT.FI_IM_IFMT_JPG, pImgFmt).Dispose();
                }
                catch (Exception ex)
                {
                    Log.Warn("Could not take image after camera configuration.", ex);
                }
            }
        }

        /// <summary>
        /// Defines "carrier" exposure time.
        /// </summary>
        public virtual void Configure(F_FI_IM_EXPCTRL ExposureControl, uint pExposureTime, short ExpTarget, uint pGain, F_FI_IM_WBCTRL WhiteBalanceControl = F_FI_IM_WBCTRL.FI_IM_WB_AUTO,
                                      short WBRed = 0, short WBGreen = 0, short WBBlue = 0, F_FI_IM_CAPTURE_MODE pImgFmt = F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_0)
        {
            // Unlike the overload above, this one raises no status message, applies no gain
            // workaround, takes no image, and leaves ExposureTime and Gain unchanged even on
            // success, so GetConfiguration is needed to bring the cache up to date.
            FCamSetParams_Res camSetParams = new FCamSetParams_Res(Instrument.FIIM.ReqRes(new FCamSetParams_Req(this.CameraId, ExposureControl, ExpTarget, pExposureTime, pGain,
                WhiteBalanceControl, WBRed, WBGreen, WBBlue), 5000));

            Log.Debug($"F_CAM_SET_PARAMS (CameraId: {CameraId}, ExposureControl: {ExposureControl}, " +
                      $"ExpTarget: {ExpTarget}, ExposureTime: {pExposureTime}, Gain: {pGain}, WhiteBalanceControl: {WhiteBalanceControl}, " +
                      $"WBRed: {WBRed}, WBGreen: {WBGreen}, WBBlue: {WBBlue})");

            if (camSetParams.Status != FI_STATE.FI_OK)
                throw new CameraException("Could not set camera parameters", camSetParams.Status);
        }

        public virtual void GetConfiguration()
        {
            // Reads the current parameters back from the camera. Only on FI_OK does it refresh the
            // ExposureTime and Gain cache; otherwise the cache is left alone and a CameraException
            // carries the status.
            FCamGetParams_Res camGetParams = new FCamGetParams_Res(Instrument.FIIM.ReqRes(new FCamGetParams_Req(this.CameraId), 5000));
            FI_STATE st = camGetParams.Status;
            if (st == FI_STATE.FI_OK)
            {
                StatusChangeMsg(string.Format("F_CAM_GET_PARAMS ({1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}) {0}",
                    camGetParams.MsgToString(), CameraId, camGetParams.ExposureControl, camGetParams.ExpTarget, camGetParams.ExpTime, camGetParams.Gain,
                    camGetParams.WhiteBalanceControl, camGetParams.WBRed, camGetParams.WBGreen, camGetParams.WBBlue));
                ExposureTime = camGetParams.ExpTime;
                Gain = camGetParams.Gain;
                Log.Info(string.Format("F_CAM_GET_PARAMS ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8})",
                    CameraId, camGetParams.ExposureControl, camGetParams.ExpTarget, camGetParams.ExpTime, camGetParams.Gain,
                    camGetParams.WhiteBalanceControl, camGetParams.WBRed, camGetParams.WBGreen, camGetParams.WBBlue));
            }
            else
            {
                StatusChangeMsg("Exception in GetConfiguration, " + "Status: " + camGetParams.Status.ToString());
                throw new CameraException("Could not get camera parameters", st);
            }
        }

        /// <summary>
        /// Takes an image. The Task completes when the image is stored in the camera's storage.
        /// </summary>
        public virtual string CaptureImage(F_FI_IM_IMAGE_FORMAT camImageEncodingFormat, F_FI_IM_CAPTURE_MODE camImageResolution,
                                           F_FI_IM_TRANSFER_PROTOCOL pTransferMode = F_FI_IM_TRANSFER_PROTOCOL.FI_IM_TFP_SFTP,
                                           F_TRACKER_CAMERA_FRAME_TYPE CameraFrameType = F_TRACKER_CAMERA_FRAME_TYPE.TRACKER_CAMERA_FRAME_DEFAULT)
        {
            // Clears CapturedImageInfo and the previous file name, so values from an earlier
            // capture are not mistaken for this one.
            CapturedImageInfo = null;
            StatusChangeMsg("Camera has set to ImageFormat: " + camImageEncodingFormat.ToString());
            StatusChangeMsg("Camera has set to CaptureMode: " + camImageResolution.ToString());
            // The reset must come before the request: an old pending signal would otherwise end
            // the wait early, while a completion arriving after the reset stays pending until the
            // wait below.
            mCamImageCompletedEvent.Reset();
            mCapturedImageFileName = String.Empty;
            // RespTOut is 10000 for capture mode 1 and 5000 for every other mode; the second
            // argument is 1000.
            FCamTakeImage_Res CamTakeImage_Res = new FCamTakeImage_Res(
                Instrument.FIIM.ReqRes(new FCamTakeImage_Req(CameraId, camImageEncodingFormat, camImageResolution, pTransferMode, CameraFrameType), 1000,
                            RespTOut: (uint)(camImageResolution == F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_1 ? 10000 : 5000)));

            // FI_OK means the image is already stored; FI_EXECUTION_ASYNC means the camera
            // accepted the request and will report completion later through OnUnexpectedEvent.
            if (CamTakeImage_Res.Status == FI_STATE.FI_EXECUTION_ASYNC || CamTakeImage_Res.Status == FI_STATE.FI_OK)
            {
                // In the asynchronous case this name is provisional, because OnUnexpectedEvent
                // overwrites it with the completion message's name just before releasing the wait.
                mCapturedImageFileName = CamTakeImage_Res.FName;
                MostRecentCrossX = CamTakeImage_Res.CrosshairX;
                MostRecentCrossY = CamTakeImage_Res.CrosshairY;
                if (CamTakeImage_Res.Status == FI_STATE.FI_EXECUTION_ASYNC)
                {
                    // The completion wait is capped at 20 seconds, separately from the request
                    // timeouts above.
                    if (!mCamImageCompletedEvent.WaitOne(20000))
                        throw new TimeoutException(string.Format("Capturing image from camera {0} did not complete timely.", CameraId));
                }
            }
            else if (CamTakeImage_Res.Status != FI_STATE.FI_OK)
            {
                // Any other status becomes a CommunicationException that carries the received
                // status, with FI_IM_IMAGE_NOT_TAKEN as the event status.
                throw new CommunicationException(
                    string.Format("Capturing image from camera {0} ({1}, {2}) failed with status [{3}]",
                                  CameraId, camImageEncodingFormat, camImageResolution, CamTakeImage_Res.Status),
                                  CamTakeImage_Res.Status, FI_STATE.FI_IM_IMAGE_NOT_TAKEN);
            }

            return mCapturedImageFileName;
        }

        /// <summary>
        /// Takes an image. The Task completes when the image is stored in the camera's storage.
        /// </summary>
        public virtual string CaptureImageAndFetchAngles(F_FI_IM_IMAGE_FORMAT camImageEncodingFormat, F_FI_IM_CAPTURE_MODE camImageResolution, out uint angleH, out uint angleV,
                                           F_FI_IM_TRANSFER_PROTOCOL pTransferMode = F_FI_IM_TRANSFER_PROTOCOL.FI_IM_TFP_SFTP,
                                           F_TRACKER_CAMERA_FRAME_TYPE CameraFrameType = F_TRACKER_CAMERA_FRAME_TYPE.TRACKER_CAMERA_FRAME_DEFAULT)
        {
            // Same flow as the first CaptureImage overload, but it also returns the horizontal and
            // vertical angles; the second argument to ReqRes is 5000 here instead of 1000.
            CapturedImageInfo = null;
            StatusChangeMsg("Camera has set to ImageFormat: " + camImageEncodingFormat.ToString());
            StatusChangeMsg("Camera has set to CaptureMode: " + camImageResolution.ToString());
            mCamImageCompletedEvent.Reset();
            mCapturedImageFileName = String.Empty;
            // The angles stay 0 unless the response status is accepted.
            angleH = 0;
            angleV = 0;
            FCamTakeImage_Res CamTakeImage_Res = new FCamTakeImage_Res(
                Instrument.FIIM.ReqRes(new FCamTakeImage_Req(CameraId, camImageEncodingFormat, camImageResolution, pTransferMode, CameraFrameType), 5000,
                            RespTOut: (uint)(camImageResolution == F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_1 ? 10000 : 5000)));

            if (CamTakeImage_Res.Status == FI_STATE.FI_EXECUTION_ASYNC || CamTakeImage_Res.Status == FI_STATE.FI_OK)
            {
                mCapturedImageFileName = CamTakeImage_Res.FName;
                MostRecentCrossX = CamTakeImage_Res.CrosshairX;
                MostRecentCrossY = CamTakeImage_Res.CrosshairY;
                // The angles come from the initial response, not from the completion message, even
                // when the capture runs asynchronously.
                angleH = CamTakeImage_Res.HAngle;
                angleV = CamTakeImage_Res.VAngle;

                if (CamTakeImage_Res.Status == FI_STATE.FI_EXECUTION_ASYNC)
                {
                    if (!mCamImageCompletedEvent.WaitOne(20000))
                        throw new TimeoutException(string.Format("Capturing image from camera {0} did not complete timely.", CameraId));
                }
            }
            else if (CamTakeImage_Res.Status != FI_STATE.FI_OK)
            {
                throw new CommunicationException(
                    string.Format("Capturing image from camera {0} ({1}, {2}) failed with status [{3}]",
                                  CameraId, camImageEncodingFormat, camImageResolution, CamTakeImage_Res.Status),
                                  CamTakeImage_Res.Status, FI_STATE.FI_IM_IMAGE_NOT_TAKEN);
            }

            return mCapturedImageFileName;
        }

        /// <summary>
        /// Takes an image. The Task completes only after the image has been sent for the second time.
        /// </summary>
        public virtual string CaptureImage(F_FI_IM_IMAGE_FORMAT camImageEncodingFormat, F_FI_IM_CAPTURE_MODE camImageResolution, out uint AngleH, out uint AngleV,
                                           F_FI_IM_TRANSFER_PROTOCOL pTransferMode = F_FI_IM_TRANSFER_PROTOCOL.FI_IM_TFP_SFTP,
                                           F_TRACKER_CAMERA_FRAME_TYPE CameraFrameType = F_TRACKER_CAMERA_FRAME_TYPE.TRACKER_CAMERA_FRAME_BACKLIGHT)
        {
            CapturedImageInfo = null;
            StatusChangeMsg("Camera has set to ImageFormat: " + camImageEncodingFormat.ToString());
            StatusChangeMsg("Camera has set to CaptureMode: " + camImageResolution.ToString());

            // Only the SNP protocol waits on mCamImageCompletedEvent, so only then is it reset;
            // for other protocols ReqResEvtEx below collects the completion message directly.
            if (pTransferMode == F_FI_IM_TRANSFER_PROTOCOL.FI_IM_TFP_SNP)
            {
                mCamImageCompletedEvent.Reset();
            }

            mCapturedImageFileName = String.Empty;
            AngleH = 0;
            AngleV = 0;

            // Both are filled by reference by ReqResEvtEx: the response message and the completion
            // message with function ID CamTakeImageCompletedFunctId; a null completion message is
            // handled below.
            SNPFIMsg CamTakeImage_Resp = null;
            SNPFIMsg CamTakeImage_CompletedEvt = null;

            // By the argument labels, the numbers are a response timeout of 1000, an event timeout
            // of 20000 and a preferred event timeout of 10000.
            Instrument.FIIM.ReqResEvtEx(new FCamTakeImage_Req(CameraId, camImageEncodingFormat, camImageResolution, pTransferMode, CameraFrameType),
                             1000, // timeoutResponse,
                             20000, // timeoutEvent,
                             ref CamTakeImage_Resp,
                             CamTakeImageCompletedFunctId,
                             10000, // prefTimeoutEvent,
                             ref CamTakeImage_CompletedEvt);

            FCamTakeImage_Res CamTakeImage_Res = new FCamTakeImage_Res(CamTakeImage_Resp);

            if (CamTakeImage_Res.Status == FI_STATE.FI_EXECUTION_ASYNC || CamTakeImage_Res.Status == FI_STATE.FI_OK)
            {
                // Name and angles are chosen in this order: for SNP, wait for the handler event
                // and keep the name it stored, with the angles left at 0; otherwise use the
                // completion message, then the response itself, and finally an empty name.
                // Example: an SFTP capture with no completion message but a file name in the
                // response returns that name with the response angles.
                if (pTransferMode == F_FI_IM_TRANSFER_PROTOCOL.FI_IM_TFP_SNP)
                {
                    if (!mCamImageCompletedEvent.WaitOne(20000))
                        throw new TimeoutException(string.Format("Capturing image from camera {0} did not complete timely.", CameraId));
                }
                else if (CamTakeImage_CompletedEvt != null)
                {
                    CamTakeImageCompleted_Evt CamTakeImage_CompEvt = new CamTakeImageCompleted_Evt(CamTakeImage_CompletedEvt);
                    mCapturedImageFileName = CamTakeImage_CompEvt.FName;
                    AngleH = CamTakeImage_CompEvt.HAngle;
                    AngleV = CamTakeImage_CompEvt.VAngle;
                }
                else if(!string.IsNullOrEmpty(CamTakeImage_Res.FName)) //Workaround for 25/30fps video range, there complete is not used, only call.
                {
                    mCapturedImageFileName = CamTakeImage_Res.FName;
                    AngleH = CamTakeImage_Res.HAngle;
                    AngleV = CamTakeImage_Res.VAngle;
                }
                else
                {
                    // An empty name here makes the SFTP download methods throw their "No or empty
                    // filename" exception.
                    mCapturedImageFileName = String.Empty;
                }
            }
            else if (CamTakeImage_Res.Status != FI_STATE.FI_OK)
            {
                throw new CommunicationException(
                    string.Format("Capturing image from camera {0} ({1}, {2})", CameraId, camImageEncodingFormat, camImageResolution) 
                    + string.Format(" failed with status [{0}]", CamTakeImage_Res.Status),
                    CamTakeImage_Res.Status, FI_STATE.FI_IM_IMAGE_NOT_TAKEN);
            }

            return mCapturedImageFileName;
        }

        /// <summary>
        /// Takes an image. The Task completes only after the image has been sent for the second time.
        /// </summary>
        //RT-111017-1356, issue does not happen with X7: Task complete does not wait for second image frame (since above statements diverges with Hurricane behaviour)
        public virtual string CaptureImageX7(F_FI_IM_IMAGE_FORMAT camImageEncodingFormat, F_FI_IM_CAPTURE_MODE camImageResolution, out uint AngleH, out uint AngleV)
        {
            // A single blocking request with 20000 as the timeout argument and SFTP with the
            // default frame type fixed. Only FI_OK is accepted, so an FI_EXECUTION_ASYNC reply
            // throws here. Name and angles come from the response alone, and neither
            // CapturedImageInfo nor StatusChanged is touched.
            mCapturedImageFileName = String.Empty;
            AngleH = 0;
            AngleV = 0;

            FCamTakeImage_Res CamTakeImage_Res = new FCamTakeImage_Res(
                Instrument.FIIM.ReqRes(new FCamTakeImage_Req(CameraId, camImageEncodingFormat, camImageResolution, F_FI_IM_TRANSFER_PROTOCOL.FI_IM_TFP_SFTP, F_TRACKER_CAMERA_FRAME_TYPE.TRACKER_CAMERA_FRAME_DEFAULT), 20000));

            if (CamTakeImage_Res.Status == FI_STATE.FI_OK)
            {
                mCapturedImageFileName = CamTakeImage_Res.FName;
                AngleH = CamTakeImage_Res.HAngle;
                AngleV = CamTakeImage_Res.VAngle;
            }
            else
            {
                throw new CommunicationException(
                    string.Format("Capturing image from camera {0} ({1}, {2})", CameraId, camImageEncodingFormat, camImageResolution)
                    + string.Format(" failed with status [{0}]", CamTakeImage_Res.Status),
                    CamTakeImage_Res.Status, FI_STATE.FI_IM_IMAGE_NOT_TAKEN);
            }
            return mCapturedImageFileName;
        }

        /// <summary>
        /// Takes an image. The task completes when the image transfer has started.
        /// </summary>
        public virtual string CaptureImage(F_FI_IM_IMAGE_FORMAT camImageEncodingFormat, F_FI_IM_CAPTURE_MODE camImageResolution, F_TRACKER_CAMERA_FRAME_TYPE CameraFrameType)
        {
            // Returns as soon as the request is accepted, without waiting for a completion
            // message, and never resets mCamImageCompletedEvent.
            CapturedImageInfo = null;
            StatusChangeMsg("Camera has set to ImageFormat: " + camImageEncodingFormat.ToString());
            StatusChangeMsg("Camera has set to CaptureMode: " + camImageResolution.ToString());
            mCapturedImageFileName = String.Empty;
            FCamTakeImage_Res CamTakeImage_Res = new FCamTakeImage_Res(
                Instrument.FIIM.ReqRes(new FCamTakeImage_Req(CameraId, camImageEncodingFormat, camImageResolution, F_FI_IM_TRANSFER_PROTOCOL.FI_IM_TFP_SFTP, CameraFrameType), 1000,
                            RespTOut: (uint)(camImageResolution == F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_1 ? 10000 : 5000)));

            if (CamTakeImage_Res.Status == FI_STATE.FI_EXECUTION_ASYNC || CamTakeImage_Res.Status == FI_STATE.FI_OK)
            {
                // When the response has no name, one is built from camera and format: camera
                // FI_IM_CE_0 gives capture_0 and any other camera gives capture_1; BMP gives .bmp,
                // PNG gives .png and every other format gives .jpg. Example: camera FI_IM_CE_1
                // with PNG yields capture_1.png.
                if (string.IsNullOrEmpty(CamTakeImage_Res.FName))
                {
                    string extension = camImageEncodingFormat == F_FI_IM_IMAGE_FORMAT.FI_IM_IFMT_BMP ? ".bmp" :
                                      camImageEncodingFormat == F_FI_IM_IMAGE_FORMAT.FI_IM_IFMT_PNG ? ".png" : ".jpg";
                    string PictureName = (CameraId == F_FI_IM_CAMNUM.FI_IM_CE_0) ? "capture_0" : "capture_1";
                    mCapturedImageFileName = PictureName + extension;
                }
                else
                    mCapturedImageFileName = CamTakeImage_Res.FName;
            }
            else if (CamTakeImage_Res.Status != FI_STATE.FI_OK)
            {
                throw new CommunicationException(
                    string.Format("Capturing image from camera {0} ({1}, {2}) failed with status [{3}]",
                                  CameraId, camImageEncodingFormat, camImageResolution, CamTakeImage_Res.Status),
                                  CamTakeImage_Res.Status, FI_STATE.FI_IM_IMAGE_NOT_TAKEN);
            }

            return mCapturedImageFileName;
        }

        /// <summary>
        /// This method takes an image and transfers it from the camera's storage to the local computer via SFTP.
        /// The method completes (i.e. the image transfer has completed) when the remote camera object
        /// sends its "image captured" event. Under normal circumstances this means it may take a significant amount
        /// of time until the image is ready.
        /// </summary>
        public virtual Stream CaptureAndTransferImage(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode, string sftpuser, string password)
        {
            // Uses the first CaptureImage overload with its defaults, SFTP and the default frame
            // type, so an asynchronous capture is waited for before the download begins. A failure
            // in this call happens outside both try blocks, so it is neither logged here nor
            // followed by CloseConnection.
            string filename = this.CaptureImage(camImageFormat, camCaptureMode);
            // Two try levels: the inner finally closes the file-system connection on every path
            // after the capture, and the outer catch logs the file name with the error and
            // rethrows with throw; so the original stack trace is kept.
            try
            {
                try
                {
                    // start downloading the image via SFTP
                    if (string.IsNullOrEmpty(filename))
                        throw new Exception("No or empty filename for image returned.");

                    Log.Debug("Image " + filename + " completed.");

                    // Login is configured on the shared Instrument.FileSystem before each download
                    // made by this overload.
                    this.Instrument.FileSystem.ConfigureLogin(sftpuser, password);
                    // Declared as Stream so it can be passed by ref to Download; the caller
                    // receives the stream and is responsible for disposing it.
                    Stream memStr = new MemoryStream();
                    // Only the last path segment of the reported name is requested; for example, a
                    // name like images/capture_0.jpg downloads capture_0.jpg.
                    this.Instrument.FileSystem.Download(Path.GetFileName(filename), ref memStr);
                    return memStr;
                }
                finally
                {
                    this.Instrument.FileSystem.CloseConnection(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Download of file " + filename + " failed: " + ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// This method takes an image and transfers it from the camera's storage to the local computer via SFTP.
        /// The method completes (i.e. the image transfer has completed) when the remote camera object
        /// sends its "image captured" event. Under normal circumstances this means it may take a significant amount
        /// of time until the image is ready.
        /// </summary>
        public virtual Stream CaptureAndTransferImage(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode,
                                                            string sftpuser, string password, out uint AngleH, out uint AngleV)
        {
            // Uses the out-angle CaptureImage overload with SFTP, so the name and angles come from
            // the completion message or, failing that, from the response.
            string filename = this.CaptureImage(camImageFormat, camCaptureMode, out AngleH, out AngleV,
                                                F_FI_IM_TRANSFER_PROTOCOL.FI_IM_TFP_SFTP);
            try
            {
                try
                {
                    // start downloading the image via SFTP
                    if (string.IsNullOrEmpty(filename))
                        throw new Exception("No or empty filename for image returned.");

                    Log.Debug("Image " + filename + " completed.");

                    this.Instrument.FileSystem.ConfigureLogin(sftpuser, password);
                    Stream memStr = new MemoryStream();
                    this.Instrument.FileSystem.Download(Path.GetFileName(filename), ref memStr);
                    return memStr;
                }
                finally
                {
                    this.Instrument.FileSystem.CloseConnection(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                // An empty name is logged as the words Empty Filename so the log line stays
                // readable.
                Log.Error("Download of file " + (filename=="" ? "Empty Filename" : filename) + " failed: " + ex.Message, ex);
                throw;
            }
        }
        /// <summary>
        /// This method takes an image and transfers it from the camera's storage to the local computer via SFTP.
        /// The method completes (i.e. the image transfer has completed) when the remote camera object
        /// sends its "image captured" event. Under normal circumstances this means it may take a significant amount
        /// of time until the image is ready.
        /// </summary>
        //RT-111017-1356, X7 behaviour is keep the same (through CaptureImageX7) 
        public virtual Stream CaptureAndTransferImageX7(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode,
                                                            string sftpuser, string password, out uint AngleH, out uint AngleV)
        {
            // Depends on CaptureImageX7, so a download only follows a synchronous FI_OK reply, and
            // the angles are those of that reply.
            string filename = this.CaptureImageX7(camImageFormat, camCaptureMode, out AngleH, out AngleV);
            try
            {
                try
                {
                    // start downloading the image via SFTP
                    if (string.IsNullOrEmpty(filename))
                        throw new Exception("No or empty filename for image returned.");

                    Log.Debug("Image " + filename + " completed.");

                    this.Instrument.FileSystem.ConfigureLogin(sftpuser, password);
                    Stream memStr = new MemoryStream();
                    this.Instrument.FileSystem.Download(Path.GetFileName(filename), ref memStr);
                    return memStr;
                }
                finally
                {
                    this.Instrument.FileSystem.CloseConnection(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Download of file " + (filename == "" ? "Empty Filename" : filename) + " failed: " + ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// This method takes an image and transfers it from the camera's storage to the local computer via SFTP.
        /// The method completes (i.e. the image transfer has completed) when the remote camera object
        /// sends its "image captured" event. Under normal circumstances this means it may take a significant amount
        /// of time until the image is ready.
        /// </summary>
        public virtual Stream CaptureAndTransferImage(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode,
                                                      F_TRACKER_CAMERA_FRAME_TYPE cameraFrameType, string sftpuser, string password)
        {
            // Goes through the frame-type CaptureImage overload, which does not wait for a
            // completion message and may build the file name itself, so the download starts right
            // after the request is accepted.
            string filename = this.CaptureImage(camImageFormat, camCaptureMode, cameraFrameType);
            try
            {
                try
                {
                    // start downloading the image via SFTP
                    if (string.IsNullOrEmpty(filename))
                        throw new Exception("No or empty filename for image returned.");

                    Log.Debug("Image " + filename + " completed.");

                    this.Instrument.FileSystem.ConfigureLogin(sftpuser, password);
                    Stream memStr = new MemoryStream();
                    this.Instrument.FileSystem.Download(Path.GetFileName(filename), ref memStr);
                    return memStr;
                }
                finally
                {
                    this.Instrument.FileSystem.CloseConnection(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Download of file " + filename + " failed: " + ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// This method takes and image and transfers it from the camera's storage to the local computer via SFTP.
        /// The method completes (i.e. the image transfer has completed) when the remote camera object
        /// sends its "image stored" event. Under normal circumstances this means it may take a significant amount
        /// of time until the image is ready.
        /// </summary>
        public virtual Stream CaptureAndTransferImage(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode, F_TRACKER_CAMERA_FRAME_TYPE CameraFrameType)
        {
            // Same as the overload above, but it calls no ConfigureLogin, so the download runs
            // with whatever login Instrument.FileSystem already holds.
            string filename = this.CaptureImage(camImageFormat, camCaptureMode, CameraFrameType);
            try
            {
                try
                {
                    // start downloading the image via SFTP
                    if (string.IsNullOrEmpty(filename))
                        throw new Exception("No or empty filename for image returned.");

                    Log.Debug("Image " + filename + " completed.");

                    Stream memStr = new MemoryStream();
                    this.Instrument.FileSystem.Download(Path.GetFileName(filename), ref memStr);
                    return memStr;
                }
                finally
                {
                    this.Instrument.FileSystem.CloseConnection(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Download of file " + filename + " failed: " + ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// This method takes an image from the camera and transfer it directly to the camera object in chunks
        /// via SNP. As SNP is/must be used anyway, this is more convenient and faster.
        /// </summary>
        public virtual Stream CaptureAndTransferImage(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode)
        {
            // Allocates width x height RGB bytes plus 54; for mode 0 on a HurricaneInstrument that
            // is 640 * 480 * 3 + 54 = 921654 bytes. The size is an upper bound for the transfer,
            // since a block reaching past it fails in OnImageDataBlock.
            Size CameraImageSize = this.GetCameraImageSize(camCaptureMode);
            mImageData = new byte[(CameraImageSize.Width * CameraImageSize.Height) * 3 + 54]; // RGB triples plus 54 bytes header
            // Reset for each capture; keeping a smaller total from the previous image would let
            // the first block of a new image pass the completeness test.
            mExpectedImageSize = UInt32.MaxValue;
            mReceivedImageBytes = 0;
            // Subscribed only for this capture and removed in finally. Unsubscribing with a new
            // delegate works because delegates compare equal when their target and method match.
            Instrument.FIIM.OnUnexpectedEvent += new FIWrapper.OnUnexpectedEvent(OnImageDataBlock);
            try
            {
                // Reset before the capture starts, so a signal left over from an earlier transfer
                // cannot end the wait immediately.
                mCamImageDataTransferCompletedEvent.Reset();
                // Runs the first CaptureImage overload with the SNP protocol, which may itself
                // wait up to 20 seconds for the completion message before returning.
                this.CaptureImage(camImageFormat, camCaptureMode, F_FI_IM_TRANSFER_PROTOCOL.FI_IM_TFP_SNP, F_TRACKER_CAMERA_FRAME_TYPE.TRACKER_CAMERA_FRAME_DEFAULT);
                // The 10 second data wait starts only after CaptureImage returns; blocks that
                // arrived earlier are already counted, and a transfer that already finished has
                // left the event set. The returned stream covers the whole preallocated array.
                if (!mCamImageDataTransferCompletedEvent.WaitOne(10000))
                    throw new TimeoutException("Image data transfer via SNP did not complete timely.");
                else
                    return new MemoryStream(mImageData);
            }
            catch (Exception ex)
            {
                // Timeouts and capture errors are logged once here and rethrown unchanged, and the
                // handler is still removed by finally.
                Log.Error("Image download via SNP chunks failed: " + ex.Message, ex);
                throw;
            }
            finally
            {
                Instrument.FIIM.OnUnexpectedEvent -= new FIWrapper.OnUnexpectedEvent(OnImageDataBlock);
            }
        }

        /// <summary>
        /// Transfers the image from the crosshair camera and fetches also the reported angles
        /// </summary>
        public virtual Stream CaptureAndTransferImageAndFetchAngles(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode, out uint angleH, out uint angleV)
        {
            // Same buffer setup, subscription and 10 second data wait as the SNP
            // CaptureAndTransferImage, with the angles taken from the take-image response through
            // CaptureImageAndFetchAngles.
            Size CameraImageSize = this.GetCameraImageSize(camCaptureMode);
            mImageData = new byte[(CameraImageSize.Width * CameraImageSize.Height) * 3 + 54]; // RGB triples plus 54 bytes header
            mExpectedImageSize = UInt32.MaxValue;
            mReceivedImageBytes = 0;
            Instrument.FIIM.OnUnexpectedEvent += new FIWrapper.OnUnexpectedEvent(OnImageDataBlock);
            try
            {
                mCamImageDataTransferCompletedEvent.Reset();
                this.CaptureImageAndFetchAngles(camImageFormat, camCaptureMode, out angleH, out angleV, F_FI_IM_TRANSFER_PROTOCOL.FI_IM_TFP_SNP, F_TRACKER_CAMERA_FRAME_TYPE.TRACKER_CAMERA_FRAME_DEFAULT);
                if (!mCamImageDataTransferCompletedEvent.WaitOne(10000))
                    throw new TimeoutException("Image data transfer via SNP did not complete timely.");
                else
                    return new MemoryStream(mImageData);
            }
            catch (Exception ex)
            {
                Log.Error("Image download via SNP chunks failed: " + ex.Message, ex);
                throw;
            }
            finally
            {
                Instrument.FIIM.OnUnexpectedEvent -= new FIWrapper.OnUnexpectedEvent(OnImageDataBlock);
            }
        }

        /// <summary>
        /// Takes an image and transfers it via SNP from the camera and returns the Image.
        /// </summary>
        public virtual Bitmap CaptureAndCreateImage(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode)
        {
            // The stream is not disposed here because the Bitmap reads from it and must keep it
            // open for as long as the image exists.
            Stream BitmapDataStream = CaptureAndTransferImage(camImageFormat, camCaptureMode);
            Bitmap Image = new Bitmap(BitmapDataStream);
            // Rotation is applied in place before subscribers see the image, so OnImageCreated and
            // the caller both get the transformed Bitmap.
            Image.RotateFlip(ImageTransformation);
            if (OnImageCreated != null)
                OnImageCreated(this, Image);

            return Image;
        }

        /// <summary>
        /// Takes an image and transfers it via SNP from the camera and returns the Image.
        /// </summary>
        public virtual Bitmap CaptureAndCreateImageAndFetchAngles(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode, out uint AngleH, out uint AngleV)
        {
            // SNP transfer with angles, followed by the same rotation and OnImageCreated
            // notification as CaptureAndCreateImage.
            Stream BitmapDataStream = CaptureAndTransferImageAndFetchAngles(camImageFormat, camCaptureMode, out AngleH, out AngleV);
            Bitmap Image = new Bitmap(BitmapDataStream);
            Image.RotateFlip(ImageTransformation);
            if (OnImageCreated != null)
                OnImageCreated(this, Image);

            return Image;
        }

        /// <summary>
        /// Takes an image and transfers it via SNP from the camera and returns the Image.
        /// </summary>
        public virtual Bitmap CaptureAndCreateImage(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode,
                                                    F_FI_IM_TRANSFER_PROTOCOL Protocoll, F_TRACKER_CAMERA_FRAME_TYPE CameraFrameType)
        {
            // Same SNP buffer setup and data wait as CaptureAndTransferImage, but the caller
            // chooses the protocol and frame type; the Bitmap is built straight from the buffer
            // and handed to OnImageCreated without ImageTransformation being applied.
            Size CameraImageSize = this.GetCameraImageSize(camCaptureMode);
            mImageData = new byte[(CameraImageSize.Width * CameraImageSize.Height) * 3 + 54]; // RGB triples plus 54 bytes header
            mExpectedImageSize = UInt32.MaxValue;
            mReceivedImageBytes = 0;
            Instrument.FIIM.OnUnexpectedEvent += new FIWrapper.OnUnexpectedEvent(OnImageDataBlock);
            try
            {
                mCamImageDataTransferCompletedEvent.Reset();
                // Resolves to the first CaptureImage overload with the given protocol and frame
                // type, so its 20 second completion wait applies when the reply is asynchronous.
                this.CaptureImage(camImageFormat, camCaptureMode, Protocoll, CameraFrameType);
                if (!mCamImageDataTransferCompletedEvent.WaitOne(10000))
                    throw new TimeoutException("Image data transfer via SNP did not complete timely.");
                else
                {
                    Bitmap Image = new Bitmap(new MemoryStream(mImageData));
                    if (OnImageCreated != null)
                        OnImageCreated(this, Image);

                    return Image;
                }
            }
            catch (Exception ex)
            {
                Log.Error("Image download via SNP chunks failed: " + ex.Message, ex);
                throw;
            }
            finally
            {
                Instrument.FIIM.OnUnexpectedEvent -= new FIWrapper.OnUnexpectedEvent(OnImageDataBlock);
            }
        }

        /// <summary>
        /// Takes an image and transfers it via SFTP from the camera and returns the Image.
        /// </summary>
        public virtual Bitmap CaptureAndCreateImage(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode,
                                                    F_TRACKER_CAMERA_FRAME_TYPE cameraFrameType, string sftpuser, string password)
        {
            // SFTP path with explicit credentials and frame type; the downloaded stream stays
            // referenced by the Bitmap and is not disposed here.
            Bitmap Image = new Bitmap(CaptureAndTransferImage(camImageFormat, camCaptureMode, cameraFrameType, sftpuser, password));
            Image.RotateFlip(ImageTransformation);
            if (OnImageCreated != null)
                OnImageCreated(this, Image);

            return Image;
        }

        /// <summary>
        /// Takes an image and transfers it via SFTP from the camera and fills the image parameter.
        /// </summary>
        public virtual Boolean CaptureAndCreateImage(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode,
                                                     string sftpuser, string password, out Bitmap Image, out uint AngleH, out uint AngleV)
        {
            // Always returns true; failures surface as exceptions from the capture, the download
            // or the Bitmap constructor, never as false.
            Bitmap CapturedImage = new Bitmap(CaptureAndTransferImage(camImageFormat, camCaptureMode, sftpuser, password, out AngleH, out AngleV));
            CapturedImage.RotateFlip(ImageTransformation);
            Image = CapturedImage;
            return true;
        }

        /// <summary>
        /// Takes an image and transfers it via SFTP from the camera, and fetches the Image and the reported angles.
        /// </summary>
        public virtual void CaptureImageAndFetchAngles(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode,
                                                    string sftpuser, string password, out Bitmap Image, out uint AngleH, out uint AngleV)
        {
            // Does the same work as the Boolean CaptureAndCreateImage above without a return
            // value; neither of the two raises OnImageCreated.
            Bitmap CapturedImage = new Bitmap(CaptureAndTransferImage(camImageFormat, camCaptureMode, sftpuser, password, out AngleH, out AngleV));
            CapturedImage.RotateFlip(ImageTransformation);
            Image = CapturedImage;
        }

        /// <summary>
        /// Takes an image and transfers it via SFTP from the camera, and returns as a task the Image and the reported angles
        /// </summary>
        public async Task<ImageData> CaptureImageAndFetchAnglesAsync(F_FI_IM_IMAGE_FORMAT ImageFormat, F_FI_IM_CAPTURE_MODE CaptureMode, string sftpuser, string password)
        {
            // The out values are written into these locals inside the lambda, because out
            // parameters cannot be captured; they are read only after the awaited task has
            // finished.
            uint angleH = 0, angleV = 0;
            Bitmap imageTaken = null;

            // The blocking capture and download run on a thread-pool thread, and an exception
            // thrown there comes back out of the await.
            await Task.Run(() =>
            {
                CaptureImageAndFetchAngles(ImageFormat, CaptureMode, sftpuser, password, out imageTaken, out angleH, out angleV);
            });

            return new ImageData(imageTaken, angleH, angleV);
        }

        public virtual void CaptureImageAndFetchAnglesX7(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode,
                                                    string sftpuser, string password, out Bitmap Image, out uint AngleH, out uint AngleV)
        {
            // Captures through CaptureImageX7, so only a synchronous reply is accepted, then
            // applies the same SFTP download and rotation.
            Bitmap CapturedImage = new Bitmap(CaptureAndTransferImageX7(camImageFormat, camCaptureMode, sftpuser, password, out AngleH, out AngleV));
            CapturedImage.RotateFlip(ImageTransformation);
            Image = CapturedImage;
        }

        public async Task<ImageData> CaptureImageAndFetchAnglesX7Async(F_FI_IM_IMAGE_FORMAT ImageFormat, F_FI_IM_CAPTURE_MODE CaptureMode, string sftpuser, string password)
        {
            uint angleH = 0, angleV = 0;
            Bitmap imageTaken = null;

            // Runs the X7 capture and download on a thread-pool thread and packs the Bitmap and
            // angles into an ImageData once it finishes.
            await Task.Run(() =>
            {
                CaptureImageAndFetchAnglesX7(ImageFormat, CaptureMode, sftpuser, password, out imageTaken, out angleH, out angleV);
            });

            return new ImageData(imageTaken, angleH, angleV);
        }

        /// <summary>
        /// Takes an image and transfers it via SFTP from the camera.
        /// </summary>
        public virtual Bitmap CaptureAndCreateImage(F_FI_IM_IMAGE_FORMAT camImageFormat, F_FI_IM_CAPTURE_MODE camCaptureMode, F_TRACKER_CAMERA_FRAME_TYPE CameraFrameType)
        {
            // Uses the SFTP overload without credentials, so it depends on the login already
            // configured on Instrument.FileSystem.
            Bitmap Image = new Bitmap(CaptureAndTransferImage(camImageFormat, camCaptureMode, CameraFrameType));
            Image.RotateFlip(ImageTransformation);
            if (OnImageCreated != null)
                OnImageCreated(this, Image);

            return Image;
        }

        /// <summary>
        /// Allows the camera stream to be switched on again.
        /// </summary>
        public virtual void SwitchOn(F_FI_IM_EXPCTRL ExposureControl, uint pExposureTime, short ExpTarget, uint pGain, F_FI_IM_WBCTRL WhiteBalanceControl = F_FI_IM_WBCTRL.FI_IM_WB_AUTO,
                                     short WBRed = 0, short WBGreen = 0, short WBBlue = 0, bool pTakeImage = true, F_FI_IM_CAPTURE_MODE pImgFmt = F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_0,
                                     bool applySaltAndPepperWorkaround = false)
        {
            // Powers on first, and SwitchOnOff already pauses one second after a successful
            // switch. Next comes one BMP capture over SNP in a mode chosen by camera: FI_IM_CE_0
            // uses mode 5, FI_IM_CE_1 mode 6, and any other camera mode 1. The returned Bitmap is
            // not kept, though OnImageCreated still fires, and the mode must have an entry in
            // GetCameraImageSize for the instrument, or that call throws before configuration.
            SwitchOnOff(T_Status.T_Status_On);

            // RT-111220-1103 WF: always use Hires for initial capture (to blacken reddish pixels of bright lasers, most expressive on WF heavy front camera) 
            this.CaptureAndCreateImage(F_FI_IM_IMAGE_FORMAT.FI_IM_IFMT_BMP, CameraId == F_FI_IM_CAMNUM.FI_IM_CE_0 ? F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_5 : 
                                       CameraId == F_FI_IM_CAMNUM.FI_IM_CE_1 ? F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_6 : F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_1);

            // Configuration comes after the capture; because pTakeImage defaults to true here, by
            // default a JPG test capture follows after a one second pause.
            Configure(ExposureControl, pExposureTime, ExpTarget, pGain, WhiteBalanceControl, WBRed, WBGreen, WBBlue, pTakeImage, pImgFmt, applySaltAndPepperWorkaround);
        }

        /// <summary>
        /// Allows the camera stream to be switched off.
        /// </summary>
        public virtual void SwitchOff()
        {
            // Powers off only; no capture or configuration follows.
            SwitchOnOff(T_Status.T_Status_Off);
        }

        /// <summary>
        /// Allows the camera stream to be switched on again.
        /// </summary>
        public virtual void SwitchOn()
        {
            // Powers on without the initial capture or configuration that the parameterised
            // SwitchOn performs.
            SwitchOnOff(T_Status.T_Status_On);
        }

        /// <summary>
        /// Allows the camera stream to be switched on or off.
        /// </summary>
        private void SwitchOnOff(T_Status SwitchStatusTo)
        {
            // Up to three attempts at the power request. Only an SNPException leads to a retry,
            // with a two second pause between attempts and none after the third; any other
            // exception leaves the method at once. Example: two SNPExceptions followed by success
            // mean three requests and four seconds of waiting.
            int retryCounter = 0, maxRetryCounter = 3;
            FCamPowerCtrl_Res CameraPowerCtrl_Res = null;
            do
            {
                try
                {
                    CameraPowerCtrl_Res = new FCamPowerCtrl_Res(Instrument.FIIM.ReqRes(new FCamPowerCtrl_Req(CameraId, SwitchStatusTo), 5000));
                }
                catch (SNPException SNPex)
                {
                    retryCounter++;
                    var TimeOut = TimeSpan.FromSeconds(2);

                    Log.Error(nameof(SNPException).ToString() + " occured in " + nameof(SwitchOnOff).ToString() +
                              "(SwitchStatusTo: " + SwitchStatusTo.ToString() + "), message: " + SNPex.Message);
                    // On the third failure only a fatal log entry is written; the loop condition
                    // then ends the loop with the response still null.
                    if (retryCounter == maxRetryCounter)
                    {
                        Log.Fatal(string.Format("Tried: {0}! Camera unreachable, please reboot!", maxRetryCounter));
                    }
                    else
                    {
                        Log.Info(string.Format("After a wait of {0} sec's, try again!", TimeOut.TotalSeconds));
                        Thread.Sleep(TimeOut);
                    }
                    continue;
                }
                // Success leaves the loop at once, while continue above goes back to the condition
                // that caps the attempts.
                break;
            }
            while (retryCounter < maxRetryCounter);

            // Covers both failure outcomes: every attempt threw, so the response is null and the
            // status prints as empty, or the camera answered with a non-OK status, which is not
            // retried.
            if (CameraPowerCtrl_Res == null || CameraPowerCtrl_Res.Status != FI_STATE.FI_OK)
            {
                // The message names the identifiers CameraId and SwitchOnOff through nameof, not
                // their values.
                string ErrorMsg = nameof(Exception).ToString() + " occured in " + string.Format(@"{0} - {1}, cause response status: {2}",
                     nameof(CameraId).ToString(),
                     nameof(SwitchOnOff).ToString(),
                     CameraPowerCtrl_Res?.Status);

                Log.Error(ErrorMsg);
                throw new Exception(ErrorMsg);
            }
            
            Log.Info(nameof(SwitchOnOff).ToString() + ": " + CameraId.ToString() + " switched to " +
                (SwitchStatusTo == T_Status.T_Status_On ? "ON" : "OFF"));

            // CameraIsPowered changes only after a confirmed FI_OK, and it is written under
            // _lockCameraIsPowered.
            lock (_lockCameraIsPowered)
            {
                CameraIsPowered = SwitchStatusTo == T_Status.T_Status_On;
            }

            // One second pause after every successful switch before control returns to the caller,
            // which in the parameterised SwitchOn is followed directly by a capture.
            System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
        }

        /// <summary>
        /// Resets the pipeline statistics.
        /// </summary>
        public virtual void ResetPipelineStatistics(F_FI_HURRICANE_VISUALCAM_PIPELINEID id = F_FI_HURRICANE_VISUALCAM_PIPELINEID.PIPELINE_FI_FOCUS)
        {
           // The pipeline id is sent as a uint and no CameraId goes with it, so the reset is
           // selected by pipeline alone; a non-OK status throws a CameraException.
           FResetVisualCameraPipelineStatistics_Res res = new FResetVisualCameraPipelineStatistics_Res(
                Instrument.FIIM.ReqRes(new FResetVisualCameraPipelineStatistics_Req((uint)id), 5000));

            if (res.Status != FI_STATE.FI_OK)
            {
                throw new CameraException("Could not reset pipeline statistics", res.Status);
            }

            Log.Debug($"pipeline statistics set successful");
        }

        /// <summary>
        /// Gets the pipeline statistics. Can be used to log problems with camera.
        /// </summary>
        public virtual void ReadPipelineStatistics(F_FI_HURRICANE_VISUALCAM_PIPELINEID id = F_FI_HURRICANE_VISUALCAM_PIPELINEID.PIPELINE_FI_FOCUS)
        {
            // The counters are only written to the debug log and nothing is returned, so callers
            // get them only through the log.
            FGetVisualCameraPipelineStatistics_Res res = new FGetVisualCameraPipelineStatistics_Res(
                Instrument.FIIM.ReqRes(new FGetVisualCameraPipelineStatistics_Req((uint)id), 5000));

            if (res.Status != FI_STATE.FI_OK)
            {
                throw new CameraException("Could not read pipeline statistics", res.Status);
            }

            // This line is reached only with FI_OK, so the logged State is always FI_OK.
            Log.Debug($"Frames sent: {res.FramesSent} received: {res.FramesReceived} Frames with Errors: {res.FramesWithErrors} Errors: {res.Errors} State: {res.Status}");
        }

        /// <summary>
        /// Reads a camera register.
        /// </summary>
        public virtual uint ReadRegister(uint adress)
        {
            // The address is passed before the camera id. A non-OK status throws with the address
            // formatted as at least four hex digits; for example, 26 appears as 0x001A.
            FReadCamReg_Res res = new FReadCamReg_Res(Instrument.FIIM.ReqRes(new FReadCamReg_Req(adress, this.CameraId), 5000));
            if (res.Status != FI_STATE.FI_OK)
            {
                throw new CameraException(string.Format("Could not read camera register at adress 0x{0:X4}", adress), res.Status);
            }

            return res.Value;
        }

        /// <summary>
        /// Sets a camera register.
        /// </summary>
        public virtual void WriteRegister(uint adress, uint value)
        {
            // The value comes before the camera id in the request; success returns nothing, and
            // failure throws a CameraException naming both value and address.
            FWriteCamReg_Res res = new FWriteCamReg_Res(Instrument.FIIM.ReqRes(new FWriteCamReg_Req(adress, value, this.CameraId), 5000));

            if (res.Status != FI_STATE.FI_OK)
            {
                throw new CameraException(string.Format("Could not write value '{0}' to camera register at adress 0x{1:X4}", value, adress), res.Status);
            }
        }

        /// <summary>
        /// Delegate for asynchron method.
        /// </summary>
        public delegate void SwitchOnDelegate(F_FI_IM_EXPCTRL ExposureControl, uint pExposureTime, short ExpTarget, uint pGain, F_FI_IM_WBCTRL WhiteBalanceControl = F_FI_IM_WBCTRL.FI_IM_WB_AUTO,
                                              short WBRed = 0, short WBGreen = 0, short WBBlue = 0, bool pTakeImage = false, F_FI_IM_CAPTURE_MODE pImgFmt = F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_0,
                                              bool applySaltAndPepperWorkaround = false);

        /// <summary>
        /// Delegate for asynchron method.
        /// </summary>
        public delegate void SwitchOffDelegate();
        #endregion
    }
}
