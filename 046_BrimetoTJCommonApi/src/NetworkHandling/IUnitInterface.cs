/*
 * Contract for one functional interface on a device. It exposes identity, registration and
 * initialization state, the wrapper it uses, and standard version and serial variables. It also
 * offers typed event registration, error-log access and raw variable reads, and raises events on
 * state changes, disconnects, reconnects, initialization and long errors.
 */
using System;
using System.Collections.Generic;
using FIWrapper;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.FIEvents;
using Brimeto.TJ.CommonApi.FIVariables;
using Brimeto.TJ.CommonApi.FiNames;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    public interface IUnitInterface : IDisposable
	{
		event EventHandler FiStateChanged;
		event EventHandler Disconnected;
		event EventHandler Initialized;
		event EventHandler Reconnected;
		event EventHandler<LongErrorEventArgs> OnLongError;

	    FiName FiId { get; }
	    uint DeviceLocalAddress { get; }
	    ulong DeviceSerialNumber { get; }
	    INetwork Network { get; }
		
	    FiRegistrationState FiRegistrationState { get; }
		bool IsRegistered { get; }
		bool IsInitialized { get; }
		FIWrapper.FIWrapper FIWrapper { get; }

		// Variables
		FiVariable<uint> SerialNumber { get; }
		FiVariable<uint> HardwareVersion { get; }
		FirmwareVersion FirmwareVersion { get; }
		FirmwareVersion BootstrapVersion { get; }

		// Events
		void AddTypedEvent(ITypedSnpEvent typedSnpEvent);

		// Methods
	    void Init();

		// Error logging
		int GetAllErrors();
		int GetErrors(int firstIndex, int lastIndex);
		void ClearErrorLog();

	    byte[] GetVariableRaw(ushort variableId);
	}

    public interface IUnitInterfaceHolder
    {
        IList<IUnitInterface> GetUnitInterfaces();
        /// <summary>
        /// The selector is an expression tree, so an implementation may inspect it or compile it
        /// before filtering.
        /// </summary>
        IList<IUnitInterface> GetUnitInterfaces(System.Linq.Expressions.Expression<Func<IUnitInterface, bool>> selector);
    }
}
