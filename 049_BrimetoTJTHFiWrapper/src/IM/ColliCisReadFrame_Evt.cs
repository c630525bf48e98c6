/*
 * Decodes a CIS frame-read event: a T_Status byte, a 16-bit line count at offset 1, a 16-bit line
 * length at offset 3, and line bytes from offset 5. ToStringWithLineData prints every field, with
 * the bytes in decimal.
 */
using SNPMasterMCPP;
using System;
using System.Linq;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class ColliCisReadFrame_Evt : SNPFIMsg
    {
        public ColliCisReadFrame_Evt(SNPFIMsg Msg)
          : base((SNPFIMsg)Msg)
        {
        }

        public T_Status Fast => (T_Status)this.Payload[0];

        public ushort LineCount => BinConvert.BytesToUInt16(this.Payload, 1);

        public ushort LineLength => BinConvert.BytesToUInt16(this.Payload, 3);

        public byte[] LineData
        {
            get
            {
                // If the payload cannot hold LineLength bytes after the 5-byte header, a one-byte
                // zero array is returned instead. For example, LineLength 100 needs at least 105
                // payload bytes.
                if (this.Payload.Length < (int)this.LineLength + 5)
                    return new byte[1];
                var lineData = new byte[(int)this.LineLength];
                Array.Copy((Array)this.Payload, 5, (Array)lineData, 0, lineData.Length);
                return lineData;
            }
        }

        public string ToStringWithLineData() => string.Format("Fast: {0}, LineCount: {1}, LineLength: {2}, LineData: {3}", (object)this.Fast, (object)this.LineCount, (object)this.LineLength, (object)this.LineData.Aggregate<byte, string>(string.Empty, (Func<string, byte, string>)((current, t) => current + t.ToString() + " ")));
    }
}
