using System;
using System.Text;
using Brimeto.TJ.Common.FiWrapper.IM;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.Common.FiWrapper.Common;
using System.Threading;
using log4net;
using System.Reflection;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Instrument class for Tornado (Brimeto X7).
    /// Not derived type of fault injection. Intend to use FITornadoProdIm instead.
    /// </summary>
    public class TornadoInstrument
        : Instrument
    {
        /// <summary>
        /// Default instrument name, used to reference saved 4 point files
        /// </summary>
        public override string DefaultInstrumentName { get { return "BRIMETO-X7-" + ProductionNumber.Split(' ')[1].TrimStart('0'); } }
        /// <summary>
        /// Gets the CDMC component
        /// </summary>
        public CDMC CDMC { get; private set; }
        /// <summary>
        /// Gets the profiler (TOP=TornadoOptoProfiler) component
        /// </summary>
        public Profiler Profiler { get; private set; }

        /// <summary>
        /// Gets the status light
        /// </summary>
        public TornadoStatusLight StatusLight { get; private set; }
        /// <summary>
        /// Camera up
        /// </summary>
        public TornadoCamera UpCamera { get; private set; }
        /// <summary>
        /// Camera mid
        /// </summary>
        public TornadoCamera MidCamera { get; private set; }
        /// <summary>
        /// Camera down
        /// </summary>
        public TornadoCamera DownCamera { get; private set; }

        /// <summary> Vertical top index head4 </summary>
        public override int VStartOffset
        {get;} = 964000;
        /// <summary> Vertical mirror top index of head4 </summary>
        public override int VMirroStartOffset
        {get;} = 764000;
        /// <summary> MEMS top index of head4 </summary>
        public override int MemsStartOffset
        {get;} = 790000;
        /// <summary> DU top index of head4 </summary>
        public new virtual int DUStartOffset { get; } = 2580000;

        /// <summary>
        /// Configuration must be assigned before the components, and the components register with
        /// this instance as they are created.
        /// </summary>
        public TornadoInstrument()
            : base(new FITornadoIM())
        {
            Configuration = new TornadoConfiguration();
            CDMC = new CDMC(this);
            Profiler = new Profiler(this);
            StatusLight = new TornadoStatusLight(this);
            UpCamera = new TornadoCamera(F_FI_IM_CAMNUM.FI_IM_CAM_UP, this);
            MidCamera = new TornadoCamera(F_FI_IM_CAMNUM.FI_IM_CAM_MID, this);
            DownCamera = new TornadoCamera(F_FI_IM_CAMNUM.FI_IM_CAM_DWN, this);
        }

        /// <summary>
        /// Every component receives the same context so their events are raised on one thread.
        /// </summary>
        override public void SetSynchronizationContext(SynchronizationContext ctx)
        {
            base.SetSynchronizationContext(ctx);
            CDMC.SetSynchronizationContext(ctx);
            Profiler.SetSynchronizationContext(ctx);
            StatusLight.SetSynchronizationContext(ctx);
            UpCamera.SetSynchronizationContext(ctx);
            MidCamera.SetSynchronizationContext(ctx);
            DownCamera.SetSynchronizationContext(ctx);
        }

        protected override void OnUnlock(object sender, EventArgs args)
        {
            base.OnUnlock(sender, args);
        }

        /// <summary>
        /// Test whether the current config is reported "as expected"
        /// </summary>
        /// <returns>Returns true when all components were detected.</returns>
        public override bool IsActive(Instrument.InstrumentConfiguration config)
        {
            // All four of CDMC, camera, profiler and IMU must report OK in addition to the base
            // checks.
            return base.IsActive(config) &&
                config.Configuration.CDMC_Status == FGetConfiguration_Res.EFIState.Ok &&
                config.Configuration.Cam_Status == FGetConfiguration_Res.EFIState.Ok &&
                config.Configuration.Profiler_Status == FGetConfiguration_Res.EFIState.Ok &&
                config.Configuration.IMU_Status == FGetConfiguration_Res.EFIState.Ok;
        }

        /// <summary>
        /// Retrieves the full instrument configuration (with dynamic configuration). Only supported from Inst. SW 09.03.00.
        /// </summary>
        /// <returns>The configuration</returns>
        public override InstrumentConfiguration GetConfiguration()
        {
            // The static configuration is read first; a failed dynamic read only warns and keeps
            // the previous dynamic data.
            var cfg = base.GetConfiguration();
            var reply = new FGetDynamicConfiguration_Res(FIIM.ReqRes(new FGetDynamicConfiguration_Req()));

            if (reply.Status != FI_STATE.FI_STATE_OK)
                log.Warn(String.Format(Loca.lize("Could not read instruments dynamic configuration"), reply.Status));
            else
                cfg.DynamicConfiguration = Configuration.DynamicConfiguration=reply;
            log.Info("Instrument dynamic config: \n" + Configuration.ToString());
            OnPropertyChanged("Configuration");
            return cfg;
        }
        /// <summary>
        /// Instrument firmware publish the latest configuration in a proprietary format (C)
        /// </summary>
        public class TornadoConfiguration : InstrumentConfiguration
        {
            public override string ToString()
            {
                var str = base.ToString();
                // Appends one line each for Cam, CDMC, Profiler and IMU to the base text, using
                // the shared format string.
                str += String.Format(VersionFormatString, "Cam", Configuration.Cam_Status, Configuration.Cam_FWVersion.ToString(), Configuration.Cam_HWVersion, Configuration.Cam_SerialNum);
                str += String.Format(VersionFormatString, "CDMC", Configuration.CDMC_Status, Configuration.CDMC_FWVersion.ToString(), Configuration.CDMC_HWVersion, Configuration.CDMC_SerialNum);
                str += String.Format(VersionFormatString, "Profiler", Configuration.Profiler_Status, Configuration.Profiler_FWVersion.ToString(), Configuration.Profiler_HWVersion, Configuration.Profiler_SerialNum);
                str += String.Format(VersionFormatString, "IMU", Configuration.IMU_Status, Configuration.IMU_FWVersion.ToString(), Configuration.IMU_HWVersion, Configuration.IMU_SerialNum);
                return str;
            }
        }
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #region camera raw dataose

        /// <summary>
        /// Stores the lookup table entries in instrument.
        /// </summary>
        /// <param name="id">Encoder</param>
        /// <param name="lut">Array of size 10500</param>
        /// <param name="temperature">Temperature of log creation</param>
        /// <param name="flags">Normal or aux</param>
        /// <exception cref="T:CommunicationException"/>
        public void StoreLookUpTable(FI_IM_DU_LUT_ID id, int[] lut, int temperature, FI_IM_DU_LUT_FLAGS flags)
        {
            // The current local time is sent as the table's modification stamp.
            var resp = new FDuLutStore_Res(FIIM.ReqRes(new FDuLutStore_Req(id, lut, DateTime.Now, temperature, flags), 5000));
            // Any status other than OK throws, so a table the instrument did not confirm is never
            // logged as stored.
            if (resp.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException(String.Format(Loca.lize("Could not store look-up-table {0}/{1} in instrument {2}."), id, flags, ProductionNumber), resp.Status);
            log.Info(string.Format(Loca.lize("Stored look up table {0}/{1} with {2} values to instrument {3}"), id,flags, lut.Length, SerialNumber));
        }

        /// <summary>
        /// Retrieves the look-up table from instrument.
        /// </summary>
        /// <param name="id">Encoder</param>
        /// <returns>Array of size 10500</returns>
        /// <exception cref="T:CommunicationException"/>
        public int[] GetLookUpTable(FI_IM_DU_LUT_ID id)
        {
            var resp = new FDuLutGet_Res(FIIM.ReqRes(new FDuLutGet_Req(id), 5000));
            // A non-OK read throws rather than returning a partial table.
            if (resp.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException(String.Format(Loca.lize("Could not get look-up-table {0} in instrument {1}."), id, ProductionNumber), resp.Status);
            log.Info(string.Format(Loca.lize("Read look up table {0} with {1} entries stored {1}"), id, resp.NoEntries, resp.DateLastModified));
            return resp.LUT;
        }
        #endregion camera rawdataose
    }
}
