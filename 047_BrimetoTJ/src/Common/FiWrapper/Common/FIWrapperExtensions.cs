using System.Text;
using SNPMasterMCPP;

namespace Brimeto.TJ.Common.FiWrapper.Common
{
    public static class FIWrapperExtensions
    {
        /// <summary>
        /// "FStop_Res Response FunctID 91 FIA ee FIS 10 DevID 1: 00" - the class, kind, function
        /// id, addressee, sender, device and the payload in hex.
        /// </summary>
        public static string MsgToString(this SNPFIMsg Msg)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} {1} FunctID {2} FIA {3:x02} FIS {4:x02} DevID {5}:", Msg.GetType().Name, Msg.MsgType, Msg.FunctID, Msg.FIAddressee, Msg.FISender, Msg.DevID);
            foreach (byte b in Msg.Payload)
                sb.AppendFormat(" {0:x02}", b);
            return sb.ToString();
        }
    }
}
