/*
 * Wraps a single boolean flag that is carried as variable 773, and converts it to and from a
 * binary stream. Value exposes the flag. ToBinaryStream writes just that field, and
 * ParseBinaryStream reads it back the same way and sets Parsed to report the outcome. Instances
 * holding the same flag are equal under Equals and ==. Because the class is marked Obsolete, the
 * compiler warns wherever it is referenced.
 */
namespace Brimeto.Sally.Pcs
{
    using System;
    using System.IO;

    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Obsolete]
    [Variable()]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.ComponentModel.Description("")]
    public class Var_SimulatedInterruptOn : VariableType
    {
        public const System.UInt16 VariableId = 773;
        
        public Var_SimulatedInterruptOn(){
            // A new instance holds false until a flag is supplied through the other constructor or
            // through Value.
            this.value = new TBool(false);
        }
        
        public Var_SimulatedInterruptOn(
            TBool value){
            this.value = value;
        }
        
        private TBool value;
        [System.ComponentModel.Description("")]
        public TBool Value {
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
                return 32;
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
            // Every instance gets the same hash code, so instances that Equals treats as equal
            // always hash alike.
            return 0;
        }
        public override bool Equals(object obj)
        {
            Var_SimulatedInterruptOn x;
            if(obj == null)
            {
                return false;
            }
            // Only an object of exactly this type is compared by its flag. Any other type,
            // including a subclass, is passed to the base Equals.
            if(obj.GetType() == typeof(Var_SimulatedInterruptOn))
            {
                x = (Var_SimulatedInterruptOn)obj;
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
        
        public static bool operator ==(Var_SimulatedInterruptOn a, Var_SimulatedInterruptOn b)
        {
            // Comparing through object casts keeps this operator from recursing. Null equals null,
            // a null left operand never equals an instance, and a null right operand is rejected
            // by Equals.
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

        public static bool operator !=(Var_SimulatedInterruptOn a, Var_SimulatedInterruptOn b)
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
                // If unpacking throws, Parsed is set to Error before the exception is rethrown
                // unchanged, so a caller can see that this variable failed to load.
                Globals.UnPack<TBool>(reader, out this.value);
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
