/*
 * Maps device commands to fixed binary message layouts: each request class passes a command number
 * to the base constructor and appends its arguments with AddSNPData in the order the receiver
 * parses them. Each response or event class wraps a received SNPFIMsg and decodes Payload on
 * demand at fixed byte offsets, without copying or caching. In every response and event here, byte
 * 0 is the FI_STATE status and the fields start at offset 1 or later. Request and response classes
 * share only the command layout, not any state.
 */
#pragma warning disable 1591
using System;
using System.Linq;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	/// <summary>
	///  FGetLicenseSlotDetails
	/// </summary>
	public class FGetLicenseSlotDetails_Res : SNPFIMsg, ISnpResponse
	{
		public FGetLicenseSlotDetails_Res(SNPFIMsg Msg)	 : base(Msg) { }
		/// <summary>
		/// Decodes three license slots of 290 bytes each, starting at offsets 2, 292 and 582. Each
		/// slot holds a 30-byte config string, a 4-byte expiry and a 256-byte dynamic string, so
		/// for example slot 2's expiry sits at 292 + 30 = 322.
		/// </summary>
		public FI_STATE Status => (FI_STATE)Payload[0];
		public int UsedLicenseSlot => Payload[1];
		public String LicenseCfg_1 => BinConvert.BytesToString30(Payload, 2);
		/// <summary>
		/// A stored expiry of zero is reported as 0x10101 instead, so callers never see 0 from this
		/// property or its slot 2 and 3 counterparts.
		/// </summary>
		public UInt32 LicenseExp_1 { get { var e = BinConvert.BytesToUInt32(Payload, 32); return e == 0 ? 0x10101u : e; } }
		public String DynamicConfigurationString_1 => BinConvert.BytesToString256(Payload, 36);
		public String LicenseCfg_2 => BinConvert.BytesToString30(Payload, 292);
		public UInt32 LicenseExp_2 { get { var e = BinConvert.BytesToUInt32(Payload, 322); return e == 0 ? 0x10101u : e; } }
		public String DynamicConfigurationString_2 => BinConvert.BytesToString256(Payload, 326);
		public String LicenseCfg_3 => BinConvert.BytesToString30(Payload, 582);
		public UInt32 LicenseExp_3 { get { var e = BinConvert.BytesToUInt32(Payload, 612); return e == 0 ? 0x10101u : e; } }
		public String DynamicConfigurationString_3 => BinConvert.BytesToString256(Payload, 616);
	}
	/// <summary>
	///  FLicenseRequestEmergencyExtension
	/// </summary>
	public class FLicenseRequestEmergencyExtension_Req : SNPFIMsg
	{
		/// <summary>
		/// Sends no payload, only the request type and command number 198.
		/// </summary>
		public FLicenseRequestEmergencyExtension_Req() : base(EMsgType.FI_REQ_CMD, 198) { }
	}
	/// <summary>
	///  FLicenseRequestEmergencyExtension_Res - Generic Property Getter
	/// </summary>
	public class FLicenseRequestEmergencyExtension_Res : SNPFIMsg, ISnpResponse
	{
		public FLicenseRequestEmergencyExtension_Res(SNPFIMsg Msg)	 : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
	}
	/// <summary>
	///  FGetIMHWID
	/// </summary>
	public class FGetIMHWID_Req : SNPFIMsg
	{
		public FGetIMHWID_Req() : base(EMsgType.FI_REQ_CMD, 193) { }
	}
	/// <summary>
	///  FGetIMHWID_Res - Generic Property Getter
	/// </summary>
	public class FGetIMHWID_Res : SNPFIMsg, ISnpResponse
	{
		public FGetIMHWID_Res(SNPFIMsg Msg)	 : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
		/// <summary>
		/// Reads the hardware ID as a 30-byte string that follows the status byte.
		/// </summary>
		public String HWID => BinConvert.BytesToString30(Payload, 1);
	}
	/// <summary>
	///  FSetServiceMode
	/// </summary>
	public class FSetServiceMode_Req : SNPFIMsg
	{
		/// <summary>
		/// When the caller omits the parameter, the fixed default is sent; either way it goes out
		/// as four bytes.
		/// </summary>
		public FSetServiceMode_Req(Int32 param1=0xE08B495) : base(EMsgType.FI_REQ_CMD, 192) {
			AddSNPData(BinConvert.Int32ToBytes(param1));
		}
	}
	/// <summary>
	///  FSetServiceMode_Res - Generic Property Getter
	/// </summary>
	public class FSetServiceMode_Res : SNPFIMsg, ISnpResponse
	{
		public FSetServiceMode_Res(SNPFIMsg Msg)	 : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
	}
	/// <summary>
	///  FSystemCmd
	/// </summary>
	public class FSystemCmd_Req : SNPFIMsg
	{
		public FSystemCmd_Req(String Cmd) : base(EMsgType.FI_REQ_CMD, 194) { // Command Text as Binary Orion String
			AddSNPData(BinConvert.StringToBytesOfOrionString(Cmd));
		}
	}
	/// <summary>
	///  FSystemCmd_Res - Generic Property Getter
	/// </summary>
	public class FSystemCmd_Res : SNPFIMsg, ISnpResponse
	{
		public FSystemCmd_Res(SNPFIMsg Msg) : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
	}
	/// <summary>
	///  SystemCmd_Evt
	/// </summary>
	public class SystemCmd_Evt : SNPFIMsg, ISnpEvent
	{
		/// <summary>
		/// LC_CTMODULO and LC_BACKGROUND share bit 0x40, and LC_CTMASK covers the low six bits,
		/// which hold a line counter. A payload byte is cast to this enum even when several bits
		/// are set together.
		/// </summary>
		public enum ELineCounter
		{
			LC_CTMASK	   = 0x3F,
			LC_CTMODULO	   = 0x40,
			LC_BACKGROUND  = 0x40,
			LC_FINAL	   = 0x80
		};
		public SystemCmd_Evt(SNPFIMsg Msg) : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
		public ELineCounter LineCounter => (ELineCounter)Payload[1];
		public String CmdOut => BinConvert.BytesOfOrionStringToString(Payload, 2);
		/// <summary>
		/// Renders the line counter as an 'f' if bit 0x80 is set, a 'b' if bit 0x40 is set, then
		/// the low six bits. For example, byte 0xC5 prints as "fb5" and 0x03 prints as "  3".
		/// </summary>
		public override string ToString() => $"SystemCmd_Evt - Status: {Status}, LineCounter: {((LineCounter & ELineCounter.LC_FINAL) == ELineCounter.LC_FINAL?"f":" ")}{((LineCounter & ELineCounter.LC_CTMODULO) == ELineCounter.LC_CTMODULO?"b":" ")}{(int)LineCounter & 0x3F}, CmdOut: {CmdOut}";
	}
	/// <summary>
	///  FConsoleAppCmd
	/// </summary>
	public class FConsoleAppCmd_Req : SNPFIMsg
	{
		public FConsoleAppCmd_Req(String Cmd) : base(EMsgType.FI_REQ_CMD, 195) { // Command Text as Binary Orion String
			AddSNPData(BinConvert.StringToBytesOfOrionString(Cmd));
		}
	}
	/// <summary>
	///  FConsoleAppCmd_Res - Generic Property Getter
	/// </summary>
	public class FConsoleAppCmd_Res : SNPFIMsg, ISnpResponse
	{
		public FConsoleAppCmd_Res(SNPFIMsg Msg) : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
	}
	/// <summary>
	///  ConsoleAppCmd_Evt
	/// </summary>
	public class ConsoleAppCmd_Evt : SNPFIMsg, ISnpEvent
	{
		/// <summary>
		/// Has the same values and meaning as SystemCmd_Evt.ELineCounter, and ToString below uses
		/// the same flag and counter format.
		/// </summary>
		public enum ELineCounter
		{
			LC_CTMASK	   = 0x3F,
			LC_CTMODULO	   = 0x40,
			LC_BACKGROUND  = 0x40,
			LC_FINAL	   = 0x80
		};
		public ConsoleAppCmd_Evt(SNPFIMsg Msg) : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
		public ELineCounter LineCounter => (ELineCounter)Payload[1];
		public String CmdOut => BinConvert.BytesOfOrionStringToString(Payload, 2);
		public override string ToString() => $"ConsoleAppCmd_Evt - Status: {Status}, LineCounter: {((LineCounter & ELineCounter.LC_FINAL) == ELineCounter.LC_FINAL?"f":" ")}{((LineCounter & ELineCounter.LC_CTMODULO) == ELineCounter.LC_CTMODULO?"b":" ")}{(int)LineCounter & 0x3F}, CmdOut: {CmdOut}";
	}
	/// <summary>
	///  FSecuredCmd
	/// </summary>
	public class FSecuredCmd_Req : SNPFIMsg
	{
		public FSecuredCmd_Req(String SecuredCmd)	 : base(EMsgType.FI_REQ_CMD, 196) { // Secured Command Text 512 bytes in Binary Form
			AddSNPData(BinConvert.String512ToBytes(SecuredCmd));
		}
	}
	/// <summary>
	///  FSecuredCmd_Res - Generic Property Getter
	/// </summary>
	public class FSecuredCmd_Res : SNPFIMsg
	{
		public FSecuredCmd_Res(SNPFIMsg Msg) : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
	}
	/// <summary>
	///  FSnpPing
	/// </summary>
	public class FSnpPing_Req : SNPFIMsg
	{
		/// <summary>
		/// The payload is a 4-byte Id followed by Data as an Orion long array. The response decodes
		/// the Id at offset 1 and the array at offset 5, so a matching reply can be checked against
		/// the request.
		/// </summary>
		public FSnpPing_Req(UInt32 Id, Byte[] Data) : base(EMsgType.FI_REQ_CMD, 210) {
			AddSNPData(BinConvert.UInt32ToBytes(Id));
			AddSNPData(BinConvert.BytesToBytesOfOrionLongArray(Data));
		}
	}
	/// <summary>
	///  FSnpPing_Res - Generic Property Getter
	/// </summary>
	public class FSnpPing_Res : SNPFIMsg, ISnpResponse
	{
		public FSnpPing_Res(SNPFIMsg Msg)	   : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
		public UInt32 Id => BinConvert.BytesToUInt32(Payload, 1);
		public Byte[] DataBytes => BinConvert.BytesOfOrionLongArrayToBytes(Payload, 5);
	}
	/// <summary>
	///  FSnpHeartBeatEnable
	/// </summary>
	public class FSnpHeartBeatEnable_Req : SNPFIMsg
	{
		public FSnpHeartBeatEnable_Req(Byte enable) : base(EMsgType.FI_REQ_CMD, 211) { // Heart Beat on (>0)/off (=0)
			AddSNPData(new Byte[]{enable});
		}
	}
	/// <summary>
	///  FSnpHeartBeatEnable_Res - Generic Property Getter
	/// </summary>
	public class FSnpHeartBeatEnable_Res : SNPFIMsg, ISnpResponse
	{
		public FSnpHeartBeatEnable_Res(SNPFIMsg Msg)	 : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
	}
	/// <summary>
	///  FSnpHeartBeatPing
	/// </summary>
	public class FSnpHeartBeatPing_Req : SNPFIMsg
	{
		/// <summary>
		/// Sends exactly one byte, whose value is passed through as given.
		/// </summary>
		public FSnpHeartBeatPing_Req(Byte dummy) : base(EMsgType.FI_REQ_CMD, 212) {
			AddSNPData(new Byte[]{dummy});
		}
	}
	/// <summary>
	///  FSnpHeartBeatPing_Res - Generic Property Getter
	/// </summary>
	public class FSnpHeartBeatPing_Res : SNPFIMsg, ISnpResponse
	{
		public FSnpHeartBeatPing_Res(SNPFIMsg Msg)	 : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
	}
	/// <summary>
	///  FTamMoveSteps
	/// </summary>
	public class FTamMoveSteps_Req : SNPFIMsg
	{
		/// <summary>
		/// Produces a 9-byte payload: one byte for the axis, four bytes for the frequency, then
		/// four bytes for the signed step count.
		/// </summary>
		public FTamMoveSteps_Req(FI_IM_AXIS Axis, Int32 Frequency, Int32 Steps)		: base(EMsgType.FI_REQ_CMD, 216) { // Tam Stepping control
			AddSNPData(new Byte[]{(Byte)Axis});
			AddSNPData(BinConvert.Int32ToBytes(Frequency));
			AddSNPData(BinConvert.Int32ToBytes(Steps));
		}
	}
	/// <summary>
	///  FTamMoveSteps_Res - Generic Property Getter
	/// </summary>
	public class FTamMoveSteps_Res : SNPFIMsg, ISnpResponse
	{
		public FTamMoveSteps_Res(SNPFIMsg Msg)	 : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
	}
	/// <summary>
	///  FTamStopMovement
	/// </summary>
	public class FTamStopMovement_Req : SNPFIMsg
	{
		public FTamStopMovement_Req(FI_IM_AXIS Axis)   : base(EMsgType.FI_REQ_CMD, 217) { // Tam Stepping control
			AddSNPData(new Byte[]{(Byte)Axis});
		}
	}
	/// <summary>
	///  FTamStopMovement_Res - Generic Property Getter
	/// </summary>
	public class FTamStopMovement_Res : SNPFIMsg, ISnpResponse
	{
		public FTamStopMovement_Res(SNPFIMsg Msg)	 : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
	}
	/// <summary>
	///  FSetHoldingMode
	/// </summary>
	public class FSetHoldingMode_Req : SNPFIMsg
	{
		/// <summary>
		/// The boolean goes out as a single byte, 1 for on and 0 for off.
		/// </summary>
		public FSetHoldingMode_Req(Boolean pHoldModeOn)	: base(EMsgType.FI_REQ_CMD, 218) {
			AddSNPData(new Byte[]{(Byte)(pHoldModeOn?1:0)});
		}
	}
	/// <summary>
	///  FSetHoldingMode_Res - Generic Property Getter
	/// </summary>
	public class FSetHoldingMode_Res : SNPFIMsg, ISnpResponse
	{
		public FSetHoldingMode_Res(SNPFIMsg Msg)	 : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
	}
	/// <summary>
	///  FDrivesEnable
	/// </summary>
	public class FDrivesEnable_Req : SNPFIMsg
	{
		/// <summary>
		/// Sends the T_Status value truncated to one byte.
		/// </summary>
		public FDrivesEnable_Req(T_Status EnableOnOff)		 : base(EMsgType.FI_REQ_CMD, 220) {
			AddSNPData(new Byte[]{(Byte)EnableOnOff});
		}
	}
	/// <summary>
	///  FDrivesEnable_Res - Generic Property Getter
	/// </summary>
	public class FDrivesEnable_Res : SNPFIMsg
	{
		public FDrivesEnable_Res(SNPFIMsg Msg) : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
	}
	/// <summary>
	///  FTamGetVariableFLOAT
	/// </summary>
	public class FTamGetVariableFLOAT_Req : SNPFIMsg
	{
		public FTamGetVariableFLOAT_Req(UInt16 VarID)	   : base(EMsgType.FI_REQ_CMD, 240) { // Get Float variable from TAM
			AddSNPData(BinConvert.UInt16ToBytes(VarID));
		}
	}
	/// <summary>
	///  FTamGetVariableFLOAT_Res - Generic Property Getter
	/// </summary>
	public class FTamGetVariableFLOAT_Res : SNPFIMsg, ISnpResponse
	{
		public FTamGetVariableFLOAT_Res(SNPFIMsg Msg) : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
		/// <summary>
		/// Decodes the float that follows the status byte.
		/// </summary>
		public float Value => BinConvert.BytesToFloat(Payload, 1);
	}
	/// <summary>
	///  FSubsystemGetVariable
	/// </summary>
	public class FSubsystemGetVariable_Req : SNPFIMsg
	{
		/// <summary>
		/// Produces a 4-byte payload: the FI id, the 2-byte variable id, then the type byte, which
		/// tells the subsystem how to return the value.
		/// </summary>
		public FSubsystemGetVariable_Req(Byte FIID, UInt16 VarID, VarTypeID VarType) : base(EMsgType.FI_REQ_CMD, 241) { // Get value of variable in subsystem
			AddSNPData(new Byte[]{FIID});
			AddSNPData(BinConvert.UInt16ToBytes(VarID));
			AddSNPData(new Byte[] {(Byte)VarType});
		}
	}
	/// <summary>
	///  FSubsystemGetVariable_Res - Generic Property Getter
	/// </summary>
	public class FSubsystemGetVariable_Res : SNPFIMsg, ISnpResponse
	{
		public FSubsystemGetVariable_Res(SNPFIMsg Msg) : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
		public Byte FIID => Payload[1];
		public UInt16 VarID => BinConvert.BytesToUInt16(Payload, 2);
		public VarTypeID VarType => (VarTypeID)Payload[4];
		/// <summary>
		/// Returns the Orion array that starts at offset 5 only when Status is zero. Any other
		/// status yields an empty array, and the array is never read in that case.
		/// </summary>
		public Byte[] GetVarAsArray() => Status == 0 ? BinConvert.BytesOfOrionArrayToBytes(Payload, 5) : new Byte[0];
		/// <summary>
		/// Converts the raw array to the boxed CLR type named by VarType, reading from index 0.
		/// With status zero, the array must hold at least as many bytes as that type needs.
		/// </summary>
		public Object VarAsType {
			get {
				var v = GetVarAsArray();
				// Stays a bare object when Status is nonzero or when VarType matches no case, such
				// as ID_STRING_30. ToString then prints that object instead of a value.
				var RetValue = new Object {};
				if(Status == 0) switch(VarType) {
					case VarTypeID.VAR_TYPE_BININT8:	RetValue = v[0]; break;
					case VarTypeID.VAR_TYPE_BININT16:   RetValue = BinConvert.BytesToUInt16(v, 0); break;
					case VarTypeID.VAR_TYPE_BININT32:   RetValue = BinConvert.BytesToUInt32(v, 0); break;
					case VarTypeID.VAR_TYPE_BINSINT8:   RetValue = (SByte)v[0]; break;
					case VarTypeID.VAR_TYPE_BINSINT16:  RetValue = BinConvert.BytesToInt16(v, 0); break;
					case VarTypeID.VAR_TYPE_BINSINT32:  RetValue = BinConvert.BytesToInt32(v, 0); break;
					case VarTypeID.VAR_TYPE_FLOAT:	RetValue = BinConvert.BytesToFloat(v, 0); break;
					case VarTypeID.VAR_TYPE_DOUBLE:	RetValue = BinConvert.BytesToDouble(v, 0); break;
				}
				return RetValue;
			}
		}
		public override String ToString() => $"FSubsystemGetVariable_Res Status: {Status}, FI: {FIID}, VarID: {VarID}, VarType: {VarType}, Var: {VarAsType}";
	}
	/// <summary>
	///  FSubsystemSetStoreVariable
	/// </summary>
	public class FSubsystemSetStoreVariable_Req : SNPFIMsg
	{
		/// <summary>
		/// Each overload picks VarTypeID from the C# type of value and encodes it. For example,
		/// passing an Int16 selects VAR_TYPE_BINSINT16 with two data bytes. store defaults to
		/// T_OFF.
		/// </summary>
		public FSubsystemSetStoreVariable_Req(Byte FIID, UInt16 VarID, Byte value, T_Status store = T_Status.T_OFF) : this(FIID, VarID, VarTypeID.VAR_TYPE_BININT8, new Byte[]{value}, store) { }
		public FSubsystemSetStoreVariable_Req(Byte FIID, UInt16 VarID, UInt16 value, T_Status store = T_Status.T_OFF) : this(FIID, VarID, VarTypeID.VAR_TYPE_BININT16, BinConvert.UInt16ToBytes(value), store) { }
		public FSubsystemSetStoreVariable_Req(Byte FIID, UInt16 VarID, UInt32 value, T_Status store = T_Status.T_OFF) : this(FIID, VarID, VarTypeID.VAR_TYPE_BININT32, BinConvert.UInt32ToBytes(value), store) { }
		/// <summary>
		/// The unchecked cast keeps the bit pattern, so an SByte of -1 is sent as 0xFF.
		/// </summary>
		public FSubsystemSetStoreVariable_Req(Byte FIID, UInt16 VarID, SByte value, T_Status store = T_Status.T_OFF) : this(FIID, VarID, VarTypeID.VAR_TYPE_BINSINT8, new Byte[]{unchecked((Byte)value)}, store) { }
		public FSubsystemSetStoreVariable_Req(Byte FIID, UInt16 VarID, Int16 value, T_Status store = T_Status.T_OFF) : this(FIID, VarID, VarTypeID.VAR_TYPE_BINSINT16, BinConvert.Int16ToBytes(value), store) { }
		public FSubsystemSetStoreVariable_Req(Byte FIID, UInt16 VarID, Int32 value, T_Status store = T_Status.T_OFF) : this(FIID, VarID, VarTypeID.VAR_TYPE_BINSINT32, BinConvert.Int32ToBytes(value), store) { }
		public FSubsystemSetStoreVariable_Req(Byte FIID, UInt16 VarID, float value, T_Status store = T_Status.T_OFF) : this(FIID, VarID, VarTypeID.VAR_TYPE_FLOAT, BinConvert.FloatToBytes(value), store) { }
		public FSubsystemSetStoreVariable_Req(Byte FIID, UInt16 VarID, double value, T_Status store = T_Status.T_OFF) : this(FIID, VarID, VarTypeID.VAR_TYPE_DOUBLE, BinConvert.DoubleToBytes(value), store) { }
		/// <summary>
		/// The chained constructor runs first, so the string is converted and queued before the
		/// length check here. An over-long string therefore throws only after encoding.
		/// </summary>
		public FSubsystemSetStoreVariable_Req(Byte FIID, UInt16 VarID, String str30, T_Status store = T_Status.T_OFF) : this (FIID, VarID, VarTypeID.ID_STRING_30, BinConvert.String30ToBytes(str30), store) { if(str30.Length > 30) throw new ArgumentOutOfRangeException($"String '{str30}' too long."); }
		/// <summary>
		/// The layout is FIID (1), VarID (2), type and store (1 each), a length byte equal to data
		/// length plus one, then the data. For a UInt32 that gives a length byte of 5 and 10 bytes
		/// in total.
		/// </summary>
		protected FSubsystemSetStoreVariable_Req(Byte FIID, UInt16 VarID, VarTypeID VarType, Byte[] VarData, T_Status store) : base(EMsgType.FI_REQ_CMD, 242) { // Set variable in subsystem
			AddSNPData(new Byte[]{FIID});
			AddSNPData(BinConvert.UInt16ToBytes(VarID));
			AddSNPData(new Byte[]{(Byte)VarType, (Byte)store});
			// The length is cast to a byte, so it wraps for data longer than 254 bytes.
			AddSNPData(new Byte[]{(Byte)(1+VarData.Length)});
			AddSNPData(VarData);
		}
	}
	/// <summary>
	///  FSubsystemSetStoreVariable_Res - Generic Property Getter
	/// </summary>
	public class FSubsystemSetStoreVariable_Res : SNPFIMsg, ISnpResponse
	{
		public FSubsystemSetStoreVariable_Res(SNPFIMsg Msg)	 : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
	}
	/// <summary>
	///  FMemsMeasureMems
	/// </summary>
	public class FMemsMeasureMems_Req : SNPFIMsg
	{
		/// <summary>
		/// Produces a 3-byte payload: the MEMS id, then AverageCt as two bytes, which defaults to 0
		/// when omitted.
		/// </summary>
		public FMemsMeasureMems_Req(FI_MEMS_ID MEMS_ID, UInt16 AverageCt=0) : base(EMsgType.FI_REQ_CMD, 400) {
			AddSNPData(new Byte[]{(Byte)MEMS_ID});
			AddSNPData(BinConvert.UInt16ToBytes(AverageCt));
		}
	}
	/// <summary>
	///  FMemsMeasureMems_Res - Generic Property Getter
	/// </summary>
	public class FMemsMeasureMems_Res : SNPFIMsg, ISnpResponse
	{
		public FMemsMeasureMems_Res(SNPFIMsg Msg)	 : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
		public FI_MEMS_ID MemsID => (FI_MEMS_ID)Payload[1];
		/// <summary>
		/// Shorter payloads get defaults instead of throwing: a 2-byte payload reports SCA103T here
		/// and T_OFF for SendEvExt.
		/// </summary>
		public FI_MEMS_MEMSTYPE MemsType => this.Payload.Length < 3 ? FI_MEMS_MEMSTYPE.SCA103T : (FI_MEMS_MEMSTYPE)Payload[2];
		public T_Status SendEvExt => this.Payload.Length < 4 ? T_Status.T_OFF : (T_Status)Payload[3];
	}
	/// <summary>
	///  MemsMeasureMemsCompleted_Evt
	/// </summary>
	public class MemsMeasureMemsCompleted_Evt : SNPFIMsg, ISnpEvent
	{
		/// <summary>
		/// After the status, id and measure-status bytes come six 4-byte floats at offsets 3 to 23.
		/// Two 2-byte temperatures follow at 27 and 29, so the event needs 31 payload bytes.
		/// </summary>
		public MemsMeasureMemsCompleted_Evt(SNPFIMsg Msg) : base(Msg) { }
		public FI_STATE Status => (FI_STATE)Payload[0];
		public Byte MemsId => Payload[1];
		public Byte MeasureStatus => Payload[2];
		public float XMems => BinConvert.BytesToFloat(Payload, 3);
		public float YMems => BinConvert.BytesToFloat(Payload, 7);
		public float DevXMems => BinConvert.BytesToFloat(Payload, 11);
		public float DevYMems => BinConvert.BytesToFloat(Payload, 15);
		public float SigXMems => BinConvert.BytesToFloat(Payload, 19);
		public float SigYMems => BinConvert.BytesToFloat(Payload, 23);
		public Int16 XTempMems => BinConvert.BytesToInt16(Payload, 27);
		public Int16 YTempMems => BinConvert.BytesToInt16(Payload, 29);
		/// <summary>
		/// Prints every decoded field except MemsId.
		/// </summary>
		public override string ToString() => $"MemsMeasureMemsCompleted_Evt - Status: {Status}, MeasureStatus: {MeasureStatus}, XMems: {XMems}, YMems: {YMems}, DevXMems: {DevXMems}, DevYMems: {DevYMems}, SigXMems: {SigXMems}, SigYMems: {SigYMems}, XTempMems: {XTempMems}, YTempMems: {YTempMems}";
	}
}
#pragma warning restore 1591
