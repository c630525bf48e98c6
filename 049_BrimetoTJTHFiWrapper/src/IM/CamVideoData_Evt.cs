/*
 * Wraps a received event message and decodes a fixed header from its payload: a status byte at 0,
 * a 32-bit address at 1, a last-block byte at 5 and a 32-bit block length at 6, with all remaining
 * bytes from offset 10 taken as data. The string methods only format these fields for display.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;
using System;
using System.Linq;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class CamVideoData_Evt : SNPFIMsg, ISnpEvent
    {
        public CamVideoData_Evt(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        public uint Address
        {
            get { return BinConvert.BytesToUInt32(Payload, 1); }
        }

        public byte LastBlock
        {
            get { return Payload[5]; }
        }

        public uint BlockLen
        {
            get { return BinConvert.BytesToUInt32(Payload, 6); }
        }

        public byte[] FirstData
        {
            get
            {
                // Each read copies bytes 10 onward into a new array, and a payload of exactly 10
                // bytes gives an empty one.
                byte[] data = new byte[Payload.Length - 10];
                Array.Copy(Payload, 10, data, 0, data.Length);
                return data;
            }
        }

        public string FirstDataToString()
        {
            // Bytes are written in decimal, each followed by a space, so {1, 255} gives "1 255 "
            // with a trailing space.
            return FirstData.Aggregate("", (current, t) => current + t.ToString() + " ");
        }

        public string ToString(bool WithFirstData)
        {
            string res = string.Format("CamVideoData_Evt - Status: {0}, Address: {1}, LastBlock: {2}, BlockLen: {3}",
                Status, Address, LastBlock, BlockLen);

            if (WithFirstData)
                res += ", FirstData: " + FirstDataToString();

            return res;
        }
        public override string ToString()
        {
            return ToString(true);
        }

        public string ToShortStringWithHexData()
        {
            return string.Format("Address: {0}, Data: {1}", Address, FirstData.BytesToStringOfHexNumbers());
        }
    }
}
