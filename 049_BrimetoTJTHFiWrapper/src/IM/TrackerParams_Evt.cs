/*
 * Decodes a tracker parameters event from a 13-byte payload. The fields are a status byte, a
 * capture mode byte, a 16-bit LEDIRef, 32-bit exposure time and gain, and a threshold byte, each
 * read at a fixed offset on access.
 */
using System;

using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class TrackerParams_Evt : SNPFIMsg, ISnpEvent
    {
        public TrackerParams_Evt(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)base.Payload[0];
            }
        }

        public Byte Capture_Mode
        {
            get
            {
                // Capture mode is passed through as a raw byte, with no offset or enum conversion.
                return (Byte)(base.Payload[1]);
            }
        }

        public UInt16 LEDIRef
        {
            get
            {
                return BinConvert.BytesToUInt16(base.Payload, 2);
            }
        }

        public UInt32 ExpTime
        {
            get
            {
                // The offsets follow the field widths: LEDIRef at bytes 2–3, ExpTime at 4–7, Gain
                // at 8–11 and Threshold at 12.
                return BinConvert.BytesToUInt32(base.Payload, 4);
            }
        }

        public UInt32 Gain
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 8);
            }
        }

        public Byte Threshold
        {
            get
            {
                return base.Payload[12];
            }
        }
        
        public override string ToString()
        {
            // Status is left out of the string; only the five settings appear.
            return String.Format("Capture_Mode: {0}, LEDIRef: {1}, ExpTime: {2}, Gain: {3}, Threshold: {4}", Capture_Mode, LEDIRef, ExpTime, Gain, Threshold);
        }
    }
}
