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
    public class MtrDacOut_Request : DeviceRequest<MtrDacOut_Request>
    {
        /// <summary>
        /// The Type of the event / response / request 
        /// Each value should be unique within the device
        /// </summary>
        public const byte Id = 3;

        /// <summary>
        /// There are six TU32 values: horAmpl, horAngle, horPeak, then vertAmpl, vertAngle,
        /// vertPeak. None of them is signed, unlike the speeds in RotateMotor_Request.
        /// </summary>
        private TU32 horAmpl;
        private TU32 horAngle;
        private TU32 horPeak;
        private TU32 vertAmpl;
        private TU32 vertAngle;
        private TU32 vertPeak;


        [System.ComponentModel.Description(null)]
        public TU32 HorAmpl
        {
            get { return this.horAmpl; }
            set { this.horAmpl = value; }
        }


        [System.ComponentModel.Description(null)]
        public TU32 HorAngle
        {
            get { return this.horAngle; }
            set { this.horAngle = value; }
        }


        [System.ComponentModel.Description(null)]
        public TU32 HorPeak
        {
            get { return this.horPeak; }
            set { this.horPeak = value; }
        }


        [System.ComponentModel.Description(null)]
        public TU32 VertAmpl
        {
            get { return this.vertAmpl; }
            set { this.vertAmpl = value; }
        }


        [System.ComponentModel.Description(null)]
        public TU32 VertAngle
        {
            get { return this.vertAngle; }
            set { this.vertAngle = value; }
        }


        [System.ComponentModel.Description(null)]
        public TU32 VertPeak
        {
            get { return this.vertPeak; }
            set { this.vertPeak = value; }
        }
        
        /// <summary>
        /// Empty constructor
        /// </summary>
        public MtrDacOut_Request()
        {
            // Each field starts as a new TU32, which ParseBinaryStream replaces with what it
            // reads.
            this.horAmpl = new TU32();
            this.horAngle = new TU32();
            this.horPeak = new TU32();
            this.vertAmpl = new TU32();
            this.vertAngle = new TU32();
            this.vertPeak = new TU32();
        }
        
        /// <summary>
        /// Constructor - to set all mandatory fields
        /// </summary>
        public MtrDacOut_Request(
            TU32 horAmpl, 
            TU32 horAngle, 
            TU32 horPeak, 
            TU32 vertAmpl, 
            TU32 vertAngle, 
            TU32 vertPeak
        )
        
        {
            // The parameters are in wire order: the three hor values first, then the three vert
            // values.
            this.horAmpl = horAmpl;
            this.horAngle = horAngle;
            this.horPeak = horPeak;
            this.vertAmpl = vertAmpl;
            this.vertAngle = vertAngle;
            this.vertPeak = vertPeak;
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
            // This must match the Id constant above and Func_Id in MtrDacOut_Response. All of them
            // are separate literals.
            get { return 3; }
        }

        /// <summary>
        /// The command name. This is a fixed value for this type.
        /// Hence any value set to it is ignored by the framework.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override string Func_Name
        {
            // The name is the class name without its _Request suffix. MtrDacOut_Response uses the
            // same name.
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
                // The wire layout is these six values back to back with no header. All six share
                // one type, so if this order and the order in ParseBinaryStream drift apart, no
                // error is raised and the values simply land in the wrong fields.
                this.horAmpl.ToBinaryStream(writer);
                this.horAngle.ToBinaryStream(writer);
                this.horPeak.ToBinaryStream(writer);
                this.vertAmpl.ToBinaryStream(writer);
                this.vertAngle.ToBinaryStream(writer);
                this.vertPeak.ToBinaryStream(writer);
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
                // count is not checked, and exactly six values are read in the order written
                // above. Parsed becomes OK only after the sixth one, or FAILED before the
                // exception is rethrown.
                Globals.UnPack(reader, out this.horAmpl);
                Globals.UnPack(reader, out this.horAngle);
                Globals.UnPack(reader, out this.horPeak);
                Globals.UnPack(reader, out this.vertAmpl);
                Globals.UnPack(reader, out this.vertAngle);
                Globals.UnPack(reader, out this.vertPeak);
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
