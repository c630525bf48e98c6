using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;
using System.ComponentModel;

namespace Brimeto.Sally.Tilt
{
    #region Var_TiltFieldCalibration

    /// <summary>
    /// Defines the final runtime calibration values of the tilt sensor. 
    /// Although it has the same structure as the factory calibration, the field calibration sets the values that are applied
    /// to the measurements by the runtime software.
    /// </summary>
    [Variable]
    [Description("Tilt field calibration values. Stored and used in the IM device.")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Var_TiltFieldCalibration : VariableType
    {
        public const ushort VariableId = 0x0401;
        private TiltFieldCalibration calibrationParams;

        /// <summary>
        /// Starts with an empty parameter set so that Equals and ToBinaryStream have an object to
        /// work on before any parse.
        /// </summary>
        public Var_TiltFieldCalibration()
        {
            calibrationParams = new TiltFieldCalibration();
        }

        public Var_TiltFieldCalibration(TiltFieldCalibration calibrationParams)
        {
            this.calibrationParams = calibrationParams;
        }

        /// <summary>
        /// <h3>
        /// GROUP: Tilt Calibration<br />
        /// ID: 0x0401<br />
        /// </h3>
        /// Defines the final runtime calibration values of the tilt sensor.
        /// <para></para>Although it has the same structure as the factory calibration, the field calibration sets the values that are applied 
        /// to the measurements by the runtime software.
        ///</summary>
        [Description(null)]
        public TiltFieldCalibration CalibrationParams
        {
            get { return calibrationParams; }
            set { calibrationParams = value; }
        }

        public override ushort Variable_Id
        {
            get { return VariableId; }
        }

        public override ushort Category
        {
            get { return 8; }
        }

        public override byte Func_InterfaceId
        {
            get { return 4; }
        }

        /// <summary>
        /// Every instance hashes the same. This stays consistent with the content-based Equals even
        /// when CalibrationParams is replaced after the object is stored in a hash set or
        /// dictionary.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Only this exact type is compared by content. Derived types and other objects fall
            // back to the base comparison.
            if (obj.GetType() == typeof(Var_TiltFieldCalibration))
            {
                Var_TiltFieldCalibration objToBeCompared = (Var_TiltFieldCalibration)obj;
                if (!calibrationParams.Equals(objToBeCompared.calibrationParams))
                {
                    return false;
                }
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(Var_TiltFieldCalibration a, Var_TiltFieldCalibration b)
        {
            // Two nulls are equal, and a null left side is unequal to anything else. A null right
            // side goes to Equals, which returns false.
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
            {
                return true;
            }
            if (ReferenceEquals(a, null))
            {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(Var_TiltFieldCalibration a, Var_TiltFieldCalibration b)
        {
            return !(a == b);
        }

        #region ToBinaryStream / ParseBinaryStream

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                calibrationParams.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack(reader, out calibrationParams);
                // COMPLETE is only set after UnPack returns without throwing.
                Parsed = Brimeto.Types.ParsedStatus.COMPLETE;
            }
            catch (Exception)
            {
                // The variable is marked UNPARSED before the exception is rethrown, so a caller
                // that catches it sees the failed state.
                Parsed = Brimeto.Types.ParsedStatus.UNPARSED;
                throw;
            }
        }

        #endregion
    }
    #endregion
}
