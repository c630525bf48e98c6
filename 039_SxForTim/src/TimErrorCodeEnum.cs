namespace SxForTim
{
   /// <summary>
   /// The enum TimErrorCodeEnum holds all possible error codes from TIM library interface. Values will be always added to
   /// the end of the enum to prevent versioning conflicts.
   /// </summary>
   public enum TimErrorCodeEnum
   {
      /// <summary>
      /// No explicit values are assigned, so each number comes from position: success is 0,
      /// cancelled is 1. Inserting or reordering members shifts every later number, so new codes go
      /// after the last member.
      /// </summary>
      TimErrorSuccess,
              TimErrorCancelled,
              TimErrorNoInstrumentDetected,
              TimErrorConnectionFailed,
              TimErrorSetOptionsFailed,
              TimErrorSetHwWarrantyFailed,
              TimErrorSetNextServiceDateFailed,
              TimErrorSetServiceDateFailed,
              TimErrorUpdateFirmware,
              TimErrorUnsupportedInstrument,
              TimErrorOptionsCheckFailed,
              TimErrorCancelIsNotAllowed,
              TimErrorBusy,
              /// <summary>
              /// Unknown sits mid-list at 13; moving it would change the numbers of both radio
              /// configuration codes.
              /// </summary>
              TimErrorUnknown,
              TimErrorSetRadioConfigurationFailed,
              TimErrorCheckRadioConfigurationFailed,
   }

}
