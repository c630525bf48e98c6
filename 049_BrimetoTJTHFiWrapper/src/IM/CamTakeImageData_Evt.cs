/*
 * Decodes one image-data event payload. It reads a status byte, a 32-bit address at offset 1, a
 * last-block byte at offset 5, a 32-bit block length at offset 6, and raw data from offset 10 to
 * the end. The string methods format these fields for logging.
 */
using SNPMasterMCPP;
using System;
using System.Linq;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class CamTakeImageData_Evt : SNPFIMsg, ISnpEvent
    {
        public CamTakeImageData_Evt(SNPFIMsg Msg)
          : base((SNPFIMsg)Msg)
        {
        }

        public FI_STATE Status => (FI_STATE)this.Payload[0];

        public uint Address => BinConvert.BytesToUInt32(this.Payload, 1);

        public byte LastBlock => this.Payload[5];

        public uint BlockLen => BinConvert.BytesToUInt32(this.Payload, 6);

        /// <summary>
        /// Each access allocates and fills a new array, so callers that read it repeatedly pay for
        /// a copy every time.
        /// </summary>
        public byte[] FirstData
        {
            get
            {
                // A 10-byte payload yields an empty array; a shorter one makes the length
                // negative, and the allocation throws.
                var firstData = new byte[this.Payload.Length - 10];
                Array.Copy((Array)this.Payload, 10, (Array)firstData, 0, firstData.Length);
                return firstData;
            }
        }

        /// <summary>
        /// Writes each byte in decimal followed by a space; for example, bytes 1 and 255 give "1
        /// 255 ".
        /// </summary>
        public string FirstDataToString() => this.FirstData.Aggregate(string.Empty, (Func<string, byte, string>)((current, t) => current + t.ToString() + " "));

        public string ToString(bool WithFirstData)
        {
            var str = string.Format("CaptureStillimageData_Evt - Status: {0}, Address: {1}, LastBlock: {2}, BlockLen: {3}", (object)this.Status, (object)this.Address, (object)this.LastBlock, (object)this.BlockLen);
            if (WithFirstData)
                str = str + ", FirstData: " + this.FirstDataToString();
            return str;
        }

        public override string ToString() => this.ToString(true);

        public string ToShortStringWithHexData() => string.Format("Address: {0}, Data: {1}", (object)this.Address, (object)BinConvert.BytesToStringOfHexNumbers(this.FirstData));
    }
}
