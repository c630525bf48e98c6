/*
 * Decodes the take-image response, which may arrive short. Every field after the status byte
 * checks Payload.Length and falls back to a default when the field is missing. The layout is:
 * camera, format and mode bytes at offsets 1 to 3, a name from offset 4, angles at 34 and 38, flip
 * and crosshair-valid bytes at 42 and 43, crosshair floats at 44 and 48, and a timestamp at 52.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FCamTakeImage_Res : SNPFIMsg, ISnpResponse
    {
        public FCamTakeImage_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public FI_STATE Status => (FI_STATE)this.Payload[0];

        public F_FI_IM_CAMNUM CamNum => this.Payload.Length > 1 ? (F_FI_IM_CAMNUM)this.Payload[1] : F_FI_IM_CAMNUM.CAMNUM_TOR_DOWN;

        public F_FI_IM_IMAGE_FORMAT Format => this.Payload.Length > 2 ? (F_FI_IM_IMAGE_FORMAT)this.Payload[2] : F_FI_IM_IMAGE_FORMAT.IMF_JPEG;

        public F_FI_IM_CAPTURE_MODE CaptureMode => this.Payload.Length > 3 ? (F_FI_IM_CAPTURE_MODE)this.Payload[3] : F_FI_IM_CAPTURE_MODE.CM_VIS_BIN_640_480;

        public string FName => this.Payload.Length > 4 ? BinConvert.BytesToString30(this.Payload, 4) : string.Empty;

        /// <summary>
        /// A field is read whenever its start offset lies inside the payload. For example, a Length
        /// of 35 reads HAngle, while a Length of 34 returns 0.
        /// </summary>
        public uint HAngle => this.Payload.Length <= 34 ? 0U : BinConvert.BytesToUInt32(this.Payload, 34);

        public uint VAngle => this.Payload.Length <= 38 ? 0U : BinConvert.BytesToUInt32(this.Payload, 38);

        public byte Flip => this.Payload.Length <= 42 ? (byte)0 : this.Payload[42];

        public byte CrosshairValid => this.Payload.Length <= 43 ? (byte)0 : this.Payload[43];

        /// <summary>
        /// When the crosshair fields are absent they return NaN rather than 0, so the missing case
        /// can be told apart from a real zero coordinate.
        /// </summary>
        public float CrosshairX => this.Payload.Length <= 44 ? float.NaN : BinConvert.BytesToFloat(this.Payload, 44);

        public float CrosshairY => this.Payload.Length <= 48 ? float.NaN : BinConvert.BytesToFloat(this.Payload, 48);

        public uint Timestamp => this.Payload.Length <= 52 ? 0U : BinConvert.BytesToUInt32(this.Payload, 52);
    }
}
