using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Brimeto.Types
{
    /// <summary>
    /// An array of device values: a four-byte element count, then each element in its own form.
    /// It converts to and from T[] both ways; the conversions copy the list, not the elements.
    /// </summary>
    public class TArray<T> : DeviceValueType, IEnumerable<T> where T : DeviceValueType, new()
    {
        private List<T> items;

        public TArray()
        {
            items = new List<T>();
        }

        public TArray(T[] items)
        {
            this.items = new List<T>(items);
        }

        public int Count
        {
            get { return items.Count; }
        }

        public void Add(T item)
        {
            items.Add(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public static implicit operator T[](TArray<T> array)
        {
            return array == null ? null : array.items.ToArray();
        }

        public static implicit operator TArray<T>(T[] array)
        {
            return array == null ? null : new TArray<T>(array);
        }

        public override bool Equals(object obj)
        {
            TArray<T> other = obj as TArray<T>;
            return other != null && items.SequenceEqual(other.items);
        }

        public override int GetHashCode()
        {
            return 0;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            writer.Write((uint)items.Count);
            foreach (T item in items)
                item.ToBinaryStream(writer);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                uint length = reader.ReadUInt32();
                List<T> read = new List<T>();
                for (uint i = 0; i < length; i++)
                {
                    Globals.UnPack(reader, out T item);
                    read.Add(item);
                }
                items = read;
                Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Fail;
                throw;
            }
        }
    }
}
