/*
 * Mirrors the four edge-enhancement settings of the ASIC/FPGA. ReadFpgaGroup fetches them with one
 * get request, and WriteFpgaGroup sends them back with one set request. Each call stores the reply
 * status in Status and calls the matching base-class method only on Ok. The properties are not
 * clipped here to the bit widths their descriptions give.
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
    public class FAsicfpgaEdgeenhancementProxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE Status { get; set; }

        /// <summary>
        /// The description allows 7 bits, so values from 0 to 127.
        /// </summary>
        [Description("Address: 0x47 -- bit6:0: unsigned")]
        public byte NoiseThreshold { get; set; }

        [Description("Address: 0x48 -- bit6:0: unsigned")]
        public byte EnhanceLevel { get; set; }

        [Description("Address: 0x49 -- 8bit unsigned")]
        public byte EdgeLimit { get; set; }

        /// <summary>
        /// The description allows 4 bits, so values from 0 to 15.
        /// </summary>
        [Description("Address: 0x4A -- bit3:0 unsigned")]
        public byte HpfRate { get; set; }

        public FAsicfpgaEdgeenhancementProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }
        
        /// <summary>
        /// The base read runs only after all four properties have been refreshed.
        /// </summary>
        public override void ReadFpgaGroup()
        {
            var msgRes = new FGetAsicfpgaEdgeenhancement_Res(((FIWrapper.FIWrapper)Hurricane.FIIM)
                .ReqRes(new FGetAsicfpgaEdgeenhancement_Req(), SendTimeout, ResponseTimeout));
            // Properties are updated only on Ok; otherwise the earlier values stay.
            Status = msgRes.Status;
            if (msgRes.Status == FI_STATE.Ok)
            {
                Status = msgRes.Status;
                NoiseThreshold = msgRes.NoiseThreshold;
                EnhanceLevel = msgRes.EnhanceLevel;
                EdgeLimit = msgRes.EdgeLimit;
                HpfRate = msgRes.HpfRate;
                base.ReadFpgaGroup();
            }
        }


        /// <summary>
        /// Sends the properties in the order NoiseThreshold, EnhanceLevel, EdgeLimit, HpfRate. A
        /// failed reply leaves them unchanged and skips the base write.
        /// </summary>
        public override void  WriteFpgaGroup()            
        {
            var msgRes = new FSetAsicfpgaEdgeenhancement_Res(((FIWrapper.FIWrapper)Hurricane.FIIM)
                .ReqRes(new FSetAsicfpgaEdgeenhancement_Req(NoiseThreshold, EnhanceLevel, EdgeLimit, HpfRate), SendTimeout, ResponseTimeout));
            Status = msgRes.Status;
            if (msgRes.Status == FI_STATE.Ok)
            {
                Status = msgRes.Status;
                base.WriteFpgaGroup();
            }                
        }        
    }    
}
