/*
 * Sends one set-defaults request with no parameters to the ASIC/FPGA and keeps its reply status.
 * Only WriteFpgaGroup is overridden, so a read runs the base class's version.
 */
using log4net;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Xml.Serialization;

using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.FileTransferWrapper;
using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    public class FAsicfpgaDefaultsProxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE Status { get; set; }

        public FAsicfpgaDefaultsProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }


        /// <summary>
        /// Carries no payload. The base WriteFpgaGroup runs only when the reply is Ok.
        /// </summary>
        public override void  WriteFpgaGroup()            
        {
            var msgRes = new FSetAsicfpgaDefaults_Res(((FIWrapper.FIWrapper)Hurricane.FIIM)
                .ReqRes(new FSetAsicfpgaDefaults_Req(), SendTimeout, ResponseTimeout));
            Status = msgRes.Status;
            if (msgRes.Status == FI_STATE.Ok)
            {
                Status = msgRes.Status;
                base.WriteFpgaGroup();
            }                
        }        
    }    
}
