using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using RiForTim.Instrument.Base;
using Xunit;

public class RiInstrumentBaseTests
{
    /// <summary>
    /// A plug-in as its author builds it on RiInstrumentBase, reporting through the base.
    /// </summary>
    private class Plugin : RiInstrumentBase
    {
        public override void Connect()
        {
            ReportStatus(TimOperationStatusCodes.Connecting, "USB");
            ReportProgress(50);
            ReportResult("<OperationResults />");
        }
    }

    [Fact]
    public void ThePluginReportsStatusProgressAndResultsThroughTheCallbacks()
    {
        var plugin = new Plugin();
        plugin.Connect();

        var reports = new List<string>();
        plugin.OnReportStatus += xml => reports.Add(xml);
        plugin.OnReportProgress += value => reports.Add(value.ToString());
        plugin.OnReportResult += xml => reports.Add(xml);
        plugin.Connect();

        XElement status = XElement.Parse(reports[0]);
        Assert.Equal(new[] { "0", "Connecting to instrument.", "USB" }, status.Elements().Select(e => e.Value));
        Assert.Equal(new[] { "50", "<OperationResults />" }, reports.Skip(1));
    }
}
