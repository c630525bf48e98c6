using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// An instrument that answered a search: its name and the endpoint of its XNP service.
    /// </summary>
    public class DiscoverArgs : EventArgs
    {
        public DiscoverArgs(string name, IPEndPoint remoteEP)
        {
            Name = name;
            RemoteEP = remoteEP;
        }

        public string Name { get; }

        public IPEndPoint RemoteEP { get; }
    }

    /// <summary>
    /// Finds instruments by SSDP: Search sends an M-SEARCH for each device type added to the
    /// discovery address, the SSDP group 239.255.255.250:1900, out of each network interface whose
    /// type is on IncludeList (the settings XNP_DISCOVERY_ADDRESS and XNP_DISCOVERY_PORT name
    /// another address, such as this machine's, which is reached without choosing an interface).
    /// Each answer raises Discover with the instrument's NAME and the XNP service endpoint that its
    /// LOCATION (xnp://address:port) names. With AutoSearch the search is repeated every
    /// AutoSearchInterval milliseconds.
    /// </summary>
    public class InstrumentFinder : IDisposable
    {
        public const string AddressSetting = "XNP_DISCOVERY_ADDRESS";
        public const string PortSetting = "XNP_DISCOVERY_PORT";
        public const int AutoSearchInterval = 5000;
        private const string DefaultAddress = "239.255.255.250";
        private const int DefaultPort = 1900;
        private readonly List<string> _searches = new List<string>();
        private UdpClient _udp;
        private Timer _timer;

        public event EventHandler<DiscoverArgs> Discover;

        public List<NetworkInterfaceType> IncludeList { get; } =
            new List<NetworkInterfaceType> { NetworkInterfaceType.Ethernet, NetworkInterfaceType.Wireless80211 };

        public bool AutoSearch { get; set; }

        public void AddSearch(string deviceType)
        {
            _searches.Add(deviceType);
        }

        public void Search()
        {
            if (_udp == null)
            {
                _udp = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
                new Thread(Receive) { IsBackground = true, Name = "XNP discovery" }.Start();
            }

            string port = Environment.GetEnvironmentVariable(PortSetting);
            var target = new IPEndPoint(IPAddress.Parse(Environment.GetEnvironmentVariable(AddressSetting) ?? DefaultAddress),
                port != null ? int.Parse(port) : DefaultPort);
            foreach (IPAddress local in SendingAddresses(target.Address))
            {
                if (local != null)
                {
                    _udp.Client.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface,
                        BitConverter.ToInt32(local.GetAddressBytes(), 0));
                }

                foreach (string deviceType in _searches)
                {
                    byte[] search = Encoding.ASCII.GetBytes("M-SEARCH * HTTP/1.1\r\nHOST: " + target
                        + "\r\nMAN: \"ssdp:discover\"\r\nMX: 1\r\nST: " + deviceType + "\r\n\r\n");
                    _udp.Send(search, search.Length, target);
                }
            }

            if (AutoSearch && _timer == null)
            {
                _timer = new Timer(_ => SearchAgain(), null, AutoSearchInterval, AutoSearchInterval);
            }
        }

        public void Dispose()
        {
            _timer?.Dispose();
            _udp?.Close();
            _udp = null;
        }

        private void SearchAgain()
        {
            try
            {
                if (AutoSearch && _udp != null)
                {
                    Search();
                }
            }
            catch (SocketException)
            {
                // the network may be gone for now; the next round tries again
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// The addresses of the included interfaces for a multicast group; for any other address a
        /// single null, as the route chooses the interface.
        /// </summary>
        private IEnumerable<IPAddress> SendingAddresses(IPAddress target)
        {
            byte first = target.GetAddressBytes()[0];
            if (first < 224 || first > 239)
            {
                return new IPAddress[] { null };
            }

            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && IncludeList.Contains(n.NetworkInterfaceType))
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Select(a => a.Address)
                .Where(a => a.AddressFamily == AddressFamily.InterNetwork);
        }

        private void Receive()
        {
            UdpClient udp = _udp;
            while (true)
            {
                IPEndPoint from = null;
                string answer;
                try
                {
                    answer = Encoding.ASCII.GetString(udp.Receive(ref from));
                }
                catch (SocketException) when (_udp == udp)
                {
                    continue;
                }
                catch (Exception)
                {
                    return;
                }

                string[] lines = answer.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                if (lines.Length == 0 || !lines[0].StartsWith("HTTP/1.1 200"))
                {
                    continue;
                }

                var headers = lines.Skip(1).Where(l => l.Contains(':'))
                    .ToLookup(l => l.Substring(0, l.IndexOf(':')).Trim().ToUpperInvariant(), l => l.Substring(l.IndexOf(':') + 1).Trim());
                if (Uri.TryCreate(headers["LOCATION"].FirstOrDefault() ?? "", UriKind.Absolute, out Uri location)
                    && location.Scheme == "xnp" && IPAddress.TryParse(location.Host, out IPAddress address))
                {
                    Discover?.Invoke(this, new DiscoverArgs(headers["NAME"].FirstOrDefault(), new IPEndPoint(address, location.Port)));
                }
            }
        }
    }
}
