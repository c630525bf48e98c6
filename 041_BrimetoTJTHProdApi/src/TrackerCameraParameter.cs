using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi {
   /// <summary>
   /// Camera parameter object. Includes parameter info for Fixed AV, Continuous AV, and Fixed Manual captures
   /// </summary>
   public class TrackerCameraParameter {
      /// <summary>
      /// Defaults to a Fixed AV capture; the remaining values apply unless a caller overrides them
      /// before use.
      /// </summary>
      public F_FI_IM_CAPTURE_MODE cameraCaptureMode { get; set; } = F_FI_IM_CAPTURE_MODE.F_FI_IM_CAPTURE_MODE_FIXED_AV;
      public ushort iRef { get; set; } = 20000;
      public ushort expTime { get; set; } = 108;
      public ushort gain { get; set; } = 16;
      public ushort threshold { get; set; } = 200;
      public TrackerCameraParameter() {}
   }
}
