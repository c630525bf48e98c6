using System;
using Brimeto.Types.Devices;
using Brimeto.Types;
using Brimeto.Types.Converter;

namespace Brimeto.Sally.ServoTest
{
    /// <summary>
    /// Request to the device. There is a reply / response to this. 
    /// </summary>
    [Request]
    public class EnableFrictionMode_Request : DeviceRequest<EnableFrictionMode_Request>
    {
        /// <summary>
        /// The Type of the event / response / request 
        /// Each value should be unique within the device
        /// </summary>
        public const byte Id = 1;

        /// <summary>
        /// This is the only payload field. The matching EnableFrictionMode_Response has an empty
        /// payload.
        /// </summary>
        private TBool enable;


        /// <summary>
        /// Enables and disables the friction mode.
        /// </summary>
        [System.ComponentModel.Description("Enables and disables the friction mode.")]
        public TBool Enable
        {
            get { return this.enable; }
            set { this.enable = value; }
        }
        
        /// <summary>
        /// Empty constructor
        /// </summary>
        public EnableFrictionMode_Request()
        {
            // Starts as a new TBool, which ParseBinaryStream replaces with the value read from the
            // stream.
            this.enable = new TBool();
        }
        
        /// <summary>
        /// Constructor - to set all mandatory fields
        /// </summary>
        public EnableFrictionMode_Request(
            TBool enable
        )
        
        {
            this.enable = enable;
        }



        /// <summary>
        /// If this is a function inside the device implementation
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// The command number. This is a fixed value for this type.
        /// Hence any value set to it is ignored by the framework.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override byte Func_Id
        {
            // This must match the Id constant above. It is also the same value as Func_Id in
            // EnableFrictionMode_Response, which pairs with this request.
            get { return 1; }
        }

        /// <summary>
        /// The command name. This is a fixed value for this type.
        /// Hence any value set to it is ignored by the framework.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override string Func_Name
        {
            get { return "EnableFrictionMode"; }
        }

        /// <summary>
        /// The interface id of this command. This is a fixed value for this type.
        /// Hence any value set to it is ignored by the framework.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override byte Func_InterfaceId
        {
            get { return 0x14; }
        }

        /// <summary>
        /// The default TimeOut of the request. This is a fixed value for this type.
        /// Hence any value set to it is ignored by the framework.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            // Fixed at 0, as it is for every request and response in this set.
            get { return 0; }
        }

        /// <summary>
        /// Serialize to a BinaryStream.
        /// Try to use this method only if strictly necessary (Wrapper methods exists) 
        /// </summary>
        /// <param name="writer">Object containing the binary data</param>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The payload is this one value.
                this.enable.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parse the content from a BinaryStream.
        /// Try to use this method only if strictly necessary (Wrapper methods exists)
        /// </summary>
        /// <param name="reader">Object containing the binary data</param>
        /// <param name="count">Number of bytes belonging to this valuetype in the stream</param>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // count is not checked, and exactly one TBool is read. Parsed becomes OK after the
                // read, or FAILED before the exception is rethrown.
                Globals.UnPack(reader, out this.enable);
                this.Parsed = ParsedStatus.OK;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.FAILED;
                throw;
            }
        }


    }
}
