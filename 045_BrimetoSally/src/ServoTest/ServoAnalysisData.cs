/*
 * Holds eleven TD64 readings from the servo loop (motor voltage output, camera, feedback and
 * reference angles, two gain-compensated accelerations, and five disturbance values) for the
 * ServoTest device, under type id 0x140C. Values come in through the setters, the full
 * constructor, or ParseBinaryStream. ToBinaryStream writes them back out. Both stream methods walk
 * the fields in the same fixed order, so the wire layout is eleven TD64 values back to back.
 * Equals and the == and != operators compare instances field by field in that same order.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Types.Converter;

namespace Brimeto.Sally.ServoTest
{
    /// <summary>
    /// Some internal parameters that does not have proper events
    /// </summary>
    [Data]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ServoAnalysisData : DeviceValueType
    {
        /// <summary>
        /// The Id of the type, should be unique within the domain of this class only
        /// </summary>
        public const UInt16 TypeId = 0x140C;

        /// <summary>
        /// Each private TD64 field below is one slot in the binary layout. Adding, removing or
        /// reordering a field changes the layout, so ToBinaryStream, ParseBinaryStream, Equals and
        /// both constructors must be changed together.
        /// </summary>
        private TD64 motorVoltageOutput;


        [Description(null)] 
        public TD64 MotorVoltageOutput
        {
            get { return this.motorVoltageOutput; }
            set { this.motorVoltageOutput = value; }
        }

        private TD64 cameraAngle;


        [Description(null)] 
        public TD64 CameraAngle
        {
            get { return this.cameraAngle; }
            set { this.cameraAngle = value; }
        }

        private TD64 feedbackAngle;


        /// <summary>
        /// The angle used by the feedback controller.
        /// </summary>
        [Description("The angle used by the feedback controller.")] 
        public TD64 FeedbackAngle
        {
            get { return this.feedbackAngle; }
            set { this.feedbackAngle = value; }
        }

        private TD64 referenceAngle;


        [Description(null)] 
        public TD64 ReferenceAngle
        {
            get { return this.referenceAngle; }
            set { this.referenceAngle = value; }
        }

        /// <summary>
        /// GainCompensatedAcc1 and GainCompensatedAcc2 are separate slots, and 1 always comes
        /// before 2 on the stream.
        /// </summary>
        private TD64 gainCompensatedAcc1;


        [Description(null)] 
        public TD64 GainCompensatedAcc1
        {
            get { return this.gainCompensatedAcc1; }
            set { this.gainCompensatedAcc1 = value; }
        }

        private TD64 gainCompensatedAcc2;


        [Description(null)] 
        public TD64 GainCompensatedAcc2
        {
            get { return this.gainCompensatedAcc2; }
            set { this.gainCompensatedAcc2 = value; }
        }

        private TD64 motorVoltageOutputDisturbance;


        [Description(null)] 
        public TD64 MotorVoltageOutputDisturbance
        {
            get { return this.motorVoltageOutputDisturbance; }
            set { this.motorVoltageOutputDisturbance = value; }
        }

        private TD64 cameraAngleInputDisturbance;


        [Description(null)] 
        public TD64 CameraAngleInputDisturbance
        {
            get { return this.cameraAngleInputDisturbance; }
            set { this.cameraAngleInputDisturbance = value; }
        }

        /// <summary>
        /// The two accelerometer disturbance slots also keep the order 1 then 2, matching the two
        /// gain-compensated accelerations above.
        /// </summary>
        private TD64 accelerometerInputDisturbance1;


        [Description(null)] 
        public TD64 AccelerometerInputDisturbance1
        {
            get { return this.accelerometerInputDisturbance1; }
            set { this.accelerometerInputDisturbance1 = value; }
        }

        private TD64 accelerometerInputDisturbance2;


        [Description(null)] 
        public TD64 AccelerometerInputDisturbance2
        {
            get { return this.accelerometerInputDisturbance2; }
            set { this.accelerometerInputDisturbance2 = value; }
        }

        private TD64 feedbackAngleDisturbance;


        /// <summary>
        /// Disturbance on the angle signal used by the feedback controller.
        /// </summary>
        [Description("Disturbance on the angle signal used by the feedback controller.")] 
        public TD64 FeedbackAngleDisturbance
        {
            get { return this.feedbackAngleDisturbance; }
            set { this.feedbackAngleDisturbance = value; }
        }

        /// <summary>
        /// Gives every field a fresh TD64, so Equals and ToBinaryStream can call into each field
        /// without a null check.
        /// </summary>
        public ServoAnalysisData()
            : base()
        {
            this.motorVoltageOutput = new TD64();
            this.cameraAngle = new TD64();
            this.feedbackAngle = new TD64();
            this.referenceAngle = new TD64();
            this.gainCompensatedAcc1 = new TD64();
            this.gainCompensatedAcc2 = new TD64();
            this.motorVoltageOutputDisturbance = new TD64();
            this.cameraAngleInputDisturbance = new TD64();
            this.accelerometerInputDisturbance1 = new TD64();
            this.accelerometerInputDisturbance2 = new TD64();
            this.feedbackAngleDisturbance = new TD64();
        }


        /// <summary>
        /// Stores the given references as they are, with no null check. The parameter order matches
        /// the stream order, which makes it easy to build an instance from values read in sequence.
        /// </summary>
        public ServoAnalysisData(
            TD64 motorVoltageOutput, 
            TD64 cameraAngle, 
            TD64 feedbackAngle, 
            TD64 referenceAngle, 
            TD64 gainCompensatedAcc1, 
            TD64 gainCompensatedAcc2, 
            TD64 motorVoltageOutputDisturbance, 
            TD64 cameraAngleInputDisturbance, 
            TD64 accelerometerInputDisturbance1, 
            TD64 accelerometerInputDisturbance2, 
            TD64 feedbackAngleDisturbance
        )
        {
            this.motorVoltageOutput = motorVoltageOutput;
            this.cameraAngle = cameraAngle;
            this.feedbackAngle = feedbackAngle;
            this.referenceAngle = referenceAngle;
            this.gainCompensatedAcc1 = gainCompensatedAcc1;
            this.gainCompensatedAcc2 = gainCompensatedAcc2;
            this.motorVoltageOutputDisturbance = motorVoltageOutputDisturbance;
            this.cameraAngleInputDisturbance = cameraAngleInputDisturbance;
            this.accelerometerInputDisturbance1 = accelerometerInputDisturbance1;
            this.accelerometerInputDisturbance2 = accelerometerInputDisturbance2;
            this.feedbackAngleDisturbance = feedbackAngleDisturbance;
        }


        /// <summary>
        /// The Type is uniquely identified with this Id
        /// Each type-class must have a unique Id
        /// </summary>
        public override UInt16 Type_Id
        {
            // Must stay equal to the TypeId constant above; both read 0x140C.
            get { return 0x140C; }
        }
        
        public override int GetHashCode()
        {
            // Returns 0 for every instance. Objects that Equals reports as equal therefore always
            // share a hash code, whatever their field values.
            return 0;
        }

        /// <summary>
        /// Overload the equals operator
        /// </summary>
        /// <param name="obj">Another object to compare with</param>
        /// <returns>True of successful</returns>
        public override bool Equals(object obj)
        {
            if (null == obj)
                return false;
            // The check matches the exact runtime type only. An instance of a derived class falls
            // through to base.Equals and is not compared field by field here.
            if (obj.GetType() != typeof(ServoAnalysisData))
                return base.Equals(obj);
            ServoAnalysisData d = (ServoAnalysisData)obj;

            // Comparison stops at the first TD64 that differs. For example, two instances that
            // differ only in cameraAngle return false at the second check, and the nine later
            // fields are never compared.
            if (!this.motorVoltageOutput.Equals(d.motorVoltageOutput))
                return false;

            if (!this.cameraAngle.Equals(d.cameraAngle))
                return false;

            if (!this.feedbackAngle.Equals(d.feedbackAngle))
                return false;

            if (!this.referenceAngle.Equals(d.referenceAngle))
                return false;

            if (!this.gainCompensatedAcc1.Equals(d.gainCompensatedAcc1))
                return false;

            if (!this.gainCompensatedAcc2.Equals(d.gainCompensatedAcc2))
                return false;

            if (!this.motorVoltageOutputDisturbance.Equals(d.motorVoltageOutputDisturbance))
                return false;

            if (!this.cameraAngleInputDisturbance.Equals(d.cameraAngleInputDisturbance))
                return false;

            if (!this.accelerometerInputDisturbance1.Equals(d.accelerometerInputDisturbance1))
                return false;

            if (!this.accelerometerInputDisturbance2.Equals(d.accelerometerInputDisturbance2))
                return false;

            if (!this.feedbackAngleDisturbance.Equals(d.feedbackAngleDisturbance))
                return false;


            // Reached only when all eleven fields compare equal.
            return true;
        }

        /// <summary>
        /// Overload the Equals operator
        /// </summary>
        /// <param name="a">object one</param>
        /// <param name="b">object two</param>
        /// <returns>If success: true, else if not equal or not success: false</returns>
        public static bool operator ==(ServoAnalysisData a, ServoAnalysisData b)
        {
            // Casting to object makes these null tests use reference comparison, not this
            // operator, which would otherwise call itself.
            if ((object)a == null && (object)b == null)
                return true;
            if ((object)a == null)
                return false;
            // Here a is not null. If b is null, Equals returns false at its first check, so a
            // non-null value never equals null.
            return a.Equals(b);
        }
        /// <summary>
        /// Overload the NOT Equals operator
        /// </summary>
        /// <param name="a">object one</param>
        /// <param name="b">object two</param>
        /// <returns>If success: false, else if not equal or not success: true</returns>
        public static bool operator !=(ServoAnalysisData a, ServoAnalysisData b)
        {
            // Defined through == so that the two operators can never disagree.
            return !(a == b);
        }

        /// <summary>
        /// Serialize to a BinaryStream.
        /// Try to use this method only if strictly necessary (Wrapper methods exists) 
        /// </summary>
        /// <param name="writer">Object containing the binary data</param>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // The catch only rethrows. If a field throws partway through, the fields written
            // before it stay in the writer.
            try
            {
                // The write order from here to the last field is the binary contract and must
                // match the UnPack order in ParseBinaryStream.
                motorVoltageOutput.ToBinaryStream(writer);

                cameraAngle.ToBinaryStream(writer);

                feedbackAngle.ToBinaryStream(writer);

                referenceAngle.ToBinaryStream(writer);

                gainCompensatedAcc1.ToBinaryStream(writer);

                gainCompensatedAcc2.ToBinaryStream(writer);

                motorVoltageOutputDisturbance.ToBinaryStream(writer);

                cameraAngleInputDisturbance.ToBinaryStream(writer);

                accelerometerInputDisturbance1.ToBinaryStream(writer);

                accelerometerInputDisturbance2.ToBinaryStream(writer);

                // This is the last of the eleven TD64 values. A reader that expects more data
                // after this type starts right after it.
                feedbackAngleDisturbance.ToBinaryStream(writer);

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
            // Each UnPack reads one TD64 and consumes its own size from the reader.
            try
            {
                // The fields are read in the same order ToBinaryStream writes them. Swapping any
                // two lines here would load each value into the other field, and no error would be
                // raised.
                Globals.UnPack(reader, out this.motorVoltageOutput);
                Globals.UnPack(reader, out this.cameraAngle);
                Globals.UnPack(reader, out this.feedbackAngle);
                Globals.UnPack(reader, out this.referenceAngle);
                Globals.UnPack(reader, out this.gainCompensatedAcc1);
                Globals.UnPack(reader, out this.gainCompensatedAcc2);
                Globals.UnPack(reader, out this.motorVoltageOutputDisturbance);
                Globals.UnPack(reader, out this.cameraAngleInputDisturbance);
                Globals.UnPack(reader, out this.accelerometerInputDisturbance1);
                Globals.UnPack(reader, out this.accelerometerInputDisturbance2);
                // If an UnPack throws, the fields already read keep their new values. The field it
                // was filling and every later field keep their old values, so the instance can end
                // up partly updated.
                Globals.UnPack(reader, out this.feedbackAngleDisturbance);


                // Parsed becomes OK only after all eleven reads succeed.
                this.Parsed = ParsedStatus.OK;
            }
            catch (Exception)
            {
                // Parsed is marked FAILED before the exception is rethrown, so callers that catch
                // the exception can still see that the parse did not complete.
                this.Parsed = ParsedStatus.FAILED;
                throw;
            }
        }
        
	}
}
