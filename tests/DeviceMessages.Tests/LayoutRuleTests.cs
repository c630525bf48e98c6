using System;
using System.IO;
using Brimeto.Core.Variables;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Types;
using Xunit;

namespace DeviceMessages.Tests
{
    public class LayoutRuleTests
    {
        private enum OneByte : byte { Seven = 7 }

        [Fact]
        public void EveryValueType_HasItsWidthLittleEndianInFieldOrder()
        {
            // TestVar3 holds one field of each value type: U8 8, U16 16, U32 32, S8 0, S16 6,
            // S32 2, D32 3232, D64 6464, an empty blob, true, "NaN" and a zero sync time.
            Assert.Equal(
                "08-10-00-20-00-00-00-00-06-00-02-00-00-00-00-00-4A-45-00-00-00-00-00-40-B9-40" +
                "-00-00-00-00-01-03-00-00-00-4E-61-4E-00-00-00-00-00-00-00-00",
                Bytes.Hex(new TestVar3()));
        }

        [Fact]
        public void ArraysStringsAndBlobs_StartWithTheirLength()
        {
            Assert.Equal("02-00-00-00-01-00-02-00", Bytes.Hex(new TArray<TU16> { 1, 2 }));
            Assert.Equal("00-00-00-00", Bytes.Hex(new TArray<TU16>()));
            Assert.Equal("02-00-00-00-48-E9", Bytes.Hex(new TStringA("Hé")));
            Assert.Equal("02-00-00-00-48-00-E9-00", Bytes.Hex(new TStringW("Hé")));
            Assert.Equal("03-00-00-00-07-08-09", Bytes.Hex(new TBlob(new byte[] { 7, 8, 9 })));

            Assert.Equal("Hé", Bytes.Parse<TStringW>(Bytes.Of(new TStringW("Hé"))).Value);
            var channels = Bytes.Parse<Var_AllowedChannels>(Bytes.Of(new Var_AllowedChannels(
                new TU16[] { 1, 6, 11 }, new TU16[] { 36 }, RegulatoryDomain.Fcc)));
            Assert.Equal(new TU16[] { 1, 6, 11 }, channels.Band24GHz);
            Assert.Equal(new TU16[] { 36 }, channels.Band5GHz);
        }

        [Fact]
        public void TruncatedStream_MarksTheMessageNotParsed()
        {
            // Cut inside a string (its length promises more bytes) and inside a number.
            var info = new GetHalowModuleInfo_Response(new TStringA("1.2"), new TStringA("3.4"), new TStringA("SN-42"));
            byte[] bytes = Bytes.Of(info);
            var shortInfo = new GetHalowModuleInfo_Response();
            Assert.Throws<EndOfStreamException>(() => shortInfo.ParseBinaryStream(Reader(bytes, bytes.Length - 1), 1));
            Assert.Equal(ParsedStatus.No, shortInfo.Parsed);

            var channel = new Var_HalowConfiguration();
            Assert.Throws<EndOfStreamException>(() => channel.ParseBinaryStream(Reader(new byte[] { 1, 0, 0, 0, 36, 0 }, 6), 1));
            Assert.Equal(ParsedStatus.No, channel.Parsed);
        }

        [Fact]
        public void FailedParse_KeepsTheFieldThatWasNotReadWhole()
        {
            var request = new UpdateHalowImModule_Request(new TStringA("/old/image.bin"));
            byte[] bytes = Bytes.Of(new UpdateHalowImModule_Request(new TStringA("/new/image.bin")));

            Assert.ThrowsAny<Exception>(() => request.ParseBinaryStream(Reader(bytes, 6), 1));

            Assert.Equal("/old/image.bin", request.Path.Value);
            Assert.Equal(ParsedStatus.CRCError, request.Parsed);
        }

        [Fact]
        public void Enums_TakeTheWidthOfTheirUnderlyingType()
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            CalrivoSerializeRoot.WriteEnum(RegulatoryDomain.Fcc, writer);
            CalrivoSerializeRoot.WriteEnum(OneByte.Seven, writer);
            Assert.Equal("01-00-00-00-07", BitConverter.ToString(stream.ToArray()));

            var reader = Reader(stream.ToArray(), 5);
            Assert.Equal(RegulatoryDomain.Fcc, reader.ReadEnum<RegulatoryDomain>());
            Assert.Equal(OneByte.Seven, reader.ReadEnum<OneByte>());
            Assert.Throws<EndOfStreamException>(() => Reader(new byte[] { 1, 0 }, 2).ReadEnum<RegulatoryDomain>());
        }

        private static BinaryReader Reader(byte[] bytes, int length)
        {
            return new BinaryReader(new MemoryStream(bytes, 0, length));
        }
    }
}
