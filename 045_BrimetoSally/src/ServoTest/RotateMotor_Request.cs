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
    public class RotateMotor_Request : DeviceRequest<RotateMotor_Request>
    {
        /// <summary>
        /// The Type of the event / response / request 
        /// Each value should be unique within the device
        /// </summary>
        public const byte Id = 2;

        /// <summary>
        /// The amplitudes are unsigned TU32 values and the speeds are signed TS32 values, so only
        /// the speeds can hold negative numbers.
        /// </summary>
        private TU32 horAmpl;
        private TS32 horSpeed;
        private TU32 vertAmpl;
        private TS32 vertSpeed;


        [System.ComponentModel.Description(null)]
        public TU32 HorAmpl
        {
            get { return this.horAmpl; }
            set { this.horAmpl = value; }
        }


        [System.ComponentModel.Description(null)]
        public TS32 HorSpeed
        {
            get { return this.horSpeed; }
            set { this.horSpeed = value; }
        }


        [System.ComponentModel.Description(null)]
        public TU32 VertAmpl
        {
            get { return this.vertAmpl; }
            set { this.vertAmpl = value; }
        }


        [System.ComponentModel.Description(null)]
        public TS32 VertSpeed
        {
            get { return this.vertSpeed; }
            set { this.vertSpeed = value; }
        }
        
        /// <summary>
        /// Empty constructor
        /// </summary>
        public RotateMotor_Request()
        {
            // Each field starts as a new instance, which ParseBinaryStream replaces with what it
            // reads.
            this.horAmpl = new TU32();
            this.horSpeed = new TS32();
            this.vertAmpl = new TU32();
            this.vertSpeed = new TS32();
        }
        
        /// <summary>
        /// Constructor - to set all mandatory fields
        /// </summary>
        public RotateMotor_Request(
            TU32 horAmpl, 
            TS32 horSpeed, 
            TU32 vertAmpl, 
            TS32 vertSpeed
        )
        
        {
            // The parameters are in wire order: horAmpl and horSpeed first, then vertAmpl and
            // vertSpeed.
            this.horAmpl = horAmpl;
            this.horSpeed = horSpeed;
            this.vertAmpl = vertAmpl;
            this.vertSpeed = vertSpeed;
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
            // This must match the Id constant above and Func_Id in RotateMotor_Response. All of
            // them are separate literals.
            get { return 2; }
        }

        /// <summary>
        /// The command name. This is a fixed value for this type.
        /// Hence any value set to it is ignored by the framework.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override string Func_Name
        {
            get { return "RotateMotor"; }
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
                // The wire layout is horAmpl, horSpeed, vertAmpl, vertSpeed, back to back with no
                // header. ParseBinaryStream reads the same order. Changing the order on only one
                // side puts values into the wrong fields.
                this.horAmpl.ToBinaryStream(writer);
                this.horSpeed.ToBinaryStream(writer);
                this.vertAmpl.ToBinaryStream(writer);
                this.vertSpeed.ToBinaryStream(writer);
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
                // count is not checked, and exactly four values are read. Parsed becomes OK only
                // after the last one, or FAILED before the exception is rethrown.
                Globals.UnPack(reader, out this.horAmpl);
                Globals.UnPack(reader, out this.horSpeed);
                Globals.UnPack(reader, out this.vertAmpl);
                Globals.UnPack(reader, out this.vertSpeed);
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
