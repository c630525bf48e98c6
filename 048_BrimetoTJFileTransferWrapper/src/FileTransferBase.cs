using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using System.Windows.Forms;

namespace Brimeto.TJ.FileTransferWrapper
{
    /// <summary>
    /// Holds the connection settings and the status, progress and completion events shared by the
    /// transfer classes. It also provides static image and stream helpers that need no instance.
    /// </summary>
    public abstract class FileTransferBase : IFileTransferBase
    {
        public bool ConnectionEstablished { get; set; } = false;


        public string Username { get; set; }
        public string UserPassword { get; set; }
        public string IPAddress { get; set; }

        public Stream Stream { get; set; }

        public DateTime TransferStartTime { get; set; }

        public bool ShowStatusMsgs { get; set; } = false;
        public event StatusMsgChangedEventHandler StatusMsgChanged;
        public event ControlStatusMsgEventHandler StatusCtrlMsgChanged;
        protected virtual void RaiseStatusMsgChangedEvt(string Msg)
        {
            StatusMsgChanged?.Invoke(Msg);
        }
        protected virtual void RaiseStatusCtrlMsgChangedEvt(Control Control, string Msg)
        {
            StatusCtrlMsgChanged?.Invoke(Control, Msg);
        }

        public event Action<UInt64> FileTransferProgress;
        public event FileUploadFinishedEventHandler FileUploadFinished;
        public event FileDownloadFinishedEventHandler FileDownloadFinished;

        protected virtual void RaiseFileTransferProgressEvt(UInt64 progress)
        {
            FileTransferProgress?.Invoke(progress);
        }
        protected virtual void RaiseFileUploadFinishedEvt(double[] TransferDetails = null)
        {
            FileUploadFinished?.Invoke(TransferDetails);
        }

        protected virtual void RaiseFileDownloadFinishedEvt(Stream File = null, double[] TransferDetails = null)
        {
            FileDownloadFinished?.Invoke(File, TransferDetails);
        }

        protected enum FileUnit : short
        {
            KByte = 0,
            MByte = 1,
            GByte = 2
        }
        /// <summary>
        /// When RemoteCall is true the Bitmap constructor decodes the stream. Otherwise
        /// Image.FromStream is used and cast to Bitmap, which throws InvalidCastException if the
        /// stream decodes to a non-bitmap image such as a metafile.
        /// </summary>
        public static Bitmap GetBitmap(Stream Str, bool RemoteCall = false)
        {
            if (RemoteCall)
            {
                return new Bitmap(Str);
            }
            else
            {
                return (Bitmap)System.Drawing.Image.FromStream(Str);
            }
            
        }

        public static Bitmap ColorToGrayscale24bpp(Stream Str)
        {
            // Create a bitmap from the stream                        
            Bitmap originalImage = new Bitmap(Str);

            // Create a new bitmap to draw the grayscale image on
            Bitmap grayscaleImage = new Bitmap(originalImage.Width, originalImage.Height);

            // Create a graphics object from the new bitmap
            Graphics g = (Graphics)Graphics.FromImage(grayscaleImage);

            // Create the color matrix with the grayscale conversion
            ColorMatrix grayscaleMatrix = new ColorMatrix(new float[][] {
                new float[] { 0.3f, 0.3f, 0.3f, 0, 0},
                new float[] { 0.59f, 0.59f, 0.59f, 0, 0},
                new float[] { 0.11f, 0.11f, 0.11f, 0, 0},
                new float[] { 0, 0, 0, 1, 0},
                new float[] { 0, 0, 0, 0, 1}
            });

            // Create the image attributes object and set the color matrix
            ImageAttributes grayscaleAttributes = new ImageAttributes();
            // Each output channel gets 0.3R + 0.59G + 0.11B and alpha passes through. For example,
            // (200, 100, 50) becomes 60 + 59 + 5.5 = 124.5 on all three channels.
            grayscaleAttributes.SetColorMatrix(grayscaleMatrix);

            // Draw the original image onto the new image, applying the grayscale conversion
            g.DrawImage(originalImage, new Rectangle(0, 0, originalImage.Width, originalImage.Height),
                0, 0, originalImage.Width, originalImage.Height, GraphicsUnit.Pixel, grayscaleAttributes);

            // Dispose of the graphics object, since we are done with it
            g.Dispose();

            // Return the grayscale version of the Image
            return grayscaleImage;
        }

        public unsafe static Bitmap ColorToGrayscale8bpp(Stream Str)
        {
            // Create a bitmap from the stream                        
            Bitmap srcBmp = new Bitmap(Str);

            // original bitmap dimensions
            int w = srcBmp.Width;
            int h = srcBmp.Height;

            // get source bitmap pixel format
            PixelFormat fmt = srcBmp.PixelFormat;
            
            System.Drawing.Imaging.ColorPalette pal;

            Bitmap newBmp = new Bitmap(w, h, PixelFormat.Format8bppIndexed);
            // Build a grayscale color Palette
            pal = newBmp.Palette;
            // Palette entry i is the gray level i, so each byte written below is the gray value
            // itself.
            for (int i = 0; i < 256; i++)
            {
                pal.Entries[i] = Color.FromArgb(255, i, i, i);
                
            }
            newBmp.Palette = pal;

            // An 8bpp indexed source is cloned and its palette replaced, so its existing indices
            // are read as gray levels whatever colours they had before.
            if (fmt == PixelFormat.Format8bppIndexed)
            {
                // already a grayscale image, just clone it and re-set palette
                newBmp = (Bitmap)srcBmp.Clone();
                newBmp.Palette = pal;
                return newBmp;
            }

            // find number of colour channels
            byte nChan;
            // Only these three formats are handled. Any other format, including 16bpp and 48bpp,
            // throws before any bits are locked.
            switch (fmt)
            {
                case PixelFormat.Format24bppRgb:
                    nChan = 3;
                    break;
                case PixelFormat.Format32bppArgb:
                    nChan = 4;
                    break;
                case PixelFormat.Format32bppRgb:
                    nChan = 4;
                    break;
                default:
                    throw new InvalidOperationException("Image format not supported");
            }

            // lock source bitmap data
            BitmapData srcData = srcBmp.LockBits(new Rectangle(0, 0, w, h),
               ImageLockMode.ReadOnly, fmt);

            // create and lock dest. bitmap data
            BitmapData newData = newBmp.LockBits(new Rectangle(0, 0, w, h),
                 ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);

            // Rows are addressed by stride, not by width times bytes per pixel, because stride
            // includes row padding. A 3-pixel-wide 24bpp row has stride 12, not 9.
            int scanline = srcData.Stride;
            int scanline1 = newData.Stride;

            // pointers to first bitmap scanlines
            byte* sp = (byte*)(void*)srcData.Scan0;
            byte* dp = (byte*)(void*)newData.Scan0;

            // for 24bpp format
            if (nChan == 3)
            {
                for (int y = 0; y < h; ++y)
                {
                    for (int x = 0, x1 = 0; x < w; ++x, x1 += 3)
                    {
                        dp[y * scanline1 + x] =
                            (byte)(0.114f * sp[y * scanline + x1] +
                                    0.587f * sp[y * scanline + x1 + 1] +
                                    0.299f * sp[y * scanline + x1 + 2]);
                    }
                }
            }
            else // 32 bits per pixel
            {
                // A pixel's bytes are blue, green, red and alpha. The alpha byte divided by 255
                // scales the weighted sum of the other three. With alpha at 255 and the other three
                // at 100, the result is 100. The weights add to 1, so the result never exceeds 255.
                for (int y = 0; y < h; ++y)
                {
                    for (int x = 0, x1 = 0; x < w; ++x, x1 += 4)
                    {
                        dp[y * scanline1 + x] =
                            (byte)((sp[y * scanline + x1 + 3] / 255.0f) *
                            (0.114f * sp[y * scanline + x1] +
                             0.587f * sp[y * scanline + x1 + 1] +
                             0.299f * sp[y * scanline + x1 + 2]));
                    }
                }
            }

            // unlock both bitmaps
            srcBmp.UnlockBits(srcData);
            newBmp.UnlockBits(newData);

            // Return the grayscale version of the Image
            return newBmp;
        }

        /// <summary>
        /// The stream must be seekable and report Length. Its length is cast to int, so streams
        /// over int.MaxValue bytes do not fit, and the whole content is read with a single Read
        /// call. FileMode.Create already overwrites an existing file, so DeleteIfSameName only adds
        /// an explicit delete first.
        /// </summary>
        public static void SaveStreamToDisk(Stream Stream, string FileName, bool DeleteIfSameName = false, bool CloseStream = true)
        {
            if (DeleteIfSameName && File.Exists(FileName))
            {
                File.Delete(FileName);
            }

            using (FileStream outstream = new FileStream(FileName, FileMode.Create, FileAccess.Write))
            {
                int length = (int)Stream.Length;

                // create the byte array to  
                // store the data 
                byte[] bytes = new byte[length];

                // start reading the content  
                // from index position 0  
                // and end at total length 
                Stream.Seek(0, SeekOrigin.Begin);
                Stream.Read(bytes, 0, length);

                // write the bytes to the 
                // stream from index position 0 
                // and end at total length 
                outstream.Write(bytes, 0, bytes.Length);
                
                if (CloseStream)
                {
                    Stream.Close();
                }
            }
        }
        public static BitmapImage GetBitmapImageFromStream(Stream ImgStream)
        {
            // The position is reset so that a stream the caller has just written is decoded from
            // its first byte.
            ImgStream.Position = 0;
            // Create a BitmapImage from the stream.
            BitmapImage imageSource = new BitmapImage();
            imageSource.BeginInit();
            imageSource.StreamSource = ImgStream;

            // To save significant application memory, set the CacheOption 
            // property to OnLoad so the application does not hold on 
            // to the underlying stream
            imageSource.CacheOption = BitmapCacheOption.OnLoad;
            // With OnLoad the whole image is decoded during EndInit. This lets
            // GetBitmapImageFromBitmap dispose its MemoryStream right after this call returns.
            imageSource.EndInit();

            // freeze the BitmapImage so it can be used on a different thread
            imageSource.Freeze();
            return imageSource;
        }

        public static BitmapImage GetBitmapImageFromBitmap(Bitmap BitmapImage)
        {
            // The source is drawn into a new Bitmap, and that copy is what gets saved as BMP.
            Bitmap Bitmap = new Bitmap(BitmapImage);
            using (var ms = new System.IO.MemoryStream())
            {
                Bitmap.Save(ms, ImageFormat.Bmp);
                return GetBitmapImageFromStream(ms);
            }
        }

        /// <summary>
        /// Integer division truncates. For example, 1,572,864 bytes gives 1 MByte, and any value
        /// under 1,048,576 bytes gives 0 MByte.
        /// </summary>
        protected int ByteTo(int ByteValue, FileUnit Unit)
        {
            int Divider = 1024, Result = 0;

            switch (Unit)
            {
                case FileUnit.KByte:
                    Result = ByteValue / Divider;
                    break;
                case FileUnit.MByte:
                    Result = ByteValue / (Divider * Divider);
                    break;
                case FileUnit.GByte:
                    Result = ByteValue / (Divider * Divider * Divider);
                    break;
            }

            return Result;
        }
    }
}
