/*
 * Wraps a TiltFactoryCalibration as a device variable with ID 0x0402, category 1 and interface 4,
 * so it can be written to and read from a binary stream. Writing is handed to the wrapped object's
 * own ToBinaryStream. Parsing goes through Globals.UnPack, which replaces the wrapped object and
 * sets the Parsed status. Equality compares the wrapped values rather than references.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;
using System.ComponentModel;

namespace Brimeto.Sally.Tilt
{
    #region Var_TiltFactoryCalibration

    /// <summary>
    /// Defines the calibration values of the tilt sensor.
    /// </summary>
    [Variable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [Description("Tilt factory calibration values. Stored and used in the IM device.")]
    public class Var_TiltFactoryCalibration : VariableType
    {
        public const ushort VariableId = 0x0402;
        private TiltFactoryCalibration calibrationParams;

        public Var_TiltFactoryCalibration()
        {
            calibrationParams = new TiltFactoryCalibration();
        }

        public Var_TiltFactoryCalibration(TiltFactoryCalibration calibrationParams)
        {
            // Keeps the reference passed in without copying it, so changes made through the
            // caller's instance show up in this variable.
            this.calibrationParams = calibrationParams;
        }

        /// <summary>
        /// <h3>
        /// GROUP: Tilt Calibration<br />
        /// ID: 0x0402<br />
        /// </h3>
        /// Defines the calibration values of the tilt sensor.
        ///</summary>
        [Description(null)]
        public TiltFactoryCalibration CalibrationParams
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
            get { return 1; }
        }

        public override byte Func_InterfaceId
        {
            get { return 4; }
        }

        public override int GetHashCode()
        {
            // Every instance returns the same hash, which stays consistent with Equals however the
            // wrapped values change.
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Only an exact type match compares the wrapped calibration values; a derived type or
            // any other object falls back to base.Equals.
            if (obj.GetType() == typeof(Var_TiltFactoryCalibration))
            {
                Var_TiltFactoryCalibration objToBeCompared = (Var_TiltFactoryCalibration)obj;
                if (!calibrationParams.Equals(objToBeCompared.calibrationParams))
                {
                    return false;
                }
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(Var_TiltFactoryCalibration a, Var_TiltFactoryCalibration b)
        {
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
            {
                return true;
            }
            // With a null a, only the both-null case counts as equal; a non-null a defers to
            // Equals, which returns false for a null b.
            if (ReferenceEquals(a, null))
            {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(Var_TiltFactoryCalibration a, Var_TiltFactoryCalibration b)
        {
            return !(a == b);
        }

        #region ToBinaryStream / ParseBinaryStream


        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Writes only what the wrapped object writes; this method adds no ID or length of
                // its own.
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
                // UnPack fills the field through its out parameter, replacing the previous
                // instance rather than updating it.
                Brimeto.Types.Globals.UnPack(reader, out calibrationParams);
                Parsed = Brimeto.Types.ParsedStatus.COMPLETE;
            }
            catch (Exception)
            {
                // On any exception the variable is marked unparsed before rethrowing, so Parsed
                // never stays COMPLETE after a failed read.
                Parsed = Brimeto.Types.ParsedStatus.UNPARSED;
                throw;
            }
        }

        #endregion
    }

    #endregion

}
