/*
 * Converts between the 30-character ASCII string type and its bytes: reading stops at the first
 * zero byte or after 30 bytes, and writing fills a zero-padded 30-byte buffer.
 */
using System;
using System.Text;

namespace Brimeto.TJ.Common.FiWrapper.Common.Types
{
    public class String30 : StringN
    {
        public static String30 FromBytes(byte[] bytes)
        {
            return new String30 { Value = Encoding.ASCII.GetString(bytes, 0, getAsciiStringLength(bytes)) };
        }

        public static String30 FromBytes(byte[] bytes, int offset)
        {
            return new String30 { Value = Encoding.ASCII.GetString(bytes, offset, getAsciiStringLength(bytes, offset)) };
        }

        public static byte[] ToBytes(String30 value)
        {
            byte[] bytes = new Byte[30];
            // Value must not be null; bytes after the text stay zero.
            Encoding.ASCII.GetBytes(value.Value, 0, value.Value.Length, bytes, 0);
            return bytes;
        }

        public String30() : base(30) { }
    }
}
