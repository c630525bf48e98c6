/*
 * Defines five request/response message pairs for device functions on interface 11. They set and
 * read per-level interleave start offsets, read the sender wavelength and group refraction index,
 * order a quick laser shutdown with a reason string, and read an overall status. A request and its
 * response carry the same Id, Func_Name and interface number, and every class reports IsInternal
 * false and a timeout of 0. Each class writes its fields with ToBinaryStream and restores them
 * with ParseBinaryStream in the same order, so the two methods must change together. Parsing sets
 * Parsed to ParsedOK after all fields are read, or sets it to ParseFailed and rethrows on any
 * exception; classes without fields write nothing and mark themselves parsed without reading.
 */
namespace Brimeto.Sally.Edm
{
    using System;
    using System.ComponentModel;
    using System.IO;

    using Brimeto.Types;
    using Brimeto.Types.Devices;

    #region SetInterleaveLevelStartOffset_Request

    /// <summary>
    /// Request whose whole payload is one array of level/offset pairs, so its wire form is exactly
    /// what TArray&lt;AddressData&gt; writes.
    /// </summary>
    [System.ComponentModel.Description("Set start time offset for every interleave level, Level 1 probably shall have an offset of 0, but it isn't nececcary.\nUnit is (ns) and valid range is 0 - 3750 (0 - 37.50us)")]
	[Request]
	public class SetInterleaveLevelStartOffset_Request: DeviceRequest<SetInterleaveLevelStartOffset_Request>
	{
		#region Constants
		/// <summary>
		/// Function number within interface 11; the response class uses the same value, so changing
		/// one without the other splits the pair.
		/// </summary>
		public const byte Id = 6;
		#endregion
		#region Private Member Variabels
		/// <summary>
		/// Backing store for StartOffsets; ToBinaryStream dereferences it, so it must not be null
		/// when the request is sent.
		/// </summary>
		TArray<AddressData> startOffsets = null;
		#endregion

		#region Default Constructor and Parameterized Constructor
		/// <summary>
		/// An empty array here means a freshly built request serializes as an empty list instead of
		/// failing on a null reference.
		/// </summary>
		public SetInterleaveLevelStartOffset_Request()
		{
			startOffsets = new TArray<AddressData>();
		}

		/// <summary>
		/// Stores the given reference as is; passing null makes ToBinaryStream throw a
		/// NullReferenceException.
		/// </summary>
		public  SetInterleaveLevelStartOffset_Request(TArray<AddressData> startOffsets)
		{
			this.startOffsets = startOffsets;
		}
		#endregion


		/// <summary>
		/// Example entries: address 1 with data 3750 starts level 1 at 3750 x 10 ns = 37 500 ns =
		/// 37.5 us, and address 2 with data 0 starts level 2 with no offset.
		/// </summary>
		[System.ComponentModel.Description(@"Address is interleave level (1 - 8). Data is start offset in the unit (10ns). Valid offset values are 0 - 3750 (0us - 37.5us).")]
		public AddressData[] StartOffsets
		{ 
			get 
			{
				// A class cannot derive from an array type, so this cast goes through an explicit
				// conversion operator on TArray; whether the result shares storage depends on that
				// operator.
				return (AddressData[]) startOffsets;
			}
			
			set
			{
				 // Replaces the whole backing array; levels and offsets are not range checked
				 // here.
				 startOffsets = (TArray<AddressData>) value;
			}
		}

		#region Overridden Properties
		/// <summary>
		/// Fixed to false in every class in this file; the DefaultValue attribute lets a property
		/// grid show it as unchanged.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			}
		}

		/// <summary>
		/// Browsable(false) hides this and the other identity members from property grids, leaving
		/// the payload properties and IsInternal visible for editing.
		/// </summary>
		[Browsable(false)]
		public override byte Func_Id
		{ 
			get 
			{
				return Id;
			}
		}
		
		[Browsable(false)]
		public override string Func_Name
		{ 
			get 
			{
				return "SetInterleaveLevelStartOffset";
			}
		}

		/// <summary>
		/// Interface number shared by all ten classes in this file.
		/// </summary>
		[Browsable(false)]
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 11;
			}
		}
		
		/// <summary>
		/// Builds a new TU16 holding 0 on each read; every class here returns the same value.
		/// </summary>
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return new TU16(0);
			}
		}
		
		#endregion

		#region Overridden Methods
		/// <summary>
		/// Writes only the offset array, nothing that identifies the function; the bare throw
		/// passes any exception on with its original stack trace.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Must stay in step with the UnPack call in ParseBinaryStream, which reads back
				// the same TArray<AddressData> layout.
				startOffsets.ToBinaryStream(writer);
			}
			catch (Exception)
			{
			   throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Because the field is an out argument, it is reassigned whenever UnPack returns
				// normally, replacing whatever the constructor or setter left there.
				Globals.UnPack<TArray<AddressData>>(reader, out this.startOffsets);
				// Set only after every field has been read, so ParsedOK means the whole payload
				// decoded.
				Parsed = ParsedStatus.ParsedOK;
			}
			catch (Exception)
			{
				// Records the failure before rethrowing, so a caller that catches the exception
				// can still tell the message did not decode.
				Parsed = ParsedStatus.ParseFailed;
				throw;
			}
		}
		#endregion
	}

	#endregion
    
	#region SetInterleaveLevelStartOffset_Response

	/// <summary>
	/// Acknowledgement for the set request with no payload: it writes no bytes and, when parsed,
	/// reads none and reports ParsedOK.
	/// </summary>
	[Response]
	[System.ComponentModel.Description("Set start time offset for every interleave level, Level 1 probably shall have an offset of 0, but it isn't nececcary.\nUnit is (ns) and valid range is 0 - 3750 (0 - 37.50us)")]
	public class SetInterleaveLevelStartOffset_Response: DeviceResponse<SetInterleaveLevelStartOffset_Response>
	{
		#region Constants
		public const byte Id = 6;
		#endregion
		#region Private Member Variabels
		#endregion

		#region Default Constructor and Parameterized Constructor
		public SetInterleaveLevelStartOffset_Response()
		{
		}

		#endregion


		#region Overridden Properties
		[DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			}
		}

		[Browsable(false)]
		public override byte Func_Id
		{ 
			get 
			{
				return Id;
			}
		}
		
		[Browsable(false)]
		public override string Func_Name
		{ 
			get 
			{
				return "SetInterleaveLevelStartOffset";
			}
		}

		[Browsable(false)]
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 11;
			}
		}
		
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return new TU16(0);
			}
		}
		
		#endregion

		#region Overridden Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
			   throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// No bytes are read, so parsing succeeds whatever the stream holds.
				Parsed = ParsedStatus.ParsedOK;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.ParseFailed;
				throw;
			}
		}
		#endregion
	}

	#endregion
    
	#region GetInterleaveLevelStartOffset_Request

	/// <summary>
	/// Query with no parameters; the offsets come back in GetInterleaveLevelStartOffset_Response,
	/// which carries the same Id 7.
	/// </summary>
	[System.ComponentModel.Description(@"Read out the now set start time offsets for every interleave level.")]
	[Request]
	public class GetInterleaveLevelStartOffset_Request: DeviceRequest<GetInterleaveLevelStartOffset_Request>
	{
		#region Constants
		public const byte Id = 7;
		#endregion
		#region Private Member Variabels
		#endregion

		#region Default Constructor and Parameterized Constructor
		public GetInterleaveLevelStartOffset_Request()
		{
		}

		#endregion


		#region Overridden Properties
		[DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			}
		}

		[Browsable(false)]
		public override byte Func_Id
		{ 
			get 
			{
				return Id;
			}
		}
		
		[Browsable(false)]
		public override string Func_Name
		{ 
			get 
			{
				return "GetInterleaveLevelStartOffset";
			}
		}

		[Browsable(false)]
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 11;
			}
		}
		
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return new TU16(0);
			}
		}
		
		#endregion

		#region Overridden Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
			   throw;
			}
		}

		/// <summary>
		/// Reads nothing, so a parse of this request cannot fail on the stream's contents.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.ParsedOK;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.ParseFailed;
				throw;
			}
		}
		#endregion
	}

	#endregion
    
	#region GetInterleaveLevelStartOffset_Response

	/// <summary>
	/// Returns the offsets in the same array form the set request sends, so a single AddressData
	/// encoding is used in both directions.
	/// </summary>
	[Response]
	[System.ComponentModel.Description(@"Read out the now set start time offsets for every interleave level.")]
	public class GetInterleaveLevelStartOffset_Response: DeviceResponse<GetInterleaveLevelStartOffset_Response>
	{
		#region Constants
		public const byte Id = 7;
		#endregion
		#region Private Member Variabels
		/// <summary>
		/// Same role and null rule as the field in the set request: the default constructor makes
		/// it empty and parsing replaces it.
		/// </summary>
		TArray<AddressData> startOffsets = null;
		#endregion

		#region Default Constructor and Parameterized Constructor
		public GetInterleaveLevelStartOffset_Response()
		{
			startOffsets = new TArray<AddressData>();
		}

		/// <summary>
		/// Stores the reference directly; a null argument makes ToBinaryStream throw.
		/// </summary>
		public  GetInterleaveLevelStartOffset_Response(TArray<AddressData> startOffsets)
		{
			this.startOffsets = startOffsets;
		}
		#endregion


		/// <summary>
		/// Units match the set request: data 150 means 150 x 10 ns = 1.5 us.
		/// </summary>
		[System.ComponentModel.Description(@"Address is interleave level (1 - 8). Data is start offset in the unit (10ns).")]
		public AddressData[] StartOffsets
		{ 
			get 
			{
				return (AddressData[]) startOffsets;
			}
			
			set
			{
				 startOffsets = (TArray<AddressData>) value;
			}
		}

		#region Overridden Properties
		[DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			}
		}

		[Browsable(false)]
		public override byte Func_Id
		{ 
			get 
			{
				return Id;
			}
		}
		
		[Browsable(false)]
		public override string Func_Name
		{ 
			get 
			{
				return "GetInterleaveLevelStartOffset";
			}
		}

		[Browsable(false)]
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 11;
			}
		}
		
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return new TU16(0);
			}
		}
		
		#endregion

		#region Overridden Methods
		/// <summary>
		/// Writes the array exactly as the set request does, keeping both directions
		/// byte-compatible.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				startOffsets.ToBinaryStream(writer);
			}
			catch (Exception)
			{
			   throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Replaces the array with the decoded one; the count passed to this method plays
				// no part in how many entries are read.
				Globals.UnPack<TArray<AddressData>>(reader, out this.startOffsets);
				Parsed = ParsedStatus.ParsedOK;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.ParseFailed;
				throw;
			}
		}
		#endregion
	}

	#endregion
    
	#region SenderWavelength_Request

	/// <summary>
	/// Parameterless query; the two optical values come back in SenderWavelength_Response.
	/// </summary>
	[Request]
	[System.ComponentModel.Description(@"Request wavelength and group refraction index for EDM sender.")]
	public class SenderWavelength_Request: DeviceRequest<SenderWavelength_Request>
	{
		#region Constants
		public const byte Id = 8;
		#endregion
		#region Private Member Variabels
		#endregion

		#region Default Constructor and Parameterized Constructor
		public SenderWavelength_Request()
		{
		}

		#endregion


		#region Overridden Properties
		[DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			}
		}

		[Browsable(false)]
		public override byte Func_Id
		{ 
			get 
			{
				return Id;
			}
		}
		
		[Browsable(false)]
		public override string Func_Name
		{ 
			get 
			{
				return "SenderWavelength";
			}
		}

		[Browsable(false)]
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 11;
			}
		}
		
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return new TU16(0);
			}
		}
		
		#endregion

		#region Overridden Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
			   throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.ParsedOK;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.ParseFailed;
				throw;
			}
		}
		#endregion
	}

	#endregion
    
	#region SenderWavelength_Response

	/// <summary>
	/// Holds two TD64 values with a fixed order on the wire: wavelength first, then group
	/// refraction index.
	/// </summary>
	[Response]
	[System.ComponentModel.Description(@"Request wavelength and group refraction index for EDM sender.")]
	public class SenderWavelength_Response: DeviceResponse<SenderWavelength_Response>
	{
		#region Constants
		public const byte Id = 8;
		#endregion
		#region Private Member Variabels
		/// <summary>
		/// Written and read first; the default constructor gives it a new TD64 so serialization
		/// does not meet a null.
		/// </summary>
		TD64 waveLength = null;
		/// <summary>
		/// Written and read second, directly after waveLength.
		/// </summary>
		TD64 groupRefractionIndex = null;
		#endregion

		#region Default Constructor and Parameterized Constructor
		public SenderWavelength_Response()
		{
			waveLength = new TD64();
			groupRefractionIndex = new TD64();
		}

		/// <summary>
		/// Stores both references directly; if either is null, ToBinaryStream throws when it
		/// reaches that field.
		/// </summary>
		public  SenderWavelength_Response(TD64 waveLength, TD64 groupRefractionIndex)
		{
			this.waveLength = waveLength;
			this.groupRefractionIndex = groupRefractionIndex;
		}
		#endregion


		[System.ComponentModel.Description(@"Unit nano-meter")]
		public TD64 WaveLength
		{ 
			get 
			{
				return waveLength;
			}
			
			set
			{
				 waveLength = value;
			}
		}
		
		[System.ComponentModel.Description(null)]
		public TD64 GroupRefractionIndex
		{ 
			get 
			{
				return groupRefractionIndex;
			}
			
			set
			{
				 groupRefractionIndex = value;
			}
		}

		#region Overridden Properties
		[DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			}
		}

		[Browsable(false)]
		public override byte Func_Id
		{ 
			get 
			{
				return Id;
			}
		}
		
		[Browsable(false)]
		public override string Func_Name
		{ 
			get 
			{
				return "SenderWavelength";
			}
		}

		[Browsable(false)]
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 11;
			}
		}
		
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return new TU16(0);
			}
		}
		
		#endregion

		#region Overridden Methods
		/// <summary>
		/// Write order must mirror ParseBinaryStream; swapping these two lines would make the
		/// reader take the wavelength as the refraction index and the other way round.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				this.waveLength.ToBinaryStream(writer);
				this.groupRefractionIndex.ToBinaryStream(writer);
			}
			catch (Exception)
			{
			   throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// If the second UnPack throws, waveLength may already hold the new value while
				// Parsed becomes ParseFailed, so a failed parse can leave the object half updated.
				Globals.UnPack<TD64>(reader, out this.waveLength);
				Globals.UnPack<TD64>(reader, out this.groupRefractionIndex);
				Parsed = ParsedStatus.ParsedOK;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.ParseFailed;
				throw;
			}
		}
		#endregion
	}

	#endregion
    
	#region TurnOffLaserQuick_Request

	/// <summary>
	/// Sends one string so the device can record why the laser was turned off; the response carries
	/// nothing back.
	/// </summary>
	[System.ComponentModel.Description(@"Turn off laser quick, used when laser-safety issues occur")]
	[Request]
	public class TurnOffLaserQuick_Request: DeviceRequest<TurnOffLaserQuick_Request>
	{
		#region Constants
		public const byte Id = 9;
		#endregion
		#region Private Member Variabels
		/// <summary>
		/// Starts as an empty TStringA, so a request built without a reason still serializes.
		/// </summary>
		TStringA debugReason = null;
		#endregion

		#region Default Constructor and Parameterized Constructor
		public TurnOffLaserQuick_Request()
		{
			debugReason = new TStringA();
		}

		/// <summary>
		/// Stores the reference as is; a null reason makes ToBinaryStream throw.
		/// </summary>
		public  TurnOffLaserQuick_Request(TStringA debugReason)
		{
			this.debugReason = debugReason;
		}
		#endregion


		[System.ComponentModel.Description(@"Add a string with a description to the cause of the laser shot down order. EDM will trace the cause string for tracking.")]
		public TStringA DebugReason
		{ 
			get 
			{
				return debugReason;
			}
			
			set
			{
				 debugReason = value;
			}
		}

		#region Overridden Properties
		[DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			}
		}

		[Browsable(false)]
		public override byte Func_Id
		{ 
			get 
			{
				return Id;
			}
		}
		
		[Browsable(false)]
		public override string Func_Name
		{ 
			get 
			{
				return "TurnOffLaserQuick";
			}
		}

		[Browsable(false)]
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 11;
			}
		}
		
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return new TU16(0);
			}
		}
		
		#endregion

		#region Overridden Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The reason string is the entire payload; its length and encoding are whatever
				// TStringA writes.
				this.debugReason.ToBinaryStream(writer);
			}
			catch (Exception)
			{
			   throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Reads the string back with the same TStringA layout that ToBinaryStream writes.
				Globals.UnPack<TStringA>(reader, out this.debugReason);
				Parsed = ParsedStatus.ParsedOK;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.ParseFailed;
				throw;
			}
		}
		#endregion
	}

	#endregion
    
	#region TurnOffLaserQuick_Response

	/// <summary>
	/// Payload-free acknowledgement sharing Id 9 with the shutdown request.
	/// </summary>
	[Response]
	[System.ComponentModel.Description(@"Turn off laser quick, used when laser-safety issues occur")]
	public class TurnOffLaserQuick_Response: DeviceResponse<TurnOffLaserQuick_Response>
	{
		#region Constants
		public const byte Id = 9;
		#endregion
		#region Private Member Variabels
		#endregion

		#region Default Constructor and Parameterized Constructor
		public TurnOffLaserQuick_Response()
		{
		}

		#endregion


		#region Overridden Properties
		[DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			}
		}

		[Browsable(false)]
		public override byte Func_Id
		{ 
			get 
			{
				return Id;
			}
		}
		
		[Browsable(false)]
		public override string Func_Name
		{ 
			get 
			{
				return "TurnOffLaserQuick";
			}
		}

		[Browsable(false)]
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 11;
			}
		}
		
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return new TU16(0);
			}
		}
		
		#endregion

		#region Overridden Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
			   throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.ParsedOK;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.ParseFailed;
				throw;
			}
		}
		#endregion
	}

	#endregion
    
	#region Status_Request

	/// <summary>
	/// Parameterless status query; the answer arrives in Status_Response with the same Id 13.
	/// </summary>
	[System.ComponentModel.Description(@"Returns a status describing the most overall status of the EDM.")]
	[Request]
	public class Status_Request: DeviceRequest<Status_Request>
	{
		#region Constants
		public const byte Id = 13;
		#endregion
		#region Private Member Variabels
		#endregion

		#region Default Constructor and Parameterized Constructor
		public Status_Request()
		{
		}

		#endregion


		#region Overridden Properties
		[DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			}
		}

		[Browsable(false)]
		public override byte Func_Id
		{ 
			get 
			{
				return Id;
			}
		}
		
		[Browsable(false)]
		public override string Func_Name
		{ 
			get 
			{
				return "Status";
			}
		}

		[Browsable(false)]
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 11;
			}
		}
		
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return new TU16(0);
			}
		}
		
		#endregion

		#region Overridden Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
			   throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.ParsedOK;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.ParseFailed;
				throw;
			}
		}
		#endregion
	}

	#endregion
    
	#region Status_Response

	/// <summary>
	/// Wraps one EdmStatus, and both serialization directions hand all the work to that type.
	/// </summary>
	[Response]
	[System.ComponentModel.Description(@"Returns a status describing the most overall status of the EDM.")]
	public class Status_Response: DeviceResponse<Status_Response>
	{
		#region Constants
		public const byte Id = 13;
		#endregion
		#region Private Member Variabels
		/// <summary>
		/// Must not be null when ToBinaryStream runs; the default constructor fills it for that
		/// reason.
		/// </summary>
		EdmStatus status = null;
		#endregion

		#region Default Constructor and Parameterized Constructor
		public Status_Response()
		{
			status = new EdmStatus();
		}

		/// <summary>
		/// Stores the given status by reference; later changes to that object show through this
		/// response.
		/// </summary>
		public  Status_Response(EdmStatus status)
		{
			this.status = status;
		}
		#endregion


		[System.ComponentModel.Description(@"See the description for the EdmStatus type for more information.")]
		public EdmStatus Status
		{ 
			get 
			{
				return status;
			}
			
			set
			{
				 status = value;
			}
		}

		#region Overridden Properties
		[DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			}
		}

		[Browsable(false)]
		public override byte Func_Id
		{ 
			get 
			{
				return Id;
			}
		}
		
		[Browsable(false)]
		public override string Func_Name
		{ 
			get 
			{
				return "Status";
			}
		}

		[Browsable(false)]
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 11;
			}
		}
		
		[Browsable(false)]
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return new TU16(0);
			}
		}
		
		#endregion

		#region Overridden Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The byte layout is defined entirely by EdmStatus.ToBinaryStream.
				this.status.ToBinaryStream(writer);
			}
			catch (Exception)
			{
			   throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Replaces the status object with the decoded one, so references taken earlier
				// through the Status property no longer point at the current value.
				Globals.UnPack<EdmStatus>(reader, out this.status);
				Parsed = ParsedStatus.ParsedOK;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.ParseFailed;
				throw;
			}
		}
		#endregion
	}

	#endregion
    
}
