using System;

namespace CommonLoader
{
    public partial class CommandsRaw
    {
        /// <summary>
        /// Adds the bytes to the buffer, BufferMax at most at a time, and raises
        /// RawDataReceivedEvent with each whole frame found in it: 02, a byte, the type, the length
        /// (two bytes, high first, for type 'x'; one byte for the others), the data, a checksum
        /// (low byte of the sum from the second byte to the last data byte), 03. Bytes before a
        /// frame's start and frames that fail their checks are dropped; a frame's beginning waits
        /// in the buffer for its end.
        /// </summary>
        private void ProcessBuffer(byte[] buffer, int length)
        {
            for (int offset = 0; offset < length; offset += BufferMax)
            {
                int count = Math.Min(BufferMax, length - offset);
                Array.Copy(buffer, offset, Buffer, BufferLength, count);
                BufferLength += count;

                int frameLength;
                Decoder_State state;
                while ((state = Decode(out frameLength)) == Decoder_State.Complete || state == Decoder_State.Rejected)
                {
                    if (state == Decoder_State.Complete)
                    {
                        SharedBuffer shared = new SharedBuffer();
                        shared.Data = new byte[frameLength];
                        Array.Copy(Buffer, BufferIndex, shared.Data, 0, frameLength);
                        shared.Length = frameLength;
                        BufferIndex += frameLength;
                        if (RawDataReceivedEvent != null)
                        {
                            RawDataReceivedEvent(this, new EventArgs<SharedBuffer>(shared));
                        }
                    }
                    else
                    {
                        BufferIndex++;
                    }
                }

                // What is left is a frame's beginning, shorter than BufferMax: it moves to the
                // start of the buffer.
                Array.Copy(Buffer, BufferIndex, Buffer, 0, BufferLength - BufferIndex);
                BufferLength -= BufferIndex;
                BufferIndex = 0;
            }
        }

        /// <summary>
        /// Looks at the frame that starts at the first 02 from BufferIndex: None when there is
        /// none, Begin when it is not whole yet, Rejected when it is too long or fails its checks.
        /// </summary>
        private Decoder_State Decode(out int frameLength)
        {
            frameLength = 0;
            while (BufferIndex < BufferLength && Buffer[BufferIndex] != 0x02)
            {
                BufferIndex++;
            }
            int available = BufferLength - BufferIndex;
            if (available == 0)
            {
                return Decoder_State.None;
            }
            if (available < 5)
            {
                return Decoder_State.Begin;
            }
            frameLength = Buffer[BufferIndex + 2] == (byte)'x'
                ? (Buffer[BufferIndex + 3] << 8 | Buffer[BufferIndex + 4]) + 7
                : Buffer[BufferIndex + 3] + 6;
            if (frameLength > BufferMax)
            {
                return Decoder_State.Rejected;
            }
            if (available < frameLength)
            {
                return Decoder_State.Begin;
            }
            byte sum = 0;
            for (int i = 1; i < frameLength - 2; i++)
            {
                sum += Buffer[BufferIndex + i];
            }
            if (sum != Buffer[BufferIndex + frameLength - 2] || Buffer[BufferIndex + frameLength - 1] != 0x03)
            {
                return Decoder_State.Rejected;
            }
            return Decoder_State.Complete;
        }
    }
}
