/*
 * Builds the take-image request from five one-byte fields handed to AddSNPData in this order:
 * camera number, image format, capture mode, transfer protocol and frame type. The last two have
 * defaults, so callers can pass only the first three.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FCamTakeImage_Req : SNPFIMsg
    {
        public FCamTakeImage_Req(
          F_FI_IM_CAMNUM CamNum,
          F_FI_IM_IMAGE_FORMAT Format,
          F_FI_IM_CAPTURE_MODE CaptureMode,
          F_FI_IM_TRANSFER_PROTOCOL protocol = F_FI_IM_TRANSFER_PROTOCOL.IMT_FTP_SFTP,
          F_TRACKER_CAMERA_FRAME_TYPE param1 = F_TRACKER_CAMERA_FRAME_TYPE.TRA_POSITIVE_IMAGE)
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)500)
        {
            // Each enum is narrowed to a byte with an unchecked cast, so only values from 0 to 255
            // survive intact.
            this.AddSNPData(new byte[1]
            {
        (byte) CamNum
            });
            this.AddSNPData(new byte[1]
            {
        (byte) Format
            });
            this.AddSNPData(new byte[1]
            {
        (byte) CaptureMode
            });
            this.AddSNPData(new byte[1]
            {
        (byte) protocol
            });
            this.AddSNPData(new byte[1]
            {
        (byte) param1
            });
        }
    }
}
