using Brimeto.TJ.THFiWrapper.Angle;

namespace Brimeto.TJ.THProdApi.FIAccess
{
   /// <summary>
   /// Represents the vertical angle FI.
   /// </summary>
   public class VAngleFI : AngleFI
   {
      /// <summary>
      /// The base class derives the FIAngle pair from this ID as (ID, ID + 1).
      /// </summary>
      public VAngleFI(Instrument pInstrument) :
         base(pInstrument, (byte)FIAngle.EFIAngle.FI_TORNADO_ANGLE_V)
      {

      }
   }
}
