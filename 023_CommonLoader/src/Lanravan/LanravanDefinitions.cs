using System;
using System.Collections.Generic;
using System.Linq;

namespace Lanravan
{
    /// <summary>
    /// Groups the enums and message tables that callers share for power source, error and progress
    /// reporting.
    /// </summary>
    public class LanravanDefinitions
    {
        /// <summary>
        /// This enumaration defines different kinds of power types that a given
        /// GNSS receiver will support.
        /// </summary>
        public enum PowerTypeEnum
        {
            /// <summary>
            /// No power means no receiver is connected or power type has not been read yet
            /// </summary>
            Unknown,

            /// <summary>
            /// External Power Supply
            /// </summary>
            External,

            /// <summary>
            /// Battery
            /// </summary>
            Battery
        }

        /// <summary>
        /// Result codes for connection, firmware, radio and option operations. No values are
        /// assigned explicitly, so each member's integer is its position, starting with
        /// TIMErrorSuccess at 0, with TIMErrorUnknown at 33 and the firmware-copy and option codes
        /// of RentaDex after it. Inserting or reordering
        /// members shifts every later value, which changes any code that stores or compares these
        /// as integers. Every member has an entry in TIMErrorString; a new member needs one too, or
        /// a lookup with the indexer throws KeyNotFoundException. The radio members fall into read
        /// failures (Get), configuration file failures (LicenseFile) and write failures (Set or
        /// Reset). The LicenseFile codes describe the content of the configuration file, not the
        /// radio module itself. TIMErrorUnknown is the catch-all when no more specific code
        /// applies.
        /// </summary>
        public enum TIMErrorCodeEnum
        {
            /// <summary>
            /// The value is used if a function is successful
            /// </summary>
            TIMErrorSuccess,

            /// <summary>
            /// The value is used if the user cancel the operation that had been initiated
            /// </summary>
            TIMErrorCancelled,

            /// <summary>
            /// The value is used if the log cannot be opened
            /// </summary>
            TIMErrorLogFailed,

            /// <summary>
            /// The value is used if the attempt to connect to the receiver has failed
            /// </summary>
            TIMErrorConnectionFailed,

            /// <summary>
            /// The value is used if the connected device is not supported
            /// </summary>
            TIMErrorUnsupportedDevice,

            /// <summary>
            /// The value is used if an error occurs during the communication with a GNSS device
            /// </summary>
            TIMErrorCommunication,

            /// <summary>
            /// The value is used if no receiver is detected
            /// </summary>
            TIMErrorNoReceiverDetected,

            /// <summary>
            /// The valus is used if the COM Port is currently open
            /// </summary>
            TIMErrorCOMportIsOpen,

            /// <summary>
            /// The valus is used if firmware update failed
            /// </summary>
            TIMErrorUpdateFirmware,

            /// <summary>
            /// The valus is used if firmware update failed because of wrong file
            /// </summary>
            TIMErrorUpdateFirmwareWrongFile,

            /// <summary>
            /// The value is used if no radio module is detected
            /// </summary>
            TIMErrorRadioReceiverNotDetected,

            /// <summary>
            /// The value is used if a radio module is detected but not supported
            /// </summary>
            TIMErrorRadioReceiverNotSupported,

            /// <summary>
            /// The value is used if the radio module fails to read the configuration
            /// </summary>
            TIMErrorRadioSettingsRead,

            /// <summary>
            /// The value is used if the radio module fails to read the channel spacing
            /// </summary>
            TIMErrorRadioGetChannelSpacing,

            /// <summary>
            /// The value is used if the radio module fails to read the RF power level
            /// </summary>
            TIMErrorRadioGetPowerLevel,

            /// <summary>
            /// The value is used if the radio module fails to read the country code
            /// </summary>
            TIMErrorRadioGetCountryCode,

            /// <summary>
            /// The value is used if the radio module fails to read the channel table
            /// </summary>
            TIMErrorRadioGetChannelTable,

            /// <summary>
            /// The value is used if the radio module fails to read the configuration file
            /// </summary>
            TIMErrorRadioLicenseFileRead,

            /// <summary>
            /// The value is used if the configuration file format is wrong for the country code
            /// </summary>
            TIMErrorRadioLicenseFileCountryCode,

            /// <summary>
            /// The value is used if the configuration file format is wrong for the Power Level
            /// </summary>
            TIMErrorRadioLicenseFilePowerLevel,

            /// <summary>
            /// The value is used if the configuration file format is wrong for the channel spacing
            /// </summary>
            TIMErrorRadioLicenseFileChannelSpacing,

            /// <summary>
            /// The value is used if the configuration file format is wrong for the RF Band
            /// </summary>
            TIMErrorRadioLicenseFileRFBand,

            /// <summary>
            /// The value is used if the configuration file format is wrong for one of the frequencies
            /// </summary>
            TIMErrorRadioLicenseFileFrequency,

            /// <summary>
            /// The value is used if the radio module is not updated correctly
            /// </summary>
            TIMErrorRadioNotUpdatedCorrectly,

            /// <summary>
            /// The value is used if communication with the radio module fails
            /// </summary>
            TIMErrorRadioCommunication,

            /// <summary>
            /// The value is used if the radio module failed to set the channel spacing
            /// </summary>
            TIMErrorRadioSetChannelSpacing,

            /// <summary>
            /// The value is used if the radio module failed to set the RF power level
            /// </summary>
            TIMErrorRadioSetPowerLevel,

            /// <summary>
            /// The value is used if the radio module failed to set the country code
            /// </summary>
            TIMErrorRadioSetCountryCode,

            /// <summary>
            /// The value is used if the radio module failed to reset the channel table
            /// </summary>
            TIMErrorRadioResetChannelTable,

            /// <summary>
            /// The value is used if the radio module failed to set the channel table
            /// </summary>
            TIMErrorRadioSetChannelTable,

            /// <summary>
            /// The value is used if the radio module failed to set the current channel
            /// </summary>
            TIMErrorRadioSetCurrentChannel,

            /// <summary>
            /// The value is used if the radio module failed to set the original profile
            /// </summary>
            TIMErrorRadioSetOriginalProfile,

            /// <summary>
            /// The value is used if the radio module failed to set the Bluetooth state
            /// </summary>
            TIMErrorRadioSetBluetooth,

            /// <summary>
            /// The value is used if the function cannot determine what error code to assign
            /// </summary>
            TIMErrorUnknown,

            /// <summary>
            /// The value is used if the firmware file cannot be copied to the receiver
            /// </summary>
            TIMErrorUpdateFirmwareCopy,

            /// <summary>
            /// The value is used if the temporary folder of the firmware update cannot be made
            /// </summary>
            TIMErrorUpdateFirmwareManageTempFolder,

            /// <summary>
            /// The value is used if the receiver does not answer after the firmware update
            /// </summary>
            TIMErrorUpdateFirmwareNoAnswer,

            /// <summary>
            /// The value is used if a passcode does not have the length of its codes
            /// </summary>
            TIMErrorOptionsPasscodeLength,

            /// <summary>
            /// The value is used if the receiver does not install an option
            /// </summary>
            TIMErrorOptionsInstallation,

            /// <summary>
            /// The value is used if an option is not installed in the receiver
            /// </summary>
            TIMErrorOptionsNotInstalled,

            /// <summary>
            /// The value is used if the options of the receiver cannot be checked
            /// </summary>
            TIMErrorOptionsCheck
        }

        /// <summary>
        /// This dictionary maps from the error codes defined in the TIMErrorCode to their
        /// string equivlents.
        /// </summary>
        public static readonly Dictionary<TIMErrorCodeEnum, String> TIMErrorString =
            new Dictionary<TIMErrorCodeEnum, String>
            {
                { TIMErrorCodeEnum.TIMErrorSuccess, "Operation is compeleted successfully." },
                { TIMErrorCodeEnum.TIMErrorCancelled, "Operation is canceled by user." },
                { TIMErrorCodeEnum.TIMErrorLogFailed, "Fail to open the log." },
                { TIMErrorCodeEnum.TIMErrorConnectionFailed, "Connecting to the device failed." },
                { TIMErrorCodeEnum.TIMErrorUnsupportedDevice, "The connected device is not supported." },
                { TIMErrorCodeEnum.TIMErrorCommunication, "Encounter a communication error with receiver." },
                { TIMErrorCodeEnum.TIMErrorNoReceiverDetected, "No receiver detected yet." },
                { TIMErrorCodeEnum.TIMErrorCOMportIsOpen, "COM Port is already opened." },
                { TIMErrorCodeEnum.TIMErrorUpdateFirmware, "Firmware update failed." },
                { TIMErrorCodeEnum.TIMErrorUpdateFirmwareWrongFile, "Firmware file not supported." },
                { TIMErrorCodeEnum.TIMErrorRadioReceiverNotDetected, "No radio module detected for the connected device." },
                { TIMErrorCodeEnum.TIMErrorRadioReceiverNotSupported, "Radio module detected but not supported." },
                { TIMErrorCodeEnum.TIMErrorRadioSettingsRead, "Fail to read the radio configuration." },
                { TIMErrorCodeEnum.TIMErrorRadioGetChannelSpacing, "Can not retrieve the channel spacing from the radio module." },
                { TIMErrorCodeEnum.TIMErrorRadioGetPowerLevel, "Can not retrieve the RF power level from the radio module." },
                { TIMErrorCodeEnum.TIMErrorRadioGetCountryCode, "Can not retrieve the country code from the radio module." },
                { TIMErrorCodeEnum.TIMErrorRadioGetChannelTable, "Can not retrieve the channel table from the radio module." },
                { TIMErrorCodeEnum.TIMErrorRadioLicenseFileRead, "Fail to read the radio configuration file." },
                { TIMErrorCodeEnum.TIMErrorRadioLicenseFileCountryCode, "The Country code specified in the configuration file is wrong or not supported." },
                { TIMErrorCodeEnum.TIMErrorRadioLicenseFilePowerLevel, "The RF power level specified in the configuration file is wrong or not supported." },
                { TIMErrorCodeEnum.TIMErrorRadioLicenseFileChannelSpacing, "The channel spacing specified in the configuration file is wrong or not supported." },
                { TIMErrorCodeEnum.TIMErrorRadioLicenseFileRFBand, "The RF band specified in the configuration file is wrong or not supported." },
                { TIMErrorCodeEnum.TIMErrorRadioLicenseFileFrequency, "A frequency specified in the configuration file is wrong or outside the bounds." },
                { TIMErrorCodeEnum.TIMErrorRadioNotUpdatedCorrectly, "The radio is not updated correctly." },
                { TIMErrorCodeEnum.TIMErrorRadioCommunication, "Encounter a communication error with the radio module." },
                { TIMErrorCodeEnum.TIMErrorRadioSetChannelSpacing, "Failed to set the channel spacing to the connected device." },
                { TIMErrorCodeEnum.TIMErrorRadioSetPowerLevel, "Failed to set the RF power level to the connected device." },
                { TIMErrorCodeEnum.TIMErrorRadioSetCountryCode, "Failed to set the country code to the connected device." },
                { TIMErrorCodeEnum.TIMErrorRadioResetChannelTable, "Failed to reset the channel table." },
                { TIMErrorCodeEnum.TIMErrorRadioSetChannelTable, "Failed to set the channel table to the connected device." },
                { TIMErrorCodeEnum.TIMErrorRadioSetCurrentChannel, "Failed to set the current channel to the connected device." },
                { TIMErrorCodeEnum.TIMErrorRadioSetOriginalProfile, "Failed to set the default settings in the original profile." },
                { TIMErrorCodeEnum.TIMErrorRadioSetBluetooth, "Fail to Enable/Disable Bluetooth." },
                { TIMErrorCodeEnum.TIMErrorUnknown, "Unknown error." },
                { TIMErrorCodeEnum.TIMErrorUpdateFirmwareCopy, "Fail to copy the firmware file into the receiver." },
                { TIMErrorCodeEnum.TIMErrorUpdateFirmwareManageTempFolder, "Fail to manage the temporary folder of the firmware update." },
                { TIMErrorCodeEnum.TIMErrorUpdateFirmwareNoAnswer, "The receiver does not answer after the firmware update." },
                { TIMErrorCodeEnum.TIMErrorOptionsPasscodeLength, "The passcode length is wrong." },
                { TIMErrorCodeEnum.TIMErrorOptionsInstallation, "Fail to install the option(s)." },
                { TIMErrorCodeEnum.TIMErrorOptionsNotInstalled, "The option(s) are not installed." },
                { TIMErrorCodeEnum.TIMErrorOptionsCheck, "Fail to check the option(s)." }
            };

        /// <summary>
        /// Progress codes reported while an operation runs, as opposed to the final result given by
        /// TIMErrorCodeEnum. These too take their integer values from declaration order, from
        /// TIMStatusConnecting at 0 to TIMStatusUnknown at 24, so reordering them changes those
        /// values. The six numbered firmware steps are consecutive, TIMStatusFirmwareUpdating1_6 at
        /// 7 through TIMStatusFirmwareUpdating6_6 at 12, so step n maps to 6 + n. Code that
        /// computes a step by arithmetic depends on that run staying unbroken.
        /// TIMStatusCancelIsNotAllowed and TIMStatusStockProduct are notices to the user rather
        /// than progress steps. TIMStatusStockProduct warns that GNSS tracking and data are
        /// unavailable until an activation code is purchased. Each member needs an entry in
        /// TIMStatusString, or a lookup with the indexer throws KeyNotFoundException.
        /// </summary>
        public enum TIMStatusCodeEnum
        {
            /// <summary>
            /// Connecting to the receiver has started
            /// </summary>
            TIMStatusConnecting,

            /// <summary>
            /// Retrieving the device system information has started
            /// </summary>
            TIMStatusRetrievingSysInfo,

            /// <summary>
            /// Validating the device system firmware has started
            /// </summary>
            TIMStatusFirmwareValidating,

            /// <summary>
            /// A beta firmware file was detected
            /// </summary>
            TIMStatusFirmwareBetaDetected,

            /// <summary>
            /// Copying the firmware file from user PC to the receiver is on going
            /// </summary>
            TIMStatusFirmwareCopying,

            /// <summary>
            /// The receiver firmware is being updated
            /// </summary>
            TIMStatusFirmwareUpdating,

            /// <summary>
            /// The receiver firmware is being updated and the system baud rate had
            /// been temporarily set to 115200
            /// </summary>
            TIMStatusFirmwareUpdating115200,

            /// <summary>
            /// The receiver firmware is being updated and the operation is on itteration
            /// 1 out of 6
            /// </summary>
            TIMStatusFirmwareUpdating1_6,

            /// <summary>
            /// The receiver firmware is being updated and the operation is on itteration
            /// 2 out of 6
            /// </summary>
            TIMStatusFirmwareUpdating2_6,

            /// <summary>
            /// The receiver firmware is being updated and the operation is on itteration
            /// 3 out of 6
            /// </summary>
            TIMStatusFirmwareUpdating3_6,

            /// <summary>
            /// The receiver firmware is being updated and the operation is on itteration
            /// 4 out of 6
            /// </summary>
            TIMStatusFirmwareUpdating4_6,

            /// <summary>
            /// The receiver firmware is being updated and the operation is on itteration
            /// 5 out of 6
            /// </summary>
            TIMStatusFirmwareUpdating5_6,

            /// <summary>
            /// The receiver firmware is being updated and the operation is on itteration
            /// 6 out of 6
            /// </summary>
            TIMStatusFirmwareUpdating6_6,

            /// <summary>
            /// The firmware version checkup has started
            /// </summary>
            TIMStatusFirmwareChecking,

            /// <summary>
            /// Canceling any on going operation
            /// </summary>
            TIMStatusCancellingOperation,

            /// <summary>
            /// Cancel cannot be allowed
            /// </summary>
            TIMStatusCancelIsNotAllowed,

            /// <summary>
            /// Radio license file reading operation has started
            /// </summary>
            TIMStatusRadioLicenseFileReading,

            /// <summary>
            /// Read the radio settings from the receiver
            /// </summary>
            TIMStatusRadioSettingsReading,

            /// <summary>
            /// Check whether the radio setting needs to be updated
            /// </summary>
            TIMStatusRadioCheckingSettings,

            /// <summary>
            /// The receiver radio settings are getting updated
            /// </summary>
            TIMStatusRadioUpdatingSettings,

            /// <summary>
            /// The option format is checking 
            /// </summary>
            TIMStatusOptionsCheckingFormat,

            /// <summary>
            /// The option(s) is/are being installed
            /// </summary>
            TIMStatusOptionsInstalling,

            /// <summary>
            /// Checking if the option is enabled already
            /// </summary>
            TIMStatusOptionsChecking,

            /// <summary>
            /// Stock device has been detected with the Programmers Toolkit. Alert user
            /// to GNSS Tracking/Data unavailability
            /// </summary>
            TIMStatusStockProduct,

            /// <summary>
            /// Unknown radio operation
            /// </summary>
            TIMStatusUnknown
        }

        /// <summary>
        /// Maps each status code to the text shown to the user. The table is static readonly and
        /// filled once at type initialization; readonly fixes only the reference, so the Dictionary
        /// can still be changed through Add or the indexer. It holds exactly one entry per member
        /// of TIMStatusCodeEnum. A duplicate key in this initializer throws ArgumentException when
        /// the class is first initialized, because collection initializers call Add. The wording
        /// comes from the strings as written, which include the 115200 baud notice and the step
        /// counters such as 3/6. These strings must agree with the enum meanings, since callers
        /// display them directly without any further formatting. TryGetValue avoids an exception if
        /// a code is ever missing, and TIMStatusUnknown serves as a fallback message. Adding a
        /// status therefore means changing both the enum and this table together.
        /// </summary>
        public static readonly Dictionary<TIMStatusCodeEnum, String> TIMStatusString =
            new Dictionary<TIMStatusCodeEnum, String>
            {
                { TIMStatusCodeEnum.TIMStatusConnecting, "Connecting to the receiver..." },
                { TIMStatusCodeEnum.TIMStatusRetrievingSysInfo, "Retrieving receiver system information..." },
                { TIMStatusCodeEnum.TIMStatusFirmwareValidating, "Validating the receiver firmware..."},
                { TIMStatusCodeEnum.TIMStatusFirmwareBetaDetected, "Detecting Beta firmware version..."},
                { TIMStatusCodeEnum.TIMStatusFirmwareCopying, "Copying the receiver firmware..." },
                { TIMStatusCodeEnum.TIMStatusFirmwareUpdating, "Firmware updating..." },
                { TIMStatusCodeEnum.TIMStatusFirmwareUpdating115200, "Firmware updating... Your radio has temporarily been set to 115200 Bds."},
                { TIMStatusCodeEnum.TIMStatusFirmwareUpdating1_6, "Firmware updating... Step 1/6" },
                { TIMStatusCodeEnum.TIMStatusFirmwareUpdating2_6, "Firmware updating... Step 2/6" },
                { TIMStatusCodeEnum.TIMStatusFirmwareUpdating3_6, "Firmware updating... Step 3/6" },
                { TIMStatusCodeEnum.TIMStatusFirmwareUpdating4_6, "Firmware updating... Step 4/6" },
                { TIMStatusCodeEnum.TIMStatusFirmwareUpdating5_6, "Firmware updating... Step 5/6" },
                { TIMStatusCodeEnum.TIMStatusFirmwareUpdating6_6, "Firmware updating... Step 6/6" },
                { TIMStatusCodeEnum.TIMStatusFirmwareChecking, "Checking update..." },
                { TIMStatusCodeEnum.TIMStatusCancellingOperation, "Cancelling operation..."},
                { TIMStatusCodeEnum.TIMStatusCancelIsNotAllowed, "Cancel is not allowed."},
                { TIMStatusCodeEnum.TIMStatusRadioLicenseFileReading, "Reading the radio license file..."},
                { TIMStatusCodeEnum.TIMStatusRadioSettingsReading, "Reading the receiver radio configuration..."},
                { TIMStatusCodeEnum.TIMStatusRadioCheckingSettings, "Checking the radio configuration..." },
                { TIMStatusCodeEnum.TIMStatusRadioUpdatingSettings, "Updating radio configuration..."},
                { TIMStatusCodeEnum.TIMStatusOptionsCheckingFormat, "Checking the option(s) format..." },
                { TIMStatusCodeEnum.TIMStatusOptionsInstalling, "Installing the option(s)..." },
                { TIMStatusCodeEnum.TIMStatusOptionsChecking, "Checking if the option(s) have already been installed..." },
                { TIMStatusCodeEnum.TIMStatusStockProduct, "This is a STOCK product, to enable GNSS tracking and data you must purchase activation code." },
                { TIMStatusCodeEnum.TIMStatusUnknown, "Unknow status..." }

            };
    }
}
