using System;
using System.IO;
using System.Linq;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Sally.Edm;
using Brimeto.Sally.Pcs;
using Brimeto.Sally.ServoTest;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Writes a few messages of the wireless (044) and Sally (045) sets in the device's binary
    /// form, prints the bytes, parses them back and prints what was read.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Console.WriteLine("Wireless networking (Brimeto.Core.WirelessNetworking)");
            var region = RoundTrip(new SetHalowApChannelAndRegion_Request(new TU32(36), RegulatoryDomain.Fcc));
            Console.WriteLine($"  channel {region.Channel}, region {region.Region}");
            var channels = RoundTrip(new GetHalowApChannels_Response(new TArray<TU32> { new TU32(1), new TU32(3), new TU32(5) }));
            Console.WriteLine($"  channels {string.Join(", ", channels.Channels.Select(c => c.ToString()))}");
            var configuration = RoundTrip(new Var_HalowConfiguration(new HalowConfiguration(
                new TArray<ChannelInfo> { new ChannelInfo(1, 2, 902000000UL) }, (byte)1, (byte)3, (byte)20)));
            ChannelInfo first = configuration.Configuration.Channels[0];
            Console.WriteLine($"  country {configuration.Configuration.CountryCode}, channel {first.Channel} ({first.ChannelBandwidth} MHz, {first.FrequencyHz} Hz)");

            Console.WriteLine("Sally (Brimeto.Sally)");
            var offsets = RoundTrip(new SetInterleaveLevelStartOffset_Request(new TArray<AddressData> { new AddressData(1, 0), new AddressData(2, 1875) }));
            Console.WriteLine($"  offsets {string.Join(", ", offsets.StartOffsets.Select(o => o.Address + ":" + o.Data))}");
            var angle = RoundTrip(new HorRefAngleUser(new TD64(0.25)));
            Console.WriteLine($"  angle {angle.Value}");
            var oscillation = RoundTrip(new OscilationDetect_Event(new TBool(true)));
            Console.WriteLine($"  detect {oscillation.Detect}");
        }

        private static T RoundTrip<T>(T value) where T : DeviceValueType, new()
        {
            var stream = new MemoryStream();
            value.ToBinaryStream(new BinaryWriter(stream));
            byte[] bytes = stream.ToArray();
            string ids = value is DeviceFunction function ? $"interface {function.Func_InterfaceId}, function {function.Func_Id}"
                : value is VariableType variable ? $"interface {variable.Func_InterfaceId}, variable {variable.Variable_Id}" : "";
            Console.WriteLine($"{typeof(T).Name} ({ids}): {BitConverter.ToString(bytes)}");

            var back = new T();
            back.ParseBinaryStream(new BinaryReader(new MemoryStream(bytes)), 1);
            Console.WriteLine($"  parsed back: {back.Parsed}");
            return back;
        }
    }
}
