using System;
using System.Linq;

using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
	#region Command:1651			Function Name: GET_ASICFPGA_TIMING		Function Description: Return the current values for the ASIC timing registers

	/// <summary>
	///  Command: 1651			Function Name: GET_ASICFPGA_TIMING		Function Description: Return the current values for the ASIC timing registers
	/// </summary>
	public class FGetAsicfpgaTiming_Req : SNPFIMsg
	{
		/// <summary>
		///  Command: 1651			Function Name: GET_ASICFPGA_TIMING		Function Description: Return the current values for the ASIC timing registers
		/// </summary>
		public FGetAsicfpgaTiming_Req() : base(SNPFIMsg.EMsgType.SNPFIMSG_TYPE_REQ, 1651) { }
	}

	/// <summary>
	///  Command: 1651			Function Name: GET_ASICFPGA_TIMING		Function Description: Return the current values for the ASIC timing registers
	/// </summary>
	public class FGetAsicfpgaTiming_Res : SNPFIMsg, ISnpResponse
	{
		/// <summary>
		/// Response layout: status at byte 0, then 2 single bytes, then 12 UInt16 fields at odd
		/// offsets 3 through 25, which makes 27 bytes in all.
		/// </summary>
		public FGetAsicfpgaTiming_Res(SNPFIMsg Msg) : base(Msg) {}

		public FI_STATE Status
		{
			get {
				// Status byte; the fields below are only valid when it is STATE_OK.
				return (FI_STATE)Payload[0];
			}
		} 

		/// <summary>
        /// (-)  from ASIC reg Ctrl
		/// </summary>
		public byte Control 		{ 
			get {
				// Single byte at offset 1, the first of two one-byte fields.
				return Payload[1];
			}
		} 
		/// <summary>
        /// (-)  ASIC reg FHBlkLineOn
		/// </summary>
		public byte FHBlkLineOn 		{ 
			get {
				return Payload[2];
			}
		} 
		/// <summary>
        /// total number of pixels including non visible
		/// </summary>
		public ushort TotalHpixels 		{ 
			get {
				// The first 16-bit field starts at 3 because bytes 1 and 2 are the two one-byte
				// registers.
				return BinConvert.BytesToUInt16(Payload, 3);
			}
		} 
		/// <summary>
        /// total number of lines including non visible
		/// </summary>
		public ushort TotalVlines 		{ 
			get {
				// Each UInt16 takes two bytes, so each next offset is 2 higher: 3, 5, 7 and so on.
				return BinConvert.BytesToUInt16(Payload, 5);
			}
		} 
		/// <summary>
        /// (-)  start pixel actual image
		/// </summary>
		public ushort ActStartPixel 		{ 
			get {
				return BinConvert.BytesToUInt16(Payload, 7);
			}
		} 
		/// <summary>
        /// (-)  line width in pixel
		/// </summary>
		public ushort ActPixelWidth 		{ 
			get {
				// Offset 9 is 3 plus 3 × 2, the fourth 16-bit field.
				return BinConvert.BytesToUInt16(Payload, 9);
			}
		} 
		/// <summary>
        /// (-)  start line actual image
		/// </summary>
		public ushort ActStartLine 		{ 
			get {
				return BinConvert.BytesToUInt16(Payload, 11);
			}
		} 
		/// <summary>
        /// (-)  vertical height in lines
		/// </summary>
		public ushort ActLineHeight 		{ 
			get {
				return BinConvert.BytesToUInt16(Payload, 13);
			}
		} 
		/// <summary>
        /// (-)  start pixel full actual frame
		/// </summary>
		public ushort FactStartPixel 		{ 
			get {
				return BinConvert.BytesToUInt16(Payload, 15);
			}
		} 
		/// <summary>
        /// (-)  line width in pixels
		/// </summary>
		public ushort FactPixelWidth 		{ 
			get {
				// Offset 17 is 3 plus 7 × 2, the eighth 16-bit field.
				return BinConvert.BytesToUInt16(Payload, 17);
			}
		} 
		/// <summary>
        /// (-)  start line full actual frame
		/// </summary>
		public ushort FactStartLine 		{ 
			get {
				return BinConvert.BytesToUInt16(Payload, 19);
			}
		} 
		/// <summary>
        /// (-)  vertical height in lines
		/// </summary>
		public ushort FactLineHeight 		{ 
			get {
				return BinConvert.BytesToUInt16(Payload, 21);
			}
		} 
		/// <summary>
        /// (-)  output lvds hsync start time (coarse)
		/// </summary>
		public ushort OutHsyncStart 		{ 
			get {
				// Offset 23 is 3 plus 10 × 2, the eleventh 16-bit field.
				return BinConvert.BytesToUInt16(Payload, 23);
			}
		} 
		/// <summary>
        /// (-)  output lvds hsync width
		/// </summary>
		public ushort OutHsyncLen 		{ 
			get {
				// Offset 25 is the last field and ends at byte 26, so the payload must hold at
				// least 27 bytes.
				return BinConvert.BytesToUInt16(Payload, 25);
			}
		} 
	}
	#endregion

	#region Command:1652			Function Name: SET_ASICFPGA_TIMING		Function Description: Set the ASIC timing registers

	/// <summary>
	///  Command: 1652			Function Name: SET_ASICFPGA_TIMING		Function Description: Set the ASIC timing registers
	/// </summary>
	public class FSetAsicfpgaTiming_Req : SNPFIMsg
	{
		/// <summary>
		/// Creates a request message with your required data 
		/// </summary>
        //     Parameter name pControl type uint8 description from ASIC reg Ctrl
        //     Parameter name pFHBlkLineOn type uint8 description ASIC reg FHBlkLineOn
        //     Parameter name pTotalHpixels type uint16 description total number of pixels including non visible
        //     Parameter name pTotalVlines type uint16 description total number of lines including non visible
        //     Parameter name pActStartPixel type uint16 description start pixel actual image
        //     Parameter name pActPixelWidth type uint16 description line width in pixel
        //     Parameter name pActStartLine type uint16 description start line actual image
        //     Parameter name pActLineHeight type uint16 description vertical height in lines
        //     Parameter name pFactStartPixel type uint16 description start pixel full actual frame
        //     Parameter name pFactPixelWidth type uint16 description line width in pixels
        //     Parameter name pFactStartLine type uint16 description start line full actual frame
        //     Parameter name pFactLineHeight type uint16 description vertical height in lines
        //     Parameter name pOutHsyncStart type uint16 description output lvds hsync start time (coarse)
        //     Parameter name pOutHsyncLen type uint16 description output lvds hsync width
		public FSetAsicfpgaTiming_Req(byte pControl, byte pFHBlkLineOn, ushort pTotalHpixels, ushort pTotalVlines, ushort pActStartPixel, ushort pActPixelWidth, ushort pActStartLine, ushort pActLineHeight, ushort pFactStartPixel, ushort pFactPixelWidth, ushort pFactStartLine, ushort pFactLineHeight, ushort pOutHsyncStart, ushort pOutHsyncLen)
			: base(SNPFIMsg.EMsgType.SNPFIMSG_TYPE_REQ, 1652)
		{
			// MSG Format: Func[2]
			//             Parameters

            	//Parameter from ASIC reg Ctrl
            	AddSNPData(new byte[]{ pControl}); 
            	//Parameter ASIC reg FHBlkLineOn
            	AddSNPData(new byte[]{ pFHBlkLineOn}); 
            	//Parameter total number of pixels including non visible
				AddSNPData(BinConvert.UInt16ToBytes(pTotalHpixels)); 
            	//Parameter total number of lines including non visible
				AddSNPData(BinConvert.UInt16ToBytes(pTotalVlines)); 
            	//Parameter start pixel actual image
				AddSNPData(BinConvert.UInt16ToBytes(pActStartPixel)); 
            	//Parameter line width in pixel
				AddSNPData(BinConvert.UInt16ToBytes(pActPixelWidth)); 
            	//Parameter start line actual image
				AddSNPData(BinConvert.UInt16ToBytes(pActStartLine)); 
            	//Parameter vertical height in lines
				AddSNPData(BinConvert.UInt16ToBytes(pActLineHeight)); 
            	//Parameter start pixel full actual frame
				AddSNPData(BinConvert.UInt16ToBytes(pFactStartPixel)); 
            	//Parameter line width in pixels
				AddSNPData(BinConvert.UInt16ToBytes(pFactPixelWidth)); 
            	//Parameter start line full actual frame
				AddSNPData(BinConvert.UInt16ToBytes(pFactStartLine)); 
            	//Parameter vertical height in lines
				AddSNPData(BinConvert.UInt16ToBytes(pFactLineHeight)); 
            	//Parameter output lvds hsync start time (coarse)
				AddSNPData(BinConvert.UInt16ToBytes(pOutHsyncStart)); 
            	//Parameter output lvds hsync width
				AddSNPData(BinConvert.UInt16ToBytes(pOutHsyncLen)); 

		} 
	}

	/// <summary>
	///  Command: 1652			Function Name: SET_ASICFPGA_TIMING		Function Description: Set the ASIC timing registers
	/// </summary>
	public class FSetAsicfpgaTiming_Res : SNPFIMsg, ISnpResponse
	{
		/// <summary>
		/// Set responses return only a status; read the values back with function 1651 to confirm
		/// them.
		/// </summary>
		public FSetAsicfpgaTiming_Res(SNPFIMsg Msg) : base(Msg) {}

		public FI_STATE Status
		{
			get {
				return (FI_STATE)Payload[0];
			}
		} 

	}
	#endregion

	#region Command:1653			Function Name: GET_ASICFPGA_TESTPATTERN		Function Description: Return the current values for the ASIC Testpattern registers

	/// <summary>
	///  Command: 1653			Function Name: GET_ASICFPGA_TESTPATTERN		Function Description: Return the current values for the ASIC Testpattern registers
	/// </summary>
	public class FGetAsicfpgaTestpattern_Req : SNPFIMsg
	{
		/// <summary>
		///  Command: 1653			Function Name: GET_ASICFPGA_TESTPATTERN		Function Description: Return the current values for the ASIC Testpattern registers
		/// </summary>
		public FGetAsicfpgaTestpattern_Req() : base(SNPFIMsg.EMsgType.SNPFIMSG_TYPE_REQ, 1653) { }
	}

	/// <summary>
	///  Command: 1653			Function Name: GET_ASICFPGA_TESTPATTERN		Function Description: Return the current values for the ASIC Testpattern registers
	/// </summary>
	public class FGetAsicfpgaTestpattern_Res : SNPFIMsg, ISnpResponse
	{
		/// <summary>
		/// Layout: status, then the pattern mode byte at 1, then the UInt16 strip size at 2 and 3,
		/// which makes 4 bytes.
		/// </summary>
		public FGetAsicfpgaTestpattern_Res(SNPFIMsg Msg) : base(Msg) {}

		public FI_STATE Status
		{
			get {
				return (FI_STATE)Payload[0];
			}
		} 

		/// <summary>
        /// (-)  pattern mode: 0=active by no testpattern, 1= checkerboard, 2=columstripes
		/// </summary>
		public byte TestPattern 		{ 
			get {
				// The mode is read as a raw byte, so values outside the documented 0 to 2 pass
				// through unchecked.
				return Payload[1];
			}
		} 
		/// <summary>
        /// (-)  stripsize Column, 0...4095
		/// </summary>
		public ushort TPGHsize 		{ 
			get {
				// The strip size starts at 2, right after the single mode byte, not at an odd
				// offset as in the timing response.
				return BinConvert.BytesToUInt16(Payload, 2);
			}
		} 
	}
	#endregion

	#region Command:1654			Function Name: SET_ASICFPGA_TESTPATTERN		Function Description: Set the ASIC Testpattern registers

	/// <summary>
	///  Command: 1654			Function Name: SET_ASICFPGA_TESTPATTERN		Function Description: Set the ASIC Testpattern registers
	/// </summary>
	public class FSetAsicfpgaTestpattern_Req : SNPFIMsg
	{
		/// <summary>
		/// Creates a request message with your required data 
		/// </summary>
        //     Parameter name pTestPattern type uint8 description pattern mode: 0=active by no testpattern, 1= checkerboard, 2=columstripes
        //     Parameter name pTPGHsize type uint16 description stripsize Column, 0...4095
		public FSetAsicfpgaTestpattern_Req(byte pTestPattern, ushort pTPGHsize)
			: base(SNPFIMsg.EMsgType.SNPFIMSG_TYPE_REQ, 1654)
		{
			// MSG Format: Func[2]
			//             Parameters

            	//Parameter pattern mode: 0=active by no testpattern, 1= checkerboard, 2=columstripes
            	AddSNPData(new byte[]{ pTestPattern}); 
            	//Parameter stripsize Column, 0...4095
				AddSNPData(BinConvert.UInt16ToBytes(pTPGHsize)); 

		} 
	}

	/// <summary>
	///  Command: 1654			Function Name: SET_ASICFPGA_TESTPATTERN		Function Description: Set the ASIC Testpattern registers
	/// </summary>
	public class FSetAsicfpgaTestpattern_Res : SNPFIMsg, ISnpResponse
	{
		/// <summary>
		/// Status only; a rejected pattern shows as a status other than STATE_OK.
		/// </summary>
		public FSetAsicfpgaTestpattern_Res(SNPFIMsg Msg) : base(Msg) {}

		public FI_STATE Status
		{
			get {
				return (FI_STATE)Payload[0];
			}
		} 

	}
	#endregion

	#region Command:1655			Function Name: GET_ASICFPGA_CLAMP		Function Description: Return the current values for the CLAMP Level registers

	/// <summary>
	///  Command: 1655			Function Name: GET_ASICFPGA_CLAMP		Function Description: Return the current values for the CLAMP Level registers
	/// </summary>
	public class FGetAsicfpgaClamp_Req : SNPFIMsg
	{
		/// <summary>
		///  Command: 1655			Function Name: GET_ASICFPGA_CLAMP		Function Description: Return the current values for the CLAMP Level registers
		/// </summary>
		public FGetAsicfpgaClamp_Req() : base(SNPFIMsg.EMsgType.SNPFIMSG_TYPE_REQ, 1655) { }
	}

	/// <summary>
	///  Command: 1655			Function Name: GET_ASICFPGA_CLAMP		Function Description: Return the current values for the CLAMP Level registers
	/// </summary>
	public class FGetAsicfpgaClamp_Res : SNPFIMsg, ISnpResponse
	{
		/// <summary>
		/// Four UInt16 clamp levels in the order R, Gr, Gb, B at offsets 1, 3, 5 and 7, which makes
		/// 9 bytes with the status.
		/// </summary>
		public FGetAsicfpgaClamp_Res(SNPFIMsg Msg) : base(Msg) {}

		public FI_STATE Status
		{
			get {
				return (FI_STATE)Payload[0];
			}
		} 

		/// <summary>
        /// (-)RED
		/// </summary>
		public ushort ClampR 		{ 
			get {
				// The order R, Gr, Gb, B must match the order the set request writes them in.
				return BinConvert.BytesToUInt16(Payload, 1);
			}
		} 
		/// <summary>
        /// (-)GREEN RED
		/// </summary>
		public ushort ClampGr 		{ 
			get {
				return BinConvert.BytesToUInt16(Payload, 3);
			}
		} 
		/// <summary>
        /// (-)GREEN BLUE
		/// </summary>
		public ushort ClampGb 		{ 
			get {
				return BinConvert.BytesToUInt16(Payload, 5);
			}
		} 
		/// <summary>
        /// (-)BLUE
		/// </summary>
		public ushort ClampB 		{ 
			get {
				// Offset 7 is the last field, so the payload needs 9 bytes.
				return BinConvert.BytesToUInt16(Payload, 7);
			}
		} 
	}
	#endregion

	#region Command:1656			Function Name: SET_ASICFPGA_CLAMP

	/// <summary>
	///  Command: 1656			Function Name: SET_ASICFPGA_CLAMP
	/// </summary>
	public class FSetAsicfpgaClamp_Req : SNPFIMsg
	{
		/// <summary>
		/// Creates a request message with your required data 
		/// </summary>
        //     Parameter name pClampR type uint16 description (-)RED
        //     Parameter name pClampGr type uint16 description (-)GREEN RED
        //     Parameter name pClampGb type uint16 description (-)GREEN BLUE
        //     Parameter name pClampB type uint16 description (-)BLUE
		public FSetAsicfpgaClamp_Req(ushort pClampR, ushort pClampGr, ushort pClampGb, ushort pClampB)
			: base(SNPFIMsg.EMsgType.SNPFIMSG_TYPE_REQ, 1656)
		{
			// MSG Format: Func[2]
			//             Parameters

            	//Parameter RED
				AddSNPData(BinConvert.UInt16ToBytes(pClampR)); 
            	//Parameter GREEN RED
				AddSNPData(BinConvert.UInt16ToBytes(pClampGr)); 
            	//Parameter GREEN BLUE
				AddSNPData(BinConvert.UInt16ToBytes(pClampGb)); 
            	//Parameter BLUE
				AddSNPData(BinConvert.UInt16ToBytes(pClampB)); 

		} 
	}

	/// <summary>
	///  Command: 1656			Function Name: SET_ASICFPGA_CLAMP
	/// </summary>
	public class FSetAsicfpgaClamp_Res : SNPFIMsg, ISnpResponse
	{
		/// <summary>
		/// Status only; the clamp values are not echoed back.
		/// </summary>
		public FSetAsicfpgaClamp_Res(SNPFIMsg Msg) : base(Msg) {}

		public FI_STATE Status
		{
			get {
				return (FI_STATE)Payload[0];
			}
		} 

	}
	#endregion

	#region Command:1657			Function Name: GET_ASICFPGA_BLACKSUMMATION		Function Description: Return the current values for the Blacksummation

	/// <summary>
	///  Command: 1657			Function Name: GET_ASICFPGA_BLACKSUMMATION		Function Description: Return the current values for the Blacksummation
	/// </summary>
	public class FGetAsicfpgaBlacksummation_Req : SNPFIMsg
	{
		/// <summary>
		///  Command: 1657			Function Name: GET_ASICFPGA_BLACKSUMMATION		Function Description: Return the current values for the Blacksummation
		/// </summary>
		public FGetAsicfpgaBlacksummation_Req() : base(SNPFIMsg.EMsgType.SNPFIMSG_TYPE_REQ, 1657) { }
	}

	/// <summary>
	///  Command: 1657			Function Name: GET_ASICFPGA_BLACKSUMMATION		Function Description: Return the current values for the Blacksummation
	/// </summary>
	public class FGetAsicfpgaBlacksummation_Res : SNPFIMsg, ISnpResponse
	{
		/// <summary>
		/// Layout: two UInt16 window coordinates at 1 and 3, then two single-byte counts at 5 and
		/// 6, which makes 7 bytes.
		/// </summary>
		public FGetAsicfpgaBlacksummation_Res(SNPFIMsg Msg) : base(Msg) {}

		public FI_STATE Status
		{
			get {
				return (FI_STATE)Payload[0];
			}
		} 

		/// <summary>
        /// (-)Winodw start X coo in Bayerpattern  range 0 → 1280
		/// </summary>
		public ushort WinStartX 		{ 
			get {
				// The ranges in the summaries are not checked here; the raw register value is
				// returned.
				return BinConvert.BytesToUInt16(Payload, 1);
			}
		} 
		/// <summary>
        /// (-)Winodw start y coo range 0 → 1023
		/// </summary>
		public ushort WinStartY 		{ 
			get {
				return BinConvert.BytesToUInt16(Payload, 3);
			}
		} 
		/// <summary>
        /// (-)Number of 16 pix averages area X  1..80
		/// </summary>
		public byte BlackCols 		{ 
			get {
				// Offset 5 follows the two 16-bit coordinates at 1 to 4; the count is in blocks of
				// 16 pixels.
				return Payload[5];
			}
		} 
		/// <summary>
        /// (-)Number of 16 pix averages area Y	0..64
		/// </summary>
		public byte BlackRows 		{ 
			get {
				// Single byte at 6; the documented range starts at 0, unlike the column count,
				// which starts at 1.
				return Payload[6];
			}
		} 
	}
	#endregion

	#region Command:1658			Function Name: SET_ASICFPGA_BLACKSUMMATION

	/// <summary>
	///  Command: 1658			Function Name: SET_ASICFPGA_BLACKSUMMATION
	/// </summary>
	public class FSetAsicfpgaBlacksummation_Req : SNPFIMsg
	{
		/// <summary>
		/// Creates a request message with your required data 
		/// </summary>
        //     Parameter name pWinStartX type uint16 description (-)Winodw start X coo in Bayerpattern  range 0 → 1280
        //     Parameter name pWinStartY type uint16 description (-)Winodw start y coo range 0 → 1023
        //     Parameter name pBlackCols type uint8 description (-)Number of 16 pix averages area X  1..80
        //     Parameter name pBlackRows type uint8 description (-)Number of 16 pix averages area Y	0..64
		public FSetAsicfpgaBlacksummation_Req(ushort pWinStartX, ushort pWinStartY, byte pBlackCols, byte pBlackRows)
			: base(SNPFIMsg.EMsgType.SNPFIMSG_TYPE_REQ, 1658)
		{
			// MSG Format: Func[2]
			//             Parameters

            	//Parameter Winodw start X coo in Bayerpattern  range 0 → 1280
				AddSNPData(BinConvert.UInt16ToBytes(pWinStartX)); 
            	//Parameter Winodw start y coo range 0 → 1023
				AddSNPData(BinConvert.UInt16ToBytes(pWinStartY)); 
            	//Parameter Number of 16 pix averages area X  1..80
            	AddSNPData(new byte[]{ pBlackCols}); 
            	//Parameter Number of 16 pix averages area Y	0..64
            	AddSNPData(new byte[]{ pBlackRows}); 

		} 
	}

	/// <summary>
	///  Command: 1658			Function Name: SET_ASICFPGA_BLACKSUMMATION
	/// </summary>
	public class FSetAsicfpgaBlacksummation_Res : SNPFIMsg, ISnpResponse
	{
		/// <summary>
		/// Status only; the window settings are applied by the module, not confirmed here.
		/// </summary>
		public FSetAsicfpgaBlacksummation_Res(SNPFIMsg Msg) : base(Msg) {}

		public FI_STATE Status
		{
			get {
				return (FI_STATE)Payload[0];
			}
		} 

	}
	#endregion

	#region Command:1659			Function Name: GET_ASICFPGA_BLACKSUMMATIONRODATA		Function Description: Return the current blacklevel of the ASICFPGA by reading the last frame

	/// <summary>
	///  Command: 1659			Function Name: GET_ASICFPGA_BLACKSUMMATIONRODATA		Function Description: Return the current blacklevel of the ASICFPGA by reading the last frame
	/// </summary>
	public class FGetAsicfpgaBlacksummationrodata_Req : SNPFIMsg
	{
		/// <summary>
		///  Command: 1659			Function Name: GET_ASICFPGA_BLACKSUMMATIONRODATA		Function Description: Return the current blacklevel of the ASICFPGA by reading the last frame
		/// </summary>
		public FGetAsicfpgaBlacksummationrodata_Req() : base(SNPFIMsg.EMsgType.SNPFIMSG_TYPE_REQ, 1659) { }
	}

	/// <summary>
	///  Command: 1659			Function Name: GET_ASICFPGA_BLACKSUMMATIONRODATA		Function Description: Return the current blacklevel of the ASICFPGA by reading the last frame
	/// </summary>
	public class FGetAsicfpgaBlacksummationrodata_Res : SNPFIMsg, ISnpResponse
	{
		/// <summary>
		/// Read-only data from the last frame, with the same R, Gr, Gb, B order and offsets as the
		/// clamp response.
		/// </summary>
		public FGetAsicfpgaBlacksummationrodata_Res(SNPFIMsg Msg) : base(Msg) {}

		public FI_STATE Status
		{
			get {
				return (FI_STATE)Payload[0];
			}
		} 

		/// <summary>
        /// (-)Black summation RED value Global Shutter Frame
		/// </summary>
		public ushort BlackAverageR 		{ 
			get {
				// The first of four UInt16 averages at 1, 3, 5 and 7.
				return BinConvert.BytesToUInt16(Payload, 1);
			}
		} 
		/// <summary>
        /// (-)Black summation GREEN RED value Global Shutter Frame
		/// </summary>
		public ushort BlackAverageGr 		{ 
			get {
				return BinConvert.BytesToUInt16(Payload, 3);
			}
		} 
		/// <summary>
        /// (-)Black summation GREEN BLUE value Global Shutter Frame
		/// </summary>
		public ushort BlackAverageGb 		{ 
			get {
				return BinConvert.BytesToUInt16(Payload, 5);
			}
		} 
		/// <summary>
        /// (-)Black summation BLUE value Global Shutter Frame
		/// </summary>
		public ushort BlackAverageB 		{ 
			get {
				// Offset 7 is the last field, so the payload needs 9 bytes.
				return BinConvert.BytesToUInt16(Payload, 7);
			}
		} 
	}
	#endregion

	#region Command:1661			Function Name: GET_ASICFPGA_HDRGAIN		Function Description: To be used with pre Version 3.1 Harotim

	/// <summary>
	///  Command: 1661			Function Name: GET_ASICFPGA_HDRGAIN		Function Description: To be used with pre Version 3.1 Harotim
	/// </summary>
	public class FGetAsicfpgaHdrgain_Req : SNPFIMsg
	{
		/// <summary>
		///  Command: 1661			Function Name: GET_ASICFPGA_HDRGAIN		Function Description: To be used with pre Version 3.1 Harotim
		/// </summary>
		public FGetAsicfpgaHdrgain_Req() : base(SNPFIMsg.EMsgType.SNPFIMSG_TYPE_REQ, 1661) { }
	}

	/// <summary>
	///  Command: 1661			Function Name: GET_ASICFPGA_HDRGAIN		Function Description: To be used with pre Version 3.1 Harotim
	/// </summary>
	public class FGetAsicfpgaHdrgain_Res : SNPFIMsg, ISnpResponse
	{
		/// <summary>
		/// Three single-precision gains at offsets 1, 5 and 9; each takes 4 bytes, so the payload
		/// is 13 bytes.
		/// </summary>
		public FGetAsicfpgaHdrgain_Res(SNPFIMsg Msg) : base(Msg) {}

		public FI_STATE Status
		{
			get {
				return (FI_STATE)Payload[0];
			}
		} 

		/// <summary>
        /// (-)HDR Gain Factor Red
		/// </summary>
		public float HDRGainR 		{ 
			get {
				// The cast keeps the property type float whatever type BytesToFloat returns.
				return (float)BinConvert.BytesToFloat(Payload, 1);
			}
		} 
		/// <summary>
        /// (-)HDR Gain Factor Green
		/// </summary>
		public float HDRGainG 		{ 
			get {
				// Offset 5 is 1 plus 4, directly after the red gain.
				return (float)BinConvert.BytesToFloat(Payload, 5);
			}
		} 
		/// <summary>
        /// (-)HDR Gain Factor Blue
		/// </summary>
		public float HDRGainB 		{ 
			get {
				// Offset 9 is 1 plus 2 × 4, the last gain, which ends at byte 12.
				return (float)BinConvert.BytesToFloat(Payload, 9);
			}
		} 
	}
	#endregion
	
	}
