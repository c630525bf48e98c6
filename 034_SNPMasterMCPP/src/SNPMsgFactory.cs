/*
 * Turns a native message pointer into the matching managed SNPMsg subclass. The choice depends on
 * the flag byte and, for internal messages, on the internal type code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using SNPMasterMCPP;

internal class SNPMsgFactory
{
	[MethodImpl( MethodImplOptions.Unmanaged )]
	[SuppressUnmanagedCodeSecurity]
	[DllImport( "", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true )]
	internal static extern unsafe byte GetProtFlags( CSNPMsg* p0 );

	internal static unsafe SNPMsg CreateMsg( CSNPMsg* pInMsg )
	{
		// 8 is EProtFlags.SNPINTERN, and every message without that bit becomes SNPFIMsgGeneric.
		if ( ( GetProtFlags( pInMsg ) & 8 ) == 0 )
		{
			return new SNPFIMsgGeneric( pInMsg );
		}
		// A temporary SNPIntMsg reads the type code first, and codes not listed here, such as 5 or
		// 8, fall back to SNPIntMsgGeneric.
		return ( byte )new SNPIntMsg( pInMsg ).IntMsgType switch
		{
			1 => new SNPIntMsgFIReg( pInMsg ),
			2 => new SNPIntMsgFIRegACK( pInMsg ),
			3 => new SNPIntMsgFIUnReg( pInMsg ),
			4 => new SNPIntMsgFIUnRegACK( pInMsg ),
			6 => new SNPIntMsgNetEvent( pInMsg ),
			7 => new SNPIntMsgEnumerate( pInMsg ),
			9 => new SNPIntMsgNetQuery( pInMsg ),
			10 => new SNPIntMsgNetQueryResp( pInMsg ),
			11 => new SNPIntMsgFIInit( pInMsg ),
			12 => new SNPIntMsgFIInitACK( pInMsg ),
			_ => new SNPIntMsgGeneric( pInMsg ),
		};
	}
}
