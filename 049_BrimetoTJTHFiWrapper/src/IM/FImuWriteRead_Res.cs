/*
 * Decodes a write-read reply: status at offset 0, a length byte at 1, and everything after it as
 * UTF-8 text. RXData takes its length from the payload's actual size, not from RXLength.
 */
using System;
using System.Text;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FImuWriteRead_Res: SNPFIMsg, ISnpResponse
    {
        public FImuWriteRead_Res(SNPFIMsg Msg): 
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
        public byte RXLength { get { return Payload[1]; } }
        public String RXData { get { return Encoding.UTF8.GetString(Payload, 2, Payload.Length - 2); } }
    }
}
