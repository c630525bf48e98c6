namespace SxForTim
{
   /// <summary>
   /// The enum TimStatusCodeEnum holds the possible status codes from TIM. Values will be always added to
   /// the end of the enum to prevent versioning conflicts.
   /// </summary>
   public enum TimStatusCodeEnum
   {
      /// <summary>
      /// Values follow declaration order from 0, so connecting is 0 and ping is 9; only append new
      /// members.
      /// </summary>
      TimStatusConnecting,
              TimStatusConnected,
              TimStatusNotConnected,
              TimStatusOperationStarted,
              TimStatusCancellingOperation,
              TimStatusFirmwareUpdating,
              TimStatusFirmwareUpdateTimeout,
              TimStatusFirmwareUpdateFailing,
              TimStatusUnknown,
              TimStatusFirmwareUpdatePing,
   }
}
