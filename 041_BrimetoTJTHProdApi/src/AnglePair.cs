/*
 * Holds a horizontal and vertical angle as integers, set by constructor or properties.
 */
namespace Brimeto.TJ.THProdApi {
   public class AnglePair {
      public int Hz { get; set; } = int.MinValue;
      public int V { get; set; } = int.MinValue;
      public AnglePair(int Hz, int V) {
         this.Hz = Hz;
         this.V = V;
      }
      /// <summary>
      /// Leaves both angles at int.MinValue.
      /// </summary>
      public AnglePair() {}

   }
}
