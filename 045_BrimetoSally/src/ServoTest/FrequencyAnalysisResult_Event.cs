using System;
using Brimeto.Types.Devices;
using Brimeto.Types;
using Brimeto.Types.Converter;

namespace Brimeto.Sally.ServoTest
{
    /// <summary>
    /// Event from device. 
    /// </summary>
    [DeviceEvent]
    public class FrequencyAnalysisResult_Event : DeviceEventFromServer<FrequencyAnalysisResult_Event>
    {
        /// <summary>
        /// The Type of the event / response / request 
        /// Each value should be unique within the device
        /// </summary>
        public const byte Id = 1;

        /// <summary>
        /// The wire order is amplitude, phase, frequency. ToBinaryStream and ParseBinaryStream must
        /// both keep this order.
        /// </summary>
        private TD64 amplitude;
        private TD64 phase;
        private TD64 frequency;


        /// <summary>
        /// The measured amplification in dB (power)
        /// </summary>
        [System.ComponentModel.Description("The measured amplification in dB (power)")]
        public TD64 Amplitude
        {
            get { return this.amplitude; }
            set { this.amplitude = value; }
        }


        /// <summary>
        /// The measured phase shift in degrees
        /// </summary>
        [System.ComponentModel.Description("The measured phase shift in degrees")]
        public TD64 Phase
        {
            get { return this.phase; }
            set { this.phase = value; }
        }


        /// <summary>
        /// The measured frequency in Hz
        /// </summary>
        [System.ComponentModel.Description("The measured frequency in Hz")]
        public TD64 Frequency
        {
            get { return this.frequency; }
            set { this.frequency = value; }
        }

        /// <summary>
        /// Empty constructor
        /// </summary>
        public FrequencyAnalysisResult_Event()
        {
            // Each value starts as a new TD64, which ParseBinaryStream replaces with what it
            // reads.
            this.amplitude = new TD64();
            this.phase = new TD64();
            this.frequency = new TD64();
        }

        /// <summary>
        /// Constructor - to set all mandatory fields
        /// </summary>
        public FrequencyAnalysisResult_Event(
            TD64 amplitude, 
            TD64 phase, 
            TD64 frequency
        )

        {
            this.amplitude = amplitude;
            this.phase = phase;
            this.frequency = frequency;
        }




        /// <summary>
        /// The command number. This is a fixed value for this type.
        /// Hence any value set to it is ignored by the framework.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override byte Func_Id
        {
            // This must match the Id constant above. Both are separate literals and have to change
            // together.
            get { return 1; }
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
            get { return "FrequencyAnalysisResult"; }
        }

        /// <summary>
        /// The interface id of this command. This is a fixed value for this type.
        /// Hence any value set to it is ignored by the framework.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override byte Func_InterfaceId
        {
            // 0x14 is the same interface id used by every request, response and event type in this
            // servo test set.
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
                // The payload is the three values with no header in front of them.
                this.amplitude.ToBinaryStream(writer);
                this.phase.ToBinaryStream(writer);
                this.frequency.ToBinaryStream(writer);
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
                // count is not checked, and reading stops after the third value. Parsed becomes OK
                // only once all three have been read, and becomes FAILED before the exception is
                // rethrown.
                Globals.UnPack(reader, out this.amplitude);
                Globals.UnPack(reader, out this.phase);
                Globals.UnPack(reader, out this.frequency);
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
