namespace Brimeto.TJ.THProdApi {
   /// <summary>
   /// Store target azimuth and elevation, plus distance in m and exposure time in ms
   /// </summary>
   public class TargetCoordinates {
      public AnglePair Angles { get; set; }
      public double Distance { get; set; }
      public uint ExposureTime { get; set; }
      public TargetCoordinates() {
         // Angles start as a fresh pair holding int.MinValue for both axes, so a new instance
         // never has null Angles.
         Angles = new AnglePair();
      }
   }
}
