/*
 * Defines two request/response message pairs on interface 20, EnableDisturbance and
 * EnablePrototypeFeature. Each request keeps its arguments in private fields behind plain
 * properties. ToBinaryStream turns those fields into bytes, and ParseBinaryStream fills them back
 * from bytes, both walking the fields in one fixed order, so the two methods must always be edited
 * together. Each response has no payload and, when parsed, only sets Parsed to Ok. A request and
 * its response return the same Id, Func_Name and Func_InterfaceId, so both name the same function.
 */
namespace Brimeto.Sally.ServoTest
{
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

	/// <summary>
	/// Nine payload fields: three enums, three TD64 values, two TU16 values and one TBool. They go
	/// on the wire in the order the fields are declared.
	/// </summary>
	[Request]
	public class EnableDisturbance_Request : DeviceRequest<EnableDisturbance_Request>
	{
		/// <summary>
		/// Function number shared with EnableDisturbance_Response below; changing one without the
		/// other makes the pair disagree.
		/// </summary>
		public const byte Id = 16;
		
		private DisturbanceType _disturbanceType;
		private DisturbanceInjectionPosition _disturbanceInjectionPosition;
		private TD64 _amplitude;
		private TU16 _minFrequency;
		private TU16 _maxFrequency;
		private TD64 _duration;
		private TD64 _waitPeriod;
		private DisturbanceAxis _axis;
		private TBool _enableStandardController;
	
		/// <summary>
		/// Casting 0 gives each enum its zero value even when the enum defines no member for it.
		/// Each value field gets a new default instance, so every field holds an instance before
		/// ToBinaryStream runs.
		/// </summary>
		public EnableDisturbance_Request() {
			_disturbanceType = (DisturbanceType)0;
			_disturbanceInjectionPosition = (DisturbanceInjectionPosition)0;
			_amplitude = new TD64();
			_minFrequency = new TU16();
			_maxFrequency = new TU16();
			_duration = new TD64();
			_waitPeriod = new TD64();
			_axis = (DisturbanceAxis)0;
			_enableStandardController = new TBool();
		}
		/// <summary>
		/// Stores each argument unchanged. Nothing here compares minFrequency with maxFrequency or
		/// checks any range.
		/// </summary>
		public EnableDisturbance_Request(DisturbanceType disturbanceType, DisturbanceInjectionPosition disturbanceInjectionPosition, TD64 amplitude, TU16 minFrequency, TU16 maxFrequency, TD64 duration, TD64 waitPeriod, DisturbanceAxis axis, TBool enableStandardController) {
			_disturbanceType = disturbanceType;
			_disturbanceInjectionPosition = disturbanceInjectionPosition;
			_amplitude = amplitude;
			_minFrequency = minFrequency;
			_maxFrequency = maxFrequency;
			_duration = duration;
			_waitPeriod = waitPeriod;
			_axis = axis;
			_enableStandardController = enableStandardController;
		}
	
		/// <summary>
		/// Description(null) gives property grids and other ComponentModel consumers no help text
		/// for this and the following argument properties.
		/// </summary>
		[Description(null)]
		public DisturbanceType DisturbanceType {
			get { return _disturbanceType; }
			set {_disturbanceType = value; }
		}
		[Description(null)]
		public DisturbanceInjectionPosition DisturbanceInjectionPosition {
			get { return _disturbanceInjectionPosition; }
			set {_disturbanceInjectionPosition = value; }
		}
		[Description(null)]
		public TD64 Amplitude {
			get { return _amplitude; }
			set {_amplitude = value; }
		}
		[Description(null)]
		public TU16 MinFrequency {
			get { return _minFrequency; }
			set {_minFrequency = value; }
		}
		[Description(null)]
		public TU16 MaxFrequency {
			get { return _maxFrequency; }
			set {_maxFrequency = value; }
		}
		[Description(null)]
		public TD64 Duration {
			get { return _duration; }
			set {_duration = value; }
		}
		[Description(null)]
		public TD64 WaitPeriod {
			get { return _waitPeriod; }
			set {_waitPeriod = value; }
		}
		[Description(null)]
		public DisturbanceAxis Axis {
			get { return _axis; }
			set {_axis = value; }
		}
		[Description(null)]
		public TBool EnableStandardController {
			get { return _enableStandardController; }
			set {_enableStandardController = value; }
		}
	
		/// <summary>
		/// DefaultValue(false) matches the fixed getter, so designers treat the value as unchanged.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		/// <summary>
		/// Browsable(false) keeps the identity properties out of property grids, where only the
		/// arguments above should appear.
		/// </summary>
		[Browsable(false)]
		public override byte Func_Id
		{
			get { return Id; }
		}
		[Browsable(false)]
		public override string Func_Name
		{
			get { return "EnableDisturbance"; }
		}
		[Browsable(false)]
		public override byte Func_InterfaceId
		{
			get { return 20; }
		}
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{
			// Returns zero cast to TU16; every request and response in this namespace returns the
			// same value.
			get { return (TU16)0; }
		}		
		
		/// <summary>
		/// Enums go through CalrivoSerializeRoot.WriteEnum, and the other fields write themselves.
		/// The sequence must match ParseBinaryStream field for field, because moving one line
		/// shifts every later field.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<DisturbanceType>(_disturbanceType, writer);
				CalrivoSerializeRoot.WriteEnum<DisturbanceInjectionPosition>(_disturbanceInjectionPosition, writer);
				_amplitude.ToBinaryStream(writer);
				_minFrequency.ToBinaryStream(writer);
				_maxFrequency.ToBinaryStream(writer);
				_duration.ToBinaryStream(writer);
				_waitPeriod.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<DisturbanceAxis>(_axis, writer);
				_enableStandardController.ToBinaryStream(writer);

			}
			catch (Exception )
			{
				throw;
			}
		}
		
		/// <summary>
		/// Reads the fields back in the order ToBinaryStream wrote them. Parsed becomes Ok only
		/// after the last field has been read.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Enums are read with ReadEnum and cast to the field type, while the other fields
				// use UnPack with a type argument that must match the type written at that
				// position.
				_disturbanceType = (DisturbanceType)reader.ReadEnum<DisturbanceType>();
				_disturbanceInjectionPosition = (DisturbanceInjectionPosition)reader.ReadEnum<DisturbanceInjectionPosition>();
				reader.UnPack<TD64>(out _amplitude);
				reader.UnPack<TU16>(out _minFrequency);
				reader.UnPack<TU16>(out _maxFrequency);
				reader.UnPack<TD64>(out _duration);
				reader.UnPack<TD64>(out _waitPeriod);
				_axis = (DisturbanceAxis)reader.ReadEnum<DisturbanceAxis>();
				reader.UnPack<TBool>(out _enableStandardController);

				Parsed = ParsedStatus.Ok;
			}
			catch (Exception )
			{
				// Fields read before the exception keep their new values, so after a failure the
				// object can mix freshly parsed and earlier data. Parsed = Failed is set before
				// the rethrow so that callers can still check it.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}
	
	/// <summary>
	/// Empty reply: ToBinaryStream writes no bytes and ParseBinaryStream reads none, so receiving
	/// it only marks it parsed.
	/// </summary>
	[Response]
	public class EnableDisturbance_Response : DeviceResponse<EnableDisturbance_Response>
	{
		/// <summary>
		/// Same Id as EnableDisturbance_Request.
		/// </summary>
		public const byte Id = 16;
		
		public EnableDisturbance_Response() {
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
			get { return "EnableDisturbance"; }
		}
		[Browsable(false)]
		public override byte Func_InterfaceId
		{
			get { return 20; }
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
	/// Payload is one TBool followed by four TU32 values, written and read in that order.
	/// </summary>
	[Request]
	public class EnablePrototypeFeature_Request : DeviceRequest<EnablePrototypeFeature_Request>
	{
		/// <summary>
		/// Shared with EnablePrototypeFeature_Response below.
		/// </summary>
		public const byte Id = 17;
		
		private TBool _enable;
		private TU32 _parameter1;
		private TU32 _parameter2;
		private TU32 _parameter3;
		private TU32 _parameter4;
	
		/// <summary>
		/// Each field gets a new default instance, so a request built this way serializes without
		/// any property being set.
		/// </summary>
		public EnablePrototypeFeature_Request() {
			_enable = new TBool();
			_parameter1 = new TU32();
			_parameter2 = new TU32();
			_parameter3 = new TU32();
			_parameter4 = new TU32();
		}
		/// <summary>
		/// Stores the arguments unchanged; the four parameters are passed through as raw TU32
		/// values and are not interpreted here.
		/// </summary>
		public EnablePrototypeFeature_Request(TBool enable, TU32 parameter1, TU32 parameter2, TU32 parameter3, TU32 parameter4) {
			_enable = enable;
			_parameter1 = parameter1;
			_parameter2 = parameter2;
			_parameter3 = parameter3;
			_parameter4 = parameter4;
		}
	
		[Description("Enables and disables prototype feature 1.")]
		public TBool Enable {
			get { return _enable; }
			set {_enable = value; }
		}
		[Description("Parameter 1.")]
		public TU32 Parameter1 {
			get { return _parameter1; }
			set {_parameter1 = value; }
		}
		[Description("Parameter 2.")]
		public TU32 Parameter2 {
			get { return _parameter2; }
			set {_parameter2 = value; }
		}
		[Description("Parameter 3.")]
		public TU32 Parameter3 {
			get { return _parameter3; }
			set {_parameter3 = value; }
		}
		[Description("Parameter 4.")]
		public TU32 Parameter4 {
			get { return _parameter4; }
			set {_parameter4 = value; }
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
			get { return "EnablePrototypeFeature"; }
		}
		[Browsable(false)]
		public override byte Func_InterfaceId
		{
			get { return 20; }
		}
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)0; }
		}		
		
		/// <summary>
		/// Enable goes first, then Parameter1 to Parameter4; ParseBinaryStream relies on this exact
		/// order.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				_enable.ToBinaryStream(writer);
				_parameter1.ToBinaryStream(writer);
				_parameter2.ToBinaryStream(writer);
				_parameter3.ToBinaryStream(writer);
				_parameter4.ToBinaryStream(writer);

			}
			catch (Exception )
			{
				throw;
			}
		}
		
		/// <summary>
		/// Mirrors ToBinaryStream. If UnPack throws partway, the parameters read so far keep their
		/// new values and Parsed becomes Failed.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				reader.UnPack<TBool>(out _enable);
				reader.UnPack<TU32>(out _parameter1);
				reader.UnPack<TU32>(out _parameter2);
				reader.UnPack<TU32>(out _parameter3);
				reader.UnPack<TU32>(out _parameter4);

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
	/// Empty reply carrying the same Id, name and interface as the request.
	/// </summary>
	[Response]
	public class EnablePrototypeFeature_Response : DeviceResponse<EnablePrototypeFeature_Response>
	{
		public const byte Id = 17;
		
		public EnablePrototypeFeature_Response() {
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
			get { return "EnablePrototypeFeature"; }
		}
		[Browsable(false)]
		public override byte Func_InterfaceId
		{
			get { return 20; }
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
		/// Does not touch the reader; it only records success.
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
