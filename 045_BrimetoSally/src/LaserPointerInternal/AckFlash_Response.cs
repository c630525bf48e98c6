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
    [ResponseAttribute]
    [Description("Temporarily flash 1Hz 50% duty cycle, then back to SetLaserPointer setting. No of periods are adjustable by user (used to show a stored measurment)")]
    public class AckFlash_Response : DeviceResponse<AckFlash_Response>
    {
        #region Constants
        /// <summary>
        /// AckFlash Response ID
        /// </summary> 
        public const byte Id = 0x03;

        #endregion
        
        #region Constructors
        /// <summary>
        /// AckFlash Response Main constructor
        /// </summary>
        public AckFlash_Response()
        {
            // The object has 0 values
        }
        
        #endregion
        #region Properties
        /// <summary>
        /// Gets if ackFlash_Response is internal
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// Gets if ackFlash_Response function ID
        /// </summary>
        [Browsable(false)]
        public override byte Func_Id
        {
            // Same ID as the request, so matching relies on the ID together with the response
            // attribute.
            get { return AckFlash_Response.Id; }
        }
        
        /// <summary>
        /// Gets if ackFlash_Response function name
        /// </summary>
        [Browsable(false)]
        public override String Func_Name
        {
            get { return "AckFlash"; }
        }
        
        /// <summary>
        /// Gets if ackFlash_Response function interface ID
        /// </summary>
        [Browsable(false)]
        public override byte Func_InterfaceId
        {
            get { return 0x37; }
        }
        
        /// <summary>
        /// Gets If AckFlash Response Default TimeOut
        /// </summary>		
        [Browsable(false)]		
        public override TU16 DefaultTimeOut
        {
            // Matches the request timeout, so the acknowledgement is expected within the same
            // window as the command.
            get { return (TU16)1; }			
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Writes data to AckFlash_Response object stream
        /// </summary>
        /// <exception cref="Exception"></exception>	
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The reply carries no payload, so nothing is written and the frame body stays empty.
            try
            {                
            }
            catch (Exception)
            {				
                throw;
            }
        }
        /// <summary>
        /// Converts a packet in an ackFlash Response variable
        /// </summary> 
        /// <exception cref="Exception"></exception>			
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {                
                // An empty reply is complete as soon as it arrives; the reader is never touched,
                // so any bytes counted by count are left unread.
                Parsed = ParsedStatus.FullFrame;
            }
            catch (Exception)
            {				
                // Kept in line with the request so both message types report parse failures in the
                // same way.
                Parsed = ParsedStatus.Error;
                throw;
            }
        }
        #endregion
    }
}
