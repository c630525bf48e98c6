/*
 * Carries one received Bolt message: the raw bytes plus the error code reported with them.
 */
using System;
using System.Text;

namespace Brimeto.TJ.TornadoApi.Units.Bolt
{
    public class BoltMessageEventArgs:EventArgs
    {       
        public byte[] Data { get; private set; }

        public string DataAsString()
        {
            // Decodes as ASCII, so bytes above 0x7F come back as '?'.
            return Encoding.ASCII.GetString(Data, 0, Data.Length);
        }

        public uint AspErrorCode { get; private set; }

        public BoltMessageEventArgs(byte[] data, uint aspErrorCode)
        {
            Data = data;
            AspErrorCode = aspErrorCode;
        }
    }
}
