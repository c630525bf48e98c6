/*
 * Decodes the defective-pixel detection completion event into a status byte and an array of
 * SColliDefPixel records. Each record is a 5-byte group read after the status byte: a 32-bit
 * number followed by one value byte.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class ColliDefectivePixelDetectionCompleted_Evt : SNPFIMsg
    {
        public ColliDefectivePixelDetectionCompleted_Evt(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public FI_STATE Status => (FI_STATE)this.Payload[0];

        public SColliDefPixel[] DefPixel
        {
            get
            {
                // The record count is Payload.Length / 5 using integer division. With 11 bytes,
                // that gives 2 records: record 0 reads its number at offset 1 and its value at 5,
                // and record 1 reads its number at 6 and its value at 10.
                var length = this.Payload.Length / 5;
                var index1 = 5;
                var index2 = 1;
                var index3 = 5;
                var defPixel = new SColliDefPixel[length];
                
                for (var index4 = 0; index4 < length; ++index4)
                    defPixel[index4] = new SColliDefPixel(BinConvert.BytesToUInt32(this.Payload, index1 * index4 + index2), this.Payload[index1 * index4 + index3]);
                return defPixel;
            }
        }
    }

    /// <summary>
    /// Pairs a pixel number with its one-byte value.
    /// </summary>
    public class SColliDefPixel
    {
        private uint _Number;
        private byte _Value;

        public SColliDefPixel(uint Number, byte Value)
        {
            this.Number = Number;
            this.Value = Value;
        }

        public uint Number
        {
            get => this._Number;
            set => this._Number = value;
        }

        public byte Value
        {
            get => this._Value;
            set => this._Value = value;
        }
    }
}
