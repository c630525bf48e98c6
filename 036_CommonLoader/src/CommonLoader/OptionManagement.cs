/*
 * Sends option unlock codes to a connected receiver and checks the result, reads back which
 * options the receiver reports, tests whether an option label is among them, and resets the
 * receiver configuration. Every method works through the shared Communication state. Commands go
 * out on Communication.MySerialPort through Communication.MyPASHCommands, and the raw reply is
 * read back from MyAnswer. UpdateOptionList fills the option and geofence strings in
 * Communication.MyDetectingSettings, and IsOptionPresentInReceiver searches those strings.
 * Progress and status go out through the two static events. Failures come back as a false result
 * plus the ref error flag and message.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

using System.Threading;
using System.Timers;

namespace CommonLoader
{
    public static class OptionManagement
    {
        #region Events
        /// <summary>
        /// Raised with a step value while operations run. SendOption, UpdateOptionList and the
        /// reset timer raise it directly, without a null check, so it needs a subscriber before any
        /// of them runs.
        /// </summary>
        public static event OnSetProgressCallback OnProgress;
        /// <summary>
        /// Takes a status text and a second string, which every call here passes as empty. Only
        /// ResettingConfiguration checks it for null before raising it.
        /// </summary>
        public static event OnSetOnStatus OnStatus;
        #endregion


        /// <summary>
        /// Sends one unlock code and, for a real code, checks the alarm list to confirm that the
        /// receiver accepted it. An unlockCode of "0" skips both alarm steps. Returns true on
        /// success. On any failure, including exceptions thrown by event handlers or by reply
        /// parsing, it sets error and errorMessage and returns false.
        /// </summary>
        public static Boolean SendOption(TextWriter log, string label, String unlockCode, ref Boolean error, ref string errorMessage, int progressStep = 2)
        {
            String infoMessage = String.Format("Sending option {0}...", label);

            // The "0" code changes only the wording here. The same SendOption command is still
            // sent below, and a progressStep of 2 selects the command wording instead of the
            // clearing wording.
            if (unlockCode == "0")
            {
                if (progressStep == 2)
                    infoMessage = "Sending command";
                else
                    infoMessage = String.Format("Clearing option {0}...", label);
            }

            Commands.CommandResultsEnum answer;
            String response;
            try
            {
                // For a real code, progress is raised here, after the alarm reset and before the
                // alarm check, which makes three calls. A restricted-area answer adds two more
                // calls, making five.
                OnProgress(progressStep);

                if (log != null)
                    log.WriteLine(String.Format("{0} ({1})", infoMessage, unlockCode));
                OnStatus(infoMessage, "");

                //#995 (28-01-2015) - Add $PASHR,SHR before Sending option to reset alarms result.
                if (unlockCode != "0")
                {
                    // Alarms are reset before sending, so the alarm check after the send reflects
                    // this option. If the reset fails but the reply text contains the
                    // stock-product sentence, the failure is ignored and sending continues.
                    if (Communication.MyPASHCommands.RequestAlarmsReset(Communication.MySerialPort, false) != Commands.CommandResultsEnum.OK)
                    {
                        response = System.Text.Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                        if (response.Contains("This is a STOCK product"))
                        {
                            //ignore for now because Odin one does NOT support that
                        }
                        else 
                        {
                            error = true;
                            errorMessage = "Request Alarms reset failed";
                            return false;
                        } 
                    }
                    OnProgress(progressStep);
                }

                // A restricted-area answer is turned into OK, but the send only succeeds if the
                // wait and a second alarm reset also succeed.
                answer = Communication.MyPASHCommands.SendOption(Communication.MySerialPort, false, label, unlockCode);
                if (answer == Commands.CommandResultsEnum.GeoFence)
                {
                    answer = Commands.CommandResultsEnum.OK;
                    infoMessage = "You are in a restricted area! Please wait the end of the process...";
                    if (log != null)
                        log.WriteLine(infoMessage);
                    OnStatus(infoMessage, "");
                    OnProgress(progressStep);
                    // Blocks the calling thread for a full minute. If the alarm reset that follows
                    // fails, the answer becomes BadAnswer and the send is reported as failed.
                    Thread.Sleep(60000);
                    if (Communication.MyPASHCommands.RequestAlarmsReset(Communication.MySerialPort, false) != Commands.CommandResultsEnum.OK)
                        answer = Commands.CommandResultsEnum.BadAnswer;
                    OnProgress(progressStep);
                }

                if (answer != Commands.CommandResultsEnum.OK)
                {
                    error = true;
                    errorMessage = String.Format("Send option {0} failed: {1}", label, unlockCode);
                    return false;
                }

                // #816: To check if option has been enabled (or disabled) we need to request alarms
                if (unlockCode != "0")
                {
                    OnProgress(progressStep);

                    // Any failure to get the alarm list counts as a failed send. Otherwise the
                    // reply text is checked for the no-alarm sentence.
                    if (Communication.MyPASHCommands.RequestAlarms(Communication.MySerialPort, false, 0) != Commands.CommandResultsEnum.OK)
                    {
                        error = true;
                        errorMessage = "Request Alarms failed";
                        return false;
                    }
                    response = System.Text.Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);

                    // Any reply without the no-alarm sentence counts as a rejection. If the reply
                    // contains no $PASHR,ALR line at all, the rejection message ends with an empty
                    // alarm list.
                    if (response.Contains("$PASHR,ALR,NONE") == false)
                    {
                        String[] separators = new String[] { "\r\n" };
                        String[] lines = response.Split(separators, StringSplitOptions.None);
                        infoMessage = "";
                        foreach (String oneLine in lines)
                        {
                            if (oneLine.Contains("$PASHR,ALR"))
                            {
                                if (log != null)
                                    log.WriteLine(oneLine);
                                String[] separators2 = new String[] { ",", "*" };
                                String[] fields = oneLine.Split(separators2, StringSplitOptions.None);
                                // Lines are split on commas and the checksum star. For a line
                                // $PASHR,ALR,a,b,c,d,e,f*hh this adds "f (a,b) " to the message. A
                                // line with fewer than eight fields throws, which ends in the
                                // generic failure message.
                                infoMessage += String.Format("{0} ({1},{2}) ", fields[7], fields[2], fields[3]);
                            }
                        }
                        error = true;
                        errorMessage = "Receiver rejects the option: " + infoMessage;
                        return false;
                    }
                }
                // #816: END

                return true;
            }
            catch (System.Exception E)
            {
                error = true;
                errorMessage = String.Format("Send option {0} failed: {1} ({2})", label, unlockCode, E.Message);
            }
            return false;
        }
        /// <summary>
        /// Chooses the test by the label's shape, and length is checked first. A three-character
        /// label needs its first character anywhere in OptionsList and its last two characters as a
        /// substring, so "ABC" is found in "xBCyA". A label containing @ drops its first character
        /// and looks for the rest in GeofenceList. Any other label must occur in OptionsList.
        /// Returns false when OptionsList is null or nothing matches.
        /// </summary>
        public static Boolean IsOptionPresentInReceiver(string optionLabel)
        {
            if (Communication.MyDetectingSettings.OptionsList != null)
            {
                if (optionLabel.Length == 3) // constellation options
                {
                    char[] cArray = optionLabel.ToCharArray();
                    Char strFirst = cArray[0];
                    String strLast = optionLabel.Substring(1);
                    if (Communication.MyDetectingSettings.OptionsList.Contains(strFirst) == true && Communication.MyDetectingSettings.OptionsList.Contains(strLast) == true)
                        return true;
                }
                else if (optionLabel.Contains("@")) 
                {
                    String strLast = optionLabel.Substring(1);
                    if (Communication.MyDetectingSettings.GeofenceList.Contains(strLast) == true)
                        return true;
                }
                else if (Communication.MyDetectingSettings.OptionsList.Contains(optionLabel) == true)
                {
                    string E1 = "E1";
                    string E2 = "E2";
                    string E3 = "E3";

                    // specific check for E-options 
                    if ((E1.Contains(optionLabel) == true) || (E2.Contains(optionLabel) == true) || (E3.Contains(optionLabel) == true))  // e1 or e2 or e3
                    {
                        // check if option is duplicated
                        char[] cArray = optionLabel.ToCharArray();
                        char option1 = cArray[0];
                        // Splitting on a character gives one more piece than the number of times
                        // it occurs. For example, "AE1BE" split on 'E' gives three pieces, so the
                        // count is 2.
                        int nCount = Communication.MyDetectingSettings.OptionsList.Split(option1).Length - 1;
                        if (nCount > 1)
                            return true;

                        // With exactly one occurrence, the label counts as absent when an E1, E2
                        // or E3 containing it is already in the list. For example, label "E"
                        // returns false against "AE1B" and true against "AEB".
                        if (nCount == 1)
                        {
                            // handle special cases with E constellation options
                            if ((Communication.MyDetectingSettings.OptionsList.Contains(E1) == true) && (E1.Contains(optionLabel) == true))  // already inside option list
                                return false;
                            if ((Communication.MyDetectingSettings.OptionsList.Contains(E2) == true) && (E2.Contains(optionLabel) == true))  // already inside option list
                                return false;
                            if ((Communication.MyDetectingSettings.OptionsList.Contains(E3) == true) && (E3.Contains(optionLabel) == true))  // already inside option list
                                return false;
                            return true;
                        }
                        else
                            return false;
                    }
                    // Labels outside the E group count as present as soon as they occur as a
                    // substring.
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Field 6 of the RequestRID reply, with the reply split on commas and the star, holds ten
        /// geofence characters followed by the option characters. For example, 0123456789ABC gives
        /// GeofenceList 0123456789 and OptionsList ABC. A shorter field throws, and the method
        /// returns false with the exception text.
        /// </summary>
        public static Boolean UpdateOptionList(TextWriter log, ref Boolean error, ref string errorMessage)
        {
            String infoMessage = "Update detected options...";

            OnProgress(5);

            if (log != null)
                log.WriteLine(infoMessage);
            OnStatus(infoMessage, "");

            try
            {
                if (Communication.MyPASHCommands.RequestRID(Communication.MySerialPort, false, false) != Commands.CommandResultsEnum.OK)
                {
                    errorMessage = "Fail to get receiver options.";
                    error = true;
                    return false;
                }

                String response = System.Text.Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);

                String[] fields = response.Split(new char[] { ',', '*' });
                // The reply must split into exactly ten pieces. Otherwise error and message are
                // set, and both stored lists keep their previous values.
                if (fields.Length != 10)
                {
                    errorMessage = String.Format("Answer RID not enough fields ({0}).", fields.Length);
                    error = true;
                }
                else
                {
                    Communication.MyDetectingSettings.OptionsList = fields[6].Substring(10);
                    Communication.MyDetectingSettings.GeofenceList = fields[6].Substring(0, 10);
                }
            }
            catch (System.Exception E)
            {
                errorMessage = "Fail to get receiver options: " + E.Message;
                error = true;
                return false;
            }
            return true;
        }

    
        /// <summary>
        /// Timer that keeps progress moving while the reset wait blocks the thread. Each
        /// ResettingConfiguration call stores a new timer here and stops whichever timer the field
        /// holds when that call finishes.
        /// </summary>
        public static System.Timers.Timer timer_reset = null;
        /// <summary>
        /// Sends the reset command, then blocks for 10 s on one model and 5 s on all others. During
        /// the wait the timer raises OnProgress(1) about once a second from a thread-pool thread,
        /// so subscribers receive calls from another thread.
        /// </summary>
        public static Boolean ResettingConfiguration(TextWriter log, ref Boolean error, ref String errorMessage)
        {
            String infoMessage = "Resetting configuration...";

            OnProgress(1);

            if (log != null)
                log.WriteLine(infoMessage);

            if (OnStatus != null)
                OnStatus(infoMessage, "");

            try
            {
                try
                {
                    timer_reset = new System.Timers.Timer(1000);
                    timer_reset.Enabled = true;
                    timer_reset.Elapsed += new ElapsedEventHandler(timer_reset_Elapsed);
                    timer_reset.Start();

                    // The timer is started before the command, so progress keeps arriving even
                    // while the command itself is slow.
                    if (Communication.MyPASHCommands.RequestReset(Communication.MySerialPort, false) != Commands.CommandResultsEnum.OK)
                    {
                        errorMessage = "Fail to send reset configuration.";
                        error = true;
                        return false;
                    }

                    //на стр. 139 UM800 написано, что для сброса настроек до Factory establish need to wait
                    //15 s for MMR, BX9xx, and SPR receivers and 5 s for other receiver types.
                    //Подача процесса: считаем, что по умолчанию для SP80 время должно быть 5 сек как у BE,
                    //но если сбрасываем конфигурацию а затем пытаемся не разляча прошить прошивку, происходят ошибки в прошивке, поэтому для Спярка время укеличим до 10 сек
                    int reset_timeout = 0;

                    if (Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.SP80)
                    {
                        reset_timeout = 10000;
                    }
                    else
                    {
                        reset_timeout = 5000;
                    }
                    // With the 5000 ms wait, the timer adds about five progress calls on top of
                    // the first one.
                    System.Threading.Thread.Sleep(reset_timeout);
                }
                catch (System.Exception E)
                {
                    errorMessage = "Fail to send reset configuration: " + E.Message;
                    error = true;
                    return false;
                }
            }
            finally
            {
                // Runs on every exit, including the early return after a failed command, so the
                // timer never keeps firing after the method returns.
                timer_reset.Stop();
            }
            return true;
        }
        /// <summary>
        /// Raises one progress step for each elapsed timer interval.
        /// </summary>
        public static void timer_reset_Elapsed(object sender, ElapsedEventArgs e)
        {
            OnProgress(1);
        }
    }
}
