/*
 * Declares the messages of interface 19: one event carrying fourteen runtime counters, plus two
 * request/response pairs, SetRuntimeDataEventRate and Reset. Each type writes its fields with
 * ToBinaryStream and reads them with ParseBinaryStream in one fixed order. After the last field,
 * Parsed is set to Ok; if a read throws, Parsed is set to Failed and the exception is rethrown.
 * Only the event and the rate request carry a payload, while Reset and both responses write and
 * read no bytes. The event and the rate pair share Id 1 but derive from different base classes.
 */
namespace Brimeto.Sally.Stm32
{
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

	/// <summary>
	/// Derives from DeviceEventFromServer rather than DeviceRequest or DeviceResponse. Unlike the
	/// requests and responses, it does not override DefaultTimeOut.
	/// </summary>
	[DeviceEvent]
	public class RuntimeDataEvent_Event : DeviceEventFromServer<RuntimeDataEvent_Event>
	{
		/// <summary>
		/// Equals the Id of SetRuntimeDataEventRate, so the Id alone does not tell this event apart
		/// from that pair; the base class and Func_Name differ.
		/// </summary>
		public const byte Id = 1;
		
		/// <summary>
		/// Thirteen TU32 fields and one TD32, IdleRate, which is twelfth of the fourteen. The
		/// constructor, ToBinaryStream and ParseBinaryStream all list the fields in this same
		/// order.
		/// </summary>
		private TU32 _msp;
		private TU32 _psp;
		private TU32 _heapSize;
		private TU32 _heapCurrentAllocatedSize;
		private TU32 _heapMaxAllocatedSize;
		private TU32 _heapCurrentAllocatedCnt;
		private TU32 _heapMaxAllocatedCnt;
		private TU32 _simpleMsgCurrentCnt;
		private TU32 _simpleMsgMaxCnt;
		private TU32 _stdMsgCurrentCnt;
		private TU32 _stdMsgMaxCnt;
		private TD32 _idleRate;
		private TU32 _timersCurrentCnt;
		private TU32 _timersMaxCnt;
	
		/// <summary>
		/// Gives all fourteen fields a new default instance, so a fresh event serializes without
		/// any property being set.
		/// </summary>
		public RuntimeDataEvent_Event() {
			_msp = new TU32();
			_psp = new TU32();
			_heapSize = new TU32();
			_heapCurrentAllocatedSize = new TU32();
			_heapMaxAllocatedSize = new TU32();
			_heapCurrentAllocatedCnt = new TU32();
			_heapMaxAllocatedCnt = new TU32();
			_simpleMsgCurrentCnt = new TU32();
			_simpleMsgMaxCnt = new TU32();
			_stdMsgCurrentCnt = new TU32();
			_stdMsgMaxCnt = new TU32();
			_idleRate = new TD32();
			_timersCurrentCnt = new TU32();
			_timersMaxCnt = new TU32();
		}
		/// <summary>
		/// Takes the fourteen values in wire order and stores them unchanged. Swapping two TU32
		/// arguments still compiles but places the values under the wrong properties.
		/// </summary>
		public RuntimeDataEvent_Event(TU32 msp, TU32 psp, TU32 heapSize, TU32 heapCurrentAllocatedSize, TU32 heapMaxAllocatedSize, TU32 heapCurrentAllocatedCnt, TU32 heapMaxAllocatedCnt, TU32 simpleMsgCurrentCnt, TU32 simpleMsgMaxCnt, TU32 stdMsgCurrentCnt, TU32 stdMsgMaxCnt, TD32 idleRate, TU32 timersCurrentCnt, TU32 timersMaxCnt) {
			_msp = msp;
			_psp = psp;
			_heapSize = heapSize;
			_heapCurrentAllocatedSize = heapCurrentAllocatedSize;
			_heapMaxAllocatedSize = heapMaxAllocatedSize;
			_heapCurrentAllocatedCnt = heapCurrentAllocatedCnt;
			_heapMaxAllocatedCnt = heapMaxAllocatedCnt;
			_simpleMsgCurrentCnt = simpleMsgCurrentCnt;
			_simpleMsgMaxCnt = simpleMsgMaxCnt;
			_stdMsgCurrentCnt = stdMsgCurrentCnt;
			_stdMsgMaxCnt = stdMsgMaxCnt;
			_idleRate = idleRate;
			_timersCurrentCnt = timersCurrentCnt;
			_timersMaxCnt = timersMaxCnt;
		}
	
		/// <summary>
		/// The properties read and write the fields directly, so a setter changes what the next
		/// ToBinaryStream writes, and a parse overwrites what a setter stored.
		/// </summary>
		[Description(null)]
		public TU32 Msp {
			get { return _msp; }
			set {_msp = value; }
		}
		[Description(null)]
		public TU32 Psp {
			get { return _psp; }
			set {_psp = value; }
		}
		[Description(null)]
		public TU32 HeapSize {
			get { return _heapSize; }
			set {_heapSize = value; }
		}
		[Description(null)]
		public TU32 HeapCurrentAllocatedSize {
			get { return _heapCurrentAllocatedSize; }
			set {_heapCurrentAllocatedSize = value; }
		}
		[Description(null)]
		public TU32 HeapMaxAllocatedSize {
			get { return _heapMaxAllocatedSize; }
			set {_heapMaxAllocatedSize = value; }
		}
		[Description(null)]
		public TU32 HeapCurrentAllocatedCnt {
			get { return _heapCurrentAllocatedCnt; }
			set {_heapCurrentAllocatedCnt = value; }
		}
		[Description(null)]
		public TU32 HeapMaxAllocatedCnt {
			get { return _heapMaxAllocatedCnt; }
			set {_heapMaxAllocatedCnt = value; }
		}
		[Description(null)]
		public TU32 SimpleMsgCurrentCnt {
			get { return _simpleMsgCurrentCnt; }
			set {_simpleMsgCurrentCnt = value; }
		}
		[Description(null)]
		public TU32 SimpleMsgMaxCnt {
			get { return _simpleMsgMaxCnt; }
			set {_simpleMsgMaxCnt = value; }
		}
		[Description(null)]
		public TU32 StdMsgCurrentCnt {
			get { return _stdMsgCurrentCnt; }
			set {_stdMsgCurrentCnt = value; }
		}
		[Description(null)]
		public TU32 StdMsgMaxCnt {
			get { return _stdMsgMaxCnt; }
			set {_stdMsgMaxCnt = value; }
		}
		[Description(null)]
		public TD32 IdleRate {
			get { return _idleRate; }
			set {_idleRate = value; }
		}
		[Description(null)]
		public TU32 TimersCurrentCnt {
			get { return _timersCurrentCnt; }
			set {_timersCurrentCnt = value; }
		}
		[Description(null)]
		public TU32 TimersMaxCnt {
			get { return _timersMaxCnt; }
			set {_timersMaxCnt = value; }
		}
	
		[Browsable(false)]
		public override byte Func_Id
		{
			get { return Id; }
		}
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		[Browsable(false)]
		public override string Func_Name
		{
			get { return "RuntimeDataEvent"; }
		}
		/// <summary>
		/// Interface 19 is shared with SetRuntimeDataEventRate and Reset below; Func_Id and
		/// Func_Name tell them apart.
		/// </summary>
		[Browsable(false)]
		public override byte Func_InterfaceId
		{
			get { return 19; }
		}
		
		/// <summary>
		/// Writes the fourteen fields in declaration order. Adding, removing or moving a field
		/// needs the same change in ParseBinaryStream, or every later value is read from the wrong
		/// position.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				_msp.ToBinaryStream(writer);
				_psp.ToBinaryStream(writer);
				_heapSize.ToBinaryStream(writer);
				_heapCurrentAllocatedSize.ToBinaryStream(writer);
				_heapMaxAllocatedSize.ToBinaryStream(writer);
				_heapCurrentAllocatedCnt.ToBinaryStream(writer);
				_heapMaxAllocatedCnt.ToBinaryStream(writer);
				_simpleMsgCurrentCnt.ToBinaryStream(writer);
				_simpleMsgMaxCnt.ToBinaryStream(writer);
				_stdMsgCurrentCnt.ToBinaryStream(writer);
				_stdMsgMaxCnt.ToBinaryStream(writer);
				_idleRate.ToBinaryStream(writer);
				_timersCurrentCnt.ToBinaryStream(writer);
				_timersMaxCnt.ToBinaryStream(writer);

			}
			catch (Exception )
			{
				throw;
			}
		}
		
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Each UnPack type argument must match the type written at that position; only
				// IdleRate uses TD32.
				reader.UnPack<TU32>(out _msp);
				reader.UnPack<TU32>(out _psp);
				reader.UnPack<TU32>(out _heapSize);
				reader.UnPack<TU32>(out _heapCurrentAllocatedSize);
				reader.UnPack<TU32>(out _heapMaxAllocatedSize);
				reader.UnPack<TU32>(out _heapCurrentAllocatedCnt);
				reader.UnPack<TU32>(out _heapMaxAllocatedCnt);
				reader.UnPack<TU32>(out _simpleMsgCurrentCnt);
				reader.UnPack<TU32>(out _simpleMsgMaxCnt);
				reader.UnPack<TU32>(out _stdMsgCurrentCnt);
				reader.UnPack<TU32>(out _stdMsgMaxCnt);
				reader.UnPack<TD32>(out _idleRate);
				reader.UnPack<TU32>(out _timersCurrentCnt);
				reader.UnPack<TU32>(out _timersMaxCnt);

				// Reached only after all fourteen reads succeed.
				Parsed = ParsedStatus.Ok;
			}
			catch (Exception )
			{
				// Fields read before the exception keep their new values, so a failed parse can
				// leave the event partly updated. Parsed = Failed is set before the rethrow so
				// that callers can still check it.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}
	
	/// <summary>
	/// Payload is a single TU16 period.
	/// </summary>
	[Request]
	[Description("Starts the RuntimeDataEvent output at the specified interval (ms). 0 = off.")]
	public class SetRuntimeDataEventRate_Request : DeviceRequest<SetRuntimeDataEventRate_Request>
	{
		/// <summary>
		/// Same number as RuntimeDataEvent_Event, but on a request rather than an event.
		/// </summary>
		public const byte Id = 1;
		
		private TU16 _period;
	
		/// <summary>
		/// Gives Period a new default TU16 instance, so the request can be serialized unset.
		/// </summary>
		public SetRuntimeDataEventRate_Request() {
			_period = new TU16();
		}
		/// <summary>
		/// Stores period unchanged; no range check happens here.
		/// </summary>
		public SetRuntimeDataEventRate_Request(TU16 period) {
			_period = period;
		}
	
		[Description("The period of the data event (ms).")]
		public TU16 Period {
			get { return _period; }
			set {_period = value; }
		}
	
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		[Browsable(false)]
		public override byte Func_Id
		{
			get { return Id; }
		}
		[Browsable(false)]
		public override string Func_Name
		{
			get { return "SetRuntimeDataEventRate"; }
		}
		[Browsable(false)]
		public override byte Func_InterfaceId
		{
			get { return 19; }
		}
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)0; }
		}		
		
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The period is the whole payload.
				_period.ToBinaryStream(writer);

			}
			catch (Exception )
			{
				throw;
			}
		}
		
		/// <summary>
		/// Reads only the period. Parsed becomes Ok without any check that the reader is then
		/// exhausted.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				reader.UnPack<TU16>(out _period);

				Parsed = ParsedStatus.Ok;
			}
			catch (Exception )
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}
	
	/// <summary>
	/// Empty reply to the rate request; it writes and reads no bytes.
	/// </summary>
	[Response]
	[Description("Starts the RuntimeDataEvent output at the specified interval (ms). 0 = off.")]
	public class SetRuntimeDataEventRate_Response : DeviceResponse<SetRuntimeDataEventRate_Response>
	{
		/// <summary>
		/// Matches SetRuntimeDataEventRate_Request.
		/// </summary>
		public const byte Id = 1;
		
		public SetRuntimeDataEventRate_Response() {
		}
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		[Browsable(false)]
		public override byte Func_Id
		{
			get { return Id; }
		}
		[Browsable(false)]
		public override string Func_Name
		{
			get { return "SetRuntimeDataEventRate"; }
		}
		[Browsable(false)]
		public override byte Func_InterfaceId
		{
			get { return 19; }
		}
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)0; }
		}		
		
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception )
			{
				throw;
			}
		}
		
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Ok;
			}
			catch (Exception )
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}
	
	/// <summary>
	/// Request without arguments; ToBinaryStream writes nothing, so its payload is empty.
	/// </summary>
	[Request]
	[Description("This function will reset the MCU after sending the reply.")]
	public class Reset_Request : DeviceRequest<Reset_Request>
	{
		/// <summary>
		/// Id 2 on interface 19; Reset_Response returns the same two values.
		/// </summary>
		public const byte Id = 2;
		
	
		public Reset_Request() {
		}
	
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		[Browsable(false)]
		public override byte Func_Id
		{
			get { return Id; }
		}
		[Browsable(false)]
		public override string Func_Name
		{
			get { return "Reset"; }
		}
		[Browsable(false)]
		public override byte Func_InterfaceId
		{
			get { return 19; }
		}
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)0; }
		}		
		
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception )
			{
				throw;
			}
		}
		
		/// <summary>
		/// Reads nothing from the reader; parsing always just records success.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Ok;
			}
			catch (Exception )
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}
	
	/// <summary>
	/// Empty reply whose Id, name and interface match Reset_Request.
	/// </summary>
	[Response]
	[Description("This function will reset the MCU after sending the reply.")]
	public class Reset_Response : DeviceResponse<Reset_Response>
	{
		public const byte Id = 2;
		
		public Reset_Response() {
		}
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		[Browsable(false)]
		public override byte Func_Id
		{
			get { return Id; }
		}
		[Browsable(false)]
		public override string Func_Name
		{
			get { return "Reset"; }
		}
		[Browsable(false)]
		public override byte Func_InterfaceId
		{
			get { return 19; }
		}
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)0; }
		}		
		
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception )
			{
				throw;
			}
		}
		
		/// <summary>
		/// Like the other empty replies, it only sets Parsed and leaves the reader untouched.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Ok;
			}
			catch (Exception )
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}
	
}
