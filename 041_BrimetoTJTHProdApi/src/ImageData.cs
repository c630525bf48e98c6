/*
 * Reassembles a camera still image that arrives as a capture-completed event plus separately
 * delivered data blocks, and turns it into a Bitmap. ProcessCaptureCompleted records the capture
 * settings, picks the pixel size from the capture mode, allocates the byte buffer and lists the
 * expected (address, size) blocks. ProcessCapturedImageData copies each matching block in, crosses
 * it off the list, and decodes the buffer once every block is in. Data blocks that arrive before
 * any buffer exists are queued and replayed by the next successful capture-completed event. An
 * address, size or overflow mismatch discards the buffer and returns an ErrCode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// One expected chunk of the image buffer, as a byte offset and a length; incoming data events
    /// must match both exactly.
    /// </summary>
    public class DataBlock
    {
        public DataBlock(uint address, uint size)
        {
            Address = address;
            Size = size;
        }
        public uint Address { get; private set; }
        public uint Size { get; private set; }
    }

    public class ImageData
    {
        /// <summary>
        /// Result of block processing; anything but Processed means the partial buffer was dropped,
        /// and later blocks are queued until the next capture-completed event allocates a new
        /// buffer.
        /// </summary>
        public enum ErrCode
        {
            Processed = 0,
            InvalidAddr = 1,
            InvalidSize = 2,
            Overflow = 3
        }
        /// <summary>
        /// Data events received while no buffer is allocated, kept in arrival order and drained by
        /// ProcessCaptureCompleted.
        /// </summary>
        private readonly List<CamTakeImageData_Evt> _postponedDataEvents = new List<CamTakeImageData_Evt>();
        /// <summary>
        /// Blocks still missing from the current image; each accepted block is removed, so an empty
        /// list means every expected block has arrived.
        /// </summary>
        private readonly List<DataBlock> _addressList = new List<DataBlock>();

        private F_FI_HURRICANE_IM_CAPTURE_MODE CaptureMode { get; set; }
        private F_FI_HURRICANE_IM_STILLIMAGE_PROT Prot { get; set; }
        private F_FI_HURRICANE_IM_STILLIMAGE_FORMAT Format { get; set; }
        private FI_HURRICANE_IM_ZFLENSPOS ZFLensPos { get; set; }

        /// <summary>
        /// Bytes still expected; starts at the capture size and drops by each accepted block's
        /// length.
        /// </summary>
        private uint _imageSize;
        /// <summary>
        /// Largest block length the capture is split into; it must be nonzero, since
        /// ProcessCaptureCompleted divides by it.
        /// </summary>
        private uint MaxBlockLen { get; set; }
        /// <summary>
        /// Assembly buffer; it is null when no capture is in progress, including after decoding or
        /// after an error.
        /// </summary>
        private byte[] _imageArray;
        private int ImageWidth { get; set; }
        private int ImageHeight { get; set; }
      
        /// <summary>
        /// The format passed here decides whether blocks arriving before the first
        /// capture-completed event are queued: with a format outside the four handled ones they are
        /// dropped without a trace.
        /// </summary>
        public ImageData(F_FI_HURRICANE_IM_CAPTURE_MODE captureMode,
            F_FI_HURRICANE_IM_STILLIMAGE_PROT prot,
            F_FI_HURRICANE_IM_STILLIMAGE_FORMAT format, uint maxBlockLen)
        {
            CaptureMode = captureMode;
            Prot = prot;
            Format = format;
            MaxBlockLen = maxBlockLen;
        }
        /// <summary>
        /// Status 0 starts a new image; any other status leaves the buffer, the lists and the image
        /// untouched and still returns Processed.
        /// </summary>
        public ErrCode ProcessCaptureCompleted(CaptureStillimageCompleted_Evt evt, ref Bitmap image)
        {
            var error = ErrCode.Processed;

            if (evt.Status == 0)
            {
                CaptureMode = evt.CaptureMode;
                Prot = evt.StillimageProt;
                Format = evt.StillimageFormat;
                ZFLensPos = evt.ZFLensPos;
                // The mode sets the decoded size: for example, LEVELLING gives 376x240, so an
                // 8-bit grey image needs 90240 bytes and a YUV one 180480.
                switch (CaptureMode)
                {
                    case F_FI_HURRICANE_IM_CAPTURE_MODE.LEVELLING: case F_FI_HURRICANE_IM_CAPTURE_MODE.EDM_AUTO_PIN_ZOOM_50_HZ: case F_FI_HURRICANE_IM_CAPTURE_MODE.GUIDELIGHT_4_FLASHING:
                        ImageWidth = 376;
                        ImageHeight = 240;
                        break;
                    case F_FI_HURRICANE_IM_CAPTURE_MODE.ACTIVE_TARGET: case F_FI_HURRICANE_IM_CAPTURE_MODE.EDM_WITH_4_FLASHING: case F_FI_HURRICANE_IM_CAPTURE_MODE.SPECIAL_CHECK_100_HZ:
                        ImageWidth = 184;
                        ImageHeight = 120;
                        break;
                    default:
                        ImageWidth = 752;
                        ImageHeight = 480;
                        break;
                }

                // Allocates the buffer and resets the remaining-byte count in one step; any partly
                // received previous image is discarded.
                _imageArray = new byte[_imageSize = evt.Size];
                _addressList.Clear();
                // Ceiling division: Size 1000 with MaxBlockLen 256 gives 3 + 1 = 4 blocks.
                var iloops = evt.Size / MaxBlockLen + (evt.Size % MaxBlockLen == 0 ? 0 : 1);
                // iRest holds the bytes left, so the last block takes the remainder: offsets 0,
                // 256, 512 and 768 with lengths 256, 256, 256 and 232.
                for (uint iloop = 0, iRest = evt.Size; iloop < iloops; iloop++, iRest -= MaxBlockLen)
                {
                    _addressList.Add(new DataBlock(MaxBlockLen * iloop, iRest >= MaxBlockLen ? MaxBlockLen : iRest));
                }
                // The count is taken once, up front. A replayed block can be queued again, for
                // example after the image completes and the buffer is nulled, and a live Count
                // would then never reach zero.
                var pending = _postponedDataEvents != null ? _postponedDataEvents.Count : 0;
                while (pending-- > 0)
                {
                    // Takes the head and removes that same instance, so events replay in arrival
                    // order; the first error stops the replay, with the failing event removed and
                    // the rest still queued.
                    CamTakeImageData_Evt pDataEvt = _postponedDataEvents[0];
                    error = ProcessCapturedImageData(pDataEvt, ref image);
                    _postponedDataEvents.Remove(pDataEvt);
                    if (error != ErrCode.Processed)
                    {
                        return error;
                    }
                }
            }
            else
            {
                /* Error occured while capturing -> it can be ignored; old image data will remain in Your buffer */
            }
            return error;
        }
        /// <summary>
        /// Accepts one data block. The block is ignored, and Processed is returned, when Status is
        /// nonzero, when BlockLen differs from FirstData.Length, or when Format is not one of the
        /// four handled ones. The image reference is assigned only when the final block completes
        /// the buffer.
        /// </summary>
        public unsafe ErrCode ProcessCapturedImageData(CamTakeImageData_Evt evt, ref Bitmap image)
        {
            var retError = ErrCode.Processed;
            if (evt.Status == 0 && evt.BlockLen == evt.FirstData.Length)
            {
                var imageformat = Format;
                switch (imageformat)
                {
                    case F_FI_HURRICANE_IM_STILLIMAGE_FORMAT.GREY_8BIT: case F_FI_HURRICANE_IM_STILLIMAGE_FORMAT.JPEG_8BIT: case F_FI_HURRICANE_IM_STILLIMAGE_FORMAT.JPEG_NO_SCALE:
                    case F_FI_HURRICANE_IM_STILLIMAGE_FORMAT.YUV422_10BIT:
                        // A buffer must exist and still have room for this block; otherwise the
                        // else branch below either queues the block or reports Overflow.
                        if (_imageArray != null && _imageSize >= evt.BlockLen)
                        {
                            // The block must match an expected entry in both address and size; a
                            // repeated or misaligned block finds none, and the whole image is
                            // abandoned with InvalidAddr.
                            var dataBlock = _addressList.Find(c => c.Address == evt.Address && c.Size == evt.BlockLen);
                            if (dataBlock != null)
                            {
                                _addressList.Remove(dataBlock);
                                // Copies at the block's own offset, so blocks may arrive in any
                                // order.
                                Buffer.BlockCopy(evt.FirstData, 0, _imageArray, (int)evt.Address, (int)evt.BlockLen);
                                _imageSize -= evt.BlockLen;
                                // Decoding starts only after every expected block has been
                                // accepted.
                                if (_addressList.Count == 0)
                                {
                                    if (_imageSize == 0)
                                    {
                                        switch (Format)
                                        {
                                            case F_FI_HURRICANE_IM_STILLIMAGE_FORMAT.GREY_8BIT:
                                                {
                                                    // The bitmap gets its own copy of the array, row by
                                                    // row, so it assumes one byte per pixel and a buffer
                                                    // at least width*height bytes long.
                                                    image = new Bitmap(ImageWidth, ImageHeight, PixelFormat.Format8bppIndexed);
                                                    var greyData = image.LockBits(new Rectangle(0, 0, ImageWidth, ImageHeight), ImageLockMode.WriteOnly, image.PixelFormat);
                                                    for (var row = 0; row < ImageHeight; row++)
                                                    {
                                                        // Source rows are packed at ImageWidth bytes, while
                                                        // destination rows advance by Stride, which can be
                                                        // padded beyond the width.
                                                        System.Runtime.InteropServices.Marshal.Copy(_imageArray, row * ImageWidth, new IntPtr(greyData.Scan0.ToInt64() + (long)row * greyData.Stride), ImageWidth);
                                                    }
                                                    image.UnlockBits(greyData);
                                                    // An 8bpp indexed bitmap needs a palette; each index
                                                    // i is mapped to the grey (i,i,i). Palette returns a
                                                    // copy, so it must be assigned back to take effect.
                                                    var pcolorpalette = image.Palette;
                                                    for (var i = 0; i < pcolorpalette.Entries.Length; i++)
                                                    {
                                                        pcolorpalette.Entries[i] = Color.FromArgb(i, i, i);
                                                    }
                                                    image.Palette = pcolorpalette;
                                                }
                                                // Releasing the buffer makes later blocks queue
                                                // instead of landing in a finished image.
                                                _imageArray = null;
                                                break;

                                            case F_FI_HURRICANE_IM_STILLIMAGE_FORMAT.JPEG_8BIT: case F_FI_HURRICANE_IM_STILLIMAGE_FORMAT.JPEG_NO_SCALE:
                                                using (var ms = new MemoryStream(_imageArray))
                                                {
                                                    // Copying into a new Bitmap lets the stream be
                                                    // disposed; an image from FromStream needs its
                                                    // stream for its whole lifetime.
                                                    image = new Bitmap(Image.FromStream(ms));
                                                }
                                                _imageArray = null;
                                                break;

                                            case F_FI_HURRICANE_IM_STILLIMAGE_FORMAT.YUV422_10BIT:
                                                image = new Bitmap(ImageWidth, ImageHeight, PixelFormat.Format32bppArgb);

                                                var bmData = image.LockBits(new Rectangle(0, 0, ImageWidth, ImageHeight), ImageLockMode.ReadWrite, image.PixelFormat);

                                                // Pixels are built in a managed array of
                                                // Stride*Height bytes and copied to the locked bits
                                                // in one call.
                                                var data = new byte[bmData.Stride * image.Height];

                                                var n = 0;
                                                for (var length = 0; length < ImageHeight; length++)
                                                {
                                                    // Each step consumes four source bytes (Y, U, Y2, V)
                                                    // and writes two pixels that share U and V, so
                                                    // ImageWidth*ImageHeight*2 bytes are read.
                                                    for (var siz = 0; siz < ImageWidth; siz += 2)
                                                    {
                                                        var Y = _imageArray[n];
                                                        var Y2 = _imageArray[n + 2];
                                                        byte U;
                                                        byte V;
                                                        var captureMode = CaptureMode;
                                                        // Color modes take chroma from the data; the other
                                                        // listed modes use 127 for U and V, which gives
                                                        // near-grey output; any other mode abandons the
                                                        // image with InvalidSize.
                                                        switch (captureMode)
                                                        {
                                                            case F_FI_HURRICANE_IM_CAPTURE_MODE.NORMAL: case F_FI_HURRICANE_IM_CAPTURE_MODE.LEVELLING:
                                                            case F_FI_HURRICANE_IM_CAPTURE_MODE.ACTIVE_TARGET:
                                                                U = _imageArray[n + 1];
                                                                V = _imageArray[n + 3];
                                                                break;

                                                            case F_FI_HURRICANE_IM_CAPTURE_MODE.EDM_AUTO: case F_FI_HURRICANE_IM_CAPTURE_MODE.EDM_WITH_4_FLASHING:
                                                            case F_FI_HURRICANE_IM_CAPTURE_MODE.EDM_AUTO_PIN_ZOOM_50_HZ: case F_FI_HURRICANE_IM_CAPTURE_MODE.GUIDELIGHT_4_FLASHING:
                                                            case F_FI_HURRICANE_IM_CAPTURE_MODE.SPECIAL_CHECK_100_HZ:
                                                                U = 127;
                                                                V = 127;
                                                                break;

                                                            default:
                                                                _imageArray = null;
                                                                _imageSize = 0;
                                                                return ErrCode.InvalidSize;
                                                        }

                                                        n += 4;

                                                        // Limited-range conversion with the offsets folded
                                                        // in: -222.912 = -1.164*16 - 1.596*128. Y=U=V=128
                                                        // gives r, g and b of 130.368, which round to 130;
                                                        // results are clamped to 0..255.
                                                        var r = (byte) Math.Min(Math.Max(0, (int) Math.Round(1.164 * Y + 0 * U + 1.596 * V - 222.912)), 255);
                                                        var g = (byte) Math.Min(Math.Max(0, (int) Math.Round(1.164 * Y - 0.391 * U - 0.813 * V + 135.488)), 255);
                                                        var b = (byte) Math.Min(Math.Max(0, (int) Math.Round(1.164 * Y + 2.018 * U + 0 * V - 276.928)), 255);

                                                        // Format32bppArgb stores bytes as B,G,R,A, hence
                                                        // offsets 2, 1 and 0. Alpha at offset 3 is set
                                                        // to fully opaque.
                                                        data[length * bmData.Stride + (siz + 0) * 4 + 2] = r;
                                                        data[length * bmData.Stride + (siz + 0) * 4 + 1] = g;
                                                        data[length * bmData.Stride + (siz + 0) * 4 + 0] = b;
                                                        data[length * bmData.Stride + (siz + 0) * 4 + 3] = 255;

                                                        var r2 = (byte) Math.Min(Math.Max(0, (int) Math.Round(1.164 * Y2 + 0 * U + 1.596 * V - 222.912)), 255);
                                                        var g2 = (byte) Math.Min(Math.Max(0, (int) Math.Round(1.164 * Y2 - 0.391 * U - 0.813 * V + 135.488)), 255);
                                                        var b2 = (byte) Math.Min(Math.Max(0, (int) Math.Round(1.164 * Y2 + 2.018 * U + 0 * V - 276.928)), 255);

                                                        data[length * bmData.Stride + (siz + 1) * 4 + 2] = r2;
                                                        data[length * bmData.Stride + (siz + 1) * 4 + 1] = g2;
                                                        data[length * bmData.Stride + (siz + 1) * 4 + 0] = b2;
                                                        data[length * bmData.Stride + (siz + 1) * 4 + 3] = 255;
                                                    }
                                                }
                                                System.Runtime.InteropServices.Marshal.Copy(data, 0, bmData.Scan0, data.Length);
                                                image.UnlockBits(bmData);
                                                _imageArray = null;
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Every block was matched, yet bytes are still expected,
                                        // so the image is dropped.
                                        _imageArray = null;
                                        _imageSize = 0;
                                        return ErrCode.InvalidSize;
                                    }
                                }
                            }
                            else
                            {
                                _imageArray = null;
                                _imageSize = 0;
                                return ErrCode.InvalidAddr;
                            }
                        }
                        else
                        {
                            // Without a buffer no capture-completed event has come yet, or the
                            // last image ended, so the block is kept for replay; with a buffer the
                            // block is larger than what remains.
                            if (_imageArray == null)
                            {
                                // postponed data
                                if (_postponedDataEvents != null)
                                {
                                    _postponedDataEvents.Add(evt);
                                }
                            }
                            else
                            {
                                _imageArray = null;
                                _imageSize = 0;
                                return ErrCode.Overflow;
                            }
                        }
                        break;
                }
            }

            return retError;
        }
    }
}
