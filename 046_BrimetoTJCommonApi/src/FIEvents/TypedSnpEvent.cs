namespace Brimeto.TJ.CommonApi.FIEvents
{
	using System;
	using Brimeto.TJ.Common.FiWrapper.Common;
	using Brimeto.TJ.CommonApi.Common;
	using Brimeto.TJ.CommonApi.NetworkHandling;
	using SNPMasterMCPP;

	/// <summary>
	/// Turns an incoming SNP message into a typed event and hands it to the raising action with the
	/// unit interface as sender.
	/// </summary>
	public class TypedSnpEvent<TSnpEvent, TEventArgs> : ITypedSnpEvent
		where TSnpEvent : ISnpEvent
		where TEventArgs : EventArgs
	{
		private readonly IUnitInterface _unitInterface;
		private readonly Action<object, TEventArgs> _raisingAction;
		private readonly IPltApiTypeConverter<TSnpEvent, TEventArgs> _typeConverter;

		public ushort EventId { get; private set; }

		public TypedSnpEvent(IUnitInterface unitInterface, ushort eventId, Action<object, TEventArgs> raisingAction, IPltApiTypeConverter<TSnpEvent, TEventArgs> typeConverter)
		{
			if (unitInterface == null) throw new ArgumentNullException("unitInterface");
			if (raisingAction == null) throw new ArgumentNullException("raisingAction");
			if (typeConverter == null) throw new ArgumentNullException("typeConverter");

			EventId = eventId;
			_raisingAction = raisingAction;
			_typeConverter = typeConverter;

			_unitInterface = unitInterface;
			// The event registers itself with the unit interface at construction, so all arguments
			// are checked first.
			_unitInterface.AddTypedEvent(this);
		}

		public void RaiseEvent(SNPFIMsg msg)
		{
			// TSnpEvent must have a public constructor taking one SNPFIMsg, or this throws at
			// runtime.
			var snpEvent = (TSnpEvent)Activator.CreateInstance(typeof(TSnpEvent), new object[] { msg });  // creates a new snp event of type TSnpEvent from the snp message
			var args = _typeConverter.ConvertTo(snpEvent);      // converts the to this function handed over snp event to an type event args type
			_raisingAction.Invoke(_unitInterface, args);        // raises the event with the given event args type
		}
	}
}
