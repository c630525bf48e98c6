/*
 * Defines two test variable types that convert their fields to and from a binary stream, and each
 * reports a fixed id, category and interface id. TestVar3 holds one field for each wrapped
 * numeric, blob, bool, string and sync-time type. TestVar4 holds a single array of TU32 wrappers.
 * In both types, ToBinaryStream writes the fields in a fixed order and ParseBinaryStream reads
 * them back in that same order, then sets the inherited Parsed status to Parsed on success, or to
 * Fail before rethrowing. Equality compares fields one by one and only between instances of
 * exactly the same class.
 */
using Brimeto.Core.CommonTypes;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System;
using System.IO;

namespace Brimeto.Core.Variables
{
    //-------------------------------------------------------------------------
    #region TestVar3

    [Variable()]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.ComponentModel.Description("Test variable used in variable unit tests. \nUsed to verify variable data types, should therefor contain all available datatypes.")]
    public class TestVar3 : VariableType
    {
        /// <summary>
        /// Public copy of the id. Variable_Id returns the same number as a separate literal, so the
        /// two must be changed together.
        /// </summary>
        public const UInt16 VariableId = 6403;

        /// <summary>
        /// Declaration order here has no effect on the wire format; the byte order is fixed by the
        /// call sequence in ToBinaryStream and ParseBinaryStream.
        /// </summary>
        private TU8 valU8;
        private TU16 valU16;
        private TU32 valU32;
        private TS8 valS8;
        private TS16 valS16;
        private TS32 valS32;
        private TD32 valD32;
        private TD64 valD64;
        private TBlob valBlob;
        private TBool valBool;
        private TStringA valString;
        private TSyncTime valSyncTime;

        /// <summary>
        /// Every field gets a non-null instance here. Equals and ToBinaryStream call a method on
        /// each field with no null check, so they depend on this. valS8, valBlob and valSyncTime
        /// use their parameterless constructors, while the rest are seeded with distinct values.
        /// </summary>
        public TestVar3()
        {
            this.valU8 = new TU8(8);
            this.valU16 = new TU16(16);
            this.valU32 = new TU32(32);
            this.valS8 = new TS8();
            this.valS16 = new TS16(6);
            this.valS32 = new TS32(2);
            this.valD32 = new TD32(3232);
            this.valD64 = new TD64(6464);
            this.valBlob = new TBlob();
            this.valBool = new TBool(true);
            this.valString = new TStringA("NaN");
            this.valSyncTime = new TSyncTime();
        }
        /// <summary>
        /// The arguments are stored as given, without validation. Every one must be non-null,
        /// because Equals and ToBinaryStream call a method on each field.
        /// </summary>
        public TestVar3(TU8 valU8, TU16 valU16, TU32 valU32, TS8 valS8, TS16 valS16, TS32 valS32, TD32 valD32, TD64 valD64, TBlob valBlob, TBool valBool, TStringA valString, TSyncTime valSyncTime)
        {
            this.valU8 = valU8;
            this.valU16 = valU16;
            this.valU32 = valU32;
            this.valS8 = valS8;
            this.valS16 = valS16;
            this.valS32 = valS32;
            this.valD32 = valD32;
            this.valD64 = valD64;
            this.valBlob = valBlob;
            this.valBool = valBool;
            this.valString = valString;
            this.valSyncTime = valSyncTime;
        }

        [System.ComponentModel.Description(null)]
        public TU8 ValU8
        {
            get { return this.valU8; }
            set { this.valU8 = value; }
        }

        [System.ComponentModel.Description(null)]
        public TU16 ValU16
        {
            get { return this.valU16; }
            set { this.valU16 = value; }
        }

        [System.ComponentModel.Description(null)]
        public TU32 ValU32
        {
            get { return this.valU32; }
            set { this.valU32 = value; }
        }

        [System.ComponentModel.Description(null)]
        public TS8 ValS8
        {
            get { return this.valS8; }
            set { this.valS8 = value; }
        }

        [System.ComponentModel.Description(null)]
        public TS16 ValS16
        {
            get { return this.valS16; }
            set { this.valS16 = value; }
        }

        [System.ComponentModel.Description(null)]
        public TS32 ValS32
        {
            get { return this.valS32; }
            set { this.valS32 = value; }
        }

        [System.ComponentModel.Description(null)]
        public TD32 ValD32
        {
            get { return this.valD32; }
            set { this.valD32 = value; }
        }

        [System.ComponentModel.Description(null)]
        public TD64 ValD64
        {
            get { return this.valD64; }
            set { this.valD64 = value; }
        }

        [System.ComponentModel.Description(null)]
        public TBlob ValBlob
        {
            get { return this.valBlob; }
            set { this.valBlob = value; }
        }

        [System.ComponentModel.Description(null)]
        public TBool ValBool
        {
            get { return this.valBool; }
            set { this.valBool = value; }
        }

        [System.ComponentModel.Description(null)]
        public TStringA ValString
        {
            get { return this.valString; }
            set { this.valString = value; }
        }

        [System.ComponentModel.Description(null)]
        public TSyncTime ValSyncTime
        {
            get { return this.valSyncTime; }
            set { this.valSyncTime = value; }
        }



        /// <summary>
        /// Returns the same number as the VariableId constant. Keep the two literals in step.
        /// </summary>
        public override UInt16 Variable_Id
        {
            get { return 6403; }
        }

        /// <summary>
        /// Category and Func_InterfaceId return the same constants in TestVar3 and TestVar4.
        /// </summary>
        public override UInt16 Category
        {
            get { return 32; }
        }

        public override Byte Func_InterfaceId
        {
            get { return 25; }
        }

        /// <summary>
        /// A constant hash stays consistent with the field-by-field Equals, whatever the fields
        /// hold. The cost is that every instance falls into the same hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Only an object whose runtime type is exactly TestVar3 takes the field comparison,
        /// because GetType is compared directly; a derived instance or any other type falls through
        /// to base.Equals. Fields are checked in declaration order and the first mismatch returns
        /// false. For example, two instances that differ only in valString pass ten equal checks
        /// and return false at the eleventh.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj.GetType() == typeof(TestVar3))
            {
                TestVar3 value = (TestVar3)obj;

                if (!this.valU8.Equals(value.valU8))
                    return false;

                if (!this.valU16.Equals(value.valU16))
                    return false;

                if (!this.valU32.Equals(value.valU32))
                    return false;

                if (!this.valS8.Equals(value.valS8))
                    return false;

                if (!this.valS16.Equals(value.valS16))
                    return false;

                if (!this.valS32.Equals(value.valS32))
                    return false;

                if (!this.valD32.Equals(value.valD32))
                    return false;

                if (!this.valD64.Equals(value.valD64))
                    return false;

                if (!this.valBlob.Equals(value.valBlob))
                    return false;

                if (!this.valBool.Equals(value.valBool))
                    return false;

                if (!this.valString.Equals(value.valString))
                    return false;

                if (!this.valSyncTime.Equals(value.valSyncTime))
                    return false;

                return true;
            }

            return base.Equals(obj);
        }

        /// <summary>
        /// The casts to object stop the null checks from recursing into this operator. When a is
        /// non-null, a null b still reaches Equals, which returns false for null.
        /// </summary>
        public static bool operator ==(TestVar3 a, TestVar3 b)
        {
            // If both are null, return true.
            if (((object)a == null) && ((object)b == null))
                return true;

            // If one is null, but not both, return false.
            if (((object)a == null))
            {
                return false;
            }

            return a.Equals(b);
        }

        /// <summary>
        /// Defined as the negation of ==, so both operators share the same null handling.
        /// </summary>
        public static bool operator !=(TestVar3 a, TestVar3 b)
        {
            return !(a == b);
        }



        /// <summary>
        /// Writes the twelve fields in the order U8, U16, U32, S8, S16, S32, D32, D64, blob, bool,
        /// string, sync time. ParseBinaryStream must read them in exactly this order, so adding or
        /// reordering a field here changes the layout for both sides. The catch rethrows the
        /// exception unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.valU8.ToBinaryStream(writer);
                this.valU16.ToBinaryStream(writer);
                this.valU32.ToBinaryStream(writer);
                this.valS8.ToBinaryStream(writer);
                this.valS16.ToBinaryStream(writer);
                this.valS32.ToBinaryStream(writer);
                this.valD32.ToBinaryStream(writer);
                this.valD64.ToBinaryStream(writer);
                this.valBlob.ToBinaryStream(writer);
                this.valBool.ToBinaryStream(writer);
                this.valString.ToBinaryStream(writer);
                this.valSyncTime.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Each Globals.UnPack call consumes the next value from reader and assigns the field
        /// through its out parameter, in the same order ToBinaryStream wrote them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out this.valU8);
                Globals.UnPack(reader, out this.valU16);
                Globals.UnPack(reader, out this.valU32);
                Globals.UnPack(reader, out this.valS8);
                Globals.UnPack(reader, out this.valS16);
                Globals.UnPack(reader, out this.valS32);
                Globals.UnPack(reader, out this.valD32);
                Globals.UnPack(reader, out this.valD64);
                Globals.UnPack(reader, out this.valBlob);
                Globals.UnPack(reader, out this.valBool);
                Globals.UnPack(reader, out this.valString);
                Globals.UnPack(reader, out this.valSyncTime);

                // Reached only after all twelve reads succeed.
                base.Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                // An exception from any read sets the status to Fail before rethrowing, so the
                // caller sees both the status and the original exception.
                base.Parsed = ParsedStatus.Fail;
                throw;
            }
        }
    }



    #endregion

    #region TestVar4

    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [Variable()]
    [System.ComponentModel.Description("Test variable used in variable unit tests. \nUsed to test variables containing arrays and handling of large variables.")]
    public class TestVar4 : VariableType
    {
        /// <summary>
        /// Variable_Id returns this same number as its own literal.
        /// </summary>
        public const UInt16 VariableId = 6404;

        /// <summary>
        /// The whole wire layout of TestVar4 is this one array, in whatever form TArray writes it.
        /// </summary>
        TArray<TU32> value;

        /// <summary>
        /// Starts with an empty-constructed array, so Equals and ToBinaryStream have a non-null
        /// field.
        /// </summary>
        public TestVar4()
        {
            this.value = new TArray<TU32>();
        }
        /// <summary>
        /// The given array must be non-null, for the same reason as in the parameterless
        /// constructor.
        /// </summary>
        public TestVar4(TArray<TU32> value)
        {
            this.value = value;
        }

        /// <summary>
        /// Exposed as TU32[] but stored as TArray&lt;TU32&gt;, so the getter and setter rely on
        /// conversions between the two types in both directions.
        /// </summary>
        [System.ComponentModel.Description(null)]
        public TU32[] Value
        {
            get { return this.value; }
            set { this.value = value; }
        }



        public override UInt16 Variable_Id
        {
            get { return 6404; }
        }

        public override UInt16 Category
        {
            get { return 32; }
        }

        public override Byte Func_InterfaceId
        {
            get { return 25; }
        }

        /// <summary>
        /// A constant hash, consistent with Equals, as in TestVar3.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // Exact runtime-type match as in TestVar3. The whole comparison is then left to
            // TArray<TU32>.Equals.
            if (obj.GetType() == typeof(TestVar4))
            {
                TestVar4 value = (TestVar4)obj;

                if (!this.value.Equals(value.value))
                    return false;

                return true;
            }

            return base.Equals(obj);
        }

        /// <summary>
        /// Same null handling as the TestVar3 operator: two nulls are equal, and a null left side
        /// is unequal to anything else.
        /// </summary>
        public static bool operator ==(TestVar4 a, TestVar4 b)
        {
            // If both are null, return true.
            if (((object)a == null) && ((object)b == null))
                return true;

            // If one is null, but not both, return false.
            if (((object)a == null))
            {
                return false;
            }

            return a.Equals(b);
        }

        public static bool operator !=(TestVar4 a, TestVar4 b)
        {
            return !(a == b);
        }



        /// <summary>
        /// Serializes only the array. ParseBinaryStream reads it back with a single UnPack.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.value.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out this.value);

                // Set only after the array has been read in full.
                base.Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                // A failed read leaves the status Fail and rethrows the original exception.
                base.Parsed = ParsedStatus.Fail;
                throw;
            }
        }
    }
    #endregion
}
