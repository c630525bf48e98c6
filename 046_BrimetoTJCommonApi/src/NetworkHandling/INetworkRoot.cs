/*
 * Composite provider: it is itself a provider and also enumerates the providers added to or
 * removed from it.
 */
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    public interface INetworkRoot : IEnumerable<INetworkProvider>, IEnumerable, INetworkProvider
	{
		// Management
		void AddNetworkProvider(INetworkProvider provider);
		void RemoveNetworkProvider(INetworkProvider provider);
	}
}
