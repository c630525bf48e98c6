using System;
using System.IO;
using System.Linq;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THProdApi;
using Xunit;

public class AngleConversionTests
{
    [Theory]
    [InlineData(-100, 3999900u)]
    [InlineData(4000100, 100u)]
    [InlineData(-8000001, 3999999u)]
    [InlineData(0, 0u)]
    public void CcAnglesNormaliseIntoOneCircle(int cc, uint expected)
    {
        Assert.Equal(expected, Conversion.NormalizeAngleCc(cc));
    }

    [Theory]
    [InlineData(-10.0, 390.0)]
    [InlineData(410.0, 10.0)]
    [InlineData(400.0, 0.0)]
    [InlineData(-410.0, -10.0)]
    public void GonAnglesAreCorrectedByOneTurn(double gon, double expected)
    {
        Assert.Equal(expected, Conversion.NormalizeAngleGon(gon), 9);
    }

    [Fact]
    public void UnitsConvertBothWays()
    {
        Assert.Equal(2000000.0, Conversion.Gon2cc(200));
        Assert.Equal(123.4567, Conversion.cc2Gon(1234567), 9);
        Assert.Equal(Math.PI, Conversion.Gon2Rad(200), 12);
        Assert.Equal(100.0, Conversion.Rad2Gon(Math.PI / 2), 12);
        Assert.Equal(37.5, Conversion.Rad2Gon(Conversion.Gon2Rad(37.5)), 12);
    }
}

public class LutFileTests
{
    [Fact]
    public void ALutFileReadsBackAsItWasSaved()
    {
        string file = Path.Combine(Path.GetTempPath(), "lut-" + Guid.NewGuid() + ".csv");
        try
        {
            var lut = new ChipsScan.Lut(new[] { 10, -20, 30 }, new[] { -1, 2, 300000 }, 123.45) { Temperatur = 21.5, DUSpeed = 40 };
            ChipsScan.SaveLutFile(file, lut);

            var read = ChipsScan.LoadLutFile(file);
            Assert.Equal(lut.CTable, read.CTable);
            Assert.Equal(lut.ITable, read.ITable);
            Assert.Equal(123.45, read.k, 9);
            Assert.Equal(21.5, read.Temperatur, 9);
            Assert.True(read.ValidTable.All(v => v));
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void AFileWithoutTheLutHeaderIsRefused()
    {
        string file = Path.GetTempFileName();
        try
        {
            File.WriteAllText(file, "# k = 1\nC;I\n1;2\n");
            Assert.Throws<Exception>(() => ChipsScan.LoadLutFile(file));
        }
        finally
        {
            File.Delete(file);
        }
    }
}

public class InitiationDataTests
{
    [Fact]
    public void TheMeanFoldsCisDifferencesAcrossTheCircleAndChecksTheTableNumbers()
    {
        var data = new InitiationData(5, 15, "001002003004");
        short circle = THEncoder2.CIRCLE_IN_MICROSTEPS;
        data.Pos1.Set(10, 20, 10, 11, 0, 0, (short)(circle - 10), 0, 0, 0, 0);
        data.Pos2.Set(11, 19, 11, 11, 0, 0, 10, 0, 0, 0, 0);
        data.Pos3.Set(12, 18, 11, 11, 0, 0, 10, 0, 0, 0, 0);
        data.Pos4.Set(13, 17, 11, 16, 0, 0, 10, 0, 0, 0, 0);

        Assert.False(data.Calculate());
        Assert.Equal((ushort)10, data.Mean.Rowstrt0);
        Assert.Equal((ushort)17, data.Mean.Rowstrt1);
        Assert.Equal((short)5, data.Mean.DiffCis);
        Assert.Equal((byte)11, data.Mean.SinCosTabNumber0);
        Assert.Single(data.OutOfToleranceAsLongStringList);

        short a = 0, b = 0, c = 0, d = 0;
        Assert.True(data.Get(ref a, ref b, ref c, ref d));
        Assert.Equal(new short[] { 1, 2, 3, 4 }, new[] { a, b, c, d });
    }
}

public class SetTests
{
    [Fact]
    public void ARunWithoutAnErrorFreeReadingIsOutOfTolerance()
    {
        Assert.False(new Set(1, -1, 1, 0, 255, 0, 0, 200).Calculate());
    }
}

public class ImageDataTests
{
    private class Evt : SNPMasterMCPP.SNPFIMsg
    {
        public Evt(params byte[][] parts) : base(EMsgType.Event, 0) { AddSNPData(parts.SelectMany(p => p).ToArray()); }
    }

    [Fact]
    public void ABlockQueuedBeyondTheImageStaysQueued()
    {
        const uint size = 184 * 120;
        var image = new ImageData(F_FI_HURRICANE_IM_CAPTURE_MODE.ACTIVE_TARGET, 0, F_FI_HURRICANE_IM_STILLIMAGE_FORMAT.GREY_8BIT, size);
        System.Drawing.Bitmap bitmap = null;
        var block = new CamTakeImageData_Evt(new Evt(new byte[1], BitConverter.GetBytes(0u), new byte[] { 1 }, BitConverter.GetBytes(size), new byte[size]));
        image.ProcessCapturedImageData(block, ref bitmap);
        image.ProcessCapturedImageData(block, ref bitmap);
        var capture = new CaptureStillimageCompleted_Evt(new Evt(new byte[] { 0, (byte)F_FI_HURRICANE_IM_CAPTURE_MODE.ACTIVE_TARGET, 0, (byte)F_FI_HURRICANE_IM_STILLIMAGE_FORMAT.GREY_8BIT }, BitConverter.GetBytes(size), new byte[23]));

        Assert.True(System.Threading.Tasks.Task.Run(() => image.ProcessCaptureCompleted(capture, ref bitmap)).Wait(5000));
        Assert.Equal(184, bitmap.Width);
    }
}
