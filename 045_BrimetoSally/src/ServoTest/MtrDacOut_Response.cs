using System;
using Brimeto.Types.Devices;
using Brimeto.Types;
using Brimeto.Types.Converter;

namespace Brimeto.Sally.ServoTest
{
    /// <summary>
    /// Response to the command. This carries back any required data to the client
    /// </summary>
    [Response]
    public class MtrDacOut_Response : DeviceResponse<MtrDacOut_Response>
    {
        /// <summary>
        /// The Type of the event / response / request 
        /// Each value should be unique within the device
        /// </summary>
        public const byte Id = 3;
        
        /// <summary>
        /// Empty constructor
        /// </summary>
        public MtrDacOut_Response()
        {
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
            // This must match both the Id constant and Func_Id in MtrDacOut_Request. Func_Name and
            // Func_InterfaceId are also the same as in the request.
            get { return 3; }
        }

        /// <summary>
        /// The command name. This is a fixed value for this type.
        /// Hence any value set to it is ignored by the framework.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override string Func_Name
        {
            get { return "MtrDacOut"; }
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
        /// The default TimeOut of the response. This is a fixed value for this type.
        /// Hence any value set to it is ignored by the framework.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            // Fixed at 0, the same as in the request.
            get { return 0; }
        }

        /// <summary>
        /// Serialize to a BinaryStream.
        /// Try to use this method only if strictly necessary (Wrapper methods exists) 
        /// </summary>
        /// <param name="writer">Object containing the binary data</param>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // Empty payload: nothing is written, so the serialized body is zero bytes long.
            try
            {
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
                // Nothing is read, so any bytes that count assigns to this type stay in the
                // reader. Parsed is always set to OK here.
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
