using System.Net;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Where an instrument's XNP service is reached.
    /// </summary>
    public abstract class XnpLinkInfo
    {
    }

    /// <summary>
    /// An XNP service over TCP: the local endpoint to bind and the instrument's endpoint.
    /// </summary>
    public class XnpTcpLinkInfo : XnpLinkInfo
    {
        public XnpTcpLinkInfo(IPEndPoint localEndPoint, IPEndPoint remoteEndPoint)
        {
            LocalEndPoint = localEndPoint;
            RemoteEndPoint = remoteEndPoint;
        }

        /// <summary>
        /// Any local address, any port.
        /// </summary>
        public static IPEndPoint DefaultLocalIPEndpoint
        {
            get { return new IPEndPoint(IPAddress.Any, 0); }
        }

        public IPEndPoint LocalEndPoint { get; }

        public IPEndPoint RemoteEndPoint { get; }
    }
}
