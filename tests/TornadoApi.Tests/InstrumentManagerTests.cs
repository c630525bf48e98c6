using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.ExceptionHandling;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.TornadoApi.Units.InstrumentManager;
using Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras;
using Xunit;

public class InstrumentManagerTests : NetworkTestBase
{
    private const FiName Im = FiName.FI_TORNADO_IM;
    private readonly TornadoInstrumentManager _im;

    public InstrumentManagerTests()
    {
        Connect(Im);
        _im = Unit<TornadoInstrumentManager>(Im);
    }

    [Fact]
    public void SetsUpTheInstrumentAndStartsAMeasurement()
    {
        _im.SetLaserPointer(true);
        Assert.Equal(Bytes(new byte[] { 1 }, BinConvert.FloatToBytes(75f)), LastRequest(Im, new FSetLaserPointer_Req(T_Status.T_ON, 0).FunctID));

        _im.SetStatusLightMode(StatusLightMode.On, StatusLightMode.Off);
        Assert.Equal(new[] { (byte)StatusLightMode.On, (byte)StatusLightMode.Off }, LastRequest(Im, new FStatusLight_Req(0, 0).FunctID));

        _im.SetInstrumentMode(InstrumentWorkingMode.Autolock, InstrumentMeasureMode.Tracking, InstrumentTargetMode.Prism);
        Assert.Equal(Bytes(new byte[] { 2, 3, 2 }, BinConvert.UInt32ToBytes(25)), LastRequest(Im, 0x05fb));

        _im.StartAngleAndDistanceMeasurement();
        Assert.Equal(new[] { (byte)F_START_MEASURE_TYPE.MT_BOTH }, LastRequest(Im, 0x05fa));
    }

    [Fact]
    public void SwitchesFaceSearchesATargetAndPositions()
    {
        _im.SwitchFace();
        Assert.Equal(BinConvert.UInt32ToBytes(0), LastRequest(Im, new FSwitchFace_Req().FunctID));

        _im.StartTargetSearch(100f);
        byte[] search = LastRequest(Im, 1519);
        Assert.Equal(1000000, BinConvert.BytesToInt32(search, 17));
        Assert.Equal((byte)F_SET_INSTRUMENT_MODE_TARGETMODE.TM_IM_PRISM, search[21]);

        ushort position = new FPosition_Req(0, 0, 0).FunctID;
        Instrument.SetResponse((byte)Im, position, (byte)FI_STATE.TS_EVENT_FOLLOWS, null, global::FIWrapper.IM.C_EV_FI_IM_MEASURE_POSITIONCMDCOMPLETED, new byte[] { 0 });
        _im.PositionHV(InstrumentAxis.Both, 100f, 50f);
        Assert.Equal(Bytes(new byte[] { 3 }, BinConvert.UInt32ToBytes(1000000), BinConvert.UInt32ToBytes(500000), BinConvert.UInt32ToBytes(0)), LastRequest(Im, position));

        // A move that ends in a failure is raised, not returned.
        Instrument.SetResponse((byte)Im, position, (byte)FI_STATE.TS_EVENT_FOLLOWS, null, global::FIWrapper.IM.C_EV_FI_IM_MEASURE_POSITIONCMDCOMPLETED, new byte[] { (byte)FI_STATE.TS_POSITION_NOT_REACHABLE });
        Assert.Throws<CommonApiException>(() => _im.PositionHV(InstrumentAxis.Horizontal, 1f, 1f));
    }

    [Fact]
    public void DownloadsATrackerImageInBlocks()
    {
        ushort take = new FCamTakeImage_Req(0, 0, 0, 0, 0).FunctID;
        Instrument.SetResponse((byte)Im, take, 0, null, 500, new byte[] { 0, (byte)F_FI_IM_CAMNUM.CAMNUM_HUR_TRACKER, 0, 0 });
        Task.Run(() =>
        {
            SpinWait.SpinUntil(() => Instrument.Requests.Any(r => r.Item2 == take), 2000);
            Instrument.SendEvent((byte)Im, 501, Bytes(new byte[] { 0 }, BinConvert.UInt32ToBytes(4), new byte[] { 1 }, BinConvert.UInt32ToBytes(2), new byte[] { 5, 6 }));
            Instrument.SendEvent((byte)Im, 501, Bytes(new byte[] { 0 }, BinConvert.UInt32ToBytes(0), new byte[] { 0 }, BinConvert.UInt32ToBytes(4), new byte[] { 1, 2, 3, 4 }));
        });

        var downloader = new ImageDownloader(_im, ImageCaptureMode.Tracker_752x480);
        downloader.DownloadTrackerImage(TrackerFrameType.Positive);

        Assert.Equal(CameraIndex.TrackerCamera, downloader.TakeImageCompleteEventArgs.CameraIndex);
        Assert.Equal(6u, downloader.OverallSize);
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, downloader.ImageBuffer.Take(6));
        Assert.Equal((byte)CameraIndex.TrackerCamera, LastRequest(Im, take)[0]);
    }

    [Fact]
    public void UnlocksOnlyWhenTheInstrumentAcceptsTheKey()
    {
        ushort getLock = new FGetLock_Req(0).FunctID;
        Units[Im].KeyFunctId = new FTryKey_Req(0).FunctID;
        Instrument.SetResponse((byte)Im, getLock, 0, BinConvert.UInt32ToBytes(0x1234));

        uint lockValue = _im.GetLock(AccessLevel.Brimeto);
        Assert.Equal(0x1234u, lockValue);
        Assert.Equal(BinConvert.UInt16ToBytes((ushort)AccessLevel.Brimeto), LastRequest(Im, getLock));
        var refused = Assert.Throws<CommonApiException>(() => _im.TryKey(_im.CalcKey(lockValue, AccessLevel.Brimeto)));
        Assert.Equal(CommonApiError.FunctionCallNotAuthorized, refused.CommonApiError);

        Units[Im].Unlocked = true;
        _im.TryKey(_im.CalcKey(lockValue, AccessLevel.Brimeto));
    }
}
