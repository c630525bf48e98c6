using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi {
   #region Event Argument Classes
   //------------------------------------------------------------------------
   public class NewMeasurementDataEventArgs : EventArgs {
      /// <summary>
      /// The initializer is always replaced by the constructor argument, which may be null; the
      /// field is public and can be reassigned by handlers.
      /// </summary>
      public MT_BOTH_Measurement NewMeasurementData = new MT_BOTH_Measurement();
      public NewMeasurementDataEventArgs(MT_BOTH_Measurement measureData) {
         NewMeasurementData = measureData;
      }
   }
   public class NewIdleDataEventArgs : EventArgs {
      /// <summary>
      /// The initializer is always overwritten by the constructor argument; handlers share the same
      /// public, writable field.
      /// </summary>
      public InstrumentIdleData NewIdleData = new InstrumentIdleData();
      public NewIdleDataEventArgs(InstrumentIdleData idleData) {
         NewIdleData = idleData;
      }
   }

   public class TargetSearchDataEventArgs : EventArgs {
      /// <summary>
      /// The results from the searching, specified based
      ///  on a target number. Use reflection to query for the fields for each target data.
      /// </summary>
      public ushort TargetNo { get; private set; }

      /// <summary>
      /// The horizontal angle where the target was detected, in units of arcseconds.
      /// </summary>
      public uint HAngle { get; private set; }

      /// <summary>
      /// The zenith angle where the target was detected, in units of arcseconds.
      /// </summary>
      public uint VAngle { get; private set; }

      /// <summary>
      /// The distance measured to the target.
      /// </summary>
      public double Distance { get; private set; }

      /// <summary>
      /// The ID of the target, set by the @SetAC command using command parameter parIdAC.
      /// </summary>
      public ushort TargetID { get; private set; }

      /// <summary>
      /// The average luminance of the image of the target and its surroundings, in grey values (0..255).
      /// </summary>
      public uint AverageLuminance { get; private set; }

      /// <summary>
      /// The number of AC pixels within the summed image of the target and its surroundings above the specified threshold.
      /// </summary>
      public uint AveragePixelsAboveThreshold { get; private set; }

      /// <summary>
      /// Distance is taken as uint and stored as double, so callers pass the raw integer reading,
      /// not metres.
      /// </summary>
      public TargetSearchDataEventArgs(ushort targetNo, uint hAngle, uint vAngle, uint distance, ushort targetId, uint averageLuminance, uint averagePixelsAboveThreshold) {
         TargetNo = targetNo;
         HAngle = hAngle;
         VAngle = vAngle;
         // The raw distance arrives in hundredths, so 1234 becomes 12.34; integer division would
         // drop the fraction, hence the 100.0 divisor.
         Distance = distance / 100.0;
         TargetID = targetId;
         AverageLuminance = averageLuminance;
         AveragePixelsAboveThreshold = averagePixelsAboveThreshold;
      }
   }

   public class TargetSearchCompletedEventArgs : EventArgs {
      /// <summary>
      /// This will return either a success or an error based on the command execution.
      /// </summary>
      public FI_STATE Status { get; private set; }

      /// <summary>
      /// Contains the number of targets found in the search.
      /// </summary>
      public ushort TargetsFound { get; private set; }

      /// <summary>
      /// Carries the search outcome alongside Status; both are fixed at construction because the
      /// setters are private.
      /// </summary>
      public TARGET_SEARCH_STATUS TargetSearchStatus { get; private set; }

      public TargetSearchCompletedEventArgs(FI_STATE status, ushort targetsFound, TARGET_SEARCH_STATUS targetSearchStatus) {
         Status = status;
         TargetsFound = targetsFound;
         TargetSearchStatus = targetSearchStatus;
      }
   }

   /// <summary>
   /// THProdApi Measurement completed TrackerMeasureCompleted_Evt custom event e.g. F_FI_IM_TRACKER_CAPTURE_BEG custom event during image capture sequence or F_FI_IM_TRACKER_MEASURE_COMP custom event during measurement sequence.
   /// </summary>
   public class TrackerMeasureCompletedEventArgs : EventArgs {
      /// <summary>
      /// The wrapped event object is passed through as given, with no copy or null check.
      /// </summary>
      public TrackerMeasureCompleted_Evt TrackerMeasureCompletedEvt { get; private set; }

      public TrackerMeasureCompletedEventArgs(TrackerMeasureCompleted_Evt trackerMeasureCompletedEvt) {
         TrackerMeasureCompletedEvt = trackerMeasureCompletedEvt;
      }
   }
   #endregion //Event Argument Classes
}
