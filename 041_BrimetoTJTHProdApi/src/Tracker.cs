/*
 * Drives an instrument's tracker camera and distance measurement over the Instrument.FIIM message
 * channel, and turns the asynchronous replies into lists, cached parameters, averages and events.
 * Requests are sent with ReqRes. Results that arrive later come through OnUnexpectedEvent, which
 * sorts each event message by its function ID. The handler fills the shared result lists, caches
 * camera parameters, sets AutoResetEvents and raises the public events. Most public methods follow
 * one pattern: reset a wait handle and clear the matching list, send a request, then block on the
 * handle or sleep, and finally read what the handler thread collected. TrackerEvtSubscribe must
 * have run before such a request, or no reply is seen. The private statistics helpers reduce the
 * collected samples to means and population standard deviations.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THProdApi.Extensions;

using log = log4net.ILog;

#endregion

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Instrument comes from the InstrumentComponent base class. Its FIIM channel carries every
    /// request this class sends and every event it handles.
    /// </summary>
    public class Tracker : InstrumentComponent
    {
        #region Definitions

        private static readonly log log = log4net.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Milliseconds slept between steps in LockAndRelease and before each retry in ResetTracker
        /// and SetParameters. It is a public static field, so changing it affects every Tracker
        /// instance at once.
        /// </summary>
        public static int TRACKER_FUNCTION_DELAY = 1000;
        /// <summary>
        /// Size of a full circle used by NormalizeAngleCc to wrap summed integer angles into
        /// 0..FullCircleCC-1.
        /// </summary>
        public static int FullCircleCC = 4000000;
        /// <summary>
        /// Size of a full circle used by NormalizeAngleGon for angles held as doubles.
        /// </summary>
        public static int FullCircleGon = 400;

        #endregion

        #region Public enums
        public enum FetchDataFrom
        {
            EDM,
            Both
        }

        /// <summary>
        /// Thrown by EDMAndTrackerMeasurement when the tracker request is refused or its waits run
        /// out. The raw error text is kept in TrackerError.
        /// </summary>
        public class TrackerException : Exception
        {
            public string TrackerErrorCodeString
            {
                // Splits TrackerError on the markers "WARN_" and "ERR_", drops empty pieces and
                // returns the first piece. For example, "ERR_42" gives "42". An empty string, or
                // one made only of markers, leaves no pieces, and the index then throws.
                get { return TrackerError.ToString().Split(new[] {"WARN_", "ERR_"}, StringSplitOptions.RemoveEmptyEntries)[0]; }
            }

            public string TrackerError { get; set; } = "";

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="TrackerError"></param>
            public TrackerException(string TrackerError)
            {
                this.TrackerError = TrackerError;
                return;
            }
        }

        #endregion

        #region Events

        public delegate void NewMeasurementDataDelegate(object sender, NewMeasurementDataEventArgs NewMeasurementDataArgs);

        /// <summary>
        /// Raised from OnUnexpectedEvent while _lockEdmResults is held, so a slow subscriber delays
        /// every other distance event and every caller waiting on that lock.
        /// </summary>
        public event NewMeasurementDataDelegate NewMeasurementData;

        /// <summary>
        /// Wraps one valid distance result in event args and raises NewMeasurementData when there
        /// are subscribers; otherwise it does nothing.
        /// </summary>
        public void OnNewMeasurementData(MT_BOTH_Measurement measureData)
        {
            NewMeasurementData?.Invoke(this, new NewMeasurementDataEventArgs(measureData));
            return;
        }

        public delegate void NewIdleDataDelegate(object sender, NewIdleDataEventArgs NewIdleDataArgs);

        public event NewIdleDataDelegate NewIdleData;

        /// <summary>
        /// Raised for idle-data event messages; the passed InstrumentIdleData carries only
        /// TargetStatus.
        /// </summary>
        public void OnNewIdleData(InstrumentIdleData idleData)
        {
            NewIdleData?.Invoke(this, new NewIdleDataEventArgs(idleData));
            return;
        }

        public delegate void OnImageReceivedEventHandler(Bitmap image, CaptureStillimageCompleted_Evt Evt);
        /// <summary>
        /// Subscribers get a clone of the decoded bitmap together with the completion event it came
        /// from. The handler's lock on _processCapturedImageData is held during the call.
        /// </summary>
        public event OnImageReceivedEventHandler OnImageReceived;

        public delegate void OnImageErrorEventHandler(string message);
        /// <summary>
        /// Receives either the name of a non-Processed ImageData error code or the full text of an
        /// exception thrown while decoding.
        /// </summary>
        public event OnImageErrorEventHandler OnImageError;

        public event EventHandler<TargetSearchDataEventArgs> TargetSearchData;
        public event EventHandler<TargetSearchCompletedEventArgs> TargetSearchCompleted;
        /// <summary>
        /// Raised for every tracker-measure-completed event, before the centroid is checked and
        /// even when no measurement sequence is collecting.
        /// </summary>
        public event EventHandler<TrackerMeasureCompletedEventArgs> TrackerMeasureCompleted;

        #endregion

        #region Private fields

        /// <summary>
        /// Valid distance results collected by the handler. It stays null until Measure or
        /// MeasureDistance creates it; until then the handler's null-conditional Add discards
        /// distance events, although NewMeasurementData is still raised.
        /// </summary>
        private List<MT_BOTH_Measurement> _edmResults = null;
        /// <summary>
        /// Angle-only results, created by the angle overload of Measure. While it is null, events
        /// without a valid distance are dropped.
        /// </summary>
        private List<MT_Angle_Measurement> _AngleResults = null;
        /// <summary>
        /// Accepted centroid samples in arrival order, created once in the constructor and guarded
        /// by _lockTrackerResults.
        /// </summary>
        private List<TrackerMeasurement> _trackerResults = null;
        /// <summary>
        /// Set by the handler when the last 20 samples are stable enough. It keeps the completion
        /// flag set for events that arrive after collection has stopped.
        /// </summary>
        private bool _enoughMeasurementsTaken = false;

        /// <summary>
        /// Camera parameters cached from the tracker-params event under _lockParameters.
        /// </summary>
        private F_FI_IM_CAPTURE_MODE _cameraCaptureMode;
        private UInt16 _iRef;
        private uint _expTime;
        private uint _gain;
        private uint _threshold;

        /// <summary>
        /// Reference point for accepting centroids. A centroid counts only if its coordinates
        /// divided by 128 lie within 20 of these values on both axes.
        /// </summary>
        private int cameraCentre_x = 376;
        private int cameraCentre_y = 240;
        /// <summary>
        /// Upper limit on accepted tracker samples. EDMAndTrackerMeasurement also overwrites it.
        /// </summary>
        private int _doNumberOfMeasurements = 20;
        /// <summary>
        /// Counts accepted samples and is used as the end index of the last-20 window in
        /// _trackerResults. It must equal that list's Count, so both TrackerPixelquantity overloads
        /// zero it when they clear the list.
        /// </summary>
        private int _actualNumberOfMeasurements = 0;
        /// <summary>
        /// Stability threshold for the last-20 Quantity deviation. With the default 0 the strict
        /// less-than test never passes, so only the sample limit ends a sequence.
        /// </summary>
        private double _trackerMeasurementSequenceDeviationMax = 0;

        /// <summary>
        /// Guards against adding OnUnexpectedEvent twice, which would run the handler twice for
        /// each event.
        /// </summary>
        private bool _eventSubscribed = false;

        private AutoResetEvent _edmFinishedAmountOfMeasurementsEvt = null;
        private AutoResetEvent _measureCompletedEvt = null;
        private AutoResetEvent _instrModeSetEvt = null;
        /// <summary>
        /// Written by the handler when a distance or angle result is stored, and cleared by the
        /// measure loops before each request. Those loops treat it as the real success signal, even
        /// when their wait timed out.
        /// </summary>
        private bool _bmeasurementsuccessful = false;
        private AutoResetEvent _trackerGetParametersEvt = null;
        private AutoResetEvent _trackerMeasureCompletedEvt = null;
        /// <summary>
        /// Flag copy of _trackerMeasureCompletedEvt, read without a lock by TrackerPixelquantity.
        /// Once it is true, the handler rejects further samples.
        /// </summary>
        private volatile bool _btrackerMeasureCompletedEvt = false;

        /// <summary>
        /// Completion event of the most recent captured image, replaced inside
        /// _processCapturedImageData on each image event.
        /// </summary>
        public CaptureStillimageCompleted_Evt EvtCaptureStillimageCompleted = null;

        private readonly object _lockEdmResults;
        private readonly object _lockTrackerResults;
        private readonly object _processCapturedImageData;
        private readonly object _lockParameters;
        private readonly object _lockEventSubscribed;
        /// <summary>
        /// Held while LockAndRelease copies the instrument's two angles, so both are read together.
        /// </summary>
        private readonly object SyncLock_IdleAngles = new object();

        /// <summary>
        /// Decoding settings for the image reply. It is replaced by each TrackerGetNextFrame call
        /// and is null before the first one.
        /// </summary>
        private ImageData _imageData;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="instr">An initialized instrument instance.</param>
        public Tracker(HurricaneInstrument instr) : base(instr)
        {
            // Only the tracker list is created here; the distance and angle lists stay null until
            // a measure method builds them.
            _trackerResults = new List<TrackerMeasurement>();

            // All wait handles start unsignalled, and each one wakes a single waiter per Set.
            _measureCompletedEvt = new AutoResetEvent(false);
            _trackerMeasureCompletedEvt = new AutoResetEvent(false);
            _instrModeSetEvt = new AutoResetEvent(false);
            _trackerGetParametersEvt = new AutoResetEvent(false);
            _edmFinishedAmountOfMeasurementsEvt = new AutoResetEvent(false);

            _lockEdmResults = new object();
            _lockTrackerResults = new object();
            _lockParameters = new object();
            _processCapturedImageData = new object();
            _lockEventSubscribed = new object();

            _eventSubscribed = false;
        }

        #region unexpected event callback
        /// <summary>
        /// Callback handler for unexpected event message.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="evtMsg"></param>
        protected virtual void OnUnexpectedEvent(object sender, SNPMasterMCPP.SNPFIMsg evtMsg)
        {
            // Pushes the instrument's IP address and serial number into the log4net thread context
            // for every log line written while the event is handled. Both are popped when the
            // using blocks end.
            using (Log4NetExt.ThreadContextPush("IP", Instrument.IPAddress.ToString()))
            {
                using (Log4NetExt.ThreadContextPush("Serial", Instrument.ProductionNumberSerial()))
                {
                    // Only messages from this instrument's FIIM channel are handled. Each branch
                    // tests its own function ID, so one message enters at most one branch.
                    if (sender == Instrument.FIIM)
                    {
                        if (evtMsg.FunctID == 120)
                        {
                            // Idle data is turned into InstrumentIdleData carrying only the target
                            // status and forwarded through NewIdleData.
                            IdleData_Evt Evt = new IdleData_Evt(evtMsg);
                            var _idleData = new InstrumentIdleData
                            {
                                TargetStatus = (TARGET_STATUS)Evt.TargetStatus
                            };

                            OnNewIdleData(_idleData);
                        }

                        if (evtMsg.FunctID == 1511) // F_TRACKER_PARAMS
                        {
                            TrackerParams_Evt Evt = new TrackerParams_Evt(evtMsg);
                            // Camera parameters are stored under the lock; afterwards
                            // _trackerGetParametersEvt is set to release GetParameters, which
                            // waits up to 5 s for it.
                            lock (_lockParameters)
                            {
                                _cameraCaptureMode = (F_FI_IM_CAPTURE_MODE)((byte)Evt.Capture_Mode + 6);
                                _iRef = Evt.LEDIRef;
                                _expTime = Evt.ExpTime;
                                _gain = Evt.Gain;
                                _threshold = Evt.Threshold;
                            }

                            //Signal that event has been received
                            _trackerGetParametersEvt?.Set();
                        }

                        if (evtMsg.FunctID == 1513) // EV_TRACKER_MEASURE_COMPLETED
                        {
                            TrackerMeasureCompleted_Evt Evt = new TrackerMeasureCompleted_Evt(evtMsg);

                            // Public subscribers see the raw event before any filtering.
                            TrackerMeasureCompleted?.Invoke(this, new TrackerMeasureCompletedEventArgs(Evt));

                            var _centroidNum = Math.Min((int)Evt.CentroidNum, 3); // take min of 3, because camera image is saturated, centroids are above 3

                            lock (_lockTrackerResults)
                            {
                                // A sample is collected only while the list exists, holds fewer
                                // than _doNumberOfMeasurements items and completion has not been
                                // flagged. When rejected after a stable run, the completion flag
                                // is kept true.
                                if (_trackerResults != null && _trackerResults.Count < _doNumberOfMeasurements && !_btrackerMeasureCompletedEvt)
                                {
                                    for (var i = 0; i < 1; i++) // take just the first even if there are more than one
                                    {
                                        // Example: ix 48128 divided by 128 is 376, a distance of 0
                                        // from cameraCentre_x, so the sample passes if iy is
                                        // similarly close. An ix of 51200 gives 400, which is 24
                                        // away and is rejected.
                                        if (Math.Abs(cameraCentre_x - (Evt.Centroids[i].ix / 128)) < 20 && Math.Abs(cameraCentre_y - (Evt.Centroids[i].iy / 128)) < 20)
                                        {
                                            _trackerResults.Add(new TrackerMeasurement(
                                                Evt.Centroids[i].Quantity,
                                                Evt.Centroids[i].ix,
                                                Evt.Centroids[i].iy,
                                                Evt.Centroids[i].iX,
                                                Evt.Centroids[i].iY,
                                                Evt.Centroids[i].rHA,
                                                Evt.Centroids[i].rVA,
                                                Evt.Centroids[i].aHA,
                                                Evt.Centroids[i].aVA,
                                                Evt.Centroids[i].qDiameter,
                                                Evt.Centroids[i].Luminance,
                                                Evt.Centroids[i].qRadius));
                                            _actualNumberOfMeasurements++;
                                            log.Debug($"Record measurement : {_trackerResults.Count}, $ raw data pixel quantity: {Evt.Centroids[i].Quantity}");
                                            // From the 20th accepted sample on, each new sample
                                            // re-checks the spread of the most recent 20 Quantity
                                            // values.
                                            if (_actualNumberOfMeasurements >= 20)
                                            {
                                                List<TrackerMeasurement> last20values = new List<TrackerMeasurement>(20);
                                                // The window starts at _actualNumberOfMeasurements -
                                                // 20. With 25 accepted samples it takes indexes 5 to
                                                // 24.
                                                last20values = _trackerResults.GetRange(_actualNumberOfMeasurements - 20, 20);
                                                double avrg = last20values.Average(measurement => (long)measurement.Quantity);
                                                // Population standard deviation, dividing by 20.
                                                // Example: ten values of 100 and ten of 104 give a
                                                // mean of 102 and a deviation of 2, which ends the
                                                // sequence when the threshold is above 2.
                                                double deviation = Math.Sqrt(last20values.Average(measurement => Math.Pow(((double)measurement.Quantity - avrg), 2)));
                                                Console.WriteLine($"{"deviation"}: {deviation}");
                                                string measurementStr = "";
                                                _trackerResults.ForEach(measurement => measurementStr += measurement.Quantity.ToString() + ";");

                                                if (deviation < _trackerMeasurementSequenceDeviationMax)
                                                {
                                                    _enoughMeasurementsTaken = true;
                                                    last20values.OrderBy(measurement => measurement.Quantity);
                                                    // Wakes the second TrackerPixelquantity overload and
                                                    // EDMAndTrackerMeasurement. The flag then stops any
                                                    // further samples from being added.
                                                    _trackerMeasureCompletedEvt?.Set();
                                                    _btrackerMeasureCompletedEvt = true;
                                                }
                                            }
                                            // Reaching the sample limit ends the sequence even
                                            // when the Quantity values never settle.
                                            if (_trackerResults.Count >= _doNumberOfMeasurements)
                                            {
                                                _trackerMeasureCompletedEvt?.Set();
                                                _btrackerMeasureCompletedEvt = true;
                                            }
                                        }
                                    }
                                }
                                else if (_enoughMeasurementsTaken)
                                    _btrackerMeasureCompletedEvt = true;
                            }
                        }

                        // Completes the wait in LockOn, SetInstrumentMode and ResetTracker, each
                        // of which resets this handle before sending its request.
                        if (evtMsg.FunctID == 1531) // EV_SET_instr_MODE_COMPLETED
                        {
                            SetInstrumentModeCompleted_Evt Evt = new SetInstrumentModeCompleted_Evt(evtMsg);
                            log.Debug($"EV_SET_instr_MODE_COMPLETED {Evt.MsgToString()}");

                            //Signal that event has been received
                            _instrModeSetEvt?.Set();
                        }

                        if (evtMsg.FunctID == 172)
                        {
                            // Image events are decoded one at a time. OnImageReceived and
                            // OnImageError subscribers run while this lock is held.
                            lock (_processCapturedImageData)
                            {
                                try
                                {
                                    Bitmap image = null;
                                    EvtCaptureStillimageCompleted = new CaptureStillimageCompleted_Evt(evtMsg);
                                    // ProcessCaptureCompleted fills image by reference and returns
                                    // an error code. Only Processed together with a non-null image
                                    // produces OnImageReceived.
                                    ImageData.ErrCode response = _imageData.ProcessCaptureCompleted(EvtCaptureStillimageCompleted, ref image);
                                    if (response == ImageData.ErrCode.Processed)
                                    {
                                        if (image != null)
                                        {
                                            OnImageReceived?.Invoke((Bitmap)image.Clone(), EvtCaptureStillimageCompleted);
                                        }
                                    }
                                    else
                                    {
                                        OnImageError?.Invoke(response.ToString());
                                    }
                                }
                                catch (Exception e)
                                {
                                    // Any exception is reported as text. This includes the one
                                    // raised when no frame has been requested yet and _imageData
                                    // is still null.
                                    OnImageError?.Invoke(e.ToString());
                                }
                            }
                        }

                        if (evtMsg.FunctID == 1530) // EV_MEASURE_COMPLETED (F_START_MEASURE)
                        {
                            var Evt = new MeasureCompleted_Evt(evtMsg);

                            // _measureCompletedEvt is set after this block for every
                            // measure-completed event, valid or not, so waiters must check
                            // _bmeasurementsuccessful to know whether a result was stored.
                            lock (_lockEdmResults)
                            {
                                if (Evt.DistanceValid)
                                {
                                    // Raw integers are scaled down. Example: a Distance of 1234567
                                    // becomes 12.34567, SigRefRatio 2500 becomes 2.5 and Timestamp
                                    // 1500 becomes 1.5.
                                    var evtMeasurement = new MT_BOTH_Measurement
                                    {
                                        Distance = Evt.Distance / 100000.0,
                                        Hz = (int)(Evt.HAngle),
                                        V = (int)(Evt.VAngle),
                                        SignalRefRatio = Evt.SigRefRatio / 1000.0,
                                        Timestamp = Evt.Timestamp / 1000.0,
                                        Valid = Evt.DistanceValid,
                                        Status = Evt.Status
                                    };
                                    _edmResults?.Add(evtMeasurement);

                                    // Subscribers run while _lockEdmResults is held.
                                    OnNewMeasurementData(evtMeasurement);

                                    _bmeasurementsuccessful = true;
                                }
                                else if (_AngleResults != null && Evt.Status==FI_STATE.FI_OK)
                                {
                                    // When there is no valid distance but the status is FI_OK and
                                    // the angle list exists, only the two angles are kept. This is
                                    // how the angle overload of Measure collects its samples.
                                    _AngleResults.Add(new MT_Angle_Measurement()
                                    {
                                        Hz = (int)(Evt.HAngle),
                                        V = (int)(Evt.VAngle)
                                    }
                                    );
                                    _bmeasurementsuccessful = true;
                                }
                            }

                            //Signal that event has been received
                            _measureCompletedEvt?.Set();
                        }

                        if (evtMsg.FunctID == 1519) // TARGET_SEACH_DATA
                        {
                            log.Debug("Received EV_TARGET_SEARCH_DATA");
                            var Evt = new TargetSearchData_Evt(evtMsg);

                            // Each search hit is forwarded unchanged to TargetSearchData
                            // subscribers; no state is kept here.
                            TargetSearchData?.Invoke(this, new TargetSearchDataEventArgs(
                                Evt.TargetNo,
                                Evt.HAngle,
                                Evt.VAngle,
                                Evt.Distance,
                                Evt.TargetID,
                                Evt.AverageLuminance,
                                Evt.AveragePixelsAboveThreshold));
                        }

                        if (evtMsg.FunctID == 1518) // TARGET_SEARCH_COMPLETED
                        {
                            log.Debug("Received EV_TARGET_SEARCH_COMPLETED");
                            var Evt = new TargetSearchCompleted_Evt(evtMsg);
                            // End of a target search started by StartTargetSearch, forwarded with
                            // the status, the number of targets found and the search status.
                            TargetSearchCompleted?.Invoke(this, new TargetSearchCompletedEventArgs(
                                Evt.Status, Evt.TargetsFound, Evt.TargetSearchStatus));
                        }
                    }
                }
            }
        }

        #endregion unexpected event callback

        #region Private methods
        /// <summary>
        /// Private method to calculate the average of all measurements made.
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        private static EDMMeasurements MeasurementAvrg(int DoNumberOfMeasurements, List<MT_BOTH_Measurement> values)
        {
            // The count guard covers the sums, but an empty list still throws at the Timestamp
            // index, so callers need at least one sample.
            int cc = values.Count < 1 ? 1 : values.Count; //Prevent division by zero.
            double rate = 0;
            // The sum of consecutive timestamp gaps collapses to the last timestamp minus the
            // first. Example: 1.000, 1.002 and 1.004 give 0.004, which becomes 4000 after the
            // multiplication.
            for (int i = 0; i < values.Count - 1; i++)
                rate += values[i + 1].Timestamp - values[i].Timestamp;
            rate *= 1000000;

            // Continuing the example, 4000 over 2 gaps rounds to 2000, so MeasurementRate is
            // 1/2000. The Fail count is the requested number minus the samples actually received.
            return new EDMMeasurements
            {
                Hz = values.Sum(Item => Item.Hz) / cc,
                V = values.Sum(Item => Item.V) / cc,
                Distance = values.Sum(Item => Item.Distance) / cc,
                SignalRefRatio = values.Sum(Item => Item.SignalRefRatio) / cc,
                Timestamp = values[values.Count - 1].Timestamp,
                MeasurementDuration = rate,
                MeasurementRate = 1.0 / (uint)Math.Round(rate / (values.Count - 1), MidpointRounding.AwayFromZero), // average of time between measurements as an uint value
                MeasurementOk2FailRatioOk = values.Count,
                MeasurementOk2FailRatioFail = DoNumberOfMeasurements - values.Count
            };
        }

        /// <summary>
        /// Averages the EDM samples and pairs the means with population standard deviations of Hz,
        /// V, Distance and SignalRefRatio. The deviations are carried in an MT_BOTH_Measurement as
        /// Item2.
        /// </summary>
        private static void GetEDMMeasurement(int DoNumberOfMeasurements, List<MT_BOTH_Measurement> valuesIn, out Tuple<EDMMeasurements, MT_BOTH_Measurement> valuesOut)
        {
            valuesOut = null;
            try
            {
                int cc = valuesIn.Count < 1 ? 1 : valuesIn.Count; //Prevent division by zero.

                EDMMeasurements EDMMeasurementAvrg = MeasurementAvrg(DoNumberOfMeasurements, valuesIn);

                // Hz and V deviations are rounded to whole numbers away from zero. Example: Hz
                // values 10 and 12 give a mean of 11, squared deviations summing to 2, and
                // sqrt(2/2) = 1.
                var devSum = (int)(valuesIn.Sum(Item => Math.Pow(Item.Hz - EDMMeasurementAvrg.Hz, 2)));
                var HzDeviation = (int)(Math.Round((Math.Sqrt((double)(devSum) / cc)), MidpointRounding.AwayFromZero));

                devSum = (int)(valuesIn.Sum(Item => Math.Pow(Item.V - EDMMeasurementAvrg.V, 2)));
                var VDeviation = (int)(Math.Round((Math.Sqrt((double)(devSum) / cc)), MidpointRounding.AwayFromZero));

                // The distance and signal ratio deviations keep their fractions and are not
                // rounded.
                var devSumD = (valuesIn.Sum(Item => Math.Pow(Item.Distance - EDMMeasurementAvrg.Distance, 2)));
                var distanceDeviation = (double)Math.Sqrt((double)(devSumD) / cc);

                var devSumSgR = (valuesIn.Sum(Item => Math.Pow(Item.SignalRefRatio - EDMMeasurementAvrg.SignalRefRatio, 2)));
                var signalRefRatioDeviation = (double)Math.Sqrt((double)(devSumSgR) / cc);

                valuesOut = new Tuple<EDMMeasurements, MT_BOTH_Measurement>(EDMMeasurementAvrg, new MT_BOTH_Measurement
                {
                    Hz = HzDeviation,
                    V = VDeviation,
                    Distance = distanceDeviation,
                    SignalRefRatio = signalRefRatioDeviation
                });
            }
            catch (Exception e)
            {
                // The failure is logged and rethrown, so the caller still sees the exception and
                // valuesOut stays null.
                log.Debug("GetEDMMeasurement".ToString() + " has thrown an " + "Exception".ToString() + ", message: " + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Private method to calculate the average of all measurements made.
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        private static TrackerMeasurement MeasurementAvrg(List<TrackerMeasurement> values)
        {
            // On an empty list the divisor is 1 and every sum is 0, so an all-zero
            // TrackerMeasurement is returned instead of throwing.
            int cc = values.Count < 1 ? 1 : values.Count; //Prevent division by zero.

            // Each field is averaged in double and rounded away from zero. Example: Quantity
            // values 3 and 4 average to 3.5 and become 4.
            return new TrackerMeasurement
            {
                Quantity = (uint)Math.Round((double)(values.Sum(Item => Item.Quantity) / (double)cc), MidpointRounding.AwayFromZero),
                Ix = (int)Math.Round((double)(values.Sum(Item => Item.Ix) / (double)cc), MidpointRounding.AwayFromZero),
                Iy = (int)Math.Round((double)(values.Sum(Item => Item.Iy) / (double)cc), MidpointRounding.AwayFromZero),
                IX = (int)Math.Round((double)(values.Sum(Item => Item.IX) / (double)cc), MidpointRounding.AwayFromZero),
                IY = (int)Math.Round((double)(values.Sum(Item => Item.IY) / (double)cc), MidpointRounding.AwayFromZero),
                RHA = (int)Math.Round((double)(values.Sum(Item => Item.RHA) / (double)cc), MidpointRounding.AwayFromZero),
                RVA = (int)Math.Round((double)(values.Sum(Item => Item.RVA) / (double)cc), MidpointRounding.AwayFromZero),
                AHA = (uint)Math.Round((double)(values.Sum(Item => Item.AHA) / (double)cc), MidpointRounding.AwayFromZero),
                AVA = (uint)Math.Round((double)(values.Sum(Item => Item.AVA) / (double)cc), MidpointRounding.AwayFromZero),
                Diameter = (int)Math.Round((double)(values.Sum(Item => Item.Diameter) / (double)cc), MidpointRounding.AwayFromZero),
                Luminance = (uint)Math.Round((double)(values.Sum(Item => Item.Luminance) / (double)cc), MidpointRounding.AwayFromZero),
                Radius = (uint)Math.Round((double)(values.Sum(Item => Item.Radius) / (double)cc), MidpointRounding.AwayFromZero),
            };
        }

        /// <summary>
        /// Static helper method to calculate the average of all tracker values.
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        private static void GetTrackerMeasurement(
            List<TrackerMeasurement>valuesIn,
            out Tuple<TrackerMeasurement, TrackerDeviations> valuesOut)
        {
            // Computes the rounded tracker means, then the population standard deviation of each
            // field around those rounded means, and returns both as a tuple.
            valuesOut = null;
            try
            {
                int cc = valuesIn.Count < 1 ? 1 : valuesIn.Count; //Prevent division by zero.

                TrackerMeasurement TrackerMeasurementAvrg = MeasurementAvrg(valuesIn);

                // Values are widened to double before subtracting, so unsigned fields below the
                // mean give negative differences instead of wrapping.
                var devSum = (valuesIn.Sum(Item => Math.Pow((double)Item.Quantity - TrackerMeasurementAvrg.Quantity, 2)));
                var quantityDeviation = (double)Math.Sqrt((double)(devSum) / cc);

                var devSumIx = (valuesIn.Sum(Item => Math.Pow((double)(Item.Ix - TrackerMeasurementAvrg.Ix), 2)));
                var IxDeviation = (double)Math.Sqrt((double)(devSumIx) / cc);

                var devSumIy = (valuesIn.Sum(Item => Math.Pow((double)(Item.Iy - TrackerMeasurementAvrg.Iy), 2)));
                var IyDeviation = (double)Math.Sqrt((double)(devSumIy) / cc);

                var devSumIX = (valuesIn.Sum(Item => Math.Pow((double)(Item.IX - TrackerMeasurementAvrg.IX), 2)));
                var IXDeviation = (double)Math.Sqrt((double)(devSumIX) / cc);

                var devSumIY = (valuesIn.Sum(Item => Math.Pow((double)(Item.IY - TrackerMeasurementAvrg.IY), 2)));
                var IYDeviation = (double)Math.Sqrt((double)(devSumIY) / cc);

                var devSumRHA = (valuesIn.Sum(Item => Math.Pow((double)(Item.RHA - TrackerMeasurementAvrg.RHA), 2)));
                var RHADeviation = (double)Math.Sqrt((double)(devSumRHA) / cc);

                var devSumRVA = (valuesIn.Sum(Item => Math.Pow((double)(Item.RVA - TrackerMeasurementAvrg.RVA), 2)));
                var RVADeviation = (double)Math.Sqrt((double)(devSumRVA) / cc);

                var devSumAHA = (valuesIn.Sum(Item => Math.Pow((double)Item.AHA - TrackerMeasurementAvrg.AHA, 2)));
                var AHADeviation = (double)Math.Sqrt((double)(devSumAHA) / cc);

                var devSumAVA = (valuesIn.Sum(Item => Math.Pow((double)Item.AVA - TrackerMeasurementAvrg.AVA, 2)));
                var AVADeviation = (double)Math.Sqrt((double)(devSumAVA) / cc);

                var devSumDiameter = (valuesIn.Sum(Item => Math.Pow((double)(Item.Diameter - TrackerMeasurementAvrg.Diameter), 2)));
                var DiameterDeviation = (double)Math.Sqrt((double)(devSumDiameter) / cc);

                var devSumLuminance = (valuesIn.Sum(Item => Math.Pow((double)Item.Luminance - TrackerMeasurementAvrg.Luminance, 2)));
                var LuminanceDeviation = (double)Math.Sqrt((double)(devSumLuminance) / cc);

                var devSumRadius = (valuesIn.Sum(Item => Math.Pow((double)Item.Radius - TrackerMeasurementAvrg.Radius, 2)));
                var RadiusDeviation = (double)Math.Sqrt((double)(devSumRadius) / cc);

                valuesOut = new Tuple<TrackerMeasurement, TrackerDeviations>(TrackerMeasurementAvrg,
                    new TrackerDeviations
                    {
                        QuantityDeviation = quantityDeviation,
                        IxDeviation = IxDeviation,
                        IyDeviation = IyDeviation,
                        IXDeviation = IXDeviation,
                        IYDeviation = IYDeviation,
                        RHADeviation = RHADeviation,
                        RVADeviation = RVADeviation,
                        AHADeviation = AHADeviation,
                        AVADeviation = AVADeviation,
                        DiameterDeviation = DiameterDeviation,
                        LuminanceDeviation = LuminanceDeviation,
                        RadiusDeviation = RadiusDeviation
                    });
            }
            catch (Exception e)
            {
                log.Debug("GetTrackerMeasurement".ToString() + " has thrown an " + "Exception".ToString() + ", message: " + e.Message);
                throw;
            }
        }
        #endregion private methods

        #region Public methods

        /// <summary>
        /// Maps a target mode to the readable name used in LockOn's log lines. TM_NOTARGET and any
        /// mode not listed give "&lt;IGNORE Target&gt;".
        /// </summary>
        public static string GetTargetAsString(F_SET_INSTRUMENT_MODE_TARGETMODE Target)
        {
            string TargetSTR = "";

            switch (Target)
            {
                case F_SET_INSTRUMENT_MODE_TARGETMODE.TM_NOTARGET:
                    TargetSTR = "<IGNORE Target>";
                    break;
                case F_SET_INSTRUMENT_MODE_TARGETMODE.TM_REFLEX_FAST_MEAS:
                    TargetSTR = "Diffuse Reflex Target";
                    break;

                case F_SET_INSTRUMENT_MODE_TARGETMODE.TM_PRISM_MEAS:
                    TargetSTR = "Prism";
                    break;

                case F_SET_INSTRUMENT_MODE_TARGETMODE.TM_FOIL:
                    TargetSTR = "Foil";
                    break;

                case F_SET_INSTRUMENT_MODE_TARGETMODE.TM_CATEYE_SMALL_MEAS:
                    TargetSTR = "Cateye";
                    break;

                case F_SET_INSTRUMENT_MODE_TARGETMODE.TM_360PRISM:
                    TargetSTR = "360 Prism";
                    break;

                case F_SET_INSTRUMENT_MODE_TARGETMODE.TM_360CATEYE:
                    TargetSTR = "360 Cateye";
                    break;

                case F_SET_INSTRUMENT_MODE_TARGETMODE.TM_ACTIVE_FOIL:
                    TargetSTR = "360 Active Foil";
                    break;

                case F_SET_INSTRUMENT_MODE_TARGETMODE.TM_ACTIVE_360_CATEYE:
                    TargetSTR = "360 Active Cateye";
                    break;

                default:
                    TargetSTR = "<IGNORE Target>";
                    break;
            }

            return TargetSTR;
        }

        /// <param name="WorkingMode"></param>
        /// <param name="MeasuringMode"></param>
        /// <param name="TargetMode"></param>
        /// <returns>on/off</returns>
        private bool LockOn(
            F_SET_INSTRUMENT_MODE_WORKINGMODE WorkingMode,
            F_SET_INSTRUMENT_MODE_MEASURINGMODE MeasuringMode,
            F_SET_INSTRUMENT_MODE_TARGETMODE TargetMode)
        {
            // Switches the instrument into the given lock-on mode, waits for the mode-set event,
            // and then polls the target status. It returns whether a lock was seen.
            bool locked = false;

            string Message = "";

            var TargetSTR = GetTargetAsString(TargetMode);

            log.Info("Trying to lock on " + TargetSTR);

            // Resetting before the request means an old mode-set signal cannot satisfy the wait
            // below.
            _instrModeSetEvt.Reset();

            //Set instrument mode request message declaration
            FSetInstrumentMode_Res response = new FSetInstrumentMode_Res(Instrument.FIIM.ReqRes(new FSetInstrumentMode_Req(WorkingMode, MeasuringMode, TargetMode,25)));

            // FI_TIMEOUT is accepted along with FI_OK because completion is reported later through
            // the mode-set event.
            if (response.Status != FI_STATE.FI_OK && response.Status != FI_STATE.FI_TIMEOUT) //Asynchronous return message :Time-out
            {
                Message = $"Could not lock on {TargetSTR}";
                log.Error(Message);
                throw new CommunicationException(Message, response.Status, FI_STATE.FI_INVALID_VALUE);
            }

            //Check instrument mode is set event
            if (!_instrModeSetEvt.WaitOne(10000))
            {
                // No mode-set event within 10 s leads to a TimeoutException instead of a false
                // return.
                Message = "function <" + MethodInfo.GetCurrentMethod().Name + "> took too long";
                log.Error(Message);
                throw new TimeoutException(Message);
            }
            //Check locked is event
            int i = 0;
            // The status is checked up to six times, with i going from 0 to 5, and each failed
            // check sleeps 1 s. A target that never locks therefore costs about 6 s plus the final
            // 1 s sleep.
            do
            {
                if (Instrument.TargetStatus == TARGET_STATUS.TARGET_STATUS_LOCKED)
                {
                    locked = true;
                }
                else
                {
                    Thread.Sleep(1000);
                }
            } while (!locked && i++ < 5);

            log.Info("Tracking target status= " + Instrument.TargetStatus.ToString());
            Thread.Sleep(1000);

            return locked;
        }

        /// <summary>
        /// Control Tracker
        /// </summary>
        /// <param name="WorkingMode"></param>
        /// <param name="MeasuringMode"></param>
        /// <param name="TargetMode"></param>
        public bool SetInstrumentMode(
            F_SET_INSTRUMENT_MODE_WORKINGMODE WorkingMode,
            F_SET_INSTRUMENT_MODE_MEASURINGMODE MeasuringMode,
            F_SET_INSTRUMENT_MODE_TARGETMODE TargetMode)
        {
            // Returns true once the mode-set event arrives. Every failure throws, so false is
            // never returned.
            bool Running = false;
            string Message = "";

            log.Info("Trying to set instrument mode");

            _instrModeSetEvt.Reset();

            // Subscribing before the request makes sure the mode-set event reaches
            // OnUnexpectedEvent.
            TrackerEvtSubscribe();

            //Set instrument mode request message declaration
            FSetInstrumentMode_Res response = new FSetInstrumentMode_Res(Instrument.FIIM.ReqRes(new FSetInstrumentMode_Req(WorkingMode, MeasuringMode, TargetMode,25)));

            if (response.Status != FI_STATE.FI_OK && response.Status != FI_STATE.FI_TIMEOUT) //Asynchronous return message :Time-out
            {
                Message = "Could not set instrument mode";
                log.Error(Message);
                throw new CommunicationException(Message, response.Status, FI_STATE.FI_INVALID_VALUE);
            }

            //Check instrument mode is set event
            if (!_instrModeSetEvt.WaitOne(10000))
            {
                Message = "function <SetInstrumentMode> took too long";
                log.Error(Message);
                throw new TimeoutException(Message);
            }

            Running = true;

            log.Info("Instrument mode successfully set");

            return Running;
        }

        /// <summary>
        /// Subscription is idempotent through _eventSubscribed. Lock, StartTargetSearch and the
        /// tracker measurement methods depend on it having been called before them.
        /// </summary>
        public void TrackerEvtSubscribe()
        {
            if (!_eventSubscribed)
            {
                Instrument.FIIM.OnUnexpectedEvent += OnUnexpectedEvent;
                _eventSubscribed = true;
            }
        }

        /// <summary>
        /// Removes the handler. After this no result, parameter or mode-set events are processed
        /// until TrackerEvtSubscribe runs again.
        /// </summary>
        public void TrackerEvtUnSubscribe()
        {
            if (_eventSubscribed)
            {
                Instrument.FIIM.OnUnexpectedEvent -= OnUnexpectedEvent;
                _eventSubscribed = false;
            }
        }

        /// <summary>
        /// Releases the target by resetting to ResetTracker's default mode, WM_POSITION with
        /// TM_REFLEX_FAST_MEAS and MM_NORMAL.
        /// </summary>
        private void UnLockTarget()
        {
            log.Debug("Unlocking the target");
            ResetTracker();
            log.Debug("UnLocked");
        }
        /// <summary>
        /// Defaults put the instrument back into position mode. Each attempt that is not busy needs
        /// its own mode-set event within 10 s, otherwise a TimeoutException is thrown.
        /// </summary>
        public void ResetTracker(F_SET_INSTRUMENT_MODE_WORKINGMODE WorkingMode = F_SET_INSTRUMENT_MODE_WORKINGMODE.WM_POSITION,
                                 F_SET_INSTRUMENT_MODE_TARGETMODE TargetMode = F_SET_INSTRUMENT_MODE_TARGETMODE.TM_REFLEX_FAST_MEAS,
                                 F_SET_INSTRUMENT_MODE_MEASURINGMODE MeasuringMode = F_SET_INSTRUMENT_MODE_MEASURINGMODE.MM_NORMAL)
        {
            log.Info($"(Re)Setting Tracker: WorkingMode={WorkingMode} MeasuringMode={MeasuringMode} TargetMode={TargetMode}");
            //Reset instrument mode set indicator event
            _instrModeSetEvt.Reset();

            var cont = true;

            // Up to three attempts are made; the loop continues only on FI_BUSY. A busy reply
            // skips the wait for the mode-set event and tries again, and a third one throws; other
            // accepted replies wait for that event.
            for (var retries = 0; retries < 3 && cont; retries++)
            {
                // Cleared on each pass, so only a busy reply keeps the loop going.
                cont = false;
                //Set instrument mode request message declaration
                FSetInstrumentMode_Res response = new FSetInstrumentMode_Res(Instrument.FIIM.ReqRes(new FSetInstrumentMode_Req(WorkingMode, MeasuringMode, TargetMode,25)));

                int retrysetinstrmode = 0;
                var Message = "";
                if (response.Status == FI_STATE.FI_BUSY)
                {
                    cont = true;
                    retrysetinstrmode++;
                    log.Info(string.Format("FSetinstrMode_Res status is busy! try again!"));
                    Thread.Sleep(TRACKER_FUNCTION_DELAY);
                    continue;
                }
                else if (response.Status != FI_STATE.FI_OK && response.Status != FI_STATE.FI_TIMEOUT) //Asynchronous return message :Time-out
                {
                    Message = "Could not unlock the target!";
                    log.Error(Message);
                    throw new CommunicationException(Message, response.Status, FI_STATE.FI_INVALID_VALUE);
                }

                //Check instrument mode is set event
                if (!_instrModeSetEvt.WaitOne(10000))
                {
                    Message = "function <" + MethodInfo.GetCurrentMethod().Name + "> took too long";
                    log.Error(Message);
                    throw new TimeoutException(Message);
                }
            }
            if (cont)
                throw new CommunicationException("Could not unlock the target!", FI_STATE.FI_BUSY, FI_STATE.FI_INVALID_VALUE);
        }

        /// <summary>
        /// F_START_MEASURE - start an EDM measurement, called by GUI
        /// </summary>
        public FI_STATE StartEDMMeasure(F_START_MEASURE_TYPE Type = F_START_MEASURE_TYPE.MEASURE_DFLT_REDUCED)
        {
            // Sends a single start-measure request and returns its status. Errors are only logged
            // and never thrown, so callers must check the returned state.
            string message = "";

            //Call start measurement request function (F_START_MEASURE)
            FStartMeasure_Res response = new FStartMeasure_Res(Instrument.FIIM.ReqRes(new FStartMeasure_Req(Type)));

            if (response.Status == FI_STATE.FI_OK || response.Status == FI_STATE.FI_TIMEOUT)
            {
                // nothing to do - all ok.
            }
            else if (response.Status == FI_STATE.FI_BUSY) // measurement already running so keep going
            {
                // On FI_BUSY a stop request is sent and FI_BUSY is still returned. The measure
                // loops then call this method once more to start a fresh measurement.
                log.Warn("EDM measurement already running, keep going");
                Instrument.FIIM.SendReq(new FStop_Req());
            }
            else
            {
                message = "Could not measure the target, status: " + response.Status.ToString() + "!";
                log.Error(message);
            }
            return response.Status;
        }
        public string BrontesCmd(string cmd, bool showMess = true)
        {
            // Sends a text command and returns its output. showMess only controls logging.
            var results = "";

            SNPMasterMCPP.SNPFIMsg reqRsp = null;
            SNPMasterMCPP.SNPFIMsg evtRsp = null;

            // Send message, wait for synchronous response and asynchronous response
            Instrument.FIIM.ReqResEvtEx(new FBrontesCmd_Req(cmd), 1000, 5000, ref reqRsp, (ushort)SNPMessageFunctId.EV_BRONTES_CMD, 20000, ref evtRsp);

            FBrontesCmd_Res response = new FBrontesCmd_Res(reqRsp);

            if (showMess) log.Info("F_BRONTES_CMD ('" + cmd + "') => '" + response.MsgToString() + "'");

            // An FI_TIMEOUT reply means the answer comes in the asynchronous event, whose CmdOut
            // becomes the result. A direct FI_OK returns an empty string.
            if (response.Status == FI_STATE.FI_TIMEOUT)
            {
                BrontesCmd_Evt EvtMsg = new BrontesCmd_Evt(evtRsp);
                if (showMess) log.Info("EV_BRONTES_CMD('" + EvtMsg.ToString() + "')");

                if (EvtMsg.Status == FI_STATE.FI_OK)
                    results = EvtMsg.CmdOut;
                else
                    throw new Exception(string.Format("Could not receive proper Brontes command reply message event. Status [{0}]", EvtMsg.Status));
            }
            else if (response.Status != FI_STATE.FI_OK)
                throw new Exception(string.Format("Could not send Brontes command. Status [{0}]", response.Status));

            return results;
        }

        /// <summary>
        /// Get tracker camera parameters from the instrument.
        /// </summary>
        public void GetParameters()
        {
            // Asks the instrument for its camera parameters. The reply arrives as the
            // tracker-params event, which the handler caches under _lockParameters.
            log.Debug("Fetching tracker parameters");

            // Reset camera parameters event to no signaled state
            _trackerGetParametersEvt.Reset();

            try
            {
                FTrackerGetParams_Res response = new FTrackerGetParams_Res(Instrument.FIIM.ReqRes(new FTrackerGetParams_Req(true), 5000));
                log.Debug($"F_TRACKER_GETPARAMS " + response.MsgToString());

                // Only FI_TIMEOUT leads to the 5 s wait. The method returns afterwards whether or
                // not the event came.
                if (response.Status == FI_STATE.FI_TIMEOUT)
                {
                    _trackerGetParametersEvt.WaitOne(5000); //Wait camera parameters verification (timeout 5s)
                }
                else
                {
                    // Any other status, including FI_OK, is thrown here, caught just below and
                    // only logged, so callers never see a failure from this method.
                    throw new CommunicationException($"Could not receive proper Tracker command reply message response. Status: [{response.Status}]", response.Status, FI_STATE.FI_INVALID_VALUE);
                }
            }
            catch (Exception e)
            {
                log.Error($"F_TRACKER_GETPARAMS: {e.ToString()}");
            }
        }

        /// <summary>
        /// Set tracker camera parameters on the instrument.
        /// </summary>
        /// <param name="param"></param>
        public void SetParameters(TrackerCameraParameter param)
        {
            // Writes the camera parameters to the instrument and throws CommunicationException
            // when the instrument replies with any status other than FI_OK.
            log.Debug("Setting tracker parameters");

            string message = "cameraCaptureMode".ToString() + " = " + param.cameraCaptureMode.ToString() + ", " +
                           "iRef".ToString() + " = " + param.iRef.ToString() + ", " +
                           "expTime".ToString() + " = " + param.expTime.ToString() + ", " +
                           "gain".ToString() + " = " + param.gain.ToString() + ", " +
                           "threshold".ToString() + " = " + param.threshold.ToString() + "!";

            log.Info(message);

            //Allow 3 tries
            int noOfRetries = 0;
            // Only exceptions from the request are retried, up to 3 times with
            // TRACKER_FUNCTION_DELAY between tries. If all three throw, response stays null and
            // the method returns without error.
            int max_noOfRetries = 3;

            FTrackerSetParams_Res response = null;
            do
            {
                try
                {
                    //Define tracker camera parameters
                    // The instrument's capture mode is F_FI_IM_CAPTURE_MODE less 6, as in its
                    // parameters event.
                    response = new FTrackerSetParams_Res(Instrument.FIIM.ReqRes(new FTrackerSetParams_Req(
                        (byte)((byte)param.cameraCaptureMode - 6),
                        param.iRef,
                        (uint)param.expTime,
                        (uint)param.gain,
                        (byte)param.threshold),
                        5000));
                }
                catch (Exception e)
                {
                    noOfRetries++;

                    log.Error($"Setting {"Tracker".ToString()} parameters failed {noOfRetries} time" + (noOfRetries > 1 ? "s" : "") + "!");
                    log.Error(e.Message);

                    Thread.Sleep(TRACKER_FUNCTION_DELAY);

                    continue;
                }

                // Any reply, whatever its status, ends the retry loop and is judged below.
                break;
            } while (noOfRetries < max_noOfRetries);

            if (response != null)
            {
                if (response.Status != FI_STATE.FI_OK)
                {
                    throw new CommunicationException("Could not set Tracker parameters: " + message, response.Status, FI_STATE.FI_INVALID_VALUE);
                }
            }
        }

        /// <summary>
        /// Get measurements data from the Hurricane
        /// </summary>
        public bool TrackerPixelquantity(double TrackerMeasurementSequenceDeviationMax, out int Quantity, int DoNumberOfMeasurements = 20)
        {
            // Collects tracker samples for a fixed 10 s and reports the Quantity of the middle
            // sample. It returns false on a refused request, on an exception, or when nothing
            // arrived and completion was never flagged.
            _trackerMeasurementSequenceDeviationMax = TrackerMeasurementSequenceDeviationMax;
            Quantity = 0;
            try
            {
                lock (_lockTrackerResults)
                {
                    // The list is cleared and the limit set under the lock so the handler cannot
                    // add samples from an earlier run in between.
                    _trackerResults?.Clear();

                    _doNumberOfMeasurements = DoNumberOfMeasurements;
                }

                // The counter must be zeroed together with the list, because the handler uses it
                // as the end index of its last-20 window.
                _actualNumberOfMeasurements = 0;
                _btrackerMeasureCompletedEvt = false;
                _trackerMeasureCompletedEvt.Reset();

                log.Debug($"Start Tracker measurement (F_TRACKER_GETPARAMS)");
                // This request starts the sample sequence. The centroid events that follow are
                // collected by OnUnexpectedEvent.
                FTrackerGetParams_Res response = new FTrackerGetParams_Res(Instrument.FIIM.ReqRes(new FTrackerGetParams_Req(true), 5000));

                string message = "";
                if (response.Status == FI_STATE.FI_OK || response.Status == FI_STATE.FI_TIMEOUT)
                {
                    log.Debug($"F_TRACKER_GETPARAMS " + response.MsgToString());
                }
                else if (response.Status == FI_STATE.FI_BUSY) // measurement already running so keep going
                {
                    log.Warn($"Tracker measurement already running, keep going");
                }
                else
                {
                    message = "Could not start Tracker diagnostics!";
                    log.Error(message);
                    return false;
                }

                //Expected return time is about 18 seconds, don't wait for the event. Instead sleep for ten seconds before getting the centroid quantity
                Thread.Sleep(10000);

                if (_trackerResults.Count > 0)
                {
                    // The sample at index Count/2 in arrival order is taken; the list is not
                    // sorted first. With 7 samples it is the one at index 3.
                    Quantity = (int)_trackerResults[_trackerResults.Count / 2].Quantity;
                    log.Debug($"{"Quantity".ToString()} = {Quantity} pix");
                }
                else
                {
                    // Reaching this point with no samples counts as a timeout unless the handler
                    // had already flagged completion. In that case only a warning is logged and
                    // the method still returns true.
                    if (_btrackerMeasureCompletedEvt == false)
                    {
                        message = $"{nameof(TrackerPixelquantity)}() time out";
                        log.Error(message);
                        return false;
                    }
                    else
                    {
                        log.Warn("Not enough tracker pixel measurements!");
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("TrackerPixelquantity: " + e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get measurements data from the Hurricane
        /// </summary>
        public bool TrackerPixelquantity(
            double TrackerMeasurementSequenceDeviationMax,
            out int Quantity, string User, string Password,
            out Bitmap Image,
            int DoNumberOfMeasurements = 500,
            F_FI_IM_IMAGE_FORMAT ImageFormat = F_FI_IM_IMAGE_FORMAT.FORMAT_JPEG,
            F_FI_IM_CAPTURE_MODE CaptureMode = F_FI_IM_CAPTURE_MODE.TRACKER)
        {
            // Same sequence as the first overload, but it waits up to 25 s for the completion
            // handle instead of sleeping. The default limit is 500 samples.
            _trackerMeasurementSequenceDeviationMax = TrackerMeasurementSequenceDeviationMax;
            Quantity = 0;
            _actualNumberOfMeasurements = 0;
            Image = null;

            try
            {
                lock (_lockTrackerResults)
                {
                    _trackerResults?.Clear();

                    _doNumberOfMeasurements = DoNumberOfMeasurements;
                }

                _btrackerMeasureCompletedEvt = false;
                _trackerMeasureCompletedEvt.Reset();

                log.Debug("start Tracker measurement");
                FTrackerGetParams_Res response = new FTrackerGetParams_Res(Instrument.FIIM.ReqRes(new FTrackerGetParams_Req(true), 5000));
                // Clearing the stability flag makes the handler's rejection branch leave the
                // completion flag alone until a new stable run is found.
                _enoughMeasurementsTaken = false;

                string message = "";
                if (response.Status == FI_STATE.FI_OK || response.Status == FI_STATE.FI_TIMEOUT)
                {
                    log.Debug($"F_TRACKER_GETPARAMS " + response.MsgToString());
                }
                else if (response.Status == FI_STATE.FI_BUSY) // measurement already running so keep going
                {
                    log.Warn($"Tracker measurement already running, keep going");
                }
                else
                {
                    message = "Could not start Tracker diagnostics!";
                    log.Error(message);

                    return false;
                }

                // Completion comes either from a stable last-20 window or from reaching
                // DoNumberOfMeasurements accepted samples.
                if (_trackerMeasureCompletedEvt.WaitOne(25000) == false) //Expected return time is about 18 seconds
                {
                    message = $"{nameof(TrackerPixelquantity)}() took too long";
                    log.Error(message);
                    return false;
                }

                if (_trackerResults.Count > 0)
                {
                    // As in the first overload, the middle element in arrival order supplies
                    // Quantity.
                    Quantity = (int)_trackerResults[_trackerResults.Count / 2].Quantity;
                    log.Debug($"{"Quantity".ToString()}: {Quantity}pix");
                }
                else
                {
                    log.Warn("Not enough tracker pixel measurements!");
                }
            }
            catch (Exception e)
            {
                log.Error($"TrackerPixelquantity: {e.Message}");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get measurements data from the Hurricane
        /// </summary>
        /// <param name="EDMResults">Tuple of EDM values and deviations</param>
        /// <param name="TrackerResults">Tuple of Tracker values and deviations</param>
        private void EDMAndTrackerMeasurement(out Tuple<EDMMeasurements, MT_BOTH_Measurement> EDMResults, out Tuple<TrackerMeasurement, TrackerDeviations> TrackerResults, int DoNumberOfMeasurements = 10)
        {
            // Resets the EDM and tracker buffers, starts the tracker sequence, waits for both
            // completion handles and reduces each buffer to means and deviations. Any failure is
            // logged and rethrown.
            log.Debug($"EDM and Tracker measuring");
            try
            {
                lock (_lockEdmResults)
                {
                    _edmResults?.Clear();

                    // The shared sample limit is set here, so a tracker sequence running at the
                    // same time would also stop at this count.
                    _doNumberOfMeasurements = DoNumberOfMeasurements;
                }

                lock (_lockTrackerResults)
                {
                    _trackerResults?.Clear();
                }

                _edmFinishedAmountOfMeasurementsEvt.Reset();
                _trackerMeasureCompletedEvt.Reset();

                string message = "";

                //Ready to start measurement
                log.Debug($"start tracker measurement");
                FTrackerGetParams_Res response = new FTrackerGetParams_Res(Instrument.FIIM.ReqRes(new FTrackerGetParams_Req(true), 5000));

                if (response.Status == FI_STATE.FI_OK || response.Status == FI_STATE.FI_TIMEOUT)
                {
                    // nothing to do - all ok.
                }
                else
                {
                    throw new TrackerException($"Could not start Tracker diagnostics, status: {response.Status}!");
                }

                // The EDM wait scales with the count, for example 10 measurements give 40000 ms.
                // Because of the short-circuit, the 5 s tracker wait is skipped when the EDM wait
                // already failed.
                if (_edmFinishedAmountOfMeasurementsEvt.WaitOne(DoNumberOfMeasurements * 4000) == false
                    || _trackerMeasureCompletedEvt.WaitOne(5000) == false)
                {
                    message = $"function <{nameof(EDMAndTrackerMeasurement)}> took too long";
                    log.Error(message);
                    throw new TrackerException(message);
                }

                log.Debug($"{nameof(EDMAndTrackerMeasurement)} - Gathering EDM measurements");

                //EDM results
                lock (_lockEdmResults)
                {
                    // Statistics are computed under the same locks the handler uses, so no sample
                    // is added in the middle of a calculation.
                    GetEDMMeasurement(DoNumberOfMeasurements, _edmResults, out EDMResults);
                }

                log.Debug($"EDMResults" + ":");
                log.Debug($"{"Hz".ToString()}        = {EDMResults.Item1.Hz} cc");
                log.Debug($"{"V".ToString()}         = {EDMResults.Item1.V} cc");
                log.Debug($"{"Distance".ToString()}  = {EDMResults.Item1.Distance} m");
                log.Debug($"{"Timestamp".ToString()} = {EDMResults.Item1.Timestamp}");

                log.Debug($"{nameof(EDMAndTrackerMeasurement)} - Gathering Tracker measurements");

                //tracker results
                lock (_lockTrackerResults)
                {
                    GetTrackerMeasurement(_trackerResults, out TrackerResults);
                }

                log.Debug($"TrackerResults" + ":");
                log.Debug($"{"Quantity".ToString()} = {TrackerResults.Item1.Quantity}");

                log.Debug($"{nameof(EDMAndTrackerMeasurement)} - gathered!");
            }
            catch (Exception e)
            {
                log.Error("Exception".ToString() + " occured in " + "EDMAndTrackerMeasurement".ToString() + ", message: " + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Function sets Focus and ZoomDrive to new position
        /// </summary>
        /// <param name="Distance">distance to measured object in meters</param>
        /// <param name="DoAdjust">if true Focus and ZoomDrive will be adjusted.
        ///                         Focus and ZoomDrive and must be adjusted at first start to receive right values.</param>
        /// <returns>Return if function was successful o.k. or not</returns>
        public bool DoAdjustAndMoveZF(double Distance, bool DoAdjust = true)
        {
            // Returns false instead of throwing when the adjustment or the move fails.
            bool res = true;
            try
            {
                // Zoom is adjusted before focus, and both happen before the lens move.
                if (DoAdjust)
                {
                    log.Info("Adjust Zoom and Focus drive");
                    ((HurricaneInstrument)(object)this.Instrument).ZoomFocus.ZoomDrive.Adjust();
                    ((HurricaneInstrument)(object)this.Instrument).ZoomFocus.FocusDrive.Adjust();
                }

                log.Info($"Set ZF to requested position {Distance}");
                ((HurricaneInstrument)(object)this.Instrument).ZoomFocus.SetZFLensPos2(Distance);
            }
            catch (Exception e)
            {
                log.Error("DoAdjustAndMoveZF: " + e.Message);

                res = false;
            }
            return res;
        }

        public bool MoveLensesAndDriveToTarget(TargetCoordinates ReferenceAbsoluteCoordinates, TargetCoordinates TargetRelativeCoordinates)
        {
            // Adds the relative angles to the reference angles, wraps the sums, turns the Hz axis,
            // sets zoom and focus for the distance, and then moves both axes.
            bool res = true;

            log.Info("reference coordinates : " + "<Hz> " + ReferenceAbsoluteCoordinates.Angles.Hz.ToString() + " cc " +
                                                      "<V>  " + ReferenceAbsoluteCoordinates.Angles.V.ToString() + " cc");
            log.Info("aim relative coordinates: " + "<Hz> " + TargetRelativeCoordinates.Angles.Hz.ToString() + " cc " +
                                                          "<V>  " + TargetRelativeCoordinates.Angles.V.ToString() + " cc");

            // Example: a reference Hz of 3900000 plus a relative 200000 is 4100000, which wraps to
            // 100000.
            uint Target_Hz = NormalizeAngleCc(ReferenceAbsoluteCoordinates.Angles.Hz + TargetRelativeCoordinates.Angles.Hz);
            uint Target_V = NormalizeAngleCc(ReferenceAbsoluteCoordinates.Angles.V + TargetRelativeCoordinates.Angles.V);
            log.Info("SetZFLensPos = " + "<Distance> " + TargetRelativeCoordinates.Distance.ToString());
            log.Info("MoveTo= " + "<Hz> " + Target_Hz.ToString() + " cc " +
                               "<V>  " + Target_V.ToString() + " cc");

            res = this.Instrument.MoveTo((int)Target_Hz, 1000000, F_POSITION_AXIS.AXIS_HZ);
            res = DoAdjustAndMoveZF(TargetRelativeCoordinates.Distance);
            // Both axes are moved only when the zoom and focus step succeeded; its result also
            // becomes the return value if the move is skipped.
            if (res == true)
                res = this.Instrument.MoveTo((int)Target_Hz, (int)Target_V, F_POSITION_AXIS.AXIS_BOTH);

            return res;
        }

        /// <summary>
        /// Normalize an angle to a value between FullCircleCC and 0 and returns it as an unsigned integer
        /// </summary>
        /// <param name="angle">Angle to be normalized</param>
        public uint NormalizeAngleCc(int angle)
        {
            // C# remainder keeps the sign, so negatives need the addition. Example: -100 stays
            // -100 after %, then becomes 3999900.
            angle %= FullCircleCC;
            if (angle < 0)
                angle += FullCircleCC;
            return (uint)angle;
        }

        /// <summary>
        /// Normalize an angle to a value between FullCircleGon and 0 and returns it as an double
        /// </summary>
        /// <param name="angle">Angle to be normalized</param>
        public double NormalizeAngleGon(double angle)
        {
            // Only one circle is added or removed. Example: 410 becomes 10 and -10 becomes 390,
            // but 850 only becomes 450.
            if (angle < 0)
                angle += FullCircleGon;
            else if (angle >= FullCircleGon)
                angle -= FullCircleGon;
            return angle;
        }

        public bool Measure(
            out MT_Angle_Measurement Results,
            int DoNumberOfMeasurements = 10,
            int MinMeasurements = 7)
        {
            // Takes angle-only readings and averages them. Results stays null when fewer than
            // MinMeasurements succeed, by default 7 of 10.
            Results = null;

            FI_STATE EDMresponse = FI_STATE.FI_OK;
            List<int> HzResultsint = new List<int>();
            List<int> VResultsint = new List<int>();

            int DoNumberOfmeasurements = DoNumberOfMeasurements;

            try
            {
                // A fresh angle list makes the handler store angle-only events for this run.
                lock (_lockEdmResults)
                {
                    _AngleResults?.Clear();
                    _AngleResults = null;
                    _AngleResults = new List<MT_Angle_Measurement>();
                }

                int valid_meas = 0;
                for (int i = 0; i < DoNumberOfmeasurements; i++)
                {
                    // The success flag and the wait handle are reset before each request so
                    // results from the previous iteration cannot count.
                    _bmeasurementsuccessful = false;
                    _measureCompletedEvt.Reset();

                    try
                    {
                        //Call start measurement request function (F_START_MEASURE)
                        EDMresponse = StartEDMMeasure(F_START_MEASURE_TYPE.MEASURE_DIRECTWHOLE);

                        // The first busy reply has already sent a stop. One more start is tried,
                        // and a second busy reply counts as a failed iteration.
                        if (EDMresponse == FI_STATE.FI_BUSY) // measurement already running so keep going
                        {
                            EDMresponse = StartEDMMeasure(F_START_MEASURE_TYPE.MEASURE_DIRECTWHOLE);
                        }

                        if (EDMresponse == FI_STATE.FI_TIMEOUT || EDMresponse == FI_STATE.FI_OK)
                        {
                            // A 4 s timeout becomes FI_DONT_REACH_POS. The next test still accepts
                            // the reading if the handler stored it anyway.
                            EDMresponse = _measureCompletedEvt.WaitOne(4000) ? FI_STATE.FI_OK : FI_STATE.FI_DONT_REACH_POS;
                            if (EDMresponse == FI_STATE.FI_OK || _bmeasurementsuccessful == true)
                            {
                                if (_bmeasurementsuccessful == true)
                                {
                                    log.Info($" Measured angles " + $"Hz: {_AngleResults.Last().Hz}cc" + $" V: {_AngleResults.Last().V}cc");
                                    HzResultsint.Add(_AngleResults.Last().Hz);
                                    VResultsint.Add(_AngleResults.Last().V);
                                    valid_meas++;

                                    EDMresponse = FI_STATE.FI_OK;
                                }
                                else
                                {
                                    EDMresponse = FI_STATE.FI_FAILED;
                                }
                            }
                            else
                            {
                                EDMresponse = FI_STATE.FI_FAILED;
                            }
                        }

                        if (EDMresponse != FI_STATE.FI_OK)
                        {
                            log.Warn($"Attention, measurement : {i} failed - status :{EDMresponse.ToString()}");
                        }

                        // Each iteration, successful or not, is followed by a 1 s pause.
                        Thread.Sleep(1000);
                    }
                    catch (Exception e)
                    {
                        log.Warn($"Attention, measurement has following exception" + e.Message);
                    }
                }

                if (valid_meas < MinMeasurements)
                {
                    log.Error($"Not enough Measurements: {valid_meas} , needed {MinMeasurements}");
                    return false;
                }

                //measurements done now process
                Results = new MT_Angle_Measurement();
                // The integer cast drops the fraction. Example: Hz readings 100 and 101 average to
                // 100.5 and give 100.
                Results.Hz = (int)(HzResultsint.Average());
                Results.V = (int)(VResultsint.Average());
            }
            catch (Exception e)
            {
                log.Error("Measure: " + e.Message);
                return false;
            }

            return true;
        }

        public bool Measure(F_SET_INSTRUMENT_MODE_TARGETMODE TargetMode, out List<MT_BOTH_Measurement> EDMResults, string filename, int DoNumberOfMeasurements = 20, int MinMeasurements = 17)
        {
            // Collects distance results into the new EDMResults list and writes a raw diagnostic
            // buffer after the first measurement. On failure the list keeps whatever was
            // collected.
            EDMResults = null;
            FI_STATE EDMresponse = FI_STATE.FI_OK;

            EDMResults = new List<MT_BOTH_Measurement>();

            int DoNumberOfmeasurements = DoNumberOfMeasurements;

            bool FirstEDMreadingdone = false;

            try
            {
                // Replacing the list lets the handler store valid distance events for this run.
                lock (_lockEdmResults)
                {
                    _edmResults?.Clear();
                    _edmResults = null;
                    _edmResults = new List<MT_BOTH_Measurement>();
                }

                int valid_meas = 0;
                for (int i = 0; i < DoNumberOfmeasurements; i++)
                {
                    _bmeasurementsuccessful = false;
                    _measureCompletedEvt.Reset();

                    try
                    {
                        //Call start measurement request function (F_START_MEASURE)
                        EDMresponse = StartEDMMeasure(F_START_MEASURE_TYPE.MEASURE_DFLT_REDUCED);

                        if (EDMresponse == FI_STATE.FI_BUSY) // measurement already running so keep going
                        {
                            EDMresponse = StartEDMMeasure(F_START_MEASURE_TYPE.MEASURE_DFLT_REDUCED);
                        }

                        if (EDMresponse == FI_STATE.FI_TIMEOUT || EDMresponse == FI_STATE.FI_OK)
                        {
                            EDMresponse = _measureCompletedEvt.WaitOne(8000) ? FI_STATE.FI_OK : FI_STATE.FI_DONT_REACH_POS;
                            if (EDMresponse == FI_STATE.FI_OK || _bmeasurementsuccessful == true)
                            {
                                if (_bmeasurementsuccessful == true)
                                {
                                    log.Info($"Distance: {_edmResults.Last().Distance}m" + $" Hz: {_edmResults.Last().Hz}cc" + $" V: {_edmResults.Last().V}cc" + $" SignalRefRatio: {_edmResults.Last().SignalRefRatio}");
                                    // Each newly stored handler result is copied to the caller's
                                    // list.
                                    EDMResults.Add(_edmResults.Last());
                                    valid_meas++;

                                    EDMresponse = FI_STATE.FI_OK;
                                }
                                else
                                {
                                    EDMresponse = FI_STATE.FI_FAILED;
                                }
                            }
                            else
                            {
                                EDMresponse = FI_STATE.FI_FAILED;
                            }
                        }

                        // Only the first iteration, whatever its status, requests the
                        // BEC_GETDYNSUMBUF diagnostic buffer, waiting up to 20000 ms.
                        if (i == 0)
                        {
                            log.Warn($"EDM measurement: {i} - status :{EDMresponse.ToString()}");
                            if (FirstEDMreadingdone == false)
                            {
                                FBrontesExtCmd_Res response = new FBrontesExtCmd_Res(Instrument.FIIM.ReqRes(new FBrontesExtCmd_Req(F_BRONTES_EXT_CMD_DIAGCMD.BEC_GETDYNSUMBUF, 0, 0, 0),20000));
                                log.Info(String.Format(response.ToString()));

                                if (response.Status == FI_STATE.FI_OK)
                                {
                                    // Data is appended to "<filename>_EdmRawSignalData_0.csv", so
                                    // repeated runs with the same filename add to the existing
                                    // file.
                                    using (StreamWriter writer = new StreamWriter(string.Format("{0}_EdmRawSignalData_{1}.csv", filename, i.ToString()), true))
                                    {
                                        // Entries 1 to DataLength-2 are written, one per line,
                                        // leaving out the first and the last.
                                        for (int j = 1; j < response.DataLength - 1; j++)
                                        {
                                            writer.WriteLine(response.GetData(j));
                                        }
                                        log.Info("Data written to file: " + filename);
                                    }
                                }
                                else
                                {
                                    log.Warn("Brontes EDM did not reply on command to BEC_GETDYNSUMBUF");
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        log.Warn($"Attention, measurement has following exception" + e.Message);
                    }
                }

                if (valid_meas < MinMeasurements)
                {
                    log.Error($"Not enough Measurements: {valid_meas} , needed {MinMeasurements}");
                    return false;
                }
            }
            catch (Exception e)
            {
                log.Error("Measure: " + e.Message);
                return false;
            }

            return true;
        }

        public bool MeasureDistance(F_START_MEASURE_TYPE MeasureType, out MT_BOTH_Measurement Results, int DoNumberOfMeasurements = 10, int MinMeasurements = 10)
        {
            // Averages distance and signal ratio over the successful readings. Results is always a
            // new object; only Distance and SignalRefRatio are filled, and only on success.
            Results = new MT_BOTH_Measurement();

            List<double> EDMResultsDistance = new List<double>();
            List<double> EDMResultsSigRefRatio = new List<double>();

            // Subscribing here lets this method receive measure-completed events even without a
            // prior setup call.
            TrackerEvtSubscribe();

            try
            {
                lock (_lockEdmResults)
                {
                    _edmResults?.Clear();
                    _edmResults = null;
                    _edmResults = new List<MT_BOTH_Measurement>();
                }

                int valid_meas = 0;
                // With the defaults, MinMeasurements equals DoNumberOfMeasurements at 10, so a
                // single failed reading makes the method return false.
                for (int i = 0; i < DoNumberOfMeasurements; i++)
                {
                    _bmeasurementsuccessful = false;
                    _measureCompletedEvt.Reset();

                    try
                    {
                        FI_STATE EDMresponse = StartEDMMeasure(MeasureType);

                        if (EDMresponse == FI_STATE.FI_BUSY) // measurement already running so keep going
                        {
                            EDMresponse = StartEDMMeasure(MeasureType);
                        }

                        if (EDMresponse == FI_STATE.FI_TIMEOUT || EDMresponse == FI_STATE.FI_OK)
                        {
                            EDMresponse = _measureCompletedEvt.WaitOne(8000) ? FI_STATE.FI_OK : FI_STATE.FI_DONT_REACH_POS;
                            if (EDMresponse == FI_STATE.FI_OK || _bmeasurementsuccessful == true)
                            {
                                if (_bmeasurementsuccessful == true)
                                {
                                    log.Info($"Distance: {_edmResults.Last().Distance}m" + $" Hz: {_edmResults.Last().Hz}cc" + $" V: {_edmResults.Last().V}cc" + $" SignalRefRatio: {_edmResults.Last().SignalRefRatio}");
                                    EDMResultsDistance.Add(_edmResults.Last().Distance);
                                    EDMResultsSigRefRatio.Add(_edmResults.Last().SignalRefRatio);

                                    valid_meas++;

                                    EDMresponse = FI_STATE.FI_OK;

                                    // The 1 s pause follows successful readings only; failed ones
                                    // go straight to the next request.
                                    Thread.Sleep(1000);
                                }
                                else
                                {
                                    EDMresponse = FI_STATE.FI_FAILED;
                                }
                            }
                            else
                            {
                                EDMresponse = FI_STATE.FI_FAILED;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        log.Warn($"Attention, measurement has following exception" + e.Message);
                    }
                }

                if (valid_meas >= MinMeasurements)
                {
                    Results.Distance = EDMResultsDistance.Average();
                    Results.SignalRefRatio = EDMResultsSigRefRatio.Average();
                }
                else
                {
                    log.Error($"Not enough Measurements: {valid_meas} , needed {MinMeasurements}");
                    return false;
                }
            }
            catch (Exception e)
            {
                log.Error("Measure: " + e.Message);
                return false;
            }

            return true;
        }

        public bool LockAndRelease(F_SET_INSTRUMENT_MODE_TARGETMODE TargetMode, out int RefAngleH, out int RefAngleV, bool release = false)
        {
            // Resets, locks on, records the angles at the moment of lock and optionally releases.
            // It returns true only when the lock was seen.
            var Running = false;
            RefAngleH = RefAngleV = 0;

            try
            {
                TrackerEvtSubscribe();

                //reset
                Thread.Sleep(TRACKER_FUNCTION_DELAY);
                // A reset to position mode comes before locking, with delays on both sides.
                ResetTracker();
                Thread.Sleep(TRACKER_FUNCTION_DELAY);

                //lock
                if (LockOn(F_SET_INSTRUMENT_MODE_WORKINGMODE.WM_LOCK_ON,
                            F_SET_INSTRUMENT_MODE_MEASURINGMODE.MM_NORMAL,
                            TargetMode))
                {
                    // The angles are copied as a pair under SyncLock_IdleAngles.
                    lock (SyncLock_IdleAngles) { RefAngleH = Instrument.HAngle; RefAngleV = Instrument.VAngle; }
                    Running = true;
                }

                // If the release throws after a successful lock, the exception is only logged and
                // true is still returned.
                if (release)
                    UnLockTarget();
            }
            catch (Exception e)
            {
                log.Error($"LockAndRelease: " + e.Message);
            }
            finally
            {
                // The handler is always removed on exit, so later calls must subscribe again
                // before they can see any events.
                TrackerEvtUnSubscribe();
            }

            return Running;
        }

        public bool Lock(F_SET_INSTRUMENT_MODE_TARGETMODE TargetMode)
        {
            F_SET_INSTRUMENT_MODE_WORKINGMODE WorkingMode = F_SET_INSTRUMENT_MODE_WORKINGMODE.WM_LOCK_ON;
            F_SET_INSTRUMENT_MODE_MEASURINGMODE MeasuringMode = F_SET_INSTRUMENT_MODE_MEASURINGMODE.MM_NORMAL;
            bool Running = false;

            try
            {
                // Unlike LockAndRelease, this does not subscribe. Without an earlier
                // TrackerEvtSubscribe, the mode-set wait in LockOn times out after 10 s and false
                // is returned.
                log.Info($"Locking Tracker: WorkingMode={WorkingMode} MeasuringMode={MeasuringMode} TargetMode={TargetMode}");

                //lock
                if (LockOn(WorkingMode, MeasuringMode, TargetMode))
                    Running = true;
                else
                    log.Warn("Target not locked");
            }
            catch (Exception e)
            {
                log.Error($"Target not locked: " + e.Message);
            }

            return Running;
        }

        public bool TrackerStart()
        {
            // When the instrument is connected but IsUnlocked is false, no request is sent and
            // true is returned. A disconnected instrument gives false.
            if (Instrument.IsConnected && Instrument.IsUnlocked)
            {
                try
                {
                    FTrackerStart_Req _req = new FTrackerStart_Req(FTrackerStart_Req.F_TRACKER_START_SENDTO.TRACKER_START_SENDTO_TXS);

                    FTrackerStart_Res _res = new FTrackerStart_Res(this.Instrument.FIIM.ReqRes(_req));
                    return _res.Status == FI_STATE.FI_OK;
                }
                catch (Exception e)
                {
                    log.Error($"Exception in {nameof(TrackerStart)} Msg: {e}");
                    return false;
                }
            }
            else
            {
                return this.Instrument.IsConnected;
            }
        }

        public bool TrackerStart(F_SET_INSTRUMENT_MODE_TARGETMODE targetMode, F_TRACKER_INPUT_IMAGETYPE inputImagetype)
        {
            // Unlike the parameterless overload, this returns false whenever the instrument is
            // disconnected or IsUnlocked is false.
            if (Instrument.IsConnected && Instrument.IsUnlocked)
            {
                try
                {
                    FTrackerStart_Req _req = new FTrackerStart_Req(targetMode, inputImagetype);

                    FTrackerStart_Res _res = new FTrackerStart_Res(this.Instrument.FIIM.ReqRes(_req, 10000)); // timeout at least once per second and individual because tracker start interrupt for usb

                    if (_res.Status == FI_STATE.FI_OK)
                    {
                        log.Debug($"{MethodBase.GetCurrentMethod()?.Name} - Tracker Started successfully");
                        return true;
                    }

                    log.Error($"{MethodBase.GetCurrentMethod()?.Name} - TrackerStart failed rc={_res.Status}");
                    return false;
                }
                catch (Exception e)
                {
                    log.Error($"{MethodBase.GetCurrentMethod()?.Name} - {e}");
                    return false;
                }
            }
            else
            {
                log.Error($"{MethodBase.GetCurrentMethod()?.Name} - Instrument is not connected");
                return false;
            }
        }

        /// <summary>
        /// F_TRACKER_STOP - This request function shall be called to stop the tracker task(s).
        /// </summary>
        /// <returns></returns>
        public bool TrackerStop()
        {
            // Same guard as the parameterless TrackerStart: connected but with IsUnlocked false
            // returns true without sending a request.
            if (Instrument.IsConnected && Instrument.IsUnlocked)
            {
                try
                {
                    FTrackerStop_Res _res = new FTrackerStop_Res(this.Instrument.FIIM.ReqRes(new FTrackerStop_Req(), 10000)); // timeout at least once per second
                    return _res.Status == FI_STATE.FI_OK;
                }
                catch (Exception e)
                {
                    log.Error($"Exception in {nameof(TrackerStop)} Msg: {e}");
                    return false;
                }
            }
            else
            {
                return this.Instrument.IsConnected;
            }
        }

        /// <summary>
        /// F_TRACKER_GET_NEXT_FRAME - Get the next processed image provided by the instrument tracker.
        /// This command captures a frame depending on captureMode and processes it with blob detection, edge detection,
        /// greyscaling, IMGCodec(JPEG, TIFF) or Base64 binary data encoding. The image will be processed according to
        /// processing pipeline and the output specified by prot. The image can thereafter be transferred to a
        /// File Transfer Client within the instrument, or sent to the Host application with EV_CAPTURE_STILLIMAGE_COMPLETED
        /// </summary>
        /// <param name="captureMode">EV_TRACKER_PARAMS returns HIRES</param>
        /// <param name="frameID">F_FI_HURRICANE_IM_TRACKER_FRAMEID</param>
        /// <param name="prot">PROT_SEND_EV - send immediately over Ethernet as events</param>
        /// <param name="format">jpeg, TIFF or Base64</param>
        /// <param name="maxBlockLen">Maximum length of JPEG block data. If zero (0) there is no limit</param>
        /// <param name="param1">The greyscale quality of the image: 1-100. Best quality = 1.</param>
        /// <param name="param2">Reserved</param>
        /// <param name="param3">Reserved</param>
        /// <returns></returns>
        public bool TrackerGetNextFrame(
            F_FI_HURRICANE_IM_CAPTURE_MODE captureMode,
            F_FI_HURRICANE_IM_TRACKER_FRAMEID frameID,
            F_FI_HURRICANE_IM_STILLIMAGE_PROT prot,
            F_FI_HURRICANE_IM_STILLIMAGE_FORMAT format,
            uint maxBlockLen,
            uint param1,
            uint param2,
            uint param3)
        {
            // Returns true when the request is accepted; the image itself arrives later as an
            // image event and is passed to OnImageReceived or OnImageError.
            if (Instrument.IsConnected && Instrument.IsUnlocked)
            {
                try
                {
                    // The decoding settings are replaced before the request so the image event is
                    // decoded with this call's capture mode, protocol, format and block length.
                    _imageData = new ImageData(captureMode, prot, format, maxBlockLen);
                    FTrackerGetNextFrame_Res _res = new FTrackerGetNextFrame_Res(this.Instrument.FIIM.ReqRes(new FTrackerGetNextFrame_Req(frameID, prot, format, maxBlockLen, param1, param2, param3)));

                    // FI_PENDING and FI_TIMEOUT count as accepted, because the frame is delivered
                    // asynchronously.
                    return _res.Status == FI_STATE.FI_OK || _res.Status == FI_STATE.FI_PENDING || _res.Status == FI_STATE.FI_TIMEOUT;
                }
                catch (Exception e)
                {
                    log.Error($"Exception in {nameof(TrackerGetNextFrame)} Msg: {e}");

                    return false;
                }
            }
            else
            {
                return this.Instrument.IsConnected;
            }
        }

        /// <summary>
        /// F_TARGET_SEARCH - This command is used to initiate the target search task.
        /// This command initiates the Target Search task. The Tracker searches in a 2 x 2 degrees FOV with the search pattern and locks on the target if only one target is found within the search area.
        /// If two or more targets are detected inside the 2x2 degrees FOV, user input is required to signal which target to lock on
        /// using the F_TARGET_SEARCH_NEXT_TARGET_TO_LOCK_ON_MESSAGE.
        /// </summary>
        /// <param name="searchMode"></param>
        /// <param name="searchPattern"></param>
        /// <param name="doStillImage"></param>
        /// <param name="targetMode"></param>
        /// <returns></returns>
        public bool StartTargetSearch(
            F_TARGET_SEARCH_MODE searchMode,
            F_TARGET_SEARCH_PATTERN searchPattern,
            F_TARGET_SEARCH_DOSTILLIMAGE doStillImage,
            int minAngleHzCC,
            int maxAngleHzCC,
            int angleVeCC,
            F_SET_INSTRUMENT_MODE_TARGETMODE targetMode)
        {
            log.Debug($"{MethodBase.GetCurrentMethod()?.Name}: " +
                      $"searchMode={searchMode} searchPattern={searchPattern} doStillImage={doStillImage} " +
                      $"minAngleHzCC={minAngleHzCC} maxAngleHzCC={maxAngleHzCC}  angleVeCC={angleVeCC} targetMode={targetMode}");

            // Search hits and the end of the search are delivered through TargetSearchData and
            // TargetSearchCompleted, so the handler must be subscribed before calling.
            if (Instrument.IsConnected && Instrument.IsUnlocked)
            {
                try
                {
                    FTargetSearch_Req _req = new FTargetSearch_Req(
                        searchMode,
                        searchPattern,
                        (byte)doStillImage,
                        minAngleHzCC,
                        maxAngleHzCC,
                        angleVeCC,
                        targetMode);

                    // FI_TIMEOUT is accepted because results follow as events.
                    FTargetSearch_Res _res = new FTargetSearch_Res(this.Instrument.FIIM.ReqRes(_req));
                    if (_res.Status == FI_STATE.FI_OK || _res.Status == FI_STATE.FI_TIMEOUT)
                    {
                        log.Debug($"Target search started successfully");
                        return true;
                    }

                    log.Error($"Target search start failed. FIState={_res.Status}");
                    return false;
                }
                catch (Exception e)
                {
                    log.Error($"{MethodBase.GetCurrentMethod()?.Name} - {e}");
                    return false;
                }
            }
            else
            {
                log.Error($"{MethodBase.GetCurrentMethod()?.Name} - Instrument is not connected");
                return false;
            }
        }

        /// <summary>
        /// F_TARGET_SEARCH_STOP - This command stops an initiated target search.
        /// </summary>
        /// <returns></returns>
        public bool StopTargetSearch()
        {
            log.Debug($"{MethodBase.GetCurrentMethod()?.Name}");

            if (Instrument.IsConnected && Instrument.IsUnlocked)
            {
                try
                {
                    // Stops a search started by StartTargetSearch. Both FI_OK and FI_TIMEOUT count
                    // as success.
                    FTargetSearchStop_Req _req = new FTargetSearchStop_Req(0);
                    FTargetSearchStop_Res _res = new FTargetSearchStop_Res(this.Instrument.FIIM.ReqRes(_req));

                    if (_res.Status == FI_STATE.FI_OK || _res.Status == FI_STATE.FI_TIMEOUT)
                    {
                        log.Debug($"Target search stppped successfully");
                        return true;
                    }

                    log.Error($"Target search stop failed. FIState={_res.Status}");
                    return false;
                }
                catch (Exception e)
                {
                    log.Error($"{MethodBase.GetCurrentMethod()?.Name} - {e}");
                    return false;
                }
            }
            else
            {
                log.Error(MethodBase.GetCurrentMethod()?.Name + " - Instrument is not connected");
                return false;
            }
        }

        #endregion public methods
    }
}
