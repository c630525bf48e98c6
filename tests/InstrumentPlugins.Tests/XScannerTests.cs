using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;
using Newtonsoft.Json;
using SNPMasterMCPP;
using SnpInstrumentStandIn;
using Xunit;
using XScannerForTIM;
using XScannerForTIM.Instrument;
using XScannerForTIM.Instrument.Base;
using XScannerForTIM.Service;

// The plug-in's settings are environment variables of this process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The installation manager's part: the X9 plug-in created as it creates it, on the stand-in
/// instrument (an X9 on USB, the ping address pointed at this machine), with callbacks that keep
/// the XML the plug-in reports.
/// </summary>
public abstract class XScannerTestBase : IDisposable
{
    protected const byte ImFI = 1;
    protected readonly StandInInstrument Instrument = new StandInInstrument();
    protected readonly string DummyFile = Path.Combine(Path.GetTempPath(), "XScannerDummy-" + Guid.NewGuid() + ".json");
    protected readonly XScanner Scanner;
    private readonly List<XElement> _statuses = new List<XElement>(), _results = new List<XElement>();

    protected XScannerTestBase()
    {
        Environment.SetEnvironmentVariable(XScanner.UsbAddressSetting, "127.0.0.1");
        Environment.SetEnvironmentVariable(CSNPDll.PortSetting, Instrument.Port.ToString());
        Environment.SetEnvironmentVariable(XScanner.DummyFileSetting, DummyFile);
        StandInUnit im = Instrument.AddUnit(ImFI, 2, 1001);
        im.RegisteredEventId = (ushort)FuncIDs.FUNCID_IM_EV_INSTRUMENTREADY;
        im.KeyFunctId = (ushort)FUNCID_FI_SHARED_IM.F_TRY_KEY;
        // The plug-in's key opens no lock: the test's own call lets the stand-in take it.
        im.Unlocked = true;
        SetConfiguration(899);
        Instrument.SetVariable(ImFI, (ushort)VARID_FI_SHARED_IM.VAR_PRODUCTION_DATE, BinConvert.UInt32ToBytes(2024 | 5 << 16 | 17 << 24));

        Scanner = new XScanner();
        Scanner.OnReportStatus += xml => { lock (_statuses) _statuses.Add(XElement.Parse(xml)); };
        Scanner.OnReportResult += xml => { lock (_results) _results.Add(XElement.Parse(xml)); };
    }

    public void Dispose()
    {
        Scanner.FIIM.Close();
        Instrument.Dispose();
        File.Delete(DummyFile);
    }

    protected List<XElement> Results
    {
        get { lock (_results) return _results.ToList(); }
    }

    protected TimOperationStatusCodes[] StatusCodes()
    {
        lock (_statuses) return _statuses.Select(s => (TimOperationStatusCodes)(int)s.Element("StatusCode")).ToArray();
    }

    protected TimErrorCodes[] ErrorCodes()
    {
        return Results.Select(r => (TimErrorCodes)(int)r.Element("ErrorCode")).ToArray();
    }

    /// <summary>
    /// F_GET_CONFIGURATION in its first layout: model, serial number 42, brand "Brimeto X9",
    /// firmware 1.5.2.0008.
    /// </summary>
    protected void SetConfiguration(ushort model)
    {
        byte[] config = new byte[130];
        BinConvert.UInt16ToBytes(model).CopyTo(config, 0);
        BinConvert.UInt32ToBytes(42).CopyTo(config, 2);
        BinConvert.String30ToBytes("Brimeto X9").CopyTo(config, 6);
        BinConvert.String30ToBytes("X9").CopyTo(config, 36);
        new byte[] { 8, 2, 5, 1 }.CopyTo(config, 126);
        Instrument.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_GET_CONFIGURATION, 0, config);
    }

    protected void SetDynamicConfiguration(FI_IM_DYNAMIC_CONFIGURATION configuration, bool keyed)
    {
        Instrument.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_GET_DYNAMIC_CONFIGURATION, 0,
            Bytes(BinConvert.UInt32ToBytes((uint)configuration), BinConvert.UInt32ToBytes(2027 << 16 | 6 << 8 | 30),
                BinConvert.String256ToBytes("X9;CORE;1;2;3;4"), new byte[] { (byte)(keyed ? 1 : 0), (byte)(keyed ? 1 : 0) }));
    }

    /// <summary>
    /// Licence slot 1 of F_GET_LICENSE_SLOT_DETAILS; slots 2 and 3 are empty.
    /// </summary>
    protected void SetLicenceSlot1(string configuration, uint expiry, string keyFields)
    {
        byte[] slots = new byte[871];
        BinConvert.String30ToBytes(configuration).CopyTo(slots, 1);
        BinConvert.UInt32ToBytes(expiry).CopyTo(slots, 31);
        BinConvert.String256ToBytes(keyFields).CopyTo(slots, 35);
        Instrument.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_GET_LICENSE_SLOT_DETAILS, 0, slots);
    }

    protected byte[] LastRequest(FUNCID_FI_SHARED_IM functId)
    {
        return Instrument.Requests.Last(r => r.Item2 == (ushort)functId).Item3;
    }

    protected static byte[] Bytes(params byte[][] parts)
    {
        return parts.SelectMany(p => p).ToArray();
    }
}

public class XScannerJobTests : XScannerTestBase
{
    [Fact]
    public void ConnectUnlocksSetsTheClockChecksTheModelAndDisconnects()
    {
        Scanner.Connect();

        Assert.True(Scanner.Connected);
        Assert.Equal(new[] { TimOperationStatusCodes.Connecting, TimOperationStatusCodes.Connecting, TimOperationStatusCodes.InstrumentLoggedIn, TimOperationStatusCodes.InstrumentConnected }, StatusCodes());
        Assert.Equal(new[] { FUNCID_FI_SHARED_IM.F_GET_LOCK, FUNCID_FI_SHARED_IM.F_TRY_KEY, FUNCID_FI_SHARED_IM.F_SET_EV_IDLEDATA_RATE, FUNCID_FI_SHARED_IM.F_SET_TIME, FUNCID_FI_SHARED_IM.F_GET_CONFIGURATION },
            Instrument.Requests.Select(r => (FUNCID_FI_SHARED_IM)r.Item2).ToArray());
        Assert.Equal(DateTime.Now.Year, BinConvert.BytesToUInt16(LastRequest(FUNCID_FI_SHARED_IM.F_SET_TIME), 0));

        Scanner.Disconnect();
        Assert.False(Scanner.Connected);
        Assert.Equal(TimOperationStatusCodes.InstrumentDisconnected, StatusCodes().Last());
        Assert.Empty(Results);
    }

    [Fact]
    public void GetInstrumentInfoReportsTheInstrumentAsXml()
    {
        SetDynamicConfiguration(FI_IM_DYNAMIC_CONFIGURATION.DCFG_X9_BASE_V1, true);
        SetLicenceSlot1(XScanner.CONFIGURATION_X9_BASE_V1, 2026 << 16 | 1 << 8 | 15, "X9;CORE;1;2;3;4");
        Instrument.SetVariable(ImFI, (ushort)VARID_FI_SHARED_IM.VAR_PACKAGE_VERSION_MIN, Bytes(new byte[] { 1, 4, 0 }, BinConvert.UInt16ToBytes(3)));

        Scanner.GetInstrumentInfo();

        XElement result = Assert.Single(Results);
        Assert.Equal(0, (int)result.Element("ErrorCode"));
        Assert.Equal("GetInstrumentInfo", result.Element("Message").Value);
        XElement info = result.Element("InstrumentInfo");
        Assert.Equal(new[] { "899", "89900042", "1.5.2.0008", "1.4.0.0003", "Brimeto X9 Core", "X9-OPT-080", "X9;CORE;1;2;3;4", "Brimeto X9 Core" },
            new[] { "ModelNumber", "InstrumentSerialNumber", "FirmwareVersion", "FirmwareVersionMin", "DisplayModelString", "DynConfigArtCode", "DynConfigKeyPlainString", "DynConfigArtCode_1" }.Select(k => info.Element(k).Value));
        Assert.Equal(new[] { new DateTime(2027, 6, 30), new DateTime(2026, 1, 15), new DateTime(2024, 5, 17) },
            new[] { "ExpiryDate", "ExpiryDate_1", "ProductionDate" }.Select(k => (DateTime)info.Element(k)));
        Assert.False(Scanner.Connected);
    }

    [Fact]
    public void CheckAndSetInstrumentOptions()
    {
        SetDynamicConfiguration(FI_IM_DYNAMIC_CONFIGURATION.DCFG_X9_BASE_V1, true);
        SetLicenceSlot1(XScanner.CONFIGURATION_X9_BASE_V1, 2026 << 16 | 1 << 8 | 15, "X9;CORE;1;2;3;4");

        // The first five fields of the key's middle part are compared with licence slot 1.
        Assert.True(Scanner.CheckInstrumentOptions(1, "X9-OPT-080:X9;CORE;1;2;3;9:8990042"));
        Assert.True((bool)Results.Single().Element("Result"));

        string key = "X9-OPT-150:X9;PREMIUM;1;2;3;4:8990042";
        Scanner.SetInstrumentOptions(1, key);
        Assert.Equal(new byte[] { 0xFF, 0xFF }, LastRequest(FUNCID_FI_SHARED_IM.F_CLEAR_OPTION_KEY));
        Assert.Equal(Bytes(BinConvert.String512ToBytes(key), new byte[] { 0, 0 }), LastRequest(FUNCID_FI_SHARED_IM.F_ADD_OPTION_KEY));
        Assert.Equal(new[] { TimErrorCodes.NoError, TimErrorCodes.NoError }, ErrorCodes());
        Assert.Equal("SetInstrumentOptions", Results.Last().Element("Message").Value);
        Assert.False(Scanner.Connected);
    }

    [Fact]
    public void TheDummyFileStandsInForTheInstrument()
    {
        File.WriteAllText(DummyFile, JsonConvert.SerializeObject(new XScannerDummy
        {
            ModelNumber = 899, Brand = "Brimeto X9", InstrumentSerialNumber = "89900007", LicenseKeySupported = true, LicenseKeyNeeded = true,
            DynConfigKeyPlainString = "X9;CORE;1;2;3;4", ExpiryDate = new DateTime(2027, 6, 30), InstrumentOptions = new[] { "A", "B" }
        }));

        Scanner.GetInstrumentInfo();
        XElement info = Assert.Single(Results).Element("InstrumentInfo");
        Assert.Equal(new[] { "899", "89900007", "X9;CORE;1;2;3;4" }, new[] { "ModelNumber", "InstrumentSerialNumber", "DynConfigKeyPlainString" }.Select(k => info.Element(k).Value));

        // A key that is not installed is written to the file as the new key string.
        Scanner.SetInstrumentOptions(1, "X9-OPT-150:X9;PREMIUM;1;2;3;4:8990007");
        XScannerDummy written = JsonConvert.DeserializeObject<XScannerDummy>(File.ReadAllText(DummyFile));
        Assert.Equal("X9;PREMIUM;1;2;3;4", written.DynConfigKeyPlainString);
        Assert.Equal(new object[] { (ushort)899, "89900007", new DateTime(2027, 6, 30), "A,B" },
            new object[] { written.ModelNumber, written.InstrumentSerialNumber, written.ExpiryDate, string.Join(",", written.InstrumentOptions) });
        Assert.Equal(TimErrorCodes.NoError, ErrorCodes().Last());
        Assert.Empty(Instrument.Requests);
    }
}

public class XScannerRuleTests : XScannerTestBase
{
    [Fact]
    public void AnOptionKeyNeedsThreePartsAndSixFieldsWhereTheInstrumentNeedsKeys()
    {
        SetLicenceSlot1(XScanner.CONFIGURATION_X9_BASE_V1, 2026 << 16 | 1 << 8 | 15, "X9;CORE;1;2;3;4");
        SetDynamicConfiguration(FI_IM_DYNAMIC_CONFIGURATION.DCFG_X9_BASE_V1, true);
        Assert.False(Scanner.CheckInstrumentOptions(1, "X9-OPT-080:X9;CORE;1;2;3:8990042"));
        Assert.False(Scanner.CheckInstrumentOptions(1, "X9;CORE;1;2;3;4"));

        SetDynamicConfiguration(FI_IM_DYNAMIC_CONFIGURATION.DCFG_X9_SHIPPED_V1, false);
        Assert.True(Scanner.CheckInstrumentOptions(1, "X9;CORE"));
        Assert.Equal(new[] { false, false, true }, Results.Select(r => (bool)r.Element("Result")));
    }

    [Fact]
    public void AnUnsupportedModelIsReportedAndFailsTheConnectAndTheRead()
    {
        SetConfiguration(898);

        Scanner.GetInstrumentInfo();

        Assert.Equal(new[] { TimErrorCodes.UnsupportedInstrument, TimErrorCodes.ConnectFailed, TimErrorCodes.ReadingInstrumentInformationFailed }, ErrorCodes());
        Assert.Equal(InstrumentBase.TimErrorStrings[TimErrorCodes.UnsupportedInstrument], Results[0].Element("ErrorString").Value);
        Assert.False(Scanner.Connected);
    }

    [Fact]
    public void ARefusedKeyClearFailsTheApply()
    {
        SetDynamicConfiguration(FI_IM_DYNAMIC_CONFIGURATION.DCFG_X9_NEEDS_KEY, true);
        Instrument.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_CLEAR_OPTION_KEY, (byte)FI_STATE.TS_FAIL);

        Scanner.SetInstrumentOptions(1, "X9-OPT-080:X9;CORE;1;2;3;4:8990042");

        Assert.Equal(new[] { TimErrorCodes.ApplyingInstrumentOptionsFailed }, ErrorCodes());
        Assert.DoesNotContain(Instrument.Requests, r => r.Item2 == (ushort)FUNCID_FI_SHARED_IM.F_ADD_OPTION_KEY);
    }

    [Fact]
    public void AReadFailingMidWayFailsTheApplyAndWritesNoKey()
    {
        SetDynamicConfiguration(FI_IM_DYNAMIC_CONFIGURATION.DCFG_X9_BASE_V1, true);
        SetLicenceSlot1(XScanner.CONFIGURATION_X9_BASE_V1, 2026 << 16 | 1 << 8 | 15, "X9;CORE;1;2;3;4");
        // The production date, read after the licence slots, fails.
        Instrument.SetResponse(ImFI, (ushort)FUNCID_FI_BASE.F_GET_VARIABLE, (byte)FI_STATE.TS_FAIL);

        Scanner.SetInstrumentOptions(1, "X9-OPT-150:X9;PREMIUM;1;2;3;4:8990042");

        Assert.Equal(new[] { TimErrorCodes.ApplyingInstrumentOptionsFailed }, ErrorCodes());
        Assert.DoesNotContain(Instrument.Requests, r => r.Item2 == (ushort)FUNCID_FI_SHARED_IM.F_CLEAR_OPTION_KEY);
        Assert.False(Scanner.Connected);
    }

    [Fact]
    public void AnEmptyKeyFailsTheCheckAndAKeyNotInThreePartsChangesNothing()
    {
        Assert.False(Scanner.CheckInstrumentOptions(1, ""));
        File.WriteAllText(DummyFile, JsonConvert.SerializeObject(new XScannerDummy { LicenseKeySupported = true, LicenseKeyNeeded = true, DynConfigKeyPlainString = "X9;CORE;1;2;3;4" }));
        Scanner.SetInstrumentOptions(1, "X9;PREMIUM;1;2;3;4");

        Assert.Equal(new[] { TimErrorCodes.CheckingInstalledInstrumentOptiosFailed, TimErrorCodes.InstSetOptionsNoChange }, ErrorCodes());
        Assert.Equal("X9;CORE;1;2;3;4", JsonConvert.DeserializeObject<XScannerDummy>(File.ReadAllText(DummyFile)).DynConfigKeyPlainString);
        Assert.Empty(Instrument.Requests);
    }

    [Fact]
    public void EveryCodeIsReportedWithItsText()
    {
        foreach (TimErrorCodes code in Enum.GetValues(typeof(TimErrorCodes)))
        {
            XElement xml = XmlReporter.FillXmlOperationResults(code, "op", false);
            Assert.Equal(new[] { ((int)code).ToString(), InstrumentBase.TimErrorStrings[code], "op", "false" }, xml.Elements().Select(e => e.Value));
        }
        foreach (TimOperationStatusCodes code in Enum.GetValues(typeof(TimOperationStatusCodes)))
        {
            XElement xml = XmlReporter.FillXmlStatus(code, "USB");
            Assert.Equal(new[] { ((int)code).ToString(), InstrumentBase.TimStatusStrings[code], "USB" }, xml.Elements().Select(e => e.Value));
        }
    }
}
