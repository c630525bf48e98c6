using System;
using Brimeto.Types.Devices;
using Brimeto.Types;
using Brimeto.Types.Converter;

namespace Brimeto.Sally.ServoTest
{
    /// <summary>
    /// Indicates if the motor controller has detected oscillation (servo is unstable)
    /// </summary>
    [DeviceEvent]
    public class OscilationDetect_Event : DeviceEventFromServer<OscilationDetect_Event>
    {
        /// <summary>
        /// The Type of the event / response / request 
        /// Each value should be unique within the device
        /// </summary>
        public const byte Id = 2;

        /// <summary>
        /// This single flag is the whole payload of the event.
        /// </summary>
        private TBool detect;


        [System.ComponentModel.Description(null)]
        public TBool Detect
        {
            get { return this.detect; }
            set { this.detect = value; }
        }

        /// <summary>
        /// Empty constructor
        /// </summary>
        public OscilationDetect_Event()
        {
            // Starts as a new TBool, which ParseBinaryStream replaces with the value read from the
            // stream.
            this.detect = new TBool();
        }

        /// <summary>
        /// Constructor - to set all mandatory fields
        /// </summary>
        public OscilationDetect_Event(
            TBool detect
        )

        {
            this.detect = detect;
        }




        /// <summary>
        /// The command number. This is a fixed value for this type.
        /// Hence any value set to it is ignored by the framework.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override byte Func_Id
        {
            // This must match the Id constant above. The two are separate literals.
            get { return 2; }
        }

        /// <summary>
        /// If this is an event inside the device implementation 
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// The command name. This is a fixed value for this type.
        /// Hence any value set to it is ignored by the framework.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override string Func_Name
        {
            // The name is the class name without its _Event suffix, spelled exactly as the class
            // is.
            get { return "OscilationDetect"; }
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
        /// Serialize to a BinaryStream.
        /// Try to use this method only if strictly necessary (Wrapper methods exists) 
        /// </summary>
        /// <param name="writer">Object containing the binary data</param>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The payload is this one value and nothing else.
                this.detect.ToBinaryStream(writer);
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
                // count is not checked, and exactly one TBool is read. On failure, Parsed becomes
                // FAILED and the exception is rethrown.
                Globals.UnPack(reader, out this.detect);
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
