/*
 * Holds the offset a user adds to the vertical reference angle, as a double-precision value
 * carried as variable 804. Value gets and sets the offset directly. ToBinaryStream emits only that
 * value, and ParseBinaryStream reads it back in the same form and updates Parsed. Equality depends
 * only on the stored offset, so Equals and == treat instances with the same offset as equal.
 */
namespace Brimeto.Sally.Pcs
{
    using System;
    using System.IO;

    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Variable()]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.ComponentModel.Description("Adds to vertical output angles [rad/s]. Use by the user to temporary change the reference angle.")]
    public class VertRefAngleUser : VariableType
    {
        public const System.UInt16 VariableId = 804;
        
        public VertRefAngleUser(){
            // Zero is the default, so the vertical reference is unchanged until a caller assigns
            // an offset.
            this.value = new TD64(((double)(0)));
        }
        
        public VertRefAngleUser(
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
            // The fixed hash code cannot disagree with the value-based Equals, since equal
            // instances trivially share it.
            return 0;
        }
        public override bool Equals(object obj)
        {
            VertRefAngleUser x;
            if(obj == null)
            {
                return false;
            }
            // An exact type check means only this class is compared by its offset. A subclass or
            // any other object falls through to the base Equals.
            if(obj.GetType() == typeof(VertRefAngleUser))
            {
                x = (VertRefAngleUser)obj;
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
        
        public static bool operator ==(VertRefAngleUser a, VertRefAngleUser b)
        {
            // The object casts avoid invoking this operator again. Both null gives true, and a
            // null left operand gives false. A non-null left operand defers to Equals, which
            // returns false for a null right operand.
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

        public static bool operator !=(VertRefAngleUser a, VertRefAngleUser b)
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
                // The Parsed status changes to Parsed only once unpacking completes. A failure
                // sets it to Error and rethrows the exception, preserving the original stack
                // trace.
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
