/*
 * Wraps the search-completed event, whose status comes from payload byte 0. ToString prints that
 * status, so ToString also needs at least one payload byte.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class SearchCompleted_Evt : SNPFIMsg
    {
        public SearchCompleted_Evt(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        #region Properties
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        #endregion

        public override string ToString()
        {
            return string.Format("SearchCompleted_Evt - Status: {0}", Status);
        }
    }
}
