using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Brimeto.TJ.FileTransferWrapper;
using Xunit;

namespace FileTransfer.Tests
{
    public class FileTransferBaseTests
    {
        [Fact]
        public void SaveStreamToDisk_WritesTheWholeStream()
        {
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, new string('x', 100));
                var stream = new MemoryStream(new byte[] { 1, 2, 3 });
                stream.Position = 3;
                FileTransferBase.SaveStreamToDisk(stream, file, true);
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(file));
                Assert.False(stream.CanRead);

                stream = new MemoryStream(new byte[] { 4 });
                FileTransferBase.SaveStreamToDisk(stream, file, CloseStream: false);
                Assert.Equal(new byte[] { 4 }, File.ReadAllBytes(file));
                Assert.True(stream.CanRead);
            }
            finally
            {
                File.Delete(file);
            }
        }

        static MemoryStream Image(PixelFormat Format, ImageFormat Save, params Color[] Pixels)
        {
            using (var bitmap = new Bitmap(Pixels.Length, 1, Format))
            {
                for (int x = 0; x < Pixels.Length; x++)
                    bitmap.SetPixel(x, 0, Pixels[x]);
                var stream = new MemoryStream();
                bitmap.Save(stream, Save);
                stream.Position = 0;
                return stream;
            }
        }

        static byte[] Indices(Bitmap Bitmap)
        {
            var data = Bitmap.LockBits(new Rectangle(0, 0, Bitmap.Width, 1), ImageLockMode.ReadOnly, PixelFormat.Format8bppIndexed);
            var row = new byte[Bitmap.Width];
            Marshal.Copy(data.Scan0, row, 0, row.Length);
            Bitmap.UnlockBits(data);
            return row;
        }

        [Fact]
        public void Grayscale_WeighsRedGreenAndBlue()
        {
            var colours = new[] { Color.FromArgb(255, 0, 0), Color.FromArgb(0, 255, 0), Color.FromArgb(0, 0, 255) };

            var grey24 = FileTransferBase.ColorToGrayscale24bpp(Image(PixelFormat.Format24bppRgb, ImageFormat.Bmp, colours));
            var expected = new[] { 76, 150, 28 };
            for (int x = 0; x < 3; x++)
            {
                var pixel = grey24.GetPixel(x, 0);
                Assert.InRange(pixel.R, expected[x] - 1, expected[x] + 1);
                Assert.True(pixel.R == pixel.G && pixel.G == pixel.B);
            }

            var grey8 = FileTransferBase.ColorToGrayscale8bpp(Image(PixelFormat.Format24bppRgb, ImageFormat.Bmp, colours));
            Assert.Equal(PixelFormat.Format8bppIndexed, grey8.PixelFormat);
            Assert.Equal(Color.FromArgb(255, 76, 76, 76), grey8.Palette.Entries[76]);
            Assert.Equal(new byte[] { 76, 149, 29 }, Indices(grey8));

            var translucent = Image(PixelFormat.Format32bppArgb, ImageFormat.Png, Color.FromArgb(255, 255, 0, 0), Color.FromArgb(51, 0, 0, 255));
            Assert.Equal(new byte[] { 76, 5 }, Indices(FileTransferBase.ColorToGrayscale8bpp(translucent)));
        }
    }
}
