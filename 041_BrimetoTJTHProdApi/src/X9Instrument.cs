using log4net;
using System;
using System.Linq;
using System.Reflection;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Represents an X9 instrument
    /// </summary>
    public class X9Instrument : TornadoInstrument
    {
        #region public properties
        /// <summary>
        /// Overrides the base intrument name. Create the name from the
        /// production number with a typical format
        /// </summary>
        /// <value>The default name</value>
        public override string DefaultInstrumentName
        {
            get
            {
                // Same rule as the P variant with a different prefix: "X 0042" gives
                // "BRIMETO-X9-42". It throws IndexOutOfRangeException when the production number
                // has no space.
                return "BRIMETO-X9-" + ProductionNumber.Split(' ')[1].TrimStart('0');
            }
        }

        #region Offset values for dedicated upload areas. The values must be consistent with the FEM

        /// <summary>
        /// gets the value for sector firmware upload start in flash address space.
        /// The value must be consistent with the FEM.
        /// </summary>
        /// <value>The offset</value>
        public override int VStartOffset { get; } = 2097000;

        /// <summary>
        /// gets the value for sector for V mirror calibration in flash address space.
        /// The value must be consistent with the FEM.
        /// </summary>
        /// <value>The offset</value>
        public override int VMirroStartOffset { get; } = 1897000;

        /// <summary>
        /// gets the value for sector for MEMS calibration in flash address space.
        /// The value must be consistent with the FEM.
        /// </summary>
        /// <value>The offset</value>
        public override int MemsStartOffset { get; } = 2084000;

        /// <summary>
        /// gets the value for sector for the (recessed slot adapted) fine search
        /// target image in flash address space.
        /// The value must be consistent with the FEM.
        /// </summary>
        /// <value>The offset</value>
        public override int DUStartOffset { get; } = 2300000;
        #endregion Offset values for dedicated upload areas

        #region USB IDs
        /// <summary>USB vendor ID of the X9-Instrument</summary>
        public override ushort UsbVendorID { get; } = 0x099e;
        /// <summary>USB Product ID of the X-9 instrument</summary>
        public override ushort UsbProductID { get; } = 0x100;
        #endregion USB IDs

        #endregion public properties

        #region constructor

        /// <summary>
        /// All variant values here are property initialisers, so this constructor only needs to
        /// chain to the base.
        /// </summary>
        public X9Instrument() : base() { }
        #endregion constructor

        #region public methods
        /// <summary>
        /// Determines whether the instrument is active
        /// </summary>
        /// <param name="config">The config.</param>
        /// <returns>true if the instrument is active</returns>
        /// <exception cref="ArgumentNullException">config</exception>
        public override bool IsActive(InstrumentConfiguration config)
        {
            // Checked first so that a null config raises ArgumentNullException and not a
            // NullReferenceException from the status chain below.
            if (config == null)
                throw new ArgumentNullException(nameof(config));

            // Connection and unlock are checked first, so the config statuses are read only when
            // both hold. Every listed subsystem must report OPERATION and the serial number must
            // be non-zero; any single other state makes the instrument inactive.
            return IsConnected &&
                IsUnlocked &&
                config.Configuration.IM_Status == THFiWrapper.IM.FGetConfiguration_Res.EFIState.OPERATION &&
                config.Configuration.TAM_Status == THFiWrapper.IM.FGetConfiguration_Res.EFIState.OPERATION &&
                config.Configuration.AngleH_Status == THFiWrapper.IM.FGetConfiguration_Res.EFIState.OPERATION &&
                config.Configuration.AngleV_Status == THFiWrapper.IM.FGetConfiguration_Res.EFIState.OPERATION &&
                config.Configuration.MEMS_T_Status == THFiWrapper.IM.FGetConfiguration_Res.EFIState.OPERATION &&
                config.Configuration.Cam_Status == THFiWrapper.IM.FGetConfiguration_Res.EFIState.OPERATION &&
                config.Configuration.IntColli_Status == THFiWrapper.IM.FGetConfiguration_Res.EFIState.OPERATION &&
                config.Configuration.MEMS_B_Status == THFiWrapper.IM.FGetConfiguration_Res.EFIState.OPERATION &&
                config.Configuration.CDMC_Status == THFiWrapper.IM.FGetConfiguration_Res.EFIState.OPERATION &&
                config.Configuration.Profiler_Status == THFiWrapper.IM.FGetConfiguration_Res.EFIState.OPERATION &&
                config.Configuration.RTC_Status == THFiWrapper.IM.FGetConfiguration_Res.EFIState.OPERATION &&
                config.Configuration.IMU_Status == THFiWrapper.IM.FGetConfiguration_Res.EFIState.OPERATION &&
                config.Configuration.IM_SerialNum != 0;
        }
        #endregion public methods

        # region private members
        /// <summary>The logger for this class
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

    }
}
