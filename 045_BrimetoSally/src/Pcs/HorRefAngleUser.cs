/*
 * Holds one double-precision offset that a user sets to shift the horizontal reference angle, and
 * carries it as variable 802. Callers read or replace the offset through Value. ToBinaryStream
 * writes only that field, and ParseBinaryStream reads it back in the same form and records in
 * Parsed whether the read succeeded. Equality is by value, so two instances holding the same
 * offset compare equal under both Equals and ==.
 */
namespace Brimeto.Sally.Pcs
{
    using System;
    using System.IO;

	using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    [Variable()]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.ComponentModel.Description("Adds to horizontal output angles [rad/s]. Use by the user to temporary change the reference angle.")]
    public class HorRefAngleUser : VariableType
    {
        /// <summary>
        /// Variable_Id returns this constant, so the type and each of its instances report the same
        /// identifier.
        /// </summary>
        public const System.UInt16 VariableId = 802;
        
        public HorRefAngleUser(){
            // The offset starts at zero, so a new instance leaves the reference angle unchanged
            // until Value is assigned.
            this.value = new TD64(((double)(0)));
        }
        
        public HorRefAngleUser(
            TD64 value){
            this.value = value;
        }
        
        private TD64 value;
        [System.ComponentModel.Description("")]
        public TD64 Value {
            get {
                return this.value;
            }
            set {
                this.value = value;
            }
        }
        
        public override System.UInt16 Variable_Id 
        {
            get
            {
                return VariableId;
            }
        }

        public override System.UInt16 Category
        {
            get
            {
                return 8;
            }
        }
        
        public override System.Byte Func_InterfaceId
        {
			get
            {
				return 3;
            }
        }
        
        public override int GetHashCode()
        {
            // A constant hash keeps Equals and GetHashCode consistent, because any two instances
            // that compare equal by value also share this hash code.
            return 0;
        }
        public override bool Equals(object obj)
        {
            HorRefAngleUser x;
            if(obj == null)
            {
                return false;
            }
            // The type must match exactly, so an instance of a subclass is not compared by value
            // here and is passed to the base comparison instead.
            if(obj.GetType() == typeof(HorRefAngleUser))
            {
                x = (HorRefAngleUser)obj;
                if(!this.value.Equals(x.value))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return base.Equals(obj);
            }
        }
        
        public static bool operator ==(HorRefAngleUser a, HorRefAngleUser b)
        {
            // The casts to object stop this operator from calling itself. Two nulls are equal, and
            // a null left side is unequal to any instance. A null right side reaches Equals, which
            // returns false.
            if((object)a == null && (object)b == null)
            {
                return true;
            }
            if((object)a == null)
            {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(HorRefAngleUser a, HorRefAngleUser b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                this.value.ToBinaryStream(writer);
            }
            catch(System.Exception ex)
            {
                throw;
            }
        }
        
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Parsed becomes Parsed only after the read succeeds. On any exception it becomes
                // Error, and the bare throw rethrows the exception with its original stack trace.
                Globals.UnPack<TD64>(reader, out this.value);
                this.Parsed = ParsedStatus.Parsed;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Error;
                throw;
            }
        }
   }
}
