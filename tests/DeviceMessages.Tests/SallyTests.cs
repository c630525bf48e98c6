using Brimeto.Sally.Edm;
using Brimeto.Sally.Pcs;
using Brimeto.Sally.ServoTest;
using Brimeto.Sally.Stm32;
using Brimeto.Types;
using Xunit;

namespace DeviceMessages.Tests
{
    public class SallyTests
    {
        [Fact]
        public void Request_WritesItsFieldsAndParsesBack()
        {
            var request = new EnableDisturbance_Request((DisturbanceType)0, (DisturbanceInjectionPosition)0, new TD64(1.5),
                new TU16(10), new TU16(200), new TD64(2), new TD64(0.5), (DisturbanceAxis)0, new TBool(true));

            byte[] bytes = Bytes.Of(request);
            var back = Bytes.Parse<EnableDisturbance_Request>(bytes);

            Assert.Equal(4 + 4 + 8 + 2 + 2 + 8 + 8 + 4 + 1, bytes.Length);
            Assert.Equal(20, back.Func_InterfaceId);
            Assert.Equal(EnableDisturbance_Request.Id, back.Func_Id);
            Assert.Equal(1.5, back.Amplitude.Value);
            Assert.Equal(200, back.MaxFrequency.Value);
            Assert.Equal(0.5, back.WaitPeriod.Value);
            Assert.True(back.EnableStandardController.Value);
            Assert.Equal(ParsedStatus.Ok, back.Parsed);
        }

        [Fact]
        public void Response_WritesItsFieldsAndParsesBack()
        {
            var response = new GetInterleaveLevelStartOffset_Response(new TArray<AddressData> { new AddressData(1, 0), new AddressData(2, 1875) });

            Assert.Equal("02-00-00-00-01-00-00-02-53-07", Bytes.Hex(response));

            var back = Bytes.Parse<GetInterleaveLevelStartOffset_Response>(Bytes.Of(response));
            Assert.Equal(11, back.Func_InterfaceId);
            Assert.Equal(new[] { new AddressData(1, 0), new AddressData(2, 1875) }, back.StartOffsets);
            Assert.Equal(ParsedStatus.ParsedOK, back.Parsed);
        }

        [Fact]
        public void Variable_ParsesBackEqual()
        {
            var variable = new HorRefAngleUser(new TD64(-0.125));

            var back = Bytes.Parse<HorRefAngleUser>(Bytes.Of(variable));

            Assert.Equal(802, back.Variable_Id);
            Assert.True(back == variable);
            Assert.False(back == new HorRefAngleUser());
            Assert.Equal(ParsedStatus.Parsed, back.Parsed);
        }

        [Fact]
        public void DataType_ParsesBackEqual()
        {
            var data = new ServoAnalysisData();
            data.CameraAngle = new TD64(0.5);
            data.FeedbackAngleDisturbance = new TD64(-3);

            var back = Bytes.Parse<ServoAnalysisData>(Bytes.Of(data));

            Assert.Equal(11 * 8, Bytes.Of(data).Length);
            Assert.True(back == data);
            Assert.Equal(-3, back.FeedbackAngleDisturbance.Value);
        }

        [Fact]
        public void Event_WritesItsFieldsAndParsesBack()
        {
            var runtime = new RuntimeDataEvent_Event();
            runtime.HeapSize = new TU32(65536);
            runtime.IdleRate = new TD32(0.75f);
            runtime.TimersMaxCnt = new TU32(12);

            var back = Bytes.Parse<RuntimeDataEvent_Event>(Bytes.Of(runtime));

            Assert.Equal(19, back.Func_InterfaceId);
            Assert.Equal(RuntimeDataEvent_Event.Id, back.Func_Id);
            Assert.Equal(65536u, back.HeapSize.Value);
            Assert.Equal(0.75f, back.IdleRate.Value);
            Assert.Equal(12u, back.TimersMaxCnt.Value);
            Assert.Equal(ParsedStatus.Ok, back.Parsed);
        }
    }
}
