using System.Globalization;
using System.IO;
using System.Threading;
using Brimeto.TJ.Common.FiWrapper.Common;
using Xunit;

public class ProdDataObjectTests
{
    public class Data
    {
        public int Id = 7;
        public float[] Gains = { 0.5f, 1.25f };
    }

    [Fact]
    public void AnExportedXpdaFileWithAnArrayReadsBack()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        string file = Path.GetTempFileName();
        try
        {
            new ProdDataObject(new Data()).ExportXpdaFile(file, "12", "Tests", "1.0");
            var back = new Data { Id = 0, Gains = null };
            new ProdDataObject(back).ImportXpdaFile(file, "12");
            Assert.Equal(new object[] { 7, new[] { 0.5f, 1.25f } }, new object[] { back.Id, back.Gains });
        }
        finally
        {
            File.Delete(file);
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }
}
