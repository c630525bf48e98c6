using System;
using System.IO;
using GarviRo.Diagnostics;
using Xunit;

public class LogFileTests
{
    [Fact]
    public void WritesLinesIntoTheNamedLogFolderAndStartsANewFilePastTheSizeLimit()
    {
        LogFile.Settings.CompanyName = "LogFileTests";
        LogFile.Settings.ApplicationName = Guid.NewGuid().ToString("N");
        string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            LogFile.Settings.CompanyName, LogFile.Settings.ApplicationName);
        try
        {
            LogFile log = LogFile.FromName("job");
            Assert.Equal(Path.Combine(folder, "job.log"), log.FilePath);
            log.WriteLine("first {0}", 1);
            log.WriteLine("a\r\nb");
            string[] lines = File.ReadAllLines(log.FilePath);
            Assert.Equal(3, lines.Length);
            Assert.EndsWith(": first 1", lines[0]);
            Assert.EndsWith(": b", lines[2]);

            string big = new string('x', 1000);
            for (int i = 0; i < 210; i++)
                log.WriteLine(big);
            Assert.Same(log, LogFile.FromName("job"));
            Assert.True(File.Exists(log.FilePath + ".bak"));
            Assert.False(File.Exists(log.FilePath));
            log.WriteLine("fresh");
            Assert.Single(File.ReadAllLines(log.FilePath));
        }
        finally
        {
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }
    }
}
