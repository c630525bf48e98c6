/*
 * Declares the fixed integer constants, one packed record and the COM class wrappers that an
 * interop layer uses to talk to a driver. Every enum value is set explicitly because those
 * integers are what cross the COM boundary. The ComImport classes have no managed bodies: the
 * runtime routes each extern InternalCall member to the COM object created from the class Guid.
 * Their signatures, parameter order and marshaling attributes therefore have to match the COM
 * interface exactly. Most camera calls report an FIStatus through an out parameter rather than a
 * return value. Four bit-mask enums pair with the support-flags class, whose queries each take a
 * raw uint word together with one enum bit.
 */
namespace CalveVio
{
	// 
    // Enums
    // 


	public enum SiriusTempCompRefAmplitudeActivate
	{
	    /// <summary>
	    /// Off is 0 and On is 1, so default(SiriusTempCompRefAmplitudeActivate) is Off, and any
	    /// other integer cast in has no name and fails Enum.IsDefined.
	    /// </summary>
	    SiriusTempCompRefAmplitudeActivateOff=0,
	    SiriusTempCompRefAmplitudeActivateOn=1,
	}

	/// <summary>
	/// SiriusGetTempCelsius is 0, so a zeroed or defaulted value of this type is the Celsius choice
	/// rather than the raw one.
	/// </summary>
	public enum SiriusTempGetType
	{
	    SiriusGetTempCelsius=0,
	    SiriusGetTempRaw=1,
	}

	/// <summary>
	/// Values run 0 to 13 with no gaps, so a range check of 0 &lt;= v &lt;= 13 accepts exactly the
	/// named modes. The default value, 0, is SiriusStopAllTraceMode.
	/// </summary>
	public enum SiriusTraceMode
	{
	    SiriusStopAllTraceMode=0,
	    SiriusSearchRefTraceMode=1,
	    SiriusSHOffsetTraceMode=2,
	    SiriusAPDBPTraceMode=3,
	    SiriusRerAmpAdjTraceMode=4,
	    SiriusSearchTraceMode=5,
	    SiriusSearchLevelTraceMode=6,
	    SiriusSearchVeriTraceMode=7,
	    SiriusRefPolyTraceMode=8,
	    SiriusTDAdjustTraceMode=9,
	    SiriusCursorMoveTraceMode=10,
	    SiriusSHOrderTraceMode=11,
	    SiriusMeasTimeTraceMode=12,
	    SiriusProcMonitorTraceMode=13,
	}

	/// <summary>
	/// This is the same two-state shape as the other On/Off enums here: 0 is off, 1 is on, and 2 or
	/// more has no name.
	/// </summary>
	public enum SpecialTransmittingMode
	{
	    SpecialTransmitterOFF=0,
	    SpecialTransmitterON=1,
	}

	/// <summary>
	/// Numbering starts at 125 and skips 126 to 128. A loop from (int)TiltTemperature to
	/// (int)TiltADMax therefore visits three integers with no member, while Enum.GetValues yields
	/// only the 44 named ones.
	/// </summary>
	public enum TiltVars
	{
	    TiltTemperature=125,
	    TiltMeasReady=129,
	    TiltMode0=130,
	    TiltMode1=131,
	    TiltMode2=132,
	    TiltMeasReq=133,
	    TiltTiltErr=134,
	    TiltUX=135,
	    TiltUY=136,
	    TiltUV=137,
	    TiltUH=138,
	    TiltRegulated=139,
	    TiltRegulDisable=140,
	    TiltRegulMemo=141,
	    TiltExposure=142,
	    TiltLEDCurr=143,
	    TiltDisableWdt=144,
	    /// <summary>
	    /// From TiltPDLength (145) and TiltPDVersPD (146), and from TiltPDTempKorr (149) through
	    /// TiltPDRowCount (168), each value is exactly 145 above the TiltProductionVars member with
	    /// the same suffix; for example, TiltPDTempKorr 149 − 145 = TiltProdTempKorr 4. Production
	    /// values 2 and 3 plus 145 give 147 and 148, which here are TiltLedOnRatio and TiltLedFine,
	    /// so adding 145 pairs only the matching names.
	    /// </summary>
	    TiltPDLength=145,
	    TiltPDVersPD=146,
	    TiltLedOnRatio=147,
	    TiltLedFine=148,
	    TiltPDTempKorr=149,
	    TiltPDZ0X=150,
	    TiltPDZ0Y=151,
	    TiltPDPX=152,
	    TiltPDPY=153,
	    TiltPDSINX=154,
	    TiltPDCOSX=155,
	    TiltPDSA=156,
	    TiltPDU0X=157,
	    TiltPDU0Y=158,
	    TiltPDTempKorrX=159,
	    TiltPDTempKorrY=160,
	    TiltPDQuadKorrX=161,
	    TiltPDQuadKorrY=162,
	    TiltPDTempAblKorr=163,
	    TiltPDLEDOffset=164,
	    TiltPDPendelumRef=165,
	    TiltPDThreshold=166,
	    TiltPDColumnCount=167,
	    TiltPDRowCount=168,
	    TiltUnit=169,
	    TiltSA=170,
	    TiltADMax=171,
	}

	/// <summary>
	/// Channels are numbered 1 to 16 with no member for 0, so a defaulted TrackerChannel is not a
	/// named channel. Indexing a zero-based array of 16 entries needs the value minus one, e.g.
	/// TrackerChannel16 gives index 15.
	/// </summary>
	public enum TrackerChannel
	{
	    TrackerChannel1=1,
	    TrackerChannel2=2,
	    TrackerChannel3=3,
	    TrackerChannel4=4,
	    TrackerChannel5=5,
	    TrackerChannel6=6,
	    TrackerChannel7=7,
	    TrackerChannel8=8,
	    TrackerChannel9=9,
	    TrackerChannel10=10,
	    TrackerChannel11=11,
	    TrackerChannel12=12,
	    TrackerChannel13=13,
	    TrackerChannel14=14,
	    TrackerChannel15=15,
	    TrackerChannel16=16,
	}

	/// <summary>
	/// Off is 0, the default, and On is 1.
	/// </summary>
	public enum TrackerMeasureAutoStart
	{
	    TrackerMeasureAutoStartOff=0,
	    TrackerMeasureAutoStartOn=1,
	}

	/// <summary>
	/// TrackerSearchFineMode is 4, after TrackerMonitoringMeasureMode at 3, so ordered comparisons
	/// such as mode &lt;= TrackerSearchMeasureMode follow these numbers, not the grouping the names
	/// suggest.
	/// </summary>
	public enum TrackerMeasureMode
	{
	    TrackerSearchMeasureMode=0,
	    TrackerFollowMeasureMode=1,
	    TrackerMeasureMeasureMode=2,
	    TrackerMonitoringMeasureMode=3,
	    TrackerSearchFineMode=4,
	}

	/// <summary>
	/// This is a two-state value with Off at 0, so an unset field reads as TrackerTargetCombiOff.
	/// </summary>
	public enum TrackerTargetCombi
	{
	    TrackerTargetCombiOff=0,
	    TrackerTargetCombiOn=1,
	}

	/// <summary>
	/// The four modes run 0 to 3, and 0, TrackerActiveTargetMode, is what a defaulted field holds.
	/// </summary>
	public enum TrackerTargetMode
	{
	    TrackerActiveTargetMode=0,
	    TrackerPassiveTargetMode=1,
	    TrackerSplitVisionTargetMode=2,
	    TrackerLongRangeTargetMode=3,
	}

	/// <summary>
	/// 0 is the only OK value, and 1 to 5 each name a different outcome. A test of status !=
	/// TiltMeasureStatusOK groups TiltMeasOnDefault together with the out-of-range and deviation
	/// cases.
	/// </summary>
	public enum TiltMeasureStatus
	{
	    TiltMeasureStatusOK=0,
	    TiltPendulumOutOfRange=1,
	    TiltRegulationOutOfRange=2,
	    TiltMeascountOutOfRange=3,
	    TiltDeviationTooLarge=4,
	    TiltMeasOnDefault=5,
	}

	/// <summary>
	/// Values run 0 to 23 with no gaps, so the enum can index an array of 24 entries directly, e.g.
	/// values[(int)TiltProdRowCnt] is element 23.
	/// </summary>
	public enum TiltProductionVars
	{
	    TiltProdLengthOfProdData=0,
	    TiltProdVersProdData=1,
	    TiltProdSerialNumber=2,
	    TiltProdVersHardWare=3,
	    TiltProdTempKorr=4,
	    TiltProdZ0X=5,
	    TiltProdZ0Y=6,
	    TiltProdPX=7,
	    TiltProdPY=8,
	    TiltProdSinX=9,
	    TiltProdCosX=10,
	    TiltProdSa=11,
	    TiltProdU0X=12,
	    TiltProdU0Y=13,
	    TiltProdTempKorrX=14,
	    TiltProdTempKorrY=15,
	    TiltProdQuadKorrX=16,
	    TiltProdQuadKorrY=17,
	    TiltProdTempAblKorr=18,
	    TiltProdLEDOffset=19,
	    TiltProdPendulumRef=20,
	    TiltProdThreshold=21,
	    TiltProdColumnCnt=22,
	    TiltProdRowCnt=23,
	}

	/// <summary>
	/// The four unit selections are 0 to 3, and the default is TiltCC.
	/// </summary>
	public enum TiltSetUnitMode
	{
	    TiltCC=0,
	    Tilt2POW32=1,
	    TiltMicroRad=2,
	    TiltArcSec=3,
	}
    // 
    // Structs
    // 


	[System.Runtime.InteropServices.Guid("C1AB2E87-85E2-4230-B66F-3C5F5B78E954")]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 2)]
	public struct CalrivoConfigLinkLayer_Radio
	{
		/// <summary>
		/// Sequential layout with Pack = 2 keeps the fields in declared order. Every field is two
		/// bytes wide, so no padding is inserted and Marshal.SizeOf gives 10 bytes. nBase is the
		/// only signed field: read as a ushort, a value of −1 becomes 65535.
		/// </summary>
		public short nBase;
		public ushort nChannel;
		public ushort nLockoutKey;
		public ushort nMode;
		/// <summary>
		/// Byte offsets are nBase 0, nChannel 2, nLockoutKey 4, nMode 6 and nPortType 8. Reordering
		/// or inserting a field shifts every offset after it and changes the bytes the marshaler
		/// produces.
		/// </summary>
		public ushort nPortType;
	}

	// 
    // Class: CalrivoFICameraDrvClass
    // 
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("36EB7C17-9E00-4523-A09C-43AD0D527EEC")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ComSourceInterfaces("CalveVio._ICalrivoFICameraDrvEvents\0\0")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class CalrivoFICameraDrvClass : CalveVio.ICalrivoFICameraDrv, CalveVio.CalrivoFICameraDrv, CalveVio._ICalrivoFICameraDrvEvents_Event, System.IDisposable
	{
        // 
        // Interface: ICalrivoFICameraDrv
        // 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(2)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object GetVariable([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraVariables eId);

		/// <summary>
		/// GetVariable above returns a VARIANT as object, and SetVariable and StoreVariable take
		/// one through MarshalAs Struct. The runtime type of the boxed managed value therefore
		/// decides the VARIANT type sent: a boxed int goes as VT_I4, a boxed short as VT_I2.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		public virtual extern void SetVariable([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraVariables eId, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vValue);

		/// <summary>
		/// StoreVariable has the same signature as SetVariable and differs only in DispId 4 versus
		/// 3, so calling one in place of the other compiles without any warning.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4)]
		public virtual extern void StoreVariable([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraVariables eId, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vValue);

		/// <summary>
		/// No status out parameter exists here, so a failure can only come back as the call's
		/// HRESULT, which interop raises as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(6)]
		public virtual extern void SetInternalImageBuffering([System.Runtime.InteropServices.In] bool bEnabled);

		/// <summary>
		/// cBlockDelay is a byte (0 to 255), while StartSingle takes an int blockDelay. The
		/// requested nMaxBlockLen goes in and a separate pMaxBlockLen comes out; the input is not
		/// updated in place.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(7)]
		public virtual extern void StartVideoFeed([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, [System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraVideoMode eVideoMode, [System.Runtime.InteropServices.In] byte cBlockDelay, [System.Runtime.InteropServices.In] int nFrameDelay, [System.Runtime.InteropServices.In] int nMaxBlockLen, out CalveVio.FIStatus pStatus, out int pMaxBlockLen);

		/// <summary>
		/// Unlike StartVideoFeed, this takes no sensor id, only the video mode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(8)]
		public virtual extern void StopVideoFeed([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraVideoMode eVideoMode, out CalveVio.FIStatus pStatus);

		/// <summary>
		/// The ten format inputs appear in the same order as GetModeFormat's outputs that follow
		/// pStatus, but pStatus is last here and first there. Swapping adjacent ints such as
		/// nStartX and nStartY still compiles and silently trades their values across the COM
		/// boundary.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(9)]
		public virtual extern void SetModeFormat([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, [System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraVideoMode eVideoMode, [System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraPictureSize ePicSize, [System.Runtime.InteropServices.In] int nStartX, [System.Runtime.InteropServices.In] int nStartY, [System.Runtime.InteropServices.In] int nSizeX, [System.Runtime.InteropServices.In] int nSizeY, [System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraPictureType ePicType, [System.Runtime.InteropServices.In] byte cQualityFactor, [System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraMirrorImage eMirrorImage, out CalveVio.FIStatus pStatus);

		/// <summary>
		/// All nine results are out parameters, so C# callers have each one definitely assigned
		/// after the call, whatever pStatus reports.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(10)]
		public virtual extern void GetModeFormat([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, [System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraVideoMode eVideoMode, out CalveVio.FIStatus pStatus, out CalveVio.Calrivo_CameraPictureSize pPicSize, out int pStartX, out int pStartY, out int pSizeX, out int pSizeY, out CalveVio.Calrivo_CameraPictureType pPicType, out byte pQualityFactor, out CalveVio.Calrivo_CameraMirrorImage pMirrorImage);

		/// <summary>
		/// The outputs line up with the inputs of SetModeImageBrightness, SetModeImageContrasts,
		/// SetModeImageAutoWhiteBallance, SetModeImageColorCorrection, SetModeImageAutoExposure
		/// (including its four measurement ROI ints) and SetModeImageColorPreset. Brightness,
		/// pTColor and pTExposure are signed sbytes, ranging from −128 to 127.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(11)]
		public virtual extern void GetModeImage([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, out CalveVio.FIStatus pStatus, out sbyte pBrightness, out byte pContrast, out bool pAutoWhiteBallanceOn, out sbyte pTColor, out bool pColorCorrectionOn, out bool pAutoExposureOn, out sbyte pTExposure, out int pMesROI_StartX, out int pMesROI_StartY, out int pMesROI_SizeX, out int pMesROI_SizeY, out CalveVio.Calrivo_CameraColorPresetId pColorPresetID);

		/// <summary>
		/// Takes the exposure time and three byte gains of 0 to 255 each. SetModeSensorEx covers
		/// the remaining sensor fields, and GetSensorParams reads both groups back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(12)]
		public virtual extern void SetModeSensor([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, [System.Runtime.InteropServices.In] int nExposureTime, [System.Runtime.InteropServices.In] byte cRedGain, [System.Runtime.InteropServices.In] byte cGreenGain, [System.Runtime.InteropServices.In] byte cBlueGain, out CalveVio.FIStatus pStatus);

		/// <summary>
		/// Both LUT indexes are bytes, the same type WriteLUT takes as cLUTIndex.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(13)]
		public virtual extern void SetModeSensorEx([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, [System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorBitshift eBitshift, [System.Runtime.InteropServices.In] byte cLUTIndexSingle, [System.Runtime.InteropServices.In] byte cLUTIndexContinuous, [System.Runtime.InteropServices.In] bool bBlackLevelOn, [System.Runtime.InteropServices.In] bool bBadPixelCorrectionOn, out CalveVio.FIStatus pStatus);

		/// <summary>
		/// cBrightnessValue is a signed sbyte, so it accepts −128 to 127, matching the pBrightness
		/// output of GetModeImage.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(14)]
		public virtual extern void SetModeImageBrightness([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, [System.Runtime.InteropServices.In] sbyte cBrightnessValue, out CalveVio.FIStatus pStatus);

		/// <summary>
		/// The four ROI ints are start and size in X and Y, in the same order GetModeImage hands
		/// back as pMesROI_StartX through pMesROI_SizeY.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(15)]
		public virtual extern void SetModeImageAutoExposure([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, [System.Runtime.InteropServices.In] bool bEnable, [System.Runtime.InteropServices.In] int nMesROI_StartX, [System.Runtime.InteropServices.In] int nMesROI_StartY, [System.Runtime.InteropServices.In] int nMesROI_SizeX, [System.Runtime.InteropServices.In] int nMesROI_SizeY, [System.Runtime.InteropServices.In] sbyte cTargetExposure, out CalveVio.FIStatus pStatus);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(16)]
		public virtual extern void SetModeImageContrasts([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, [System.Runtime.InteropServices.In] sbyte cContrastValue, out CalveVio.FIStatus pStatus);

		/// <summary>
		/// Takes three measured means and a target colour and hands back three gains of the same
		/// byte type that SetModeSensor accepts as cRedGain, cGreenGain and cBlueGain. pStatus
		/// comes after the gains.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(17)]
		public virtual extern void SetModeImageWhiteBallance([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, [System.Runtime.InteropServices.In] byte cRedMean, [System.Runtime.InteropServices.In] byte cGreenMean, [System.Runtime.InteropServices.In] byte cBlueMean, [System.Runtime.InteropServices.In] byte cTargetColor, out byte pRedGain, out byte pGreenGain, out byte pBlueGain, out CalveVio.FIStatus pStatus);

		/// <summary>
		/// cTargetColor is a byte here, as in SetModeImageWhiteBallance.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(18)]
		public virtual extern void SetModeImageAutoWhiteBallance([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, [System.Runtime.InteropServices.In] bool bEnable, [System.Runtime.InteropServices.In] byte cTargetColor, out CalveVio.FIStatus pStatus);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(19)]
		public virtual extern void SetModeImageColorCorrection([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, [System.Runtime.InteropServices.In] bool bEnable, out CalveVio.FIStatus pStatus);

		/// <summary>
		/// Each call passes one byte, cBlockData, for the given LUT index and sensor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(20)]
		public virtual extern void WriteLUT([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, [System.Runtime.InteropServices.In] byte cLUTIndex, [System.Runtime.InteropServices.In] byte cBlockData, out CalveVio.FIStatus pStatus);

		/// <summary>
		/// cAccess and cRegisterIndex are single bytes, so register indexes range from 0 to 255.
		/// The value goes in as nRegisterValue and comes out separately in pRegisterValue.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(21)]
		public virtual extern void DirectSensorAccess([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, [System.Runtime.InteropServices.In] byte cAccess, [System.Runtime.InteropServices.In] byte cRegisterIndex, [System.Runtime.InteropServices.In] int nRegisterValue, out int pRegisterValue, out CalveVio.FIStatus pStatus);

		/// <summary>
		/// The outputs are, in order, exactly SetModeSensor's inputs (exposure and three gains)
		/// followed by SetModeSensorEx's inputs (bitshift, two LUT indexes and two bools), with
		/// pStatus last.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(22)]
		public virtual extern void GetSensorParams([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, out int pExposureTime, out byte pRedGain, out byte pGreenGain, out byte pBlueGain, out CalveVio.Calrivo_CameraSensorBitshift pBitshift, out byte pLUTIndexSingle, out byte pLUTIndexContinuous, out bool pBlackLevelOn, out bool pBadPixelCorrectionOn, out CalveVio.FIStatus pStatus);

		/// <summary>
		/// Unlike the SetMode calls, this takes no sensor id. The colour is passed as three
		/// separate bytes, each 0 to 255.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(23)]
		public virtual extern void SetDiagMode([System.Runtime.InteropServices.In] bool bDiagOn, [System.Runtime.InteropServices.In] int nX, [System.Runtime.InteropServices.In] int nY, [System.Runtime.InteropServices.In] byte cColorR, [System.Runtime.InteropServices.In] byte cColorG, [System.Runtime.InteropServices.In] byte cColorB, out CalveVio.FIStatus pStatus);

		/// <summary>
		/// The preset has the same type that GetModeImage reports as pColorPresetID.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(24)]
		public virtual extern void SetModeImageColorPreset([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId eSensorId, [System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraColorPresetId ePreset, out CalveVio.FIStatus pStatus);

		/// <summary>
		/// blockDelay is an int rather than the byte StartVideoFeed takes, so values above 255 can
		/// be expressed here but not there.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(25)]
		public virtual extern void StartSingle([System.Runtime.InteropServices.In] CalveVio.Calrivo_CameraSensorId sensorId, [System.Runtime.InteropServices.In] int blockDelay, [System.Runtime.InteropServices.In] int blockTimeout, [System.Runtime.InteropServices.In] int maxBlockLength, out int maxBlockLengthRet, out CalveVio.FIStatus pStatus);

		/// <summary>
		/// Dispose is extern InternalCall like the other members, so disposing calls through to the
		/// COM object rather than running managed cleanup.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Dispose();
        /// <summary>
        /// The events are extern as well. Adding or removing a handler is forwarded by the runtime
        /// to the COM event source named in ComSourceInterfaces, whose string ends in two null
        /// characters as that attribute's format requires.
        /// </summary>
        public virtual extern event _ICalrivoFICameraDrvEvents_EvImageBlockEventHandler EvImageBlock;
        public virtual extern event _ICalrivoFICameraDrvEvents_EvImageEventHandler EvImage;
        public virtual extern event _ICalrivoFICameraDrvEvents_EvSingleBlockEventHandler EvSingleBlock;
	}

	[System.Runtime.InteropServices.Guid("E3E0E995-9906-422D-B3FC-C220E600F1C7")]
	public enum CalrivoFIIMRestartMode
	{
		IM_FR_UNKNOWN=0,
		/// <summary>
		/// A plain cast of IM_GSM_STANDARD (1) lands on IM_FR_RESTART rather than on
		/// IM_FR_RESTART_STARTUP_TYPE_STANDARD at 2. Likewise, IM_GSM_ATS (2) plus one gives
		/// IM_FR_RESTART_STARTUP_TYPE_ATS (3).
		/// </summary>
		IM_FR_RESTART=1,
		/// <summary>
		/// Members 2 to 5 line up with CalrivoFIIMStartupMode members 1 to 4, one higher;
		/// converting between the two enums needs that offset and not a plain cast.
		/// </summary>
		IM_FR_RESTART_STARTUP_TYPE_STANDARD=2,
		IM_FR_RESTART_STARTUP_TYPE_ATS=3,
		IM_FR_RESTART_STARTUP_TYPE_OMC=4,
		/// <summary>
		/// Going back by subtracting one holds only for 2 to 5. Subtracting one from IM_FR_UNKNOWN
		/// or IM_FR_RESTART gives −1 or IM_GSM_UNKNOWN, so those two fall outside the offset.
		/// </summary>
		IM_FR_RESTART_STARTUP_TYPE_MONITORING=5,
	}


	[System.Runtime.InteropServices.Guid("B9A57FCA-2B72-4B7A-A68E-A49C1E37F8F9")]
	public enum CalrivoFIIMScanPointsParametersQuality
	{
		/// <summary>
		/// No member has the value 0, so default(CalrivoFIIMScanPointsParametersQuality) is not a
		/// named quality level.
		/// </summary>
		CalrivoFIIMScanPointsParametersQuality_Coarse=1,
		CalrivoFIIMScanPointsParametersQuality_Standard=2,
		/// <summary>
		/// Values rise from Coarse to Fine, so q &gt;=
		/// CalrivoFIIMScanPointsParametersQuality_Standard selects Standard and Fine.
		/// </summary>
		CalrivoFIIMScanPointsParametersQuality_Fine=3,
	}


	[System.Runtime.InteropServices.Guid("A7BEF23B-1ED0-443E-A6DD-D3A01185EB5D")]
	public enum CalrivoFIIMStartupMode
	{
		/// <summary>
		/// Zero is UNKNOWN, matching IM_FR_UNKNOWN in CalrivoFIIMRestartMode; these numeric values
		/// are what crosses the COM boundary.
		/// </summary>
		IM_GSM_UNKNOWN=0,
		IM_GSM_STANDARD=1,
		IM_GSM_ATS=2,
		IM_GSM_OMC=3,
		/// <summary>
		/// IM_GSM_MONITORING at 4 is the highest value, and 4 + 1 = 5 matches
		/// IM_FR_RESTART_STARTUP_TYPE_MONITORING.
		/// </summary>
		IM_GSM_MONITORING=4,
	}

	// 
    // Class: CalrivoFIRagnaDrvClass
    // 
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("07F930BB-9164-4146-BA2D-BCB978C43F45")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ComSourceInterfaces("CalveVio._ICalrivoFIRagnaDrvEvents\0\0")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class CalrivoFIRagnaDrvClass : CalveVio.ICalrivoFIRagnaDrv, CalveVio.CalrivoFIRagnaDrv, CalveVio._ICalrivoFIRagnaDrvEvents_Event, System.IDisposable
	{
		/// <summary>
		/// This is the only member the class declares itself, and like the camera class's Dispose
		/// it is forwarded to the COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Dispose();
	}

	// 
    // Class: CalrivoIMSupportFlagsClass
    // 
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("37C934A5-4C15-481A-8E9E-E1D744BCE179")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class CalrivoIMSupportFlagsClass : CalveVio.ICalrivoIMSupportFlags, CalveVio.CalrivoIMSupportFlags
	{
        // 
        // Interface: ICalrivoIMSupportFlags
        // 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743808)]
		public virtual extern bool IsSupportingFlag1([System.Runtime.InteropServices.In] uint nFlag, [System.Runtime.InteropServices.In] CalveVio.CalrivoIMSupportFlag1 flag);

		/// <summary>
		/// The DispIds run consecutively, one higher per method. The four methods differ only in
		/// their enum parameter type, so passing a CalrivoIMSupportFlag2 value to IsSupportingFlag1
		/// does not compile without an explicit cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743809)]
		public virtual extern bool IsSupportingFlag2([System.Runtime.InteropServices.In] uint nFlag, [System.Runtime.InteropServices.In] CalveVio.CalrivoIMSupportFlag2 flag);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743810)]
		public virtual extern bool IsSupportingFlag3([System.Runtime.InteropServices.In] uint nFlag, [System.Runtime.InteropServices.In] CalveVio.CalrivoIMSupportFlag3 flag);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743811)]
		public virtual extern bool IsSupportingFlag4([System.Runtime.InteropServices.In] uint nFlag, [System.Runtime.InteropServices.In] CalveVio.CalrivoIMSupportFlag4 flag);
	}

	/// <summary>
	/// Each of the 32 members is one distinct bit from bit 0 to bit 31. The enum has no [Flags]
	/// attribute, so a combined value such as Position2 | ServoTest prints as "3" from ToString
	/// instead of listing both names.
	/// </summary>
	[System.Runtime.InteropServices.Guid("43BA8C63-E6DE-454F-9B2A-37634B798E34")]
	public enum CalrivoIMSupportFlag1
	{
		Position2=1,
		ServoTest=2,
		Compability=4,
		InstrumentType=8,
		KnobMode=16,
		TLLockMode=32,
		Search2=64,
		VarDisplayType=128,
		Rs232=256,
		FastPos=512,
		Bluetooth=1024,
		SplitVision=2048,
		StartupMenu=4096,
		ModyfyTargetLostTime=8192,
		ServiceWaring=16384,
		Scanning=32768,
		ExternalBattery=65536,
		OscarTargetMode=131072,
		FlashRestart2=262144,
		ModifyStartbyTimeout=524288,
		ConfigNr2=1048576,
		ExtendedTrackerChannels=2097152,
		RadioMode=4194304,
		LimitedRangeTracker=8388608,
		MachineControl=16777216,
		MachineCOntrolOEM=33554432,
		Lighthouse=67108864,
		ExternalBatteryStatus=134217728,
		GET_SET_STARTUP_MODE=268435456,
		MM_ATS_10HZ_SUPPORT=536870912,
		ATS_20HZ_SUPPORT=1073741824,
		/// <summary>
		/// −2147483648 is int.MinValue, the bit-31 pattern in an int-based enum. Cast to uint it
		/// becomes 2147483648, and (word &amp; (uint)MONITORING_SUPPORT) != 0 tests it like any
		/// other bit.
		/// </summary>
		MONITORING_SUPPORT=-2147483648,
	}


	/// <summary>
	/// The 31 members cover bits 0 to 30. The largest, LIGHTHOUSE_SEMI_ACTIVE_SUPPORT at
	/// 1073741824, is bit 30, and no member uses bit 31.
	/// </summary>
	[System.Runtime.InteropServices.Guid("EFB2DC33-C7E6-4EC4-B445-90525B1DFB79")]
	public enum CalrivoIMSupportFlag2
	{
		MM_TRACKING_10HZ_SUPPORT=1,
		MM_SURVEY_SCRATCHPAD_SUPPORT=2,
		MM_TRACKING_CALIB_10HZ_SUPPORT=4,
		MM_TRACKING_20HZ_SUPPORT=8,
		MM_TRACKING_CALIB_20HZ_SUPPORT=16,
		MM_POINT_SCAN_SUPPORT=32,
		MM_PIN_PUK_MANAGEMENT=64,
		MM_WIFI_SUPPORT=128,
		MM_HIGH_POWER_LASER_POINTER=256,
		MM_LONG_RANGE_MONITORING=512,
		MM_SERVO_FOCUS_TO_DISTANCE=1024,
		MM_CONTINUOUS_MONITORING_SUPPORT=2048,
		ATMOSPHERECORR_HIGH_RES_COEFF=4096,
		SR_COLLIMATION_COMPENSATION=8192,
		SR_COLLIMATION_ENABLED=16384,
		TARGETS_ONLY_PASSIVE=32768,
		RADIO_LOW_PWR=65536,
		SERVO_SLOWDOWN=131072,
		STARTMODE_NORMAL_ONLY=262144,
		CU_NOT_DETACHABLE=524288,
		DISPLAY_REMOVED=1048576,
		SEARCH_MONITORING_SUPPORT=2097152,
		TM_IM_PRISM_TURBULENCE_SUPPORT=4194304,
		MM_SINGLE_HPR_SUPPORT=8388608,
		DR_SEARCH_DIST_SUPPORT=16777216,
		WRAP_AROUND_DIST_SUPPORT=33554432,
		HIGH_RESOLUTION_ANGLES=67108864,
		VAR_CONFIG_NR_3_SUPPORT=134217728,
		AUTO_FOCUS_CALIB_SUPPORT=268435456,
		MM_POINT_SCAN_3HZ_SUPPORT=536870912,
		LIGHTHOUSE_SEMI_ACTIVE_SUPPORT=1073741824,
	}


	/// <summary>
	/// All 32 bits have a member, from SECOND_FACE_DISPLAY_SUPPORT at bit 0 up to bit 31.
	/// </summary>
	[System.Runtime.InteropServices.Guid("C1C0A04D-D30C-4798-B246-565407C9CABC")]
	public enum CalrivoIMSupportFlag3
	{
		SECOND_FACE_DISPLAY_SUPPORT=1,
		USER_NK_SUPPORT=2,
		VERTICAL_AXIS_OFFSET_SUPPORT=4,
		MOVE_SFC_DURING_POSITION_SUPPORT=8,
		CORRECT_TARGET_ASSURANCE=16,
		TARGET_DISTURBANCE_CHECK=32,
		SR2_COLLIMATION_COMPENSATION=64,
		SR2_COLL_APERTURE_ENABLED=128,
		SR2_COLL_STD_ENABLED=256,
		SET_APERTURE_SUPPORT=512,
		GET_TRACKER_COLL_VALUES_ENABLED=1024,
		ENABLE_RELOCK_SUPPORT=2048,
		ENABLE_AVERAGED_TRACKING_SUPPORT=4096,
		ENABLE_TRACKING_10_20_HZ_FILTER_SETTINGS=8192,
		GREEN_POINTING_LASER=16384,
		GREEN_POINTING_LASER_AUTO_FOCUS_CALIB_SUPPORT=32768,
		GREEN_POINTING_LASER_FOCUS_TO_DISTANCE=65536,
		CU_NEVER_PRESENT=131072,
		ENABLE_ATS_10_20_HZ_FILTER_SETTINGS=262144,
		SET_RADIO_REGION_SUPPORT=524288,
		SKIP_ATS_DATA_EVENT_SUPPORT=1048576,
		SCAN_ADAPTIVE_STOP_AND_GO_SUPPORT=2097152,
		ENHANCED_CAMERA_FEATURES=4194304,
		FIELD_CALIBRATIONS=8388608,
		HUNTER_TYPE_INSTRUMENT=16777216,
		ENABLE_SCAN_POINT_LIST=33554432,
		ENABLE_SWITCH_TARGET=67108864,
		EXTRA_STATUS_AVAILABLE=134217728,
		FORENSICS_TYPE_INSTRUMENT=268435456,
		EDM_TYPE_FLAG_SUPPORT=536870912,
		EDM_TYPE_IS_SIRIUS_OR_VENUS=1073741824,
		/// <summary>
		/// Same top-bit case as MONITORING_SUPPORT in CalrivoIMSupportFlag1: bit 31 has to be the
		/// negative int value here.
		/// </summary>
		FSF3_VAR_CONFIG_NR_4_SUPPORT=-2147483648,
	}


	/// <summary>
	/// Members are single bits from bit 0 to bit 9, then bit 11. As in the other flag enums, a set
	/// of bits is combined with | and tested with &amp; after a cast to uint.
	/// </summary>
	[System.Runtime.InteropServices.Guid("A976C64E-749F-4A96-AF68-526E968F3F31")]
	public enum CalrivoIMSupportFlag4
	{
		RUNTIME_DIAGNOSTICS_SUPPORT=1,
		RTC_SYSTEMTIME_SUPPORT=2,
		HIGH_RES_REFERENCE_HA_SUPPORT=4,
		BLUETOOTH_CLASS_1=8,
		COARSE_TILT=16,
		GET_OPTION_LIST_SUPPORT=32,
		GET_ACCURACY_SUPPORT=64,
		CONFIGURED_STATE_SUPPORT=128,
		NETWORK_TOTAL_STATION_SUPPORT=256,
		MULTIPLE_CONFIG_SUPPORT=512,
		/// <summary>
		/// This is 2048, bit 11. No member uses bit 10 (1024), so a word with only that bit set
		/// matches none of these names.
		/// </summary>
		INSTRUMENT_LIB_ACCESS_LEVEL=2048,
	}
}
