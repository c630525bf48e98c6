/*
 * Models a lookup table of 256 entries as one bit per entry plus two packed 32-bit control words.
 * Segments and Values are two views of the same bit array. The segment-start, mode and sine-start
 * properties are bit fields inside DifferenceMode and StartValues, so setting any of them changes
 * the raw word. CalculatedValues expands the bits into absolute values by a running sum whose step
 * size depends on the segment an entry falls in. Clone gives an independent copy.
 */
using System;

namespace Brimeto.TJ.TornadoApi.Units.TAMTool.TMC2130
{
    public class Tmc2130MsLookupTable : System.ICloneable
    {
        /// <summary>
        /// Packs four 2-bit step modes into bits 0-7, with segment 0 lowest, and the start indices
        /// of segments 1, 2 and 3 into bits 8-15, 16-23 and 24-31.
        /// </summary>
        private uint _differenceMode = 0;
        /// <summary>
        /// Holds one bit per table entry; bit j of segment word i lives at index i * 32 + j.
        /// </summary>
        private bool[] _values = new bool[256];
        /// <summary>
        /// Holds Sin0Start in bits 0-7 and Sin90Start in bits 16-23; bits 8-15 and 24-31 can only
        /// be set through StartValues.
        /// </summary>
        private uint _startValues = 0;

        public Tmc2130MsLookupTable()
        {
            Sin0Start = 0;
            Sin90Start = 247;

            DifferenceModeSegment0 = Tmc2130MsDifferenceMode.OneTwo;
            DifferenceModeSegment1 = Tmc2130MsDifferenceMode.ZeroOne;
            DifferenceModeSegment2 = Tmc2130MsDifferenceMode.ZeroOne;
            DifferenceModeSegment3 = Tmc2130MsDifferenceMode.ZeroOne;
            Segment1Start = 152;
            Segment2Start = 200;
            Segment3Start = 220;
            // Assigning Segments fills _values, while the earlier setters touch only the packed
            // words, so their order does not matter.
            Segments = new uint[] { 0x55555AAA, 0xA54AAA55, 0x12249494, 0x08082111, 0xFD000000, 0x5ADDBBBE, 0x2494AAAB, 0x00202111 };
        }

        public bool[] Values
        {
            // Returns the live array, so writing an element also changes Segments and
            // CalculatedValues.
            get { return _values; }
        }

        public uint[] Segments
        {
            get
            {
                // Builds a fresh array on each read; for example, the low nibble 0xA of 0x55555AAA
                // comes from _values[0..3] being false, true, false, true.
                uint[] segments = new uint[8];
                for (int i = 0; i < 8; i++)
                {
                    uint segment = 0;
                    for (int j = 0; j < 32; j++)
                    {
                        if (_values[i * 32 + j])
                            segment += (uint)Math.Pow(2, j);
                    }
                    segments[i] = segment;
                }
                return segments;
            }
            set
            {
                // Exactly eight words are required, and arrays of any other length are rejected
                // before any bit is written.
                if (value.Length != 8)
                {
                    throw new ArgumentException("Length of Segments must be 8");
                }
                for (int i = 0; i < 8; i++)
                {
                    uint segment = value[i];
                    for (int j = 0; j < 32; j++)
                    {
                        // Any nonzero masked bit becomes true.
                        _values[i * 32 + j] = Convert.ToBoolean(segment & (uint)Math.Pow(2, j));
                    }
                }
            }
        }

        public uint DifferenceMode
        {
            get { return _differenceMode; }
            set { _differenceMode = value; }
        }

        public Tmc2130MsDifferenceMode DifferenceModeSegment0
        {
            get { return (Tmc2130MsDifferenceMode)(_differenceMode & 0x03); }
            // Each segment setter clears only its own bits before OR-ing in the new value, which
            // leaves the other fields of the word intact.
            set { _differenceMode = (_differenceMode & ~(uint)0x03) | (uint)value; }
        }
        public Tmc2130MsDifferenceMode DifferenceModeSegment1
        {
            get { return (Tmc2130MsDifferenceMode)((_differenceMode & 0x0C) >> 2); }
            set { _differenceMode = (_differenceMode & ~(uint)0x0C) | ((uint)value << 2); }
        }
        public Tmc2130MsDifferenceMode DifferenceModeSegment2
        {
            get { return (Tmc2130MsDifferenceMode)((_differenceMode & 0x30) >> 4); }
            set { _differenceMode = (_differenceMode & ~(uint)0x30) | ((uint)value << 4); }
        }
        public Tmc2130MsDifferenceMode DifferenceModeSegment3
        {
            get { return (Tmc2130MsDifferenceMode)((_differenceMode & 0xC0) >> 6); }
            set { _differenceMode = (_differenceMode & ~(uint)0xC0) | ((uint)value << 6); }
        }

        public byte Segment1Start
        {
            // Start indices are single bytes, so a segment can start anywhere from 0 to 255, and
            // the last segment always runs to entry 255.
            get { return (byte)((_differenceMode & 0xFF00) >> 8); }
            set { _differenceMode = (_differenceMode & ~(uint)0xFF00) | ((uint)value << 8); }
        }
        public byte Segment2Start
        {
            get { return (byte)((_differenceMode & 0xFF0000) >> 16); }
            set { _differenceMode = (_differenceMode & ~(uint)0xFF0000) | ((uint)value << 16); }
        }
        public byte Segment3Start
        {
            get { return (byte)((_differenceMode & 0xFF000000) >> 24); }
            set { _differenceMode = (_differenceMode & ~(uint)0xFF000000) | ((uint)value << 24); }
        }

        public uint StartValues
        {
            get { return _startValues; }
            set { _startValues = value; }
        }

        public byte Sin0Start
        {
            get { return (byte)(_startValues & 0x000000FF); }
            // Sin0Start is also the initial value of the running sum in CalculatedValues.
            set { _startValues = (_startValues & ~(uint)0xFF) | value; }
        }
        public byte Sin90Start
        {
            get { return (byte)((_startValues & 0x00FF0000) >> 16); }
            set { _startValues = (_startValues & ~(uint)0x00FF0000) | ((uint)value << 16); }
        }

        /// <summary>
        /// A plain flag with no effect on the table, which Clone copies.
        /// </summary>
        public bool IsValid { get; set; }

        public int[] CalculatedValues
        {
            get
            {
                // Each entry is the previous value plus a step: a true bit picks the higher of the
                // segment mode's two steps and a false bit the lower. With the defaults, Sin0Start
                // is 0 and segment 0 is OneTwo, so the bits false then true give entries 1 and 3.
                int[] linearArray = new int[256];
                int value = Sin0Start;
                // The four loops assume Segment1Start <= Segment2Start <= Segment3Start; otherwise
                // a range is skipped or its entries are computed again by a later loop.
                for (int i = 0; i < Segment1Start; i++)
                {
                    switch (DifferenceModeSegment0)
                    {
                        case Tmc2130MsDifferenceMode.Minus1Zero:
                            // Minus1Zero is the only mode that can lower the value.
                            value += Values[i] ? 0 : -1;
                            break;
                        case Tmc2130MsDifferenceMode.ZeroOne:
                            value += Values[i] ? 1 : 0;
                            break;
                        case Tmc2130MsDifferenceMode.OneTwo:
                            value += Values[i] ? 2 : 1;
                            break;
                        case Tmc2130MsDifferenceMode.TwoThree:
                            value += Values[i] ? 3 : 2;
                            break;
                        default:
                            // Only a mode outside the four named cases reaches here, and only if
                            // its segment has at least one entry.
                            throw new ArgumentOutOfRangeException();
                    }
                    linearArray[i] = value;
                }
                for (int i = Segment1Start; i < Segment2Start; i++)
                {
                    switch (DifferenceModeSegment1)
                    {
                        case Tmc2130MsDifferenceMode.Minus1Zero:
                            value += Values[i] ? 0 : -1;
                            break;
                        case Tmc2130MsDifferenceMode.ZeroOne:
                            value += Values[i] ? 1 : 0;
                            break;
                        case Tmc2130MsDifferenceMode.OneTwo:
                            value += Values[i] ? 2 : 1;
                            break;
                        case Tmc2130MsDifferenceMode.TwoThree:
                            value += Values[i] ? 3 : 2;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    linearArray[i] = value;
                }
                for (int i = Segment2Start; i < Segment3Start; i++)
                {
                    switch (DifferenceModeSegment2)
                    {
                        case Tmc2130MsDifferenceMode.Minus1Zero:
                            value += Values[i] ? 0 : -1;
                            break;
                        case Tmc2130MsDifferenceMode.ZeroOne:
                            value += Values[i] ? 1 : 0;
                            break;
                        case Tmc2130MsDifferenceMode.OneTwo:
                            value += Values[i] ? 2 : 1;
                            break;
                        case Tmc2130MsDifferenceMode.TwoThree:
                            value += Values[i] ? 3 : 2;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    linearArray[i] = value;
                }
                for (int i = Segment3Start; i < 256; i++)
                {
                    switch (DifferenceModeSegment3)
                    {
                        case Tmc2130MsDifferenceMode.Minus1Zero:
                            value += Values[i] ? 0 : -1;
                            break;
                        case Tmc2130MsDifferenceMode.ZeroOne:
                            value += Values[i] ? 1 : 0;
                            break;
                        case Tmc2130MsDifferenceMode.OneTwo:
                            value += Values[i] ? 2 : 1;
                            break;
                        case Tmc2130MsDifferenceMode.TwoThree:
                            value += Values[i] ? 3 : 2;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    linearArray[i] = value;
                }

                return linearArray;
            }
        }

        /// <summary>
        /// The constructor first writes the defaults, then the initializer replaces both packed
        /// words and gives the clone its own copy of the bit array, so later edits to either table
        /// do not affect the other.
        /// </summary>
        public object Clone()
        {
            var clone = new Tmc2130MsLookupTable()
            {
                _differenceMode = _differenceMode,
                _values = (bool[])_values.Clone(),
                _startValues = _startValues,
                IsValid = IsValid
            };
            return clone;
        }
    }
}
