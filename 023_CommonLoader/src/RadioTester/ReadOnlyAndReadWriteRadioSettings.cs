/*
 * Two property bags hold radio state for a tester. ReadOnlyRadioSettings carries identity strings,
 * lists of supported combobox choices, a frequency range and a network ID limit.
 * ReadWriteRadioSettings carries the values a user can set, such as band, spacing, country codes,
 * mode, power, channel table and network ID. Neither class validates anything: every property just
 * stores and returns its backing field. ReadWriteRadioSettings is shaped for XmlSerializer,
 * pairing several enum settings with a hidden int property so their elements are written and read
 * as plain numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SFRLProxy;

namespace RadioTester
{
	/// <summary>
	/// Every property has a public setter, so callers fill this object in after constructing it; no
	/// member checks values against each other, for example that LowerFrequency is below
	/// UpperFrequency.
	/// </summary>
	public class ReadOnlyRadioSettings
	{
		#region External Interface
		public string ModelName
		{
			get { return (modelName); }
			set { modelName = value; }
		}
		public string SerialNumber
		{
			get { return (serialNumber); }
			set { serialNumber = value; }
		}
		public string FirmwareVersion
		{
			get { return (firmwareVersion); }
			set { firmwareVersion = value; }
		}
		public string HardwareVersion
		{
			get { return (hardwareVersion); }
			set { hardwareVersion = value; }
		}
		/// <summary>
		/// The getter hands out the stored list itself, so adding to or clearing the returned list
		/// changes this object; the setter replaces the reference and accepts null, which the
		/// getter then returns.
		/// </summary>
		public List<SFRLProxy.SFRLItemListComboboxType> ListFrequencyBandSupported
		{
			get { return (this.listFrequencyBandSupported); }
			set { this.listFrequencyBandSupported = value; }
		}
		public List<SFRLProxy.SFRLItemListComboboxType> ListChannelSpacingSupported
		{
			get { return (this.listChannelSpacingSupported); }
			set { this.listChannelSpacingSupported = value; }	
		}
		public List<SFRLProxy.SFRLItemListComboboxType> ListCountryCode400Supported
		{
			get { return (this.listCountryCode400Supported); }
			set { this.listCountryCode400Supported = value; }
		}
        public List<SFRLProxy.SFRLItemListComboboxType> ListCountryCode900Supported
        {
            get { return (this.listCountryCode900Supported); }
            set { this.listCountryCode900Supported = value; }
        }
		/// <summary>
		/// Separate limits are kept for the 400 and 900 variants; these fields have no initializer,
		/// so each starts at the enum value 0 until set.
		/// </summary>
		public SFRLWrapperTxPowerEnum MaxTxPower400
		{
			get { return (maxTxPower400); }
			set { maxTxPower400 = value; }
		}
        public SFRLWrapperTxPowerEnum MaxTxPower900
        {
            get { return (maxTxPower900); }
            set { maxTxPower900 = value; }
        }
        public List<SFRLProxy.SFRLItemListComboboxType> ListTxPower400Supported
		{
			get { return (listTxPower400Supported); }
			set { listTxPower400Supported = value; }
		}
        public List<SFRLProxy.SFRLItemListComboboxType> ListTxPower900Supported
        {
            get { return (listTxPower900Supported); }
            set { listTxPower900Supported = value; }
        }
		public List<SFRLProxy.SFRLItemListComboboxType> ListOperatingMode400Supported
		{
			get { return (listOperatingMode400Supported); }
			set { listOperatingMode400Supported = value; }
		}
        public List<SFRLProxy.SFRLItemListComboboxType> ListOperatingMode900Supported
        {
            get { return (listOperatingMode900Supported); }
            set { listOperatingMode900Supported = value; }
        }
        public List<SFRLProxy.SFRLItemListComboboxType> ListWirelessMode
		{
			get { return (listWirelessMode); }
			set { listWirelessMode = value; }
		}

		/// <summary>
		/// Both bounds start at 0, so an object that was never filled reports a 0 to 0 range.
		/// </summary>
		public uint LowerFrequency
		{
			get { return(this.lowerFrequency); }
			set { this.lowerFrequency = value; }
		}
		public uint UpperFrequency
		{
			get { return(this.upperFrequency); }
			set { this.upperFrequency = value; }
		}
		/// <summary>
		/// Starts at 0, and ReadWriteRadioSettings.NetworkID is not compared against this limit
		/// anywhere in these classes.
		/// </summary>
		public UInt16 MaxNetworkID
		{
			get { return(this.maxNetworkID); }
			set { this.maxNetworkID = value; }
		}
		#endregion

		#region Data Members
		/// <summary>
		/// Strings start empty rather than null, so a fresh object can be displayed or compared
		/// without null checks until a setter stores null.
		/// </summary>
		private string modelName = "";
		private string serialNumber = "";
		private string firmwareVersion = "";
		private string hardwareVersion = "";
		private UInt32 lowerFrequency = 0;
		private UInt32 upperFrequency = 0;

		private SFRLWrapperTxPowerEnum maxTxPower400;
        private SFRLWrapperTxPowerEnum maxTxPower900;
		
		private UInt16 maxNetworkID = 0;

		/// <summary>
		/// Each list is created empty at construction, so a fresh object exposes empty, non-null
		/// lists.
		/// </summary>
		private System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType> listFrequencyBandSupported = new System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType>();
		private System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType> listChannelSpacingSupported = new System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType>();
		private System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType> listCountryCode400Supported = new System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType>();
        private System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType> listCountryCode900Supported = new System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType>();
        private System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType> listTxPower400Supported = new System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType>();
        private System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType> listTxPower900Supported = new System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType>();
        private System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType> listOperatingMode400Supported = new System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType>();
        private System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType> listOperatingMode900Supported = new System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType>();
        private System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType> listWirelessMode = new System.Collections.Generic.List<SFRLProxy.SFRLItemListComboboxType>();
		#endregion
	}

	/// <summary>
	/// Defaults come from the field initializers, so a newly constructed object has network ID 1,
	/// Bluetooth enabled, call sign off and empty strings, and enum and byte settings at 0.
	/// </summary>
	public class ReadWriteRadioSettings
	{		
		#region External Interface
		/// <summary>
		/// Excluded from XML so that FrequencyBandInt32 alone owns the FrequencyBand element;
		/// without it both properties would map to the one element name.
		/// </summary>
		[XmlIgnore()]
		public SFRLWrapperFrequencyBandEnum FrequencyBand
		{
			get { return (frequencyBands); }
			set { frequencyBands = value; }
		}
		// Support old tester software's settings file
		/// <summary>
		/// Do not use this property as it is only used for XML Deserializing for legacy purposes.
		/// </summary>
		[XmlElement("FrequencyBand")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public int FrequencyBandInt32
		{
			// The cast does no range check: an element holding, say, 7 becomes enum value 7
			// whether or not the enum defines it, and the getter writes the same number back out.
			get { return ((int)this.frequencyBands); }
			set { this.frequencyBands = (SFRLWrapperFrequencyBandEnum)value; }
		}

		/// <summary>
		/// Same pattern as FrequencyBand: XmlSerializer skips this enum property, and
		/// ChannelSpacingInt32 reads and writes the ChannelSpacing element as an integer.
		/// </summary>
		[XmlIgnore()]
		public SFRLWrapperChannelSpacingEnum ChannelSpacing
		{
			get { return (channelSpacing); }
			set { channelSpacing = value; }
		}
		// Support old tester software's settings file
		/// <summary>
		/// Do not use this property as it is only used for XML Deserializing for legacy purposes.
		/// </summary>
		[XmlElement("ChannelSpacing")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public int ChannelSpacingInt32
		{
			get { return ((int)this.channelSpacing); }
			set { this.channelSpacing = (SFRLWrapperChannelSpacingEnum)value; }
		}

		/// <summary>
		/// Paired with CountryCode400Int32, which stores the CountryCode400 element as an integer;
		/// the 400 and 900 country codes are independent fields.
		/// </summary>
		[XmlIgnore()]
		public SFRLWrapperCountryCode400Enum CountryCode400
		{
			get { return (countryCode400); }
			set { countryCode400 = value; }
		}
		// Support old tester software's settings file
		/// <summary>
		/// Do not use this property as it is only used for XML Deserializing for legacy purposes.
		/// </summary>
		[XmlElement("CountryCode400")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public int CountryCode400Int32
		{
			get { return ((int)this.countryCode400); }
			set { this.countryCode400 = (SFRLWrapperCountryCode400Enum)value; }
		}

        [XmlIgnore()]
        public SFRLWrapperCountryCode900Enum CountryCode900
        {
            get { return (countryCode900); }
            set { countryCode900 = value; }
        }
        // Support old tester software's settings file
        /// <summary>
        /// Do not use this property as it is only used for XML Deserializing for legacy purposes.
        /// </summary>
        [XmlElement("CountryCode900")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public int CountryCode900Int32
        {
            get { return ((int)this.countryCode900); }
            set { this.countryCode900 = (SFRLWrapperCountryCode900Enum)value; }
        }
		


		public string OwnerName
		{
			get { return (ownerName); }
			set { ownerName = value; }
		}

		/// <summary>
		/// Paired with OperatingModeInt32 in the same way, so the OperatingMode element holds the
		/// numeric enum value.
		/// </summary>
		[XmlIgnore()]
		public SFRLWrapperOperatingModeEnum OperatingMode
		{
			get { return (operatingMode); }
			set { operatingMode = value; }
		}
		// Support old tester software's settings file
		/// <summary>
		/// Do not use this property as it is only used for XML Deserializing for legacy purposes.
		/// </summary>
		[XmlElement("OperatingMode")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public int OperatingModeInt32
		{
			get { return ((int)this.operatingMode); }
			set { this.operatingMode = (SFRLWrapperOperatingModeEnum)value; }
		}

		/// <summary>
		/// Has no int counterpart and no XmlIgnore, so XmlSerializer handles this one directly as
		/// an enum, writing its member name rather than a number.
		/// </summary>
		public SFRLWrapperTxPowerEnum TxPower
		{
			get { return (txPower); }
			set { txPower = value; }
		}
		
		/// <summary>
		/// Stored as a raw byte rather than an enum, so any value from 0 to 255 is accepted.
		/// </summary>
		public byte WirelessMode
		{
			get { return (wirelessMode); }
			set { wirelessMode = value; }
		}
		
		/// <summary>
		/// As with the lists in ReadOnlyRadioSettings, the getter returns the live list, so edits
		/// made through it go straight into these settings.
		/// </summary>
		public System.Collections.Generic.List<SFRLChannelInfo> ChannelTable
		{
			get { return (this.channelTable); }
			set { this.channelTable = value; }
		}

		/// <summary>
		/// Channel is a plain byte with no link to ChannelTable in this class; nothing here checks
		/// that it matches an entry in the table.
		/// </summary>
		public byte Channel
		{
			get { return (this.channel); }
			set { this.channel = value; }
		}

		public string CallSignIdentifier
		{
			get { return (this.callSign); }
			set { this.callSign = value; }
		}

		public bool CallSignState
		{
			get { return (this.callSignState); }
			set { this.callSignState = value; }
		}

		/// <summary>
		/// Defaults to 1 through its field initializer rather than 0.
		/// </summary>
		public UInt16 NetworkID
		{
			get { return (this.networkID); }
			set { this.networkID = value; }
		}

		/// <summary>
		/// TimingMode and ResyncTimeout are raw bytes with no initializer, so both start at 0.
		/// </summary>
		public byte TimingMode
		{
			get { return (this.timingMode); }
			set { this.timingMode = value; }
		}

		public byte ResyncTimeout
		{
			get { return (this.resyncTimeout); }
			set { this.resyncTimeout = value; }
		}

		public bool BluetoothEnable
		{
			get { return (this.bluetoothEnable); }
			set { this.bluetoothEnable = value; }
		}
		#endregion

		#region Data Members
		private SFRLWrapperFrequencyBandEnum frequencyBands;
		private SFRLWrapperChannelSpacingEnum channelSpacing;
		private SFRLWrapperCountryCode400Enum countryCode400;
        private SFRLWrapperCountryCode900Enum countryCode900;
		private string ownerName = "";
		private SFRLWrapperOperatingModeEnum operatingMode;		
		private SFRLWrapperTxPowerEnum txPower;
		private byte wirelessMode;
		private System.Collections.Generic.List<SFRLChannelInfo> channelTable = new System.Collections.Generic.List<SFRLChannelInfo>();
		private byte channel;
		private string callSign = "";
		private bool callSignState = false;
		private UInt16 networkID = 1;
		/// <summary>
		/// Bluetooth starts enabled, so a settings file without a BluetoothEnable element leaves it
		/// true when XmlSerializer reads it, since missing elements keep the constructor defaults.
		/// </summary>
		private bool bluetoothEnable = true;
		private byte timingMode;
		private byte resyncTimeout;
        #endregion
	}

	
}
