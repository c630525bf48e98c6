/*
 * Reads the collimator's stored defective-pixel list and production data, runs a new
 * defective-pixel detection and, when asked, merges newly found pixels into the 20 fixed pixel
 * slots of the production data, which it then writes back. AddNewHotPixels drives the sequence:
 * read the production data through ColliFI, fetch the stored pixels and fail if too many are above
 * the intensity limit, switch the status light off and wait, detect, filter by threshold, and
 * optionally call StoreHotpixels. Progress and Status, inherited from the base procedure, are
 * updated along the way. Every failure is turned into a HotPixelTestValues with FailReason instead
 * of propagating.
 */
using System;
using System.Collections.Generic;
using Brimeto.TJ.THProdApi;
using Brimeto.TJ.THProdApi.FIAccess;
using log4net;

using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THFiWrapper.Collimator;

namespace HotPixelCheck {
    public class HotPixelTestParameters {
               
        /// <summary>
        /// Upper bound on the number of stored pixels above CollimatorHotPixelIntensityMax; the
        /// check is strictly greater, so with the default 16 pixels pass and 17 fail.
        /// </summary>
        public int HotPixelTol { get; set; } = 16;
        /// <summary>
        /// Stored pixels count toward HotPixels only when their Value is strictly above this, so a
        /// pixel of exactly 48 is not counted.
        /// </summary>
        public int CollimatorHotPixelIntensityMax { get; set; } = 48;
        /// <summary>
        /// Newly detected pixels with a Value below this are skipped; with the default 1 only
        /// pixels of Value 0 are dropped.
        /// </summary>
        public int HotPixelIntensityRoomTemperature { get; set; } = 1;
        
    } // HotPixelTestParameters
    public class HotPixelTestValues {
   
        public bool ValuesOK { get; set; }
        public bool Aborted { get; set; }
        public string FailReason { get; set; }
        public int HotPixels { get; set; }
        public int NewHotPixels { get; set; }
        public int DefectIntensity { get; set; }
        public int NewDefectIntensity { get; set; }
        /// <summary>
        /// Starts as not OK and not aborted; only the success path of AddNewHotPixels sets ValuesOK
        /// to true.
        /// </summary>
        public HotPixelTestValues() {
            DefectIntensity = 0;
            NewDefectIntensity = 0;
            HotPixels = 0;
            NewHotPixels = 0;
            ValuesOK = false;
            Aborted = false;
            FailReason = "";
        }
      
    } // HotPixelTestValues

    public class HotPixelTest : Brimeto.TJ.THProdApi.InstrumentProcedure {
        private static readonly ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private Brimeto.TJ.THProdApi.Instrument _instrument { get; }
        private HotPixelTestParameters _Parameter { get; }
        /// <summary>
        /// Number of pixel slots in the production data, matching the 20 field pairs StoreHotpixels
        /// assigns.
        /// </summary>
        private const int HP_LIST_LENGHT = 20;

        /// <summary>
        /// Holds a pixel Number and its byte Value copied from an SColliDefPixel, so the lists can
        /// be compared by Number.
        /// </summary>
        public class hotpixel {
            public uint Number { get; set; }
            public byte Value { get; set; }

        }
        public HotPixelTest(Brimeto.TJ.THProdApi.Instrument instrument, HotPixelTestParameters Parameter) : base(instrument) {
            _instrument = instrument;
            _Parameter = Parameter;
        }

        /// <summary>
        /// Nothing is written to the instrument unless store is true and at least one detected
        /// pixel passes the room-temperature threshold.
        /// </summary>
        public HotPixelTestValues AddNewHotPixels(bool store = false) {
            HotPixelTestValues retval = new HotPixelTestValues();
            List<hotpixel> DefectivePixel = new List<hotpixel>();
            List<hotpixel> NewDefectivePixel = new List<hotpixel>();
            SColliDefPixel[] _colDefPix = null;

            this.Progress = 0;
            this.Status = "AddNewHotPixels v.02";
            log.Info(this.Status);
            try {
                
                FIColli_ProdData production_data;

                // Read production data of collimator
                using (ColliFI colliFI = new ColliFI(_instrument)) {
                    log.Info(string.Format("Colli Serial Info: {0}",colliFI.GetSerial()));
                    log.Info(string.Format("Colli Version: {0}", colliFI.GetVersion()));
                    log.Info(string.Format("Colli HW Version: {0}", colliFI.GetHWVersion()));
                    // The production data is read before detection and is later changed and
                    // written back by StoreHotpixels.
                    production_data = colliFI.GetProductionData();
                    this.Status = "Production data from collimator loaded successful.";
                }
               
                this.Progress = 10;

                // Find existing defective pixels 
                _colDefPix = _instrument.Collimator.DefectivePixel(F_COLLI_DEFECTIVE_PIXEL_DETECTION_OPERATION.OP_GET_STORED_DEFECTIVE_PIXEL_ON_FI);
                if (_colDefPix == null) {
                    this.Status = "Could not get defective pixels from collimator.";
                    throw new Exception("Could not get defective pixels from collimator.");
                }
                // Two separate tests: any pixel with Value above 0 goes into the list merged
                // later, while only those above the intensity limit count toward HotPixels and
                // DefectIntensity, so a pixel of Value 30 is kept but not counted.
                foreach (SColliDefPixel pix in _colDefPix) {
                    if (pix.Value > 0) {
                        DefectivePixel.Add(new hotpixel() { Number = pix.Number, Value = pix.Value });
                        log.Debug(string.Format("(Old) Hotpixels @{0} with value: {1}", pix.Number, pix.Value));
                    }
                    if (pix.Value > _Parameter.CollimatorHotPixelIntensityMax) {
                        retval.HotPixels++;
                        retval.DefectIntensity = Math.Max(retval.DefectIntensity, pix.Value);
                        log.Debug(string.Format("(Old) Hotpixels @{0} with value: {1}", pix.Number, pix.Value));
                    }
                }
                // A thrown exception here ends in the general catch, so the result reports the
                // message with ValuesOK false.
                if (retval.HotPixels > _Parameter.HotPixelTol) {
                    this.Status = string.Format("More than {0} defective pixels found.", _Parameter.HotPixelTol);
                    throw new Exception(string.Format("More than {0} defective pixels found.", _Parameter.HotPixelTol));
                }
                                
                if (retval.HotPixels > 0) this.Status = string.Format("{0} defective pixels with maximum intensity {1} already stored.", retval.HotPixels, retval.DefectIntensity);
                this.Progress = 20;

                (_instrument as TornadoInstrument)?.StatusLight.Off();
                // The light is only switched off when the instrument is a TornadoInstrument; the
                // one-second pause always runs before detection starts.
                System.Threading.Thread.Sleep(1000);
                
                // Collect new defective pixels 
                _colDefPix = null;
                // OP_DETECT_DEFECTIVE_PIXEL_ON_FI_WITH_SAVE results in missing to dark pixel, because of threshold set in fi.
                _colDefPix = _instrument.Collimator.DefectivePixel(F_COLLI_DEFECTIVE_PIXEL_DETECTION_OPERATION.OP_DETECT_DEFECTIVE_PIXEL_ON_FI);
                this.Progress = 20;
                if (_colDefPix == null) {
                    this.Status = "Could not detect defective pixels.";
                    throw new Exception("Could not detect defective pixels.");
                }
                foreach (SColliDefPixel pix in _colDefPix) {
                    // Pixels under the threshold are neither listed, logged nor counted in
                    // NewHotPixels.
                    if (pix.Value < this._Parameter.HotPixelIntensityRoomTemperature) continue;
                    NewDefectivePixel.Add(new hotpixel() { Number = pix.Number, Value = pix.Value });
                    log.Debug(string.Format("New Hotpixels @{0} with value: {1}", pix.Number, pix.Value));
                    retval.NewHotPixels++;
                }
                
                // Check collected pixel and add them to production data
                this.Progress = 30;
                // Without store, detection still runs and NewHotPixels is still reported, but
                // production data is left untouched.
                if (store && NewDefectivePixel.Count>0) {
                    StoreHotpixels(production_data, DefectivePixel, NewDefectivePixel);
                } else {
                    this.Status = "No new defective pixels stored to instrument";
                }
                log.Info(this.Status);
                this.Progress = 90;

                // Reached only when no step above threw.
                retval.ValuesOK = true;
                retval.Aborted = false;
                retval.FailReason = "";
            
           
            } catch (OperationCanceledException ex) {
                // Cancellation is reported as Aborted and logged at info level; this clause must
                // stay before the general one, since OperationCanceledException derives from
                // Exception.
                string exceptionMessage = ex.Message;
                retval.ValuesOK = false;
                retval.Aborted = true;
                retval.FailReason = exceptionMessage;
                log.Info(exceptionMessage);
                               
            } catch (Exception ex) {
                // Covers the exceptions thrown above and any from the collimator calls; Aborted
                // stays false so callers can tell a failure from a cancellation.
                string exceptionMessage = ex.Message;
                retval.ValuesOK = false;
                retval.Aborted = false;
                retval.FailReason = exceptionMessage;
                log.Error(exceptionMessage);
            } finally {
                // Runs on success and on failure, so Progress always ends at 100 and the status
                // light is set again even after an exception.
                this.Progress = 100;
                (_instrument as TornadoInstrument)?.StatusLight.SetRgbColor(false, true, false, 100, 100, 1);
                log.Info(nameof(HotPixelTest).ToString() + " finished");
            }

            return retval;
        } // AddNewHotPixels()

        /// <summary>
        /// Changes the caller's DefectivePixel list and the passed production data before writing
        /// that data back through a new ColliFI.
        /// </summary>
        private void StoreHotpixels(FIColli_ProdData data, List<hotpixel> DefectivePixel, List<hotpixel> NewDefectivePixel) {
            // add new pixels to production data
            List<hotpixel> newfalsePixels = new List<hotpixel>();
            // Matching is by Number only, so a detected pixel already stored with a different
            // Value is not added again.
            foreach (hotpixel newPix in NewDefectivePixel) {
                bool found = false;
                foreach (hotpixel storedPix in DefectivePixel) {
                    if (storedPix.Number == newPix.Number) {
                        found = true;
                        break;
                    }
                }
                if (!found) newfalsePixels.Add(newPix);
            } // foreach newPix
            // When every detected pixel was already stored, nothing is written and Status keeps
            // its previous text.
            if (newfalsePixels.Count > 0) {
                foreach (hotpixel falsePix in newfalsePixels) {
                    // New pixels are appended only while free slots remain; with 18 stored and 3
                    // new, the first 2 are added and the third is dropped.
                    if (DefectivePixel.Count < HP_LIST_LENGHT) DefectivePixel.Add(falsePix);
                }
                // Pads with zero entries so that indices 0 to 19 exist; with 5 stored and 2 added,
                // 13 zero slots follow.
                while (DefectivePixel.Count < HP_LIST_LENGHT) {
                    DefectivePixel.Add(new hotpixel() { Number = 0, Value = 0 });
                }
                this.Status = "New defective pixels stored to instrument";

                // Copies the list in order into the fixed numbered fields, so list position
                // decides the slot each pixel occupies.
                data.ulDefectivePixel_00_Number = DefectivePixel[0].Number;
                data.ucDefectivePixel_00_Value = DefectivePixel[0].Value;
                data.ulDefectivePixel_01_Number = DefectivePixel[1].Number;
                data.ucDefectivePixel_01_Value = DefectivePixel[1].Value;
                data.ulDefectivePixel_02_Number = DefectivePixel[2].Number;
                data.ucDefectivePixel_02_Value = DefectivePixel[2].Value;
                data.ulDefectivePixel_03_Number = DefectivePixel[3].Number;
                data.ucDefectivePixel_03_Value = DefectivePixel[3].Value;
                data.ulDefectivePixel_04_Number = DefectivePixel[4].Number;
                data.ucDefectivePixel_04_Value = DefectivePixel[4].Value;
                data.ulDefectivePixel_05_Number = DefectivePixel[5].Number;
                data.ucDefectivePixel_05_Value = DefectivePixel[5].Value;
                data.ulDefectivePixel_06_Number = DefectivePixel[6].Number;
                data.ucDefectivePixel_06_Value = DefectivePixel[6].Value;
                data.ulDefectivePixel_07_Number = DefectivePixel[7].Number;
                data.ucDefectivePixel_07_Value = DefectivePixel[7].Value;
                data.ulDefectivePixel_08_Number = DefectivePixel[8].Number;
                data.ucDefectivePixel_08_Value = DefectivePixel[8].Value;
                data.ulDefectivePixel_09_Number = DefectivePixel[9].Number;
                data.ucDefectivePixel_09_Value = DefectivePixel[9].Value;
                data.ulDefectivePixel_10_Number = DefectivePixel[10].Number;
                data.ucDefectivePixel_10_Value = DefectivePixel[10].Value;
                data.ulDefectivePixel_11_Number = DefectivePixel[11].Number;
                data.ucDefectivePixel_11_Value = DefectivePixel[11].Value;
                data.ulDefectivePixel_12_Number = DefectivePixel[12].Number;
                data.ucDefectivePixel_12_Value = DefectivePixel[12].Value;
                data.ulDefectivePixel_13_Number = DefectivePixel[13].Number;
                data.ucDefectivePixel_13_Value = DefectivePixel[13].Value;
                data.ulDefectivePixel_14_Number = DefectivePixel[14].Number;
                data.ucDefectivePixel_14_Value = DefectivePixel[14].Value;
                data.ulDefectivePixel_15_Number = DefectivePixel[15].Number;
                data.ucDefectivePixel_15_Value = DefectivePixel[15].Value;
                data.ulDefectivePixel_16_Number = DefectivePixel[16].Number;
                data.ucDefectivePixel_16_Value = DefectivePixel[16].Value;
                data.ulDefectivePixel_17_Number = DefectivePixel[17].Number;
                data.ucDefectivePixel_17_Value = DefectivePixel[17].Value;
                data.ulDefectivePixel_18_Number = DefectivePixel[18].Number;
                data.ucDefectivePixel_18_Value = DefectivePixel[18].Value;
                data.ulDefectivePixel_19_Number = DefectivePixel[19].Number;
                data.ucDefectivePixel_19_Value = DefectivePixel[19].Value;
                
                using (ColliFI colliFI = new ColliFI(_instrument)) {
                    colliFI.StoreProductionData(data, true);
                }
            }
        }
    } // class HotPixelTest
} // namespace HotPixelCheck
