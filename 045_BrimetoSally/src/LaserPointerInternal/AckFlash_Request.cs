namespace Brimeto.Sally.LaserPointerInternal
{
    using System;
    using System.IO;
    using System.ComponentModel;

    using Brimeto.Types;
    using Brimeto.Types.Devices;

    /// <summary>
    /// Temporarily flash 1Hz 50% duty cycle, then back to SetLaserPointer setting.
    /// No of periods are adjustable by user (used to show a stored measurment)
    /// </summary>
    [RequestAttribute]
    [Description("Temporarily flash 1Hz 50% duty cycle, then back to SetLaserPointer setting. No of periods are adjustable by user (used to show a stored measurment)")]
    public class AckFlash_Request : DeviceRequest<AckFlash_Request>
    {
        #region Constants

        /// <summary>
        /// AckFlash Request ID
        /// </summary> 
        public const byte Id = 0x03;

        #endregion
        
        #region Fields
        
        private TU8 periods;

        #endregion
        
        #region Constructors

        /// <summary>
        /// AckFlash main constructor
        /// </summary>
        public AckFlash_Request()
        {
            // With no periods given, the request flashes a single 1 Hz period, so a
            // default-constructed request still produces a visible flash.
            this.periods = new TU8((byte)1);
        }
		
        /// <summary>
        /// AckFlash constructor, object instantiation with parameters
        /// </summary>
        public AckFlash_Request(TU8 periods)
        {
            // The value is stored as given; the documented maximum of 5 periods is not enforced
            // here.
            this.periods = periods;
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Nr of periods to flash, 5 is max.
        /// </summary>
        [Description("Nr of periods to flash, 5 is max.")]
        public TU8 Periods
        { 
            get { return this.periods; }
            set { this.periods = value; }
        }
        /// <summary>
        /// Gets if ackFlash_Request is internal
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// Gets if ackFlash_Request function ID
        /// </summary>
        [Browsable(false)]
        public override byte Func_Id
        {
            get { return AckFlash_Request.Id; }
        }
        
        /// <summary>
        /// Gets if ackFlash_Request function name
        /// </summary>
        [Browsable(false)]
        public override String Func_Name
        {
            get { return "AckFlash"; }
        }
        
        /// <summary>
        /// Gets if ackFlash_Request function interface ID
        /// </summary>
        [Browsable(false)]
        public override byte Func_InterfaceId
        {
            // Request and response share interface 0x37 and ID 0x03, which is how a reply is
            // paired with this command.
            get { return 0x37; }
        }
        
        /// <summary>
        /// Gets If AckFlash Request Default TimeOut
        /// </summary>		
        [Browsable(false)]		
        public override TU16 DefaultTimeOut
        {
            // The timeout value is shared with the response and stays the same regardless of how
            // many periods are requested.
            get { return (TU16)1; }			
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Writes data to AckFlash_Request object stream
        /// </summary>
        /// <exception cref="Exception"></exception>	
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The request payload is exactly one byte, the period count, so the device flashes
                // it for that many seconds, e.g. 3 periods last about 3 s.
                this.periods.ToBinaryStream(writer);
            }																
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Converts a packet in an AckFlash Request variable
        /// </summary>
        /// <exception cref="Exception"></exception>			
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {                
                // The count argument is not checked; exactly one TU8 is read whatever length the
                // frame announces.
                Types.Globals.UnPack<TU8>(reader, out this.periods);

                // Marked as a full frame only after the period byte was read, so a short stream
                // leaves the status at Error.
                Parsed = ParsedStatus.FullFrame;
            }
            catch (Exception)
            {				
                Parsed = ParsedStatus.Error;
                // The status is set before rethrowing so callers inspecting Parsed see the failure
                // even when they catch the exception.
                throw;
            }
        }
        #endregion
    }
}
