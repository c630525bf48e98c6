using Brimeto.TJ.THFiWrapper.Angle;

namespace Brimeto.TJ.THProdApi.FIAccess
{
   /// <summary>
   /// Represents the horizontal angle FI.
   /// </summary>
   public class HzAngleFI : AngleFI
   {
      /// <summary>
      /// The base class derives the FIAngle pair from this ID as (ID, ID + 1).
      /// </summary>
      public HzAngleFI(Instrument pInstrument) : 
         base(pInstrument, (byte)FIAngle.EFIAngle.FI_TORNADO_ANGLE_HZ)
      {

      }
   }
}
