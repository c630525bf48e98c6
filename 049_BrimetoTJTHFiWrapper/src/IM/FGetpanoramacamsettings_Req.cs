using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the get panorama cam settings request.
    /// </summary>
    public class FGetpanoramacamsettings_Req : SNPFIMsg
    {
        /// <summary>
        /// This constructor creates an instance of FGetpanoramacamsettings_Req class.
        /// </summary> 
        /// <param name="capturemode">THe capture mode value to get the settings.Get the capture mode values </param>
        [SwaggerMetadata(Category = "IM TILT", SubCategory = "CAMERA TEST", SistantTestCase = "P02_Getpanoramacamsettings", SwaggerName = "Getpanoramacamsettings")]
        public FGetpanoramacamsettings_Req(byte capturemode) : base(EMsgType.Request, 1812)
        {          
            // The body is the single capturemode byte, passed through unchecked.
            AddSNPData(new Byte[1] { capturemode });
        }   
    }
}
