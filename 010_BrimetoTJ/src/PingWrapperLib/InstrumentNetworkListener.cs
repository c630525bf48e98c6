using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Brimeto.TJ.PingWrapperLib
{
	public class InstrumentNetworkListener
	{
		private List<InstrumentLogOnEventArgs> mDetectedInstrumentIpAdresses;

		/// <summary>
		/// Gets or sets a collection of IP adresses which should be ignored by this instance.
		/// </summary>
		public ICollection<IPAddress> ExcludedInstruments { get; set; }

		/// <summary>
		/// This event is raised when the system has detected an instrument that is logged on to the network
		/// </summary>
		[Obsolete("Use OnInstrumentLogOnEx instead")]
		public event EventHandler<IPAddress> OnInstrumentLogOn;
		public event EventHandler<InstrumentLogOnEventArgs> OnInstrumentLogOnEx;

		/// <summary>
		/// This event is raised when the system has detected an instrument that is logged off the network
		/// </summary>
		public event EventHandler<IPAddress> OnInstrumentLogOff;

		/// <summary>
		/// Gets or sets the IP adress of an instrument network.
		/// </summary>
		public IPAddress InstrumentNetwork { get; private set; }

		/// <summary>
		/// Gets or sets the subnet mask of an instrument network.
		/// </summary>
		public IPAddress InstrumentNetworkMask { get; private set; }

		public InstrumentNetworkListener(IPAddress pSuperNet, IPAddress pSuperNetMask)
		{
			mDetectedInstrumentIpAdresses = new List<InstrumentLogOnEventArgs>();
			ExcludedInstruments = new List<IPAddress>();

			InstrumentNetwork = pSuperNet;
			InstrumentNetworkMask = pSuperNetMask;

			NetworkChange.NetworkAddressChanged += OnNetworkAddressChanged;
		}
		public void StopNetworkListner()
		{
			NetworkChange.NetworkAddressChanged -= OnNetworkAddressChanged;
		}


		/// <summary>
		/// Initializes depending values of the instance.
		/// </summary>
		/// <returns></returns>
		public ICollection<InstrumentLogOnEventArgs> Init()
		{
			lock (this)
			{
				mDetectedInstrumentIpAdresses.Clear();
				foreach (InstrumentLogOnEventArgs addr in this.FindConnectedInstruments())
				{
					AddInstrumentAddress(addr.IP, addr.NetworkAdapter);
				}
				return new List<InstrumentLogOnEventArgs>(mDetectedInstrumentIpAdresses);
			}
		}

		private ICollection<InstrumentLogOnEventArgs> FindConnectedInstruments()
		{
			List<InstrumentLogOnEventArgs> tFoundInstruments = new List<InstrumentLogOnEventArgs>();

			foreach (NetworkInterface tNic in NetworkInterface.GetAllNetworkInterfaces())
			{
				if (tNic.NetworkInterfaceType != NetworkInterfaceType.Loopback) // ignore loopback
				{
					foreach (var tDhcpAddr in tNic.GetIPProperties().UnicastAddresses)
					{
						if (tDhcpAddr.Address.AddressFamily != AddressFamily.InterNetwork) // ignore non-IPv4 connections
							continue;

						foreach (IPAddress tNicAddr in tNic.GetIPProperties().DhcpServerAddresses)
						{
							if (((((tNicAddr.Address & tDhcpAddr.IPv4Mask.Address) ^ this.InstrumentNetwork.Address)) & this.InstrumentNetworkMask.Address) == 0)
							{
								// Each match is identified by its DHCP server address, not by the
								// local address, and excluded servers are skipped.
								if (ExcludedInstruments == null || !ExcludedInstruments.Contains(tNicAddr))
									tFoundInstruments.Add(new InstrumentLogOnEventArgs() { IP = tNicAddr, NetworkAdapter = tNic });
							}
						}
					}
				}
			}
			return tFoundInstruments;
		}
		private void AddInstrumentAddress(IPAddress ip, NetworkInterface pAdapter)
		{
			var tNewIPInfo = new InstrumentLogOnEventArgs() { IP = ip, NetworkAdapter = pAdapter };

			// Contains uses the IP-only Equals, so the same server seen through a second adapter
			// is not added or announced again.
			if (!mDetectedInstrumentIpAdresses.Contains(tNewIPInfo))
				if (ExcludedInstruments == null || !ExcludedInstruments.Contains(ip))
				{
					mDetectedInstrumentIpAdresses.Add(tNewIPInfo);
					OnInstrumentLogOnEx?.Invoke(this, tNewIPInfo);
					OnInstrumentLogOn?.Invoke(this, ip);
				}
		}

		private void RemoveInstrumentAddress(IPAddress ip)
		{
			// If nothing matches, Find returns null and Remove returns false, so no log-off event
			// is raised.
			if (this.mDetectedInstrumentIpAdresses.Remove(mDetectedInstrumentIpAdresses.Find(s => s.IP.Equals(ip))))
				OnInstrumentLogOff?.Invoke(this, ip);
		}

		/// <summary>
		/// This handler runs on a system thread whenever any address changes. The lock serialises
		/// overlapping calls and calls to Init.
		/// </summary>
		private void OnNetworkAddressChanged(object sender, EventArgs args)
		{
			lock (this)
			{
				ICollection<InstrumentLogOnEventArgs> tIPAdresses = FindConnectedInstruments();
				List<InstrumentLogOnEventArgs> tLostLinks = new List<InstrumentLogOnEventArgs>();

				// The lost entries are collected first, because removing from the list while Where
				// is still enumerating it would throw.
				foreach (var addr in mDetectedInstrumentIpAdresses.Where(addr => !tIPAdresses.Contains(addr)))
				{
					tLostLinks.Add(addr);
				}
				foreach (var addr in tLostLinks)
				{
					RemoveInstrumentAddress(addr.IP);
				}
				foreach (var addr in tIPAdresses)
				{
					AddInstrumentAddress(addr.IP, addr.NetworkAdapter);
				}
			}
		}

		public class InstrumentLogOnEventArgs : EventArgs, IEquatable<InstrumentLogOnEventArgs>
		{
			public IPAddress IP { get; set; }
			public NetworkInterface NetworkAdapter { get; set; }

			/// <summary>
			/// Equals only on the ip adress and not on the adapter
			/// </summary>
			/// <param name="other"></param>
			/// <returns></returns>
			public bool Equals(InstrumentLogOnEventArgs other)
			{
				// Equality ignores NetworkAdapter. GetHashCode is not overridden, so this applies
				// to list lookups, not to hash-based collections.
				return this.IP.Equals(other.IP);
			}
		}
	}
}
