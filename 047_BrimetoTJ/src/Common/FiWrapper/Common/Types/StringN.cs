/*
 * Holds a length-limited string for the FI string types; subclasses pass their length to the
 * protected constructor and use getAsciiStringLength to find where a zero-terminated ASCII field
 * ends.
 */
using System;

namespace Brimeto.TJ.Common.FiWrapper.Common.Types
{
    public class StringN
    {
        private int _maxLength;
        private string _value;

        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                if(value != null)
                {
                    // Null is accepted. Text over 30 characters throws, and the message quotes
                    // MaxLength.
                    if (value.Length > 30)
                    { throw new System.ArgumentException(String.Format("Length exceeds max length {0}", this.MaxLength)); }
                }
                _value = value;
            }
        }

        public int MaxLength
        {
            get
            {
                return this._maxLength;
            }
        }

        protected StringN(int maxLength)
        {
            this._maxLength = maxLength;
        }

        public override string ToString()
        {
            return (this.Value);
        }

        /// <summary>
        /// Scans at most 30 bytes from offset and returns the index of the first zero byte, or 30
        /// if there is none; the bytes 'A', 'B', 0 give 2.
        /// </summary>
        protected static int getAsciiStringLength(byte[] bytes, int offset = 0)
        {
            for(int i=0; i<30; i++)
            {
                if(bytes[i + offset] == 0)
                { return (i); }
            }
            return (30);
        }
    }
}
