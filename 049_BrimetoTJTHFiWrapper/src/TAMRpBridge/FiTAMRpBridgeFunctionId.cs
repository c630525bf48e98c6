/*
 * Assigns the unsigned 16-bit identifiers 100 and 101 to its two members, fixing their width when
 * cast.
 */
namespace Brimeto.TJ.THFiWrapper.TAMRpBridge
{
    //Functions
    public enum FiTAMRpBridgeFunctionId : ushort
    {
        F_TAM_RP_BRIDGE_FORWARD_RP_MESSAGE                                                    = 100,
        EV_TAM_RP_BRIDGE_RP_MESSAGE                                                           = 101,
    }
}
