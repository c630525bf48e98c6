using Brimeto.Core.WirelessNetworking;
using Brimeto.Types;
using Xunit;

namespace DeviceMessages.Tests
{
    public class WirelessNetworkingTests
    {
        [Fact]
        public void Request_WritesItsFieldsAndParsesBack()
        {
            var request = new SetHalowApChannelAndRegion_Request(new TU32(36), RegulatoryDomain.Fcc);

            Assert.Equal("24-00-00-00-01-00-00-00", Bytes.Hex(request));
            Assert.Equal(253, request.Func_InterfaceId);
            Assert.Equal(SetHalowApChannelAndRegion_Request.Id, request.Func_Id);

            var back = Bytes.Parse<SetHalowApChannelAndRegion_Request>(Bytes.Of(request));
            Assert.Equal(36u, back.Channel.Value);
            Assert.Equal(RegulatoryDomain.Fcc, back.Region);
            Assert.Equal(ParsedStatus.YesNoErrors, back.Parsed);
        }

        [Fact]
        public void Response_WritesItsFieldsAndParsesBack()
        {
            var response = new GetHalowNetworkApInfo_Response(new TStringA("Survey-AP"), new TU32(5), new TU32(20),
                new TStringA("US"), HalowAuthenticationMode.Invalid);

            var back = Bytes.Parse<GetHalowNetworkApInfo_Response>(Bytes.Of(response));

            Assert.Equal(GetHalowNetworkApInfo_Request.Id, back.Func_Id);
            Assert.Equal("Survey-AP", back.Ssid.Value);
            Assert.Equal(5u, back.Channel.Value);
            Assert.Equal(20u, back.TxPower.Value);
            Assert.Equal("US", back.RegulatoryDomain.Value);
            Assert.Equal(ParsedStatus.YesNoErrors, back.Parsed);
        }

        [Fact]
        public void Variable_ParsesBackEqualAndComparesByContent()
        {
            var variable = new Var_HalowConfiguration(new HalowConfiguration(
                new TArray<ChannelInfo> { new ChannelInfo(1, 2, 902000000UL), new ChannelInfo(3, 4, 904000000UL) },
                (byte)1, (byte)3, (byte)20));

            var back = Bytes.Parse<Var_HalowConfiguration>(Bytes.Of(variable));

            Assert.Equal(64780, back.Variable_Id);
            Assert.Equal(253, back.Func_InterfaceId);
            Assert.True(back == variable);
            Assert.Equal(ParsedStatus.Ok, back.Parsed);

            back.Configuration.Channels = new[] { back.Configuration.Channels[0], new ChannelInfo(3, 4, 906000000UL) };
            Assert.False(back == variable);
        }

        [Fact]
        public void DataType_ParsesBackEqual()
        {
            var network = new WirelessNetworkId(new TStringW("Büro 5 GHz"), new TU32(80), AuthenticationMode.Invalid, EncryptionType.Invalid);

            var back = Bytes.Parse<WirelessNetworkId>(Bytes.Of(network));

            Assert.Equal("Büro 5 GHz", back.Ssid.Value);
            Assert.True(back == network);
            Assert.Equal(ParsedStatus.Parsed, back.Parsed);
        }
    }
}
