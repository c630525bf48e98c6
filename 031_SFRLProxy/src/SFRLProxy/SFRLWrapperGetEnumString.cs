/// <summary>
/// Summary description for SFRLWrapperGetEnumString.
/// </summary>
namespace SFRLProxy{
  /// <summary>
  /// Every lookup in this class uses the numeric value of the enum as a position in a string array,
  /// so each array must list its texts in the same order as the enum values, starting at zero. Any
  /// value at or beyond the end of the array returns "Unknown" and does not throw.
  /// </summary>
  public static class SFRLWrapperGetEnumString{
    /// <summary>
    /// Returns error names of wrapper error codes.
    /// </summary>
    static string[] ErrorCodeStrings ={
                                       "No error",
                                       "Function not yet implemented",
                                       "Function not allowed according mode and SFRL Status",
                                       "Callback function are not initialize.",
                                       "SFRL Init failed",
                                       "No response received",
                                       "Bad radio parameter",
                                       "Radio not detected",
                                       "Host configuration contains data not supported by radio module",
                                       "Host configuration is right but not allowed",
                                       "RX frequency does not match with frequency limits or channel spacing",
                                       "Frequency table is full",
                                       "New frequency already exists in the table or impossible to delete the last frequency in the table",
                                       "Overflow of buffer used to store data before sending to radio",
                                       "Fail to write to host",
                                       "Fail to write to radio",
                                       "No upgrade file",
                                       "Wrong upgrade file",
                                       "Upgrade failed",
                                       "Radio is in Boot mode",
                                       "Radio has an old bootloader",
                                       "Suspicious reboot during PRG",
                                       "Bluetooth connection lost due to radio reboot",
                                       "AUTO TX Modec or Bluetooth failed",
                                       "",
                                       "No Spectrum Instance associated to this handle",
                                       "Max Spectrum Instances already created",
                                       "The radio answered with an error",
                                       "CRC failed getting the radio configuration",
                                       "Setting too long to complete",
                                       "Host channel unknown",
                                       "Radio tester parameter error"};
    /// <summary>
    /// Get the error description matching the given error code.
    /// </summary>
    /// <param name="item"> Contains the requested wrapper error code.</param>
    /// <returns>Returns the corresponding error description or "Unknown" if no corresponding error.</returns>
    public static string GetErrorCodeString(this SFRLWrapperErrorCodeEnum item)
    {
      // The index is the enum's integer value, so inserting or reordering entries in
      // ErrorCodeStrings changes the text shown for every later code. Only the upper bound is
      // checked: a negative value cast from the enum passes the test and throws
      // IndexOutOfRangeException, and one position in the array yields an empty string, not
      // "Unknown".
      return ((int)item<ErrorCodeStrings.Length)?ErrorCodeStrings[(int)item]:"Unknown";
    }

    /// <summary>
    /// Returns frequency band names.
    /// </summary>
    static string[] FrequencyBandStringsMikimoto ={
                                       "410 - 473 MHz",
                                       "902 - 928 MHz"};
    /// <summary>
    /// Get the frequency band name matching the given frequency band id.
    /// </summary>
    /// <param name="item"> Contains the requested frequency band index.</param>
    /// <returns>Returns a string containing the frequency band corresponding or "Unknown" if no corresponding data or radio type mismatch.</returns>
    public static string GetFrequencyBandStringMikimoto(SFRLWrapperFrequencyBandEnum item)
    {
      // With two entries, only values 0 and 1 give a band name and any other value gives
      // "Unknown". This table and the Typhoon one take the same enum type, so the same value can
      // name a different band depending on which method is called.
      return ((int)item<FrequencyBandStringsMikimoto.Length)?FrequencyBandStringsMikimoto[(int)item]:"Unknown";
    }

    /// <summary>
    /// Returns frequency band names.
    /// </summary>
    static string[] FrequencyBandStringsTyphoon ={"403 - 473 MHz"};
    /// <summary>
    /// Get the frequency band name matching the given frequency band id.
    /// </summary>
    /// <param name="item"> Contains the requested frequency band index.</param>
    /// <returns>Returns a string containing the frequency band corresponding or "Unknown" if no corresponding data or radio type mismatch.</returns>
    public static string GetFrequencyBandStringTyphoon(SFRLWrapperFrequencyBandEnum item)
    {
      // This table has a single entry, so only value 0 gives a band name and every other value
      // returns "Unknown".
      return ((int)item<FrequencyBandStringsTyphoon.Length)?FrequencyBandStringsTyphoon[(int)item]:"Unknown";
    }


    /// <summary>
    /// Returns the channel spacing names.
    /// </summary>
    static string[] ChannelSpacingStrings ={"12.5 KHz",
                                            "25 KHz"};
    /// <summary>
    /// Get the channel spacing name matching the given channel spacing index.
    /// </summary>
    /// <param name="item"> Contains the requested channel spacing index.</param>
    /// <returns>Returns a string containing the channel spacing corresponding or "Unknown" if no corresponding data.</returns>
    public static string GetChannelSpacingString(SFRLWrapperChannelSpacingEnum item)
    {
      // Value 0 gives 12.5 KHz and value 1 gives 25 KHz; any other value returns "Unknown".
      // Negative values are not caught by the bound test.
      return ((int)item<ChannelSpacingStrings.Length)?ChannelSpacingStrings[(int)item]:"Unknown";
    }

    /// <summary>
    /// Returns the 400M country names.
    /// </summary>
    static string[] CountryCode400Strings ={"USA",
                                            "Europe",
                                            "Canada",
                                            "Rest of World",
                                            "Rest of World ETSI",
                                            "South Korea",
                                            "Australia",
                                            "Brazil",
                                            "Universal",
                                            "Trinidad and Tobago"};
    /// <summary>
    /// Get the country code name matching the given country code id.
    /// </summary>
    /// <param name="item"> Contains the requested country code id.</param>
    /// <returns>Returns a string containing the country code corresponding or "Unknown" if no corresponding data.</returns>
    public static string GetCountryCode400String(SFRLWrapperCountryCode400Enum item)
    {
      // The ten entries cover values 0 to 9; for example, value 3 gives "Rest of World" and value
      // 10 gives "Unknown".
      return ((int)item<CountryCode400Strings.Length)?CountryCode400Strings[(int)item]:"Unknown";
    }

    /// <summary>
    /// Returns the 900M country names.
    /// </summary>
    static string[] CountryCode900Strings ={"USA",
                                            "Australia",
                                            "New-Zealand"};
    /// <summary>
    /// Get the country code name matching the given country code id.
    /// </summary>
    /// <param name="item"> Contains the requested country code id.</param>
    /// <returns>Returns a string containing the country code corresponding or "Unknown" if no corresponding data.</returns>
    public static string GetCountryCode900String(SFRLWrapperCountryCode900Enum item)
    {
      // This table is separate from the 400M one, so the same number means a different region
      // here: value 1 is "Australia" here but "Europe" in the 400M table.
      return ((int)item<CountryCode900Strings.Length)?CountryCode900Strings[(int)item]:"Unknown";
    }

    /// <summary>
    /// Returns tx power names.
    /// </summary>
    static string[] TxPowerStrings ={"100 mW",
                                    "500 mW",
                                    "1 W",
                                    "5 W",
                                    "10 W",
                                    "25 W",
                                    "35 W",
                                    "Disable"};
    /// <summary>
    /// Get the tx power setting name matching the given tx power id.
    /// </summary>
    /// <param name="item"> Contains the requested tx power id.</param>
    /// <returns>Returns a string containing the tx power setting corresponding or "Unknown" if no corresponding data.</returns>
    public static string GetTxPowerString(SFRLWrapperTxPowerEnum item)
    {
      // The last entry, "Disable", sits at value 7, so adding a power level before it moves the
      // position of "Disable" and the enum must follow.
      return ((int)item<TxPowerStrings.Length)?TxPowerStrings[(int)item]:"Unknown";
    }

    /// <summary>
    /// Returns operating mode names.
    /// </summary>
    static string[] OperatingModeStrings ={"Base",
                                            "Rover",
                                            "Base with 1 repeater",
                                            "Repeater 1",
                                            "Repeater 2",
                                            "Repeater 3",
                                            "Repeater 4"};
    /// <summary>
    /// Get the operating mode matching the given operating mode id.
    /// </summary>
    /// <param name="item"> Contains the requested operating mode id.</param>
    /// <returns>Returns a string containing the operating mode corresponding or "Unknown" if no corresponding data.</returns>
    public static string GetOperatingModeString(this SFRLWrapperOperatingModeEnum item)
    {
      // The seven entries cover values 0 to 6, with value 6 giving "Repeater 4"; any higher value
      // returns "Unknown".
      return ((int)item<OperatingModeStrings.Length)?OperatingModeStrings[(int)item]:"Unknown";
    }

    /// <summary>
    /// Returns radio family names.
    /// </summary>
    static string[] RadioFamilyStrings ={"Other",
                                          "Mikimoto"};
    /// <summary>
    /// Get the radio family matching the given radio family id.
    /// </summary>
    /// <param name="item"> Contains the requested radio family id.</param>
    /// <returns>Returns a string containing the  radio family corresponding or "Unknown" if no corresponding data.</returns>
    public static string GetRadioFamilyString(SFRLWrapperRadioFamilyEnum item)
    {
      // Value 0 gives "Other" and value 1 gives "Mikimoto"; any other value returns "Unknown".
      return ((int)item<RadioFamilyStrings.Length)?RadioFamilyStrings[(int)item]:"Unknown";
    }

    /// <summary>
    /// Returns event names.
    /// </summary>
    static string[] EventCodeStrings ={"900MHz: synchronization is lost",
                                        "900MHz: locked",
                                        "Temperature reached 80°C",
                                        "Temperature reached 90°C",
                                        "Noise is too high, transmission of corrections is not done",
                                        "RSSI saturation alarm",
                                        "RSSI back to normal",
                                        "FW Sync failed",
                                        "Too many data",
                                        "Suspicious device reboot",
                                        "Time out on set command",
                                        "Config change from the front panel",
                                        ""};
    /// <summary>
    /// Get the event name matching given event code.
    /// </summary>
    /// <param name="item"> Contains the requested event code.</param>
    /// <returns>Returns a string containing the event name corresponding or "Unknown" if no corresponding data.</returns>
    public static string GetEventCodeString(SFRLWrapperEventCodeEnum item)
    {
      // The last entry is an empty string, so that code returns "" and not "Unknown". Callers that
      // test for "Unknown" to detect an unmatched code will not catch it.
      return ((int)item<EventCodeStrings.Length)?EventCodeStrings[(int)item]:"Unknown";
    }
  }
}
