/*
 * Holds one radio setup as plain settable values: a validity flag, a radio class and RF band as
 * text, a country code, power limit and channel bandwidth from CommandsXDLRadio enums, and a table
 * of TX/RX frequency pairs. The defaults are not valid, RestOfWorld, Watt_2, B_25_KHz and empty
 * strings. The constructor fills all 32 table slots with zeroed entries so that any slot can be
 * indexed without a null check.
 */
namespace RentaDex
{
    class RadioConfiguration
    {
        public bool MyIsValid
        {
            get { return myIsValid; }
            set { myIsValid = value; }
        }
        private bool myIsValid = false;

        public string MyRadioClass
        {
            get { return myRadioClass; }
            set { myRadioClass = value; }
        }
        private string myRadioClass = "";

        public CommonLoader.CommandsXDLRadio.CountryCodeEnum MyCountryCode
        {
            get { return myCountryCode; }
            set { myCountryCode = value; }
        }
        private CommonLoader.CommandsXDLRadio.CountryCodeEnum myCountryCode = CommonLoader.CommandsXDLRadio.CountryCodeEnum.RestOfWorld;

        public CommonLoader.CommandsXDLRadio.PowerLimitEnum MyRFPowerLimit
        {
            get { return myRFPowerLevel; }
            set { myRFPowerLevel = value; }
        }
        private CommonLoader.CommandsXDLRadio.PowerLimitEnum myRFPowerLevel = CommonLoader.CommandsXDLRadio.PowerLimitEnum.Watt_2;

        public CommonLoader.CommandsXDLRadio.ChannelBandwidthEnum MyChannelBandwidth
        {
            get { return myChannelBandwith; }
            set { myChannelBandwith = value; }
        }
        private CommonLoader.CommandsXDLRadio.ChannelBandwidthEnum myChannelBandwith = CommonLoader.CommandsXDLRadio.ChannelBandwidthEnum.B_25_KHz;

        public string MyRFBand
        {
            get { return myRFBand; }
            set { myRFBand = value; }
        }
        private string myRFBand = "";

        internal RadioFrequenciesTable[] MyFrequenciesTable
        {
            get { return myFrequenciesTable; }
            set { myFrequenciesTable = value; }
        }
        /// <summary>
        /// Fixed at 32 entries by this initializer; the setter accepts any array, so the length and
        /// the non-null entries hold only until the array is replaced.
        /// </summary>
        private RadioFrequenciesTable[] myFrequenciesTable = new RadioFrequenciesTable[32];

        public RadioConfiguration()
        {
            for (int i = 0; i < myFrequenciesTable.Length; i++)
            {
                myFrequenciesTable[i] = new RadioFrequenciesTable();
            }
        }

    }

    class RadioFrequenciesTable
    {
        public uint MyTXFrequency
        {
            get { return myTXFrequency; }
            set { myTXFrequency = value; }
        }
        /// <summary>
        /// Both frequencies start at 0, which a slot keeps until it is set.
        /// </summary>
        private uint myTXFrequency = 0;

        public uint MyRXFrequency
        {
            get { return myRXFrequency; }
            set { myRXFrequency = value; }
        }
        private uint myRXFrequency = 0;

        public RadioFrequenciesTable()
        {
        }
    }
}
