using System;
using System.Collections.Generic;
using System.IO;

namespace Brimeto.Types
{
    /// <summary>
    /// A single value of type T in a device's binary form. Two wrappers of the same type are
    /// equal when their values are.
    /// </summary>
    public abstract class TValue<T> : DeviceValueType
    {
        protected TValue(T value)
        {
            Value = value;
        }

        public T Value { get; set; }

        protected abstract void Write(BinaryWriter writer);

        protected abstract T Read(BinaryReader reader);

        public override void ToBinaryStream(BinaryWriter writer)
        {
            Write(writer);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Value = Read(reader);
                Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Fail;
                throw;
            }
        }

        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType() == GetType() && ValueEquals(((TValue<T>)obj).Value);
        }

        protected virtual bool ValueEquals(T other)
        {
            return EqualityComparer<T>.Default.Equals(Value, other);
        }

        public override int GetHashCode()
        {
            return 0;
        }

        public override string ToString()
        {
            return Convert.ToString(Value);
        }
    }
}
