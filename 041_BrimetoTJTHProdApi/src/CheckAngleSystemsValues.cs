/*
 * Tracks, for two channels selected by index 0 or 1, the worst status and error codes and the
 * amplitude range seen over a series of angle measurement events. ResetValues must run before a
 * new series (the constructor calls it), and CompareValues then folds each event into the running
 * extremes. A new maximum status or error triggers debug logging of that event together with the
 * most recent event that raised none.
 */
using System;
using System.Diagnostics;
using Brimeto.TJ.THFiWrapper.Angle;

namespace Brimeto.TJ.THProdApi {
    public class CheckAngleSystemsValues {
        public bool ValuesOK { get; set; }
        public bool Aborted { get; set; }
        public bool[] CheckValues = new bool[2];
        public byte[] MaxStatus = new byte[2];
        public byte[] MaxError0 = new byte[2];
        public byte[] MaxError1 = new byte[2];
        public byte[] MaxAmplitude0 = new byte[2];
        public byte[] MaxAmplitude1 = new byte[2];
        public byte[] MinAmplitude0 = new byte[2];
        public byte[] MinAmplitude1 = new byte[2];
        public UInt16[] Seconds = new UInt16[2];
        public UInt32[] MicroSeconds = new UInt32[2];
        /// <summary>
        /// The ratio arrays are not touched by ResetValues or CompareValues, so they keep whatever
        /// a caller last stored.
        /// </summary>
        public double[] ratioMinMaxAmplitude0 = new double[2];
        public double[] ratioMinMaxAmplitude1 = new double[2];
        TestMeasureTs_Evt Last_Event = null;
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public CheckAngleSystemsValues() {
            ResetValues();
        }

        public void ResetValues() {
            for (int c = 0; c < 2; c++) {
                MaxStatus[c] = 0;
                MaxError0[c] = 0;
                MaxError1[c] = 0;
                MaxAmplitude0[c] = 0;
                MaxAmplitude1[c] = 0;
                // Minima start at 255, the largest byte value, so the first event's amplitudes
                // always replace them.
                MinAmplitude0[c] = 255;
                MinAmplitude1[c] = 255;
                Seconds[c] = 0;
                MicroSeconds[c] = 0;
                CheckValues[c] = false;
            }
            ValuesOK = true;
            Aborted = false;
        }

        /// <summary>
        /// index selects the channel slot and must be 0 or 1; any other value throws
        /// IndexOutOfRangeException at the first array access.
        /// </summary>
        public void CompareValues(TestMeasureTs_Evt evt, int index) {
            bool logError = false;
            if ((int)evt.status > MaxStatus[index]) { MaxStatus[index] = (byte)evt.status; logError = true; }
            if (evt.ucError0 > MaxError0[index]) { MaxError0[index] = evt.ucError0; logError = true; }
            if (evt.ucError1 > MaxError1[index]) { MaxError1[index] = evt.ucError1; logError = true; }
            // Amplitude extremes are tracked silently; only new status or error maxima set
            // logError.
            if (evt.ucAmplitude0 > MaxAmplitude0[index]) {MaxAmplitude0[index] = evt.ucAmplitude0;}
            if (evt.ucAmplitude1 > MaxAmplitude1[index]) {MaxAmplitude1[index] = evt.ucAmplitude1;}
            if (evt.ucAmplitude0 < MinAmplitude0[index]) {MinAmplitude0[index] = evt.ucAmplitude0;}
            if (evt.ucAmplitude1 < MinAmplitude1[index]) { MinAmplitude1[index] = evt.ucAmplitude1; }

            // Last_Event is replaced only by events that raise no maximum, so the logged event is
            // the newest such one; ResetValues does not clear it.
            if(logError) {
                log.Debug("CheckAngleSystems Error: " + evt.ToString());
                if (Last_Event != null) log.Debug("CheckAngleSystems Last known good Event: " + Last_Event.ToString());
            } else
                Last_Event = evt;

            // The timestamp always reflects the channel's latest event, whether or not it raised a
            // maximum.
            Seconds[index] = evt.uiSeconds;
            MicroSeconds[index] = evt.ulMicroSeconds;
        }

    }
}
