/*
 * Picks between two parallel sets of serial communication objects, one held in Communication and
 * one in CommunicationSecondary, so callers can work with either radio link through a single bool.
 * Every getter returns the primary set's object when isPrimary is true and the secondary set's
 * object otherwise. Two SFRLManager instances are built once, each wired to its own set's serial
 * port, SFRL commands and raw commands.
 */
namespace RadioTester
{
    using CommonLoader;
    using System.IO.Ports;

    public static class CommunicationManager
    {
        /// <summary>
        /// Built during this class's static initialization, which first triggers Communication's
        /// static initializers. The manager receives the objects those fields hold at that moment,
        /// so reassigning the fields later does not change the arguments already passed in.
        /// </summary>
        public static SFRLManager MainSFRLManager = new SFRLManager(SFRLManager.SFRLInstanceEnum.Primary, Communication.MySerialPort,
                                                                    Communication.MySFRLCommands, Communication.MyRawCommands);

        /// <summary>
        /// Mirror of the primary manager, built from CommunicationSecondary's port and command
        /// objects, so each link has its own manager and neither touches the other's port.
        /// </summary>
        public static SFRLManager SecondarySFRLManager = new SFRLManager(SFRLManager.SFRLInstanceEnum.Secondary, CommunicationSecondary.MySerialPort,
                                                                         CommunicationSecondary.MySFRLCommands, CommunicationSecondary.MyRawCommands);

        public static SFRLManager GetSFRLManager(bool isPrimary)
        {
            if (isPrimary)
                return MainSFRLManager;
            else
                return SecondarySFRLManager;
        }

        public static SerialPort GetSerialPort(bool isPrimary)
        {
            if (isPrimary)
                return Communication.MySerialPort;
            else
                return CommunicationSecondary.MySerialPort;
        }

        /// <summary>
        /// Returns a new delegate on each call. Delegates compare equal by target and method, so a
        /// fresh one from here can still be used with -= to detach one that was added earlier.
        /// </summary>
        public static SerialDataReceivedEventHandler GetSerialPortHandler(bool isPrimary)
        {
            if (isPrimary)
                return new SerialDataReceivedEventHandler(Communication.MySerialPorts_DataReceived);
            else
                return new SerialDataReceivedEventHandler(CommunicationSecondary.MySerialPorts_DataReceived);
        }

        public static DetectedSettings GetDetectedSettings(bool isPrimary)
        {
            if (isPrimary)
                return Communication.MyDetectingSettings;
            else
                return CommunicationSecondary.MyDetectingSettings;
        }

        public static CommandsPASH GetPASHCommands(bool isPrimary)
        {
            if (isPrimary)
                return Communication.MyPASHCommands;
            else
                return CommunicationSecondary.MyPASHCommands;
        }

        public static CommandsDCOL GetDCOLCommands(bool isPrimary)
        {
            if (isPrimary)
                return Communication.MyDCOLCommands;
            else
                return CommunicationSecondary.MyDCOLCommands;
        }

        public static CommandsXDLRadio GetXDLRadioCommands(bool isPrimary)
        {
            if (isPrimary)
                return Communication.MyXDLRadioCommands;
            else
                return CommunicationSecondary.MyXDLRadioCommands;
        }

        /// <summary>
        /// This is the same SFRL commands object the matching SFRLManager was given at
        /// construction, as long as the field has not been reassigned since.
        /// </summary>
        public static CommandsSFRL GetSFRLCommands(bool isPrimary)
        {
            if (isPrimary)
                return Communication.MySFRLCommands;
            else
                return CommunicationSecondary.MySFRLCommands;
        }

        public static CommandsRaw GetRawCommands(bool isPrimary)
        {
            if (isPrimary)
                return Communication.MyRawCommands;
            else
                return CommunicationSecondary.MyRawCommands;
        }

        public static CommandsTRIMCOMM GetTRIMCOMMCommands(bool isPrimary)
        {
            if (isPrimary)
                return Communication.MyTRIMCOMMCommands;
            else
                return CommunicationSecondary.MyTRIMCOMMCommands;
        }
    }
}
