/*
 * Drives a receiver over a serial link with comma-separated text sentences. Most public methods
 * clear the inherited reply buffer myAnswer, hand the port to a private Send helper that writes
 * one sentence ending in CR and LF, then wait through GetAnswer and search the UTF-8 decoded reply
 * for an expected prefix. Every Send helper returns false on a closed port; otherwise it writes,
 * clears MyErrorMessage, sets myCommandStatus to Sent and resets myAnswerLength, the state
 * GetAnswer is called with next. Outcomes map to CommandResultsEnum: SendFailed, NoAnswer,
 * BadAnswer or OK, plus GeoFence in SendOption. All calls share one buffer, length and status, so
 * calls on one instance must not overlap.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace CommonLoader
{
    /// <summary>
    /// Derives from Commands, whose members are used throughout without being declared here:
    /// myAnswer, MyAnswer, myAnswerLength, myCommandStatus, MyErrorMessage, GetAnswer, CR and LF.
    /// The class adds no fields of its own, so everything it keeps between calls lives in that base
    /// state.
    /// </summary>
    public class CommandsPASH : Commands
    {
        #region Requests
        /// <summary>
        /// Queries the receiver identity with $PASHQ,RID, or with $PASHQ,RID,1 when isProduct is
        /// true, and passes 140 as the wait argument, seven times the 20 used by most short queries
        /// here. OK only means $PASHR,RID appears somewhere in the decoded buffer. Nothing clears
        /// the buffer after the check, so the reply text is still there when the method returns.
        /// </summary>
        public CommandResultsEnum RequestRID(SerialPort serialPort, bool isCancel, bool isProduct = false)
        {
            // Zeroing the whole buffer before sending means the Contains test below can only match
            // bytes received for this command, not the tail of an earlier and longer reply. The
            // same step opens nearly every request in this class, and removing it would let a
            // stale acknowledgement pass as a fresh one.
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            // A false from the Send helper means the port was not open; nothing was written, so
            // the method returns before waiting.
            if (SendPASHQ_RID(serialPort, isProduct) == false)
                return CommandResultsEnum.SendFailed;
            // isCancel is a bool passed by value, so GetAnswer is handed the value it had when
            // RequestRID was called; a change the caller makes later is not visible through this
            // parameter.
            if (GetAnswer(isCancel, 140) == false)
                return CommandResultsEnum.NoAnswer;
            // GetString decodes the full buffer, not just the received length, so zero bytes left
            // after the reply become U+0000 characters at the end of the string. They do not
            // disturb Contains, which only looks for the expected text.
            string answer = Encoding.UTF8.GetString(MyAnswer);
            // The test is a substring search, not a start-of-buffer match, so other output
            // received before the reply does not cause BadAnswer as long as $PASHR,RID arrives
            // within the wait.
            if (answer.Contains("$PASHR,RID") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestRID

        /// <summary>
        /// Sends $PASHQ,VERSION, sleeps one second, then uses the four-argument GetAnswer form that
        /// is also handed the port. The same pause-then-extended-read pattern is used by the
        /// OPTION, WFI,SCN, FIL,LST, LOG,LST, ALR and DFC queries and by the two modem test modes
        /// near the end of the class.
        /// </summary>
        public CommandResultsEnum RequestVERSIONS(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_VERSION(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            // Thread.Sleep blocks the calling thread, so reading starts at least one second after
            // the write and every call costs at least that second, whatever the receiver does.
            Thread.Sleep(1000);
            if (GetAnswer(isCancel, 20, true, serialPort) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            // VERSION: is matched without a $PASHR prefix, unlike most checks here, so any line
            // that carries that text counts as a valid reply.
            if (answer.Contains("VERSION:") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        } //RequestVERSIONS

        /// <summary>
        /// Follows the RequestVERSIONS sequence with $PASHQ,OPTION. The check is for the bare word
        /// OPTION, so any reply text containing it, with or without a $PASHR header, yields OK.
        /// </summary>
        public CommandResultsEnum RequestOPTIONS(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_OPTION(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            Thread.Sleep(1000);
            if (GetAnswer(isCancel, 20, true, serialPort) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("OPTION") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        } //RequestOPTIONS

        /// <summary>
        /// Queries $PASHQ,BTH and expects $PASHR,BTH within a short wait of 20, reading with the
        /// two-argument GetAnswer and no pause before it, unlike the list-style queries.
        /// </summary>
        public CommandResultsEnum RequestBTH(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_BTH(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,BTH") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestBTH
        #endregion

        /// <summary>
        /// Sends $PASHS,TST,BEEP,ON or OFF and accepts any $PASHR,ACK in the buffer. The ACK does
        /// not name the command it answers, so the check only shows that some acknowledgement
        /// arrived after the buffer was cleared.
        /// </summary>
        public CommandResultsEnum RequestTST_BEEP(SerialPort serialPort, bool isCancel, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_TST_BEEP(serialPort, enable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestTST_BEEP

        /// <summary>
        /// mode only reaches the receiver when enable is true, as 1 or 0 after ON; with enable
        /// false the sentence is $PASHS,TST,SCR,OFF and mode is ignored.
        /// </summary>
        public CommandResultsEnum RequestTST_SCR(SerialPort serialPort, bool isCancel, bool enable, bool mode)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_TST_SCR(serialPort, enable, mode) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestTST_SCR

        /// <summary>
        /// Toggles the button test with $PASHS,TST,BTN,ON or OFF and waits the short 20 for a
        /// generic ACK.
        /// </summary>
        public CommandResultsEnum RequestTST_BTN(SerialPort serialPort, bool isCancel, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_TST_BTN(serialPort, enable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestTST_BTN

        /// <summary>
        /// How many of the five LED modes are sent depends on the detected model, chosen inside
        /// SendPASHS_TST_LED; the ACK check is the same for every variant, and unused modes are
        /// simply dropped.
        /// </summary>
        public CommandResultsEnum RequestTST_LED(SerialPort serialPort, bool isCancel,
            bool enable,
            int led1Mode, int led2Mode, int led3Mode, int led4Mode, int led5Mode)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_TST_LED(serialPort, enable, led1Mode, led2Mode, led3Mode, led4Mode, led5Mode) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestTST_LED

        /// <summary>
        /// Queries port settings, with portName '0' meaning no port field (see SendPASHQ_PRT). The
        /// GetAnswer result is not used: the buffer is searched for $PASHR,PRT either way, so if
        /// nothing arrives the zeroed buffer holds no match and the outcome is BadAnswer, not
        /// NoAnswer.
        /// </summary>
        public CommandResultsEnum RequestPRT(SerialPort serialPort, bool isCancel, char portName = '0')
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_PRT(serialPort, portName) == false)
                return CommandResultsEnum.SendFailed;
            GetAnswer(isCancel, 40);
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,PRT") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestPRT

        /// <summary>
        /// Asks the receiver to change the rate of port using baudRateCode, then moves the local
        /// SerialPort to baudRate. Only the code is sent and only baudRate is applied locally, so
        /// the two must describe the same speed. The sentence is always written at the old speed,
        /// before the local port changes.
        /// </summary>
        public CommandResultsEnum ConfigurePortBaudRate(SerialPort serialPort, bool isCancel, char port, int baudRate, int baudRateCode, bool noWait = false)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_PRT(serialPort, port, baudRateCode) == false)
                return CommandResultsEnum.SendFailed;
            // In the waiting path the local port is reopened at the new speed right after the
            // write, so the ACK is expected to arrive at the new rate.
            if (noWait == false)
            {
                // The port is closed, given the new BaudRate and opened again before reading. An
                // exception from Open, for example when the port cannot be reopened, is not caught
                // here and propagates to the caller.
                serialPort.Close();
                serialPort.BaudRate = baudRate;
                serialPort.Open();
                if (GetAnswer(isCancel, 20) == false)
                    return CommandResultsEnum.NoAnswer;
                string answer = Encoding.UTF8.GetString(MyAnswer);
                if (answer.Contains("$PASHR,ACK") == false)
                    return CommandResultsEnum.BadAnswer;
            }
            else
            {
                // With noWait no reply is read at all: a 4-second pause separates the write from
                // the local speed change, and a 1-second pause follows the reopen. OK in this path
                // only means the port was open when the sentence was written.
                Thread.Sleep(4000);
                serialPort.Close();
                serialPort.BaudRate = baudRate;
                serialPort.Open();
                Thread.Sleep(1000);
            }
            return CommandResultsEnum.OK;
        }//ConfigurePortBaudRate

        /// <summary>
        /// Writes $PASHS,MDP,&lt;port&gt;,232 when is232 is true and 422 otherwise; for port 'B'
        /// and is232 false the line is $PASHS,MDP,B,422.
        /// </summary>
        public CommandResultsEnum ConfigurePortCommunicationMode(SerialPort serialPort, bool isCancel, char port, bool is232)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_MDP(serialPort, port, is232) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigurePortCommunicationMode

        /// <summary>
        /// Only models that Receiver.IsOLEDScreen accepts get the BKL command; for any other model
        /// the method returns OK without writing, so the result looks the same whether or not the
        /// setting was sent. The model is read from Communication.MyDetectingSettings at call time,
        /// not passed in.
        /// </summary>
        public CommandResultsEnum ConfigureBacklight(SerialPort serialPort, bool isCancel, int timeout)
        {
            // The buffer is cleared before the model test, so even on the skip path myAnswer holds
            // no reply afterwards.
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (Receiver.IsOLEDScreen(Communication.MyDetectingSettings.ModelName) == false)
                return CommandResultsEnum.OK;
            // timeout is written as a decimal, for example 30 gives $PASHS,BKL,30; it is the value
            // for the receiver, not a wait for this method, which still waits the short 20.
            if (SendPASHS_BKL(serialPort, timeout) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureBacklight

        #region WIFI
        /// <summary>
        /// The wait length comes from the caller through timeout instead of a fixed value. After a
        /// good ACK, myCommandStatus is set to Sent again, so code that reads the status after this
        /// call sees Sent rather than whatever GetAnswer left; the other requests leave the status
        /// as GetAnswer set it.
        /// </summary>
        public CommandResultsEnum RequestWIFIPowerState(SerialPort serialPort, bool isCancel, bool enable, int timeout)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_WFI(serialPort, enable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, timeout) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            myCommandStatus = CommandStatusEnum.Sent;
            return CommandResultsEnum.OK;
        }//RequestWIFIPowerState

        /// <summary>
        /// Sends the set form $PASHS,WFI,SCN and only checks for an ACK; the query form
        /// $PASHQ,WFI,SCN, sent by RequestGetWIFIScan, is the one checked for a $PASHR,WFI,SCN
        /// reply.
        /// </summary>
        public CommandResultsEnum RequestStartWIFIScan(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_WFI_SCN(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestStartWIFIScan
        
        /// <summary>
        /// Uses the one-second pause and the extended four-argument read, then requires
        /// $PASHR,WFI,SCN in the reply.
        /// </summary>
        public CommandResultsEnum RequestGetWIFIScan(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_WFI_SCN(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            Thread.Sleep(1000);
            if (GetAnswer(isCancel, 20, true, serialPort) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,WFI,SCN") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestGetWIFIScan

        /// <summary>
        /// mode is written as a decimal into $PASHS,WFI,PAR,MOD,&lt;mode&gt;; mode 2 gives
        /// $PASHS,WFI,PAR,MOD,2. No range check is made before sending.
        /// </summary>
        public CommandResultsEnum ConfigureWIFIAccessModeMode(SerialPort serialPort, bool isCancel, int mode)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_WFI_MOD(serialPort, mode) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureWIFIAccessModeMode
        #endregion

        /// <summary>
        /// Queries $PASHQ,PWR with a wait of 40, twice the usual short wait, and expects
        /// $PASHR,PWR.
        /// </summary>
        public CommandResultsEnum RequestPowerParameters(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_PWR(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 40) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,PWR") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestPowerParameters

        /// <summary>
        /// Sends $PASHS,PWR,OFF; success means the ACK was seen within 20, and nothing here waits
        /// for or checks the port after that.
        /// </summary>
        public CommandResultsEnum RequestPowerOFF(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_PWR_OFF(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestPowerOFF

        /// <summary>
        /// Writes $PASHS,CTS,&lt;port&gt;,ON or OFF; port 'A' with enable false gives
        /// $PASHS,CTS,A,OFF.
        /// </summary>
        public CommandResultsEnum ConfigureCTS(SerialPort serialPort, bool isCancel, char port, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_CTS(serialPort, port, enable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureCTS

        /// <summary>
        /// SuspendOutput and ResumeOutput share SendPASHS_OUT and differ only in the flag, giving
        /// $PASHS,OUT,&lt;port&gt;,OFF here; DisableOutput sends the ALL form instead.
        /// </summary>
        public CommandResultsEnum SuspendOutput(SerialPort serialPort, bool isCancel, char port)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_OUT(serialPort, port, false) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//SuspendOutput

        /// <summary>
        /// Same exchange as SuspendOutput with the ON flag, so port 'A' gives $PASHS,OUT,A,ON.
        /// </summary>
        public CommandResultsEnum ResumeOutput(SerialPort serialPort, bool isCancel, char port)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_OUT(serialPort, port, true) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ResumeOutput

        /// <summary>
        /// Sends $PASHS,OUT,ALL,&lt;port&gt;,OFF, a separate sentence from the single OUT form, and
        /// expects a generic ACK within 20.
        /// </summary>
        public CommandResultsEnum DisableOutput(SerialPort serialPort, bool isCancel, char port)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_OUT_ALL(serialPort, port) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//DisableOutput

        /// <summary>
        /// Queries $PASHQ,TST,EXP and requires the matching $PASHR,TST,EXP header rather than a
        /// generic ACK.
        /// </summary>
        public CommandResultsEnum RequestTST_EXP(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_TST_EXP(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,TST,EXP") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestTST_EXP

        /// <summary>
        /// Queries $PASHQ,TST,OTI and requires $PASHR,TST,OTI in the reply.
        /// </summary>
        public CommandResultsEnum RequestTST_OTI(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_TST_OTI(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,TST,OTI") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestTST_OTI

        #region Files
        /// <summary>
        /// Allows a wait of 180 for the delete acknowledgement, nine times the 20 of simple set
        /// commands. memory is written as a decimal and fileName as given; see SendPASHS_FIL_DEL
        /// for the field layout.
        /// </summary>
        public CommandResultsEnum RequestFileDelete(SerialPort serialPort, bool isCancel, int memory, string fileName)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_FIL_DEL(serialPort, memory, fileName) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 180) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestFileDelete

        /// <summary>
        /// Only writes $PASHS,FMT,&lt;memory&gt;: no GetAnswer call and no reply check follow, so
        /// OK means the port was open and the write returned. isCancel is not used, and any reply
        /// the receiver sends is not read by this method.
        /// </summary>
        public CommandResultsEnum RequestFormatMemory(SerialPort serialPort, bool isCancel, int memory)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_FMT(serialPort, memory) == false)
                return CommandResultsEnum.SendFailed;
            return CommandResultsEnum.OK;
        }//RequestFormatMemory

        /// <summary>
        /// Queries $PASHQ,FIL,STS,&lt;memory&gt; and requires $PASHR,FIL,STS; memory 1 gives
        /// $PASHQ,FIL,STS,1.
        /// </summary>
        public CommandResultsEnum RequestMemoryStatus(SerialPort serialPort, bool isCancel, int memory)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_FIL_STS(serialPort, memory) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,FIL,STS") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestMemoryStatus

        /// <summary>
        /// Uses the pause-then-extended-read pattern with a wait argument of 1200, the longest
        /// among the list queries, and requires $PASHR,FIL,LST.
        /// </summary>
        public CommandResultsEnum RequestFilesList(SerialPort serialPort, bool isCancel, int memory)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_FIL_LST(serialPort, memory) == false)
                return CommandResultsEnum.SendFailed;
            Thread.Sleep(1000);
            if (GetAnswer(isCancel, 1200, true, serialPort) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,FIL,LST") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestFilesList

        /// <summary>
        /// Same pattern as RequestFilesList with $PASHQ,LOG,LST, no memory field and a wait of 400.
        /// </summary>
        public CommandResultsEnum RequestLogFilesList(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_LOG_LST(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            Thread.Sleep(1000);
            if (GetAnswer(isCancel, 400, true, serialPort) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,LOG,LST") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestLogFilesList

        /// <summary>
        /// index is written as a decimal into $PASHS,LOG,DEL,&lt;index&gt;; index 3 gives
        /// $PASHS,LOG,DEL,3, acknowledged with a generic ACK.
        /// </summary>
        public CommandResultsEnum RequestLogFileDelete(SerialPort serialPort, bool isCancel, int index)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_LOG_DEL(serialPort, index) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestLogFileDelete

        /// <summary>
        /// Writes $PASHS,MEM,&lt;memory&gt; and waits the short 20 for an ACK.
        /// </summary>
        public CommandResultsEnum SelectMemory(SerialPort serialPort, bool isCancel, int memory)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_MEM(serialPort, memory) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//SelectMemory
        #endregion

        #region Radio
        /// <summary>
        /// Switches the radio with $PASHS,RDP,ON or OFF and allows a wait of 80, four times the
        /// short wait.
        /// </summary>
        public CommandResultsEnum ConfigureRadioPowerState(SerialPort serialPort, bool isCancel, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_RDP(serialPort, enable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 80) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureRadioPowerState

        /// <summary>
        /// radioType is inserted as given after $PASHS,RDP,TYP,D,, so the caller supplies the exact
        /// token; the same 80 wait as the power switch applies.
        /// </summary>
        public CommandResultsEnum ConfigureRadioType(SerialPort serialPort, bool isCancel, string radioType)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_RDP_TYP(serialPort, radioType) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 80) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureRadioType

        /// <summary>
        /// Requires $PASHR,RDP,TYP,D, including the trailing comma, so a reply with D and no
        /// further field does not pass.
        /// </summary>
        public CommandResultsEnum RequestRadioType(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_RDP_TYP(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,RDP,TYP,D,") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestRadioType

        /// <summary>
        /// Only writes $PASHQ,RDP,PAR,D and returns OK; no wait and no reply check follow, and
        /// isCancel is not used.
        /// </summary>
        public CommandResultsEnum RequestRadioSettings(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_RDP_PAR(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            return CommandResultsEnum.OK;
        }//RequestRadioSettings

        /// <summary>
        /// Waits for a reply to $PASHQ,RDP,CHT,D but checks none of its content, so any data that
        /// makes GetAnswer return true gives OK.
        /// </summary>
        public CommandResultsEnum RequestRadioChannelTable(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_RDP_CHT(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            return CommandResultsEnum.OK;
        }//RequestRadioChannelTable

        /// <summary>
        /// Like RequestRadioChannelTable but for $PASHQ,RDP,LVL,D with a wait of 1500, among the
        /// longest in this class; the content is not checked.
        /// </summary>
        public CommandResultsEnum RequestRadioReceptionLevel(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_RDP_LVL(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 1500) == false)
                return CommandResultsEnum.NoAnswer;
            return CommandResultsEnum.OK;
        }//RequestRadioReceptionLevel

        /// <summary>
        /// The sentence depends on the model passed in: Receiver.IsReceiverTypeBP4 models get
        /// $PASHS,RDP,CFG and all others get $PASHS,TST,BOM,12. Both paths expect the same generic
        /// ACK.
        /// </summary>
        public CommandResultsEnum RequestRadioServiceMode(SerialPort serialPort, bool isCancel, Receiver.ProductTypesEnum modelName)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (Receiver.IsReceiverTypeBP4(modelName))
            {
                if (SendPASHS_RDP_CFG(serialPort) == false)
                    return CommandResultsEnum.SendFailed;
            }
            else
            {
                if (SendPASHS_TST_BOM(serialPort) == false)
                    return CommandResultsEnum.SendFailed;
            }
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestRadioServiceMode

        /// <summary>
        /// Runs a fixed sequence of raw sentences through RequestSendCommand, stopping at the first
        /// result that is not OK and returning it. Every step waits up to 400. The PCC steps check
        /// for $PASHR,RDP and the others for the default $PASHR,ACK.
        /// </summary>
        public CommandResultsEnum ConfigureRadioForLevelTest(SerialPort serialPort, bool isCancel, bool isChannelSpacing12_5)
        {
            CommandResultsEnum retValue;
            // The CMD,D sentence comes first; if it fails nothing else is sent and no recovery
            // command follows.
            retValue = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,CMD,D\r\n");
            if (retValue != CommandResultsEnum.OK)
                return retValue;
            // From here on, any failed step first resends the PCC command carrying 9d, which is
            // also the last PCC step of the success path, so a failure part-way ends with the same
            // PCC command as a full run.
            retValue = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,c4,4,014401ba\r\n", "$PASHR,RDP");
            if (retValue != CommandResultsEnum.OK)
            {
                // The recovery send's own result is ignored; the caller gets the error of the step
                // that failed, not of the recovery.
                RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9d,4,011d00e2\r\n", "$PASHR,RDP");
                return retValue;
            }
            // The two CHF sentences differ only in one field, 0 here and 1 in the next, and each
            // gets its own ACK check and recovery.
            retValue = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,CHF,D,XDL,1,0,464.6\r\n");
            if (retValue != CommandResultsEnum.OK)
            {
                RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9d,4,011d00e2\r\n", "$PASHR,RDP");
                return retValue;
            }
            retValue = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,CHF,D,XDL,1,1,464.6\r\n");
            if (retValue != CommandResultsEnum.OK)
            {
                RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9d,4,011d00e2\r\n", "$PASHR,RDP");
                return retValue;
            }
            // The PCC command carrying 9e precedes the one carrying 9d, so the 9d command is
            // always the last PCC sent when this point is reached.
            retValue = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9e,4,011ee1\r\n", "$PASHR,RDP");
            if (retValue != CommandResultsEnum.OK)
            {
                RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9d,4,011d00e2\r\n", "$PASHR,RDP");
                return retValue;
            }
            // On the success path this 9d command is checked like any step; if it fails the method
            // returns without a further recovery send.
            retValue = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9d,4,011d00e2\r\n", "$PASHR,RDP");
            if (retValue != CommandResultsEnum.OK)
                return retValue;
            // The major version is the text before the first dot of FirmwareVersion: 4.12 gives 4,
            // which is above 3, so the spacing flag picks 9600 or 19200; 3.5 gives 3 and always
            // sends 9600. A version whose first part is not numeric makes Convert.ToInt32 throw
            // FormatException.
            if (System.Convert.ToInt32(Communication.MyDetectingSettings.FirmwareVersion.Split('.')[0]) > 3)
            {
                // isChannelSpacing12_5 true sends 9600 and false sends 19200; the rest of the PAR
                // sentence is identical in both.
                if (isChannelSpacing12_5)
                    retValue = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PAR,D,XDL,1,AUT,0,9600,MED,0,0,2\r\n");
                else
                    retValue = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PAR,D,XDL,1,AUT,0,19200,MED,0,0,2\r\n");
            }
            else
                retValue = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PAR,D,XDL,1,AUT,0,9600,MED,0,0,2\r\n");
            // Only the PAR step's result is still unchecked here; everything before it already
            // returned on failure.
            if (retValue != CommandResultsEnum.OK)
                return retValue;
            return CommandResultsEnum.OK;
        }//ConfigureRadioForLevelTest

        /// <summary>
        /// Queries $PASHQ,FIL,CUR and requires $PASHR,FIL,CUR within 20.
        /// </summary>
        public CommandResultsEnum RequestCurrentGFileRecorded(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_FIL_CUR(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,FIL,CUR") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestCurrentGFileRecorded
        #endregion

        #region NME Messages
        /// <summary>
        /// Passes every argument through to SendPASHS_NME and always checks for a generic ACK. With
        /// enable true, period 0 and a message other than TTT, the helper writes the one-shot query
        /// form, yet this method still expects $PASHR,ACK; RequestNMEMessage is the variant that
        /// checks for the message itself.
        /// </summary>
        public CommandResultsEnum RequestPeriodicNME(SerialPort serialPort, bool isCancel, string message, char port, int period, bool enable, int antenna)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_NME(serialPort, message, port, period, enable, antenna) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestPeriodicNME

        /// <summary>
        /// Forces port 'A', period 0 and enable true, so SendPASHS_NME writes the query form:
        /// message GGA with antenna 0 gives $PASHQ,GGA, and antenna 2 gives $PASHQ,2,GGA. For
        /// message TTT the helper writes $PASHS,NME,TTT,A,ON instead.
        /// </summary>
        public CommandResultsEnum RequestNMEMessage(SerialPort serialPort, bool isCancel, string message, int antenna)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_NME(serialPort, message, 'A', 0, true, antenna) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            // Either header is accepted: for GGA the reply may contain $PASHR,GGA, or $GPGGA,. The
            // trailing comma stops a longer message name with the same start from matching.
            if (answer.Contains(string.Format("$PASHR,{0},", message)) == false &&
                answer.Contains(string.Format("$GP{0},", message)) == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestNMEMessage

        /// <summary>
        /// Writes $PASHS,ATM,&lt;message&gt;,&lt;port&gt;,ON,1 when enable is true and the OFF form
        /// without the trailing 1 otherwise; the ACK check is the same for both.
        /// </summary>
        public CommandResultsEnum RequestATM(SerialPort serialPort, bool isCancel, string message, char port, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_ATM(serialPort, message, port, enable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestATM
        #endregion

        /// <summary>
        /// state is a single character placed after $PASHS,REC,, so 'Y' gives $PASHS,REC,Y; the
        /// method does not check which characters are meaningful.
        /// </summary>
        public CommandResultsEnum RequestRecordGFile(SerialPort serialPort, bool isCancel, char state)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_REC(serialPort, state) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestRecordGFile

        #region 
        /// <summary>
        /// Sends the fixed sentence $PASHS,UPL,PAR,MOD,0 with no parameters from the caller and
        /// expects an ACK within 20.
        /// </summary>
        public CommandResultsEnum ConfigureUpgrade(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_UPL_PAR(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureUpgrade

        /// <summary>
        /// Waits 40 for the ACK after $PASHS,UPL,UPG, with or without a file name; see
        /// SendPASHS_UPL_UPG for how an empty name is handled.
        /// </summary>
        public CommandResultsEnum RequestUpgrade(SerialPort serialPort, bool isCancel, string upgradeFileName)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_UPL_UPG(serialPort, upgradeFileName) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 40) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestUpgrade

        /// <summary>
        /// level is written as a decimal into $PASHQ,ALR,&lt;level&gt;; the reply is read after the
        /// one-second pause with the extended form and a wait of 400, and must contain $PASHR,ALR.
        /// </summary>
        public CommandResultsEnum RequestAlarms(SerialPort serialPort, bool isCancel, int level)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_ALR(serialPort, level) == false)
                return CommandResultsEnum.SendFailed;
            Thread.Sleep(1000);
            if (GetAnswer(isCancel, 400, true, serialPort) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ALR") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestAlarms

        /// <summary>
        /// Sends $PASHS,ALR,ACK and allows 80 for the generic ACK.
        /// </summary>
        public CommandResultsEnum RequestAlarmsReset(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_ALR_ACK(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 80) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestAlarmsReset
        #endregion

        #region Modem
        /// <summary>
        /// All five values are concatenated into one MDM,PAR sentence, with net as a decimal and
        /// the strings as given; empty strings leave empty fields, so net 1, apn internet and the
        /// rest empty gives $PASHS,MDM,PAR,NET,1,APN,internet,PIN,,LGN,,PWD,. The wait is 180.
        /// </summary>
        public CommandResultsEnum ConfigureModemSettings(SerialPort serialPort, bool isCancel, int net, string apn, string pin, string login, string password)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_MDM_PAR(serialPort, net, apn, pin, login, password) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 180) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureModemSettings

        /// <summary>
        /// Uses the one-argument overload, which sends only the NET field, so net 1 gives
        /// $PASHS,MDM,PAR,NET,1; the wait and ACK check match ConfigureModemSettings.
        /// </summary>
        public CommandResultsEnum ConfigureModemSettingsAuto(SerialPort serialPort, bool isCancel, int net)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_MDM_PAR(serialPort, net) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 180) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureModemSettingsAuto

        /// <summary>
        /// internalAntenna true sends ANT,INT and false ANT,EXT in the MDM,PAR sentence; the wait
        /// is 120.
        /// </summary>
        public CommandResultsEnum ConfigureModemAntenna(SerialPort serialPort, bool isCancel, bool internalAntenna)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_MDM_PAR_ANT(serialPort, internalAntenna) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 120) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureModemAntenna

        /// <summary>
        /// Sends $PASHS,MDM,ON or OFF with a wait that depends on the direction.
        /// </summary>
        public CommandResultsEnum ConfigureModemPowerState(SerialPort serialPort, bool isCancel, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_MDM(serialPort, enable) == false)
                return CommandResultsEnum.SendFailed;
            // Switching off gets ten times the wait of switching on: 40 for ON, 400 for OFF.
            int timeout = 40;
            if (enable == false)
                timeout = 400;
            if (GetAnswer(isCancel, timeout) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureModemPowerState

        /// <summary>
        /// Requires $PASHR,MDM within 40; a $PASHR,MDM,STS reply also contains that text and would
        /// pass this check.
        /// </summary>
        public CommandResultsEnum RequestModemSettings(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_MDM(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 40) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,MDM") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestModemSettings

        /// <summary>
        /// Queries $PASHQ,MDM,STS and requires the STS header, which is stricter than
        /// RequestModemSettings.
        /// </summary>
        public CommandResultsEnum RequestModemStatus(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_MDM_STS(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,MDM,STS") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestModemStatus

        /// <summary>
        /// Sends $PASHS,DBG,MDM,ON or OFF and allows a wait of 1200 for the ACK.
        /// </summary>
        public CommandResultsEnum ConfigureModemPartialPowerState(SerialPort serialPort, bool isCancel, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_DBG_MDM(serialPort, enable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 1200) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureModemPartialPowerState

        /// <summary>
        /// Sends $PASHS,DBG,MDM,STOP with a wait of 900 and expects a generic ACK.
        /// </summary>
        public CommandResultsEnum RequestModemONInterrupt(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_DBG_MDM_STOP(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 900) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestModemONInterrupt

        /// <summary>
        /// The sentence written is $PASHS,TST,MDM,DIV,ON or OFF, under the TST group despite the
        /// helper's name; the wait is 40.
        /// </summary>
        public CommandResultsEnum ConfigureDiversityState(SerialPort serialPort, bool isCancel, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_MDM_DIV(serialPort, enable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 40) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureDiversityState

        /// <summary>
        /// Queries $PASHQ,TST,MDM,VER with a wait of 800 and requires $PASHR,TST,MDM,VER.
        /// </summary>
        public CommandResultsEnum RequestModemVersion(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_TST_MDM_VER(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 800) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,TST,MDM,VER") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestModemVersion

        /// <summary>
        /// Queries $PASHQ,TST,HID with a wait of 40 and requires $PASHR,TST,HID.
        /// </summary>
        public CommandResultsEnum RequestHardwareId(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_TST_HID(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 40) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,TST,HID") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestHardwareId
        #endregion

        #region Bluetooth
        /// <summary>
        /// Sends $PASHS,BTH,ON or OFF and allows 400 for the ACK, twenty times the short wait used
        /// by the BTH query.
        /// </summary>
        public CommandResultsEnum ConfigureBluetoothPowerState(SerialPort serialPort, bool isCancel, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_BTH(serialPort, enable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 400) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureBluetoothPowerState

        /// <summary>
        /// Writes command exactly as given, with no CR or LF added, so the caller must supply the
        /// line ending as ConfigureRadioForLevelTest does. The answer parameter sets the text to
        /// look for, $PASHR,ACK by default.
        /// </summary>
        public CommandResultsEnum RequestSendCommand(SerialPort serialPort, bool isCancel, string command, string answer = "$PASHR,ACK")
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendCommand(serialPort, command) == false)
                return CommandResultsEnum.SendFailed;
            // An empty answer skips the wait, so the method returns OK right after writing and the
            // buffer stays zeroed. A null answer is not equal to "" and goes on to the wait, where
            // Contains(null) would throw ArgumentNullException.
            if (answer != "")
            {
                // Every custom command gets the same wait of 400, whatever the command, so each
                // step of ConfigureRadioForLevelTest can take up to that long.
                if (GetAnswer(isCancel, 400) == false)
                    return CommandResultsEnum.NoAnswer;
                string res = Encoding.UTF8.GetString(MyAnswer);
                if (res.Contains(answer) == false)
                    return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }//RequestSendCommand

        /// <summary>
        /// Sends a charge-test sentence whose shape depends on the model and on testEnable; see
        /// SendPASHS_TST_CHG. The check is a generic ACK within 20.
        /// </summary>
        public CommandResultsEnum RequestTST_CHG(SerialPort serialPort, bool isCancel, bool enable, bool testEnable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_TST_CHG(serialPort, enable, testEnable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestTST_CHG
        #endregion

        /// <summary>
        /// Sends $PASHS,RST and waits up to 1500. On models that Receiver.IsOEMBoard accepts, the
        /// reply may contain $PMGNGO without the ACK; in that case a second wait is made for the
        /// ACK. All other models, and OEM replies that already hold the ACK, need the ACK in the
        /// first reply.
        /// </summary>
        public CommandResultsEnum RequestReset(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_RST(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 1500) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (Receiver.IsOEMBoard(Communication.MyDetectingSettings.ModelName))
            {
                // Both conditions matter: $PMGNGO with the ACK already present needs no second
                // wait, and a reply with neither text goes to the else branch and ends as
                // BadAnswer.
                if (answer.Contains("$PMGNGO") && !answer.Contains("$PASHR,ACK"))
                {
                    // Before the second wait, the buffer, the received length and the status are
                    // reset by hand, the same three things a Send helper resets after a write, so
                    // GetAnswer starts again as if a command had just been sent.
                    for (int i = 0; i < myAnswer.Length; i++)
                        myAnswer[i] = 0;
                    myAnswerLength = 0;
                    myCommandStatus = CommandStatusEnum.Sent;
                    // The second wait is as long as the first, so a reset on these boards can take
                    // up to two full waits before OK.
                    if (GetAnswer(isCancel, 1500) == false)
                        return CommandResultsEnum.NoAnswer;
                    answer = Encoding.UTF8.GetString(MyAnswer);
                    if (answer.Contains("$PASHR,ACK") == false)
                        return CommandResultsEnum.BadAnswer;
                }
                else
                {
                    if (answer.Contains("$PASHR,ACK") == false)
                        return CommandResultsEnum.BadAnswer;
                }
            }
            else
            {
                if (answer.Contains("$PASHR,ACK") == false)
                    return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }//RequestReset

        /// <summary>
        /// Sends $PASHS,TST,CONFIG,DEL, built by SendPASHS_CONFIG_DEL, and expects an ACK within
        /// 20.
        /// </summary>
        public CommandResultsEnum RequestConfigDel(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_CONFIG_DEL(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestConfigDel

        #region Security
        /// <summary>
        /// Writes identifier and unlockCode into
        /// $PASHS,OPTION,&lt;identifier&gt;,&lt;unlockCode&gt; and waits 120. The result
        /// distinguishes a region refusal from a plain missing ACK.
        /// </summary>
        public CommandResultsEnum SendOption(SerialPort serialPort, bool isCancel, string identifier, string unlockCode)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_OPTION(serialPort, identifier, unlockCode) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 120) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            // The GeoFence test comes before the ACK test and only for identifier @1, so a reply
            // for @1 containing REGION RESTRICTED gives GeoFence even if an ACK is also present;
            // for any other identifier the same text falls through to the ACK check.
            if (identifier == "@1" && answer.Contains("REGION RESTRICTED"))
                return CommandResultsEnum.GeoFence;
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//SendOption

        /// <summary>
        /// unlockCode is appended to $PASHQ,OPT,CHK, and the reply must contain $PASHR,OPT,CHK
        /// within 20.
        /// </summary>
        public CommandResultsEnum RequestCheckOption(SerialPort serialPort, bool isCancel, string unlockCode)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_OPT_CHK(serialPort, unlockCode) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,OPT,CHK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestCheckOption

        /// <summary>
        /// Queries $PASHQ,ATH and requires $PASHR,ATH in the reply.
        /// </summary>
        public CommandResultsEnum RequestAntiTheftSettings(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_ATH(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ATH") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestAntiTheftSettings

        /// <summary>
        /// Queries $PASHQ,LCK and requires $PASHR,LCK in the reply.
        /// </summary>
        public CommandResultsEnum RequestLockModeSettings(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_LCK(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,LCK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestLockModeSettings

        /// <summary>
        /// Queries $PASHQ,VLP and requires $PASHR,VLP in the reply.
        /// </summary>
        public CommandResultsEnum RequestValidityPeriodSettings(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_VLP(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,VLP") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestValidityPeriodSettings

        /// <summary>
        /// value is written as a decimal into $PASHS,INI,&lt;value&gt;, and the ACK gets a wait of
        /// 80.
        /// </summary>
        public CommandResultsEnum RequestINI(SerialPort serialPort, bool isCancel, int value)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_INI(serialPort, value) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 80) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestINI

        /// <summary>
        /// Sends $PASHS,GLB,ON or OFF; the status query RequestLBANDStatus uses the matching
        /// $PASHQ,GLB.
        /// </summary>
        public CommandResultsEnum ConfigureLBand(SerialPort serialPort, bool isCancel, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_GLB(serialPort, enable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureLBand

        /// <summary>
        /// Sends $PASHS,LBN,USE,RTX,ON or OFF and expects an ACK within 20.
        /// </summary>
        public CommandResultsEnum ConfigureLBandRTX(SerialPort serialPort, bool isCancel, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_LBN_USE_RTX(serialPort, enable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureLBandRTX

        /// <summary>
        /// Passes both passwords and the serial number through to SendPASHS_TST_SSN, which adds a
        /// trailing 1 when isProduct is true, and waits 80 for the ACK.
        /// </summary>
        public CommandResultsEnum ConfigureSerialNumber(SerialPort serialPort, bool isCancel, string password1, string password2, string serialNumber, bool isProduct)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_TST_SSN(serialPort, password1, password2, serialNumber, isProduct) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 80) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureSerialNumber

        /// <summary>
        /// Queries $PASHQ,TST,MFI and requires $PASHR,TST,MFI.
        /// </summary>
        public CommandResultsEnum RequestTST_MFI(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_TST_MFI(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,TST,MFI") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestTST_MFI

        /// <summary>
        /// Queries $PASHQ,CPD,MOD and requires $PASHR,CPD,MOD.
        /// </summary>
        public CommandResultsEnum RequestReceiverModeSettings(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_CPD_MOD(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,CPD,MOD") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestReceiverModeSettings

        /// <summary>
        /// password is appended as given to $PASHS,LCK,MOD,OFF,; the method only reports whether an
        /// ACK arrived, not why it did not.
        /// </summary>
        public CommandResultsEnum RequestLockModeOFF(SerialPort serialPort, bool isCancel, string password)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_LCK_MOD_OFF(serialPort, password) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestLockModeOFF

        /// <summary>
        /// password is appended as given to $PASHS,ATH,OFF, and the ACK is awaited for 20.
        /// </summary>
        public CommandResultsEnum RequestAntiTheftOFF(SerialPort serialPort, bool isCancel, string password)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_ATH_OFF(serialPort, password) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestAntiTheftOFF
        #endregion

        #region Ethernet
        /// <summary>
        /// Sends $PASHS,ETH,ON or OFF and allows 180 for the ACK, the same long wait as file
        /// deletion and modem settings.
        /// </summary>
        public CommandResultsEnum ConfigureEthernetPowerState(SerialPort serialPort, bool isCancel, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_ETH(serialPort, enable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 180) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureEthernetPowerState

        /// <summary>
        /// address is inserted as given into $PASHS,ETH,PAR,ADD,&lt;address&gt;; no format check is
        /// made before sending.
        /// </summary>
        public CommandResultsEnum ConfigureStaticEthernetAddress(SerialPort serialPort, bool isCancel, string address)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_ETH_ADD(serialPort, address) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureStaticEthernetAddress

        /// <summary>
        /// enable becomes 1 or 0 through Convert.ToInt32, so true gives $PASHS,ETH,PAR,DHP,1.
        /// </summary>
        public CommandResultsEnum ConfigureEthernetDHCPMode(SerialPort serialPort, bool isCancel, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_ETH_DHCP(serialPort, enable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureEthernetDHCPMode

        /// <summary>
        /// Queries $PASHQ,ETH and requires $PASHR,ETH in the reply.
        /// </summary>
        public CommandResultsEnum RequestEthernetStatus(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_ETH(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ETH") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestEthernetStatus
        #endregion

        /// <summary>
        /// isDUO true sends $PASHS,SNS,DUO,&lt;sensorIndex&gt;, for example index 2 gives DUO,2;
        /// isDUO false sends $PASHS,SNS,SOL and sensorIndex is ignored.
        /// </summary>
        public CommandResultsEnum ConfigureMultipleSensorMode(SerialPort serialPort, bool isCancel, bool isDUO, int sensorIndex)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_SNS(serialPort, isDUO, sensorIndex) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureMultipleSensorMode

        /// <summary>
        /// Runs two set commands in order, each with its own buffer clear, write, wait of 20 and
        /// ACK check. If the first fails the second is not sent, so the receiver may keep the PPS
        /// change without the PHE one.
        /// </summary>
        public CommandResultsEnum ConfigurePPSPulsePeriod(SerialPort serialPort, bool isCancel, int period)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_PPS_PTT(serialPort, period) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            // The buffer must be cleared again here; otherwise the ACK from the first command
            // would still be in the buffer and the second check could pass without a new reply.
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            // period is only used to choose the variant here: 0 gives $PASHS,PHE,R and any other
            // value gives $PASHS,PHE,R,TST.
            if (SendPASHS_PPS_TTT(serialPort, period) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigurePPSPulsePeriod

        /// <summary>
        /// Queries $PASHQ,AST, pauses 200 ms instead of the one second used elsewhere, then reads
        /// with the extended form and a wait of 40.
        /// </summary>
        public CommandResultsEnum RequestGNSSAntennasStatus(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_AST(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            Thread.Sleep(200);
            if (GetAnswer(isCancel, 40, true, serialPort) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            // Either numbered header is accepted; a reply containing $PASHR,1 or $PASHR,2
            // anywhere, even for only one of them, gives OK.
            if (answer.Contains("$PASHR,1") == false && answer.Contains("$PASHR,2") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestGNSSAntennasStatus

        /// <summary>
        /// Queries $PASHQ,GLB and requires $PASHR,GLB in the reply.
        /// </summary>
        public CommandResultsEnum RequestLBANDStatus(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_GLB(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,GLB") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestLBANDStatus

        #region Beacon
        /// <summary>
        /// Sends $PASHS,BCN,ON or OFF and allows 1200 for the ACK.
        /// </summary>
        public CommandResultsEnum ConfigureBeaconPowerState(SerialPort serialPort, bool isCancel, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_BCN(serialPort, enable) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 1200) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureBeaconPowerState

        /// <summary>
        /// mode MAN also sends frequency and bitrate; any other mode sends only the mode, and the
        /// two numbers are ignored. The wait is 120.
        /// </summary>
        public CommandResultsEnum ConfigureBeaconParameters(SerialPort serialPort, bool isCancel, string mode, double frequency = 0, int bitrate = 0)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_BCN_PAR(serialPort, mode, frequency, bitrate) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 120) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureBeaconParameters

        /// <summary>
        /// The reply must contain $PASHR,BCN,K, including the K field and the comma after it.
        /// </summary>
        public CommandResultsEnum RequestBeaconPowerState(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_BCN(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,BCN,K,") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestBeaconPowerState

        /// <summary>
        /// The query is $PASHQ,MSS but the expected reply header is $GPMSS, not a $PASHR form.
        /// </summary>
        public CommandResultsEnum RequestBeaconStatus(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_MSS(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$GPMSS") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestBeaconStatus
        #endregion

        /// <summary>
        /// Queries $PASHQ,GGA and requires $GPGGA in the reply.
        /// </summary>
        public CommandResultsEnum RequestCurrentPosition(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_GGA(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$GPGGA") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestCurrentPosition

        /// <summary>
        /// partNumber is appended as given to $PASHS,DBG,PART,; the helper names the parameter
        /// parNumber.
        /// </summary>
        public CommandResultsEnum ConfigurePartNumber(SerialPort serialPort, bool isCancel, string partNumber)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_DBG_PART(serialPort, partNumber) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigurePartNumber

        #region DFC
        /// <summary>
        /// Writes $PASHS,DFC,SET,&lt;memory&gt;,&lt;fileName&gt;; memory 0 and file cfg1 give
        /// $PASHS,DFC,SET,0,cfg1. The wait is 40.
        /// </summary>
        public CommandResultsEnum ConfigureDefaultConfigurationFile(SerialPort serialPort, bool isCancel, int memory, string fileName)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_DFC_SET(serialPort, memory, fileName) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 40) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureDefaultConfigurationFile

        /// <summary>
        /// Uses the one-second pause and extended read with a wait of 400, and requires $PASHR,DFC.
        /// </summary>
        public CommandResultsEnum RequestDFC(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_DFC(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            Thread.Sleep(1000);
            if (GetAnswer(isCancel, 400, true, serialPort) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,DFC") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestDFC

        /// <summary>
        /// Sends $PASHS,DFC,DEL with no arguments and expects an ACK within 20.
        /// </summary>
        public CommandResultsEnum RequestDFCDelete(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_DFC_DEL(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestDFCDelete
        #endregion

        /// <summary>
        /// Sends $PASHS,BTH,PRM with no parameters and expects an ACK within 20.
        /// </summary>
        public CommandResultsEnum RequestBTHVisible(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_BTH_PRM(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,ACK") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestBTHVisible

        /// <summary>
        /// Queries $PASHQ,SCL and requires $PASHR,SCL.
        /// </summary>
        public CommandResultsEnum RequestSecurityLevel(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHQ_SCL(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            if (GetAnswer(isCancel, 20) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,SCL") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestSecurityLevel

        /// <summary>
        /// The reply is read after the one-second pause with a wait of 400 and must carry
        /// $PASHR,TST,MDM,RSP rather than a generic ACK.
        /// </summary>
        public CommandResultsEnum ConfigureModemTransmitTestMode(SerialPort serialPort, bool isCancel, bool enable)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_TST_MDM_XMIT(serialPort, enable) == false)
                return CommandResultsEnum.SendFailed;
            Thread.Sleep(1000);
            if (GetAnswer(isCancel, 400, true, serialPort) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,TST,MDM,RSP") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//ConfigureModemTransmitTestMode

        /// <summary>
        /// Same check as the transmit test, $PASHR,TST,MDM,RSP, but with a wait of 1500.
        /// </summary>
        public CommandResultsEnum RequestModemLevelTestMode(SerialPort serialPort, bool isCancel)
        {
            for (int i = 0; i < myAnswer.Length; i++)
                myAnswer[i] = 0;
            if (SendPASHS_TST_MDM_RCV(serialPort) == false)
                return CommandResultsEnum.SendFailed;
            Thread.Sleep(1000);
            if (GetAnswer(isCancel, 1500, true, serialPort) == false)
                return CommandResultsEnum.NoAnswer;
            string answer = Encoding.UTF8.GetString(MyAnswer);
            if (answer.Contains("$PASHR,TST,MDM,RSP") == false)
                return CommandResultsEnum.BadAnswer;
            return CommandResultsEnum.OK;
        }//RequestModemLevelTestMode

        #region private commands
        /// <summary>
        /// Every private helper below follows one shape: return false on a closed port, otherwise
        /// write one sentence, then reset MyErrorMessage, myCommandStatus and myAnswerLength. Only
        /// the sentence text differs.
        /// </summary>
        private bool SendPASHQ_RID(SerialPort stream, bool isProduct = false)
        {
            // Checking IsOpen first keeps SerialPort.Write from throwing InvalidOperationException
            // on a closed port; the public method turns the false into SendFailed. Write can still
            // throw on an open port, for example TimeoutException when a write timeout is set, and
            // that is not caught here.
            if (stream.IsOpen == true)
            {
                // isProduct adds the field 1, giving $PASHQ,RID,1; otherwise the query has no
                // arguments.
                if (isProduct)
                    stream.Write("$PASHQ,RID,1" + CR + LF);
                else
                    stream.Write("$PASHQ,RID" + CR + LF);
                // These three resets happen after the write, and the public methods call GetAnswer
                // right after this, so the wait starts with an empty error message, status Sent
                // and zero received length.
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_RID

        /// <summary>
        /// Writes the fixed $PASHQ,VERSION query; the reply is read with the extended GetAnswer
        /// form.
        /// </summary>
        private bool SendPASHQ_VERSION(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,VERSION" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_VERSION

        /// <summary>
        /// Writes the fixed $PASHQ,OPTION query.
        /// </summary>
        private bool SendPASHQ_OPTION(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,OPTION" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_OPTION

        /// <summary>
        /// Writes the fixed $PASHQ,BTH query; the set form is SendPASHS_BTH.
        /// </summary>
        private bool SendPASHQ_BTH(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,BTH" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_BTH

        /// <summary>
        /// enable selects ON or OFF; no other parameter reaches the sentence.
        /// </summary>
        private bool SendPASHS_TST_BEEP(SerialPort stream, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,TST,BEEP,ON" + CR + LF);
                else
                    stream.Write("$PASHS,TST,BEEP,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_TST_BEEP

        /// <summary>
        /// Convert.ToInt32 turns mode into 1 or 0, so enable true with mode false gives
        /// $PASHS,TST,SCR,ON,0; the OFF form carries no mode field.
        /// </summary>
        private bool SendPASHS_TST_SCR(SerialPort stream, bool enable, bool mode)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,TST,SCR,ON," + Convert.ToInt32(mode) + CR + LF);
                else
                    stream.Write("$PASHS,TST,SCR,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_TST_SCR

        private bool SendPASHS_TST_BTN(SerialPort stream, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,TST,BTN,ON" + CR + LF);
                else
                    stream.Write("$PASHS,TST,BTN,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_TST_BTN

        /// <summary>
        /// The LED field count is chosen by the detected model read from
        /// Communication.MyDetectingSettings.
        /// </summary>
        private bool SendPASHS_TST_LED(SerialPort stream, bool enable,
            int led1Mode, int led2Mode, int led3Mode, int led4Mode, int led5Mode)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                {
                    // Receiver.IsReceiverTypeSP80 models get two modes, for example 1 and 2 give
                    // $PASHS,TST,LED,ON,1,2; BP4 models get only led1Mode; all others get all
                    // five, as in $PASHS,TST,LED,ON,1,2,3,4,5.
                    if (Receiver.IsReceiverTypeSP80(Communication.MyDetectingSettings.ModelName))
                        stream.Write("$PASHS,TST,LED,ON," + led1Mode + "," + led2Mode + CR + LF);
                    else
                    if (Receiver.IsReceiverTypeBP4(Communication.MyDetectingSettings.ModelName))
                        stream.Write("$PASHS,TST,LED,ON," + led1Mode + CR + LF);
                    else
                        stream.Write("$PASHS,TST,LED,ON," + led1Mode + "," + led2Mode + "," + led3Mode + "," +
                                    led4Mode + "," + led5Mode + CR + LF);
                }
                else
                    stream.Write("$PASHS,TST,LED,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_TST_LED

        /// <summary>
        /// timeout is written as a decimal; 0 gives $PASHS,BKL,0, and no range check is made.
        /// </summary>
        private bool SendPASHS_BKL(SerialPort stream, int timeout)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,BKL," + timeout + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_BKL

        /// <summary>
        /// '0' is the default and acts as "no port": it writes $PASHQ,PRT, while 'A' writes
        /// $PASHQ,PRT,A. A real port named '0' cannot be queried through this helper.
        /// </summary>
        private bool SendPASHQ_PRT(SerialPort stream, char portName = '0')
        {
            if (stream.IsOpen == true)
            {
                if (portName == '0')
                    stream.Write("$PASHQ,PRT" + CR + LF);
                else
                    stream.Write("$PASHQ,PRT" + "," + portName + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_PRT

        /// <summary>
        /// The int parameter named baudRate receives the rate code from ConfigurePortBaudRate, so
        /// port 'A' with code 4 writes $PASHS,PRT,A,4; the char is appended as a character, not as
        /// its numeric value.
        /// </summary>
        private bool SendPASHS_PRT(SerialPort stream, char port, int baudRate)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,PRT," + port + "," + baudRate + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_PRT

        /// <summary>
        /// is232 picks the last field: 232 when true, 422 when false.
        /// </summary>
        private bool SendPASHS_MDP(SerialPort stream, char port, bool is232)
        {
            if (stream.IsOpen == true)
            {
                if (is232)
                    stream.Write("$PASHS,MDP," + port + ",232" + CR + LF);
                else
                    stream.Write("$PASHS,MDP," + port + ",422" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_MDP

        /// <summary>
        /// enable picks $PASHS,WFI,ON or OFF.
        /// </summary>
        private bool SendPASHS_WFI(SerialPort stream, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,WFI,ON" + CR + LF);
                else
                    stream.Write("$PASHS,WFI,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_WFI

        /// <summary>
        /// The query form of the scan command; SendPASHS_WFI_SCN is the set form.
        /// </summary>
        private bool SendPASHQ_WFI_SCN(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,WFI,SCN" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_WFI_SCN

        /// <summary>
        /// The set form of the scan command, answered with an ACK.
        /// </summary>
        private bool SendPASHS_WFI_SCN(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,WFI,SCN" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_WFI_SCN

        /// <summary>
        /// mode is written as a decimal after PAR,MOD, with no range check.
        /// </summary>
        private bool SendPASHS_WFI_MOD(SerialPort stream, int mode)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,WFI,PAR,MOD," + mode + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_WFI_MOD

        /// <summary>
        /// Writes the fixed $PASHQ,PWR query.
        /// </summary>
        private bool SendPASHQ_PWR(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,PWR" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_PWR

        /// <summary>
        /// Writes the fixed $PASHS,PWR,OFF sentence; no argument selects ON.
        /// </summary>
        private bool SendPASHS_PWR_OFF(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,PWR,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_PWR_OFF

        /// <summary>
        /// port is appended as a character and enable picks ON or OFF.
        /// </summary>
        private bool SendPASHS_CTS(SerialPort stream, char port, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,CTS," + port + ",ON" + CR + LF);
                else
                    stream.Write("$PASHS,CTS," + port + ",OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_CTS

        /// <summary>
        /// Always writes OFF after ALL; there is no ON variant for the ALL form in this helper.
        /// </summary>
        private bool SendPASHS_OUT_ALL(SerialPort stream, char port)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,OUT,ALL," + port + ",OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_OUT_ALL

        /// <summary>
        /// port is appended as a character and enable picks ON or OFF, giving the single-port form
        /// used by SuspendOutput and ResumeOutput.
        /// </summary>
        private bool SendPASHS_OUT(SerialPort stream, char port, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,OUT," + port + ",ON" + CR + LF);
                else
                    stream.Write("$PASHS,OUT," + port + ",OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_OUT

        /// <summary>
        /// Writes the fixed $PASHQ,TST,EXP query.
        /// </summary>
        private bool SendPASHQ_TST_EXP(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,TST,EXP" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_TST_EXP

        /// <summary>
        /// Writes the fixed $PASHQ,TST,OTI query.
        /// </summary>
        private bool SendPASHQ_TST_OTI(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,TST,OTI" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_TST_OTI

        /// <summary>
        /// The two commas leave an empty field between memory and the name: memory 0 and file G1234
        /// give $PASHS,FIL,DEL,0,,G1234.
        /// </summary>
        private bool SendPASHS_FIL_DEL(SerialPort stream, int memory, string fileName)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,FIL,DEL," + memory + ",," + fileName + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_FIL_DEL

        /// <summary>
        /// memory is written as a decimal, so 1 gives $PASHQ,FIL,STS,1.
        /// </summary>
        private bool SendPASHQ_FIL_STS(SerialPort stream, int memory)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,FIL,STS," + memory + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_FIL_STS

        /// <summary>
        /// memory is written as a decimal, so 0 gives $PASHQ,FIL,LST,0.
        /// </summary>
        private bool SendPASHQ_FIL_LST(SerialPort stream, int memory)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,FIL,LST," + memory + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_FIL_LST

        /// <summary>
        /// Writes the fixed $PASHQ,LOG,LST query with no memory field.
        /// </summary>
        private bool SendPASHQ_LOG_LST(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,LOG,LST" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_LOG_LST

        /// <summary>
        /// index is written as a decimal; negative values would be written with their sign.
        /// </summary>
        private bool SendPASHS_LOG_DEL(SerialPort stream, int index)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,LOG,DEL," + index + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_LOG_DEL

        /// <summary>
        /// Writes the fixed $PASHQ,FIL,CUR query.
        /// </summary>
        private bool SendPASHQ_FIL_CUR(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,FIL,CUR" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_FIL_CUR

        /// <summary>
        /// memory is written as a decimal into $PASHS,FMT,&lt;memory&gt;.
        /// </summary>
        private bool SendPASHS_FMT(SerialPort stream, int memory)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,FMT," + memory + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_FMT

        /// <summary>
        /// The D field is fixed, so only that radio is queried.
        /// </summary>
        private bool SendPASHQ_RDP_TYP(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,RDP,TYP,D" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_RDP_TYP

        /// <summary>
        /// Writes $PASHQ,RDP,PAR,D; the public caller does not wait for its reply.
        /// </summary>
        private bool SendPASHQ_RDP_PAR(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,RDP,PAR,D" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_RDP_PAR

        /// <summary>
        /// Writes $PASHQ,RDP,CHT,D with the fixed D field.
        /// </summary>
        private bool SendPASHQ_RDP_CHT(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,RDP,CHT,D" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_RDP_CHT

        /// <summary>
        /// Writes $PASHQ,RDP,LVL,D with the fixed D field.
        /// </summary>
        private bool SendPASHQ_RDP_LVL(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,RDP,LVL,D" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_RDP_LVL

        /// <summary>
        /// enable picks $PASHS,RDP,ON or OFF, with no D field unlike the other RDP sentences.
        /// </summary>
        private bool SendPASHS_RDP(SerialPort stream, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,RDP,ON" + CR + LF);
                else
                    stream.Write("$PASHS,RDP,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_RDP

        /// <summary>
        /// radioType follows the fixed D field as given, so UHF gives $PASHS,RDP,TYP,D,UHF.
        /// </summary>
        private bool SendPASHS_RDP_TYP(SerialPort stream, string radioType)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,RDP,TYP,D," + radioType + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_RDP_TYP

        /// <summary>
        /// The argument 12 is fixed in the sentence; this is the non-BP4 path of
        /// RequestRadioServiceMode.
        /// </summary>
        private bool SendPASHS_TST_BOM(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,TST,BOM,12" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_TST_BOM

        /// <summary>
        /// Writes $PASHS,RDP,CFG with no arguments; this is the BP4 path of
        /// RequestRadioServiceMode.
        /// </summary>
        private bool SendPASHS_RDP_CFG(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,RDP,CFG" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_RDP_CFG

        /// <summary>
        /// Builds one of several NME sentences from enable, period, antenna and message. An antenna
        /// of 0 means no antenna field; any other value is written right after $PASHS or $PASHQ.
        /// </summary>
        private bool SendPASHS_NME(SerialPort stream, string message, char port, int period, bool enable, int antenna)
        {
            if (stream.IsOpen == true)
            {
                // The disable path ignores period: antenna 0 gives $PASHS,NME,GGA,A,OFF and
                // antenna 2 gives $PASHS,2,NME,GGA,A,OFF.
                if (enable == false)
                {
                    if (antenna == 0)
                    {
                        stream.Write("$PASHS,NME," + message + "," + port + ",OFF" + CR + LF);
                        stream.Write("$PASHS,NME," + message + "," + port + ",OFF" + CR + LF);
                    }
                    else
                        stream.Write("$PASHS,"+antenna+",NME," + message + "," + port + ",OFF" + CR + LF);
                }
                else
                {
                    // Period 0 with enable true does not turn on periodic output; it selects
                    // either the TTT special case or a one-shot query.
                    if (period == 0)
                    {
                        // TTT is the only message enabled without a period, as
                        // $PASHS,NME,TTT,<port>,ON; the antenna value is not used for it.
                        if (message == "TTT")
                            stream.Write("$PASHS,NME," + message + "," + port + ",ON" + CR + LF);
                        else
                        {
                            // For other messages the port is dropped and a one-shot query is
                            // written, $PASHQ,GGA or, with antenna 2, $PASHQ,2,GGA.
                            if (antenna == 0)
                                stream.Write("$PASHQ," + message + CR + LF);
                            else
                                stream.Write("$PASHQ," + antenna + "," + message + CR + LF);
                        }
                    }
                    else
                    {
                        // A nonzero period enables periodic output: GGA on port A every 1 with
                        // antenna 0 gives $PASHS,NME,GGA,A,ON,1, and with antenna 2 gives
                        // $PASHS,2,NME,GGA,A,ON,1.
                        if (antenna == 0)
                            stream.Write("$PASHS,NME," + message + "," + port + ",ON," + period + CR + LF);
                        else
                            stream.Write("$PASHS," + antenna + ",NME," + message + "," + port + ",ON," + period + CR + LF);
                    }
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_NME

        /// <summary>
        /// enable true adds ON,1, so message X on port A gives $PASHS,ATM,X,A,ON,1; the OFF form
        /// has no trailing value.
        /// </summary>
        private bool SendPASHS_ATM(SerialPort stream, string message, char port, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,ATM," + message + "," + port + ",ON,1" + CR + LF);
                else
                    stream.Write("$PASHS,ATM," + message + "," + port + ",OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_ATM

        /// <summary>
        /// memory is written as a decimal into $PASHS,MEM,&lt;memory&gt;.
        /// </summary>
        private bool SendPASHS_MEM(SerialPort stream, int memory)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,MEM," + memory + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_MEM

        /// <summary>
        /// state is appended as a single character after REC.
        /// </summary>
        private bool SendPASHS_REC(SerialPort stream, char state)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,REC," + state + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_REC

        /// <summary>
        /// An empty name writes $PASHS,UPL,UPG with no file field. A null name is not equal to "",
        /// and concatenating null adds nothing, so it writes $PASHS,UPL,UPG, with a trailing comma.
        /// </summary>
        private bool SendPASHS_UPL_UPG(SerialPort stream, string upgradeFileName)
        {
            if (stream.IsOpen == true)
            {
                if (upgradeFileName == "")
                stream.Write("$PASHS,UPL,UPG" + CR + LF);
                else
                    stream.Write("$PASHS,UPL,UPG," + upgradeFileName + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_UPL_UPG

        /// <summary>
        /// Writes the fixed sentence $PASHS,UPL,PAR,MOD,0; the value 0 is not taken from any
        /// caller.
        /// </summary>
        private bool SendPASHS_UPL_PAR(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,UPL,PAR,MOD,0" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_UPL_PAR

        /// <summary>
        /// level is written as a decimal, so 1 gives $PASHQ,ALR,1.
        /// </summary>
        private bool SendPASHQ_ALR(SerialPort stream, int level)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,ALR," + level + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_ALR

        /// <summary>
        /// Writes the fixed $PASHS,ALR,ACK sentence.
        /// </summary>
        private bool SendPASHS_ALR_ACK(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,ALR,ACK" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_ALR_ACK

        /// <summary>
        /// The field tags NET, APN, PIN, LGN and PWD each precede their value, so every field is
        /// present even when its value is empty.
        /// </summary>
        private bool SendPASHS_MDM_PAR(SerialPort stream, int net, string apn, string pin, string login, string password)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,MDM,PAR,NET," + net + ",APN," + apn + ",PIN," + pin +
                    ",LGN," + login + ",PWD," + password + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_MDM_PAR

        /// <summary>
        /// This overload writes only the NET tag and value, leaving out APN, PIN, LGN and PWD
        /// entirely rather than sending them empty.
        /// </summary>
        private bool SendPASHS_MDM_PAR(SerialPort stream, int net)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,MDM,PAR,NET," + net + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_MDM_PAR

        /// <summary>
        /// antInternal picks INT or EXT as the last field of $PASHS,MDM,PAR,ANT.
        /// </summary>
        private bool SendPASHS_MDM_PAR_ANT(SerialPort stream, bool antInternal)
        {
            if (stream.IsOpen == true)
            {
                if (antInternal)
                    stream.Write("$PASHS,MDM,PAR,ANT,INT" + CR + LF);
                else
                    stream.Write("$PASHS,MDM,PAR,ANT,EXT" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_MDM_PAR_ANT

        /// <summary>
        /// enable picks $PASHS,MDM,ON or OFF.
        /// </summary>
        private bool SendPASHS_MDM(SerialPort stream, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,MDM,ON" + CR + LF);
                else
                    stream.Write("$PASHS,MDM,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_MDM

        /// <summary>
        /// Writes the fixed $PASHQ,MDM query.
        /// </summary>
        private bool SendPASHQ_MDM(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,MDM" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_MDM

        /// <summary>
        /// Writes the fixed $PASHQ,MDM,STS query.
        /// </summary>
        private bool SendPASHQ_MDM_STS(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,MDM,STS" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_MDM_STS

        /// <summary>
        /// enable picks $PASHS,DBG,MDM,ON or OFF.
        /// </summary>
        private bool SendPASHS_DBG_MDM(SerialPort stream, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,DBG,MDM,ON" + CR + LF);
                else
                    stream.Write("$PASHS,DBG,MDM,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_DBG_MDM

        /// <summary>
        /// Writes the fixed $PASHS,DBG,MDM,STOP sentence.
        /// </summary>
        private bool SendPASHS_DBG_MDM_STOP(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,DBG,MDM,STOP" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_DBG_MDM_STOP

        /// <summary>
        /// The sentence is $PASHS,TST,MDM,DIV,ON or OFF, under TST,MDM rather than MDM alone.
        /// </summary>
        private bool SendPASHS_MDM_DIV(SerialPort stream, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,TST,MDM,DIV,ON" + CR + LF);
                else
                    stream.Write("$PASHS,TST,MDM,DIV,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_MDM_DIV

        /// <summary>
        /// Writes the fixed $PASHQ,TST,HID query.
        /// </summary>
        private bool SendPASHQ_TST_HID(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,TST,HID" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_TST_HID

        /// <summary>
        /// Writes the fixed $PASHQ,TST,MDM,VER query.
        /// </summary>
        private bool SendPASHQ_TST_MDM_VER(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,TST,MDM,VER" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_TST_MDM_VER

        /// <summary>
        /// enable picks $PASHS,BTH,ON or OFF; the query form is SendPASHQ_BTH.
        /// </summary>
        private bool SendPASHS_BTH(SerialPort stream, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,BTH,ON" + CR + LF);
                else
                    stream.Write("$PASHS,BTH,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_BTH

        /// <summary>
        /// Writes command unchanged, with no CR or LF appended; the state resets after the write
        /// are the same as in the fixed-sentence helpers.
        /// </summary>
        private bool SendCommand(SerialPort stream, string command)
        {
            if (stream.IsOpen == true)
            {
                stream.Write(command);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendCommand

        /// <summary>
        /// The sentence shape depends on the model read from Communication.MyDetectingSettings and,
        /// for models other than SP80, on testEnable.
        /// </summary>
        private bool SendPASHS_TST_CHG(SerialPort stream, bool enable, bool testEnable)
        {
            if (stream.IsOpen == true)
            {
                    // SP80 models get a single ON or OFF field, and testEnable is ignored.
                    if (Receiver.IsReceiverTypeSP80(Communication.MyDetectingSettings.ModelName))
                    {
                        if (enable)
                            stream.Write("$PASHS,TST,CHG,ON" + CR + LF);
                        else
                            stream.Write("$PASHS,TST,CHG,OFF" + CR + LF);
                    }
                    else
                    {
                        // With testEnable false the first field is left empty, giving
                        // $PASHS,TST,CHG,,OFF, and enable is ignored; with testEnable true, enable
                        // false gives $PASHS,TST,CHG,OFF,ON.
                        if (testEnable)
                        {
                            if (enable)
                                stream.Write("$PASHS,TST,CHG,ON,ON" + CR + LF);
                            else
                                stream.Write("$PASHS,TST,CHG,OFF,ON" + CR + LF);
                        }
                        else
                            stream.Write("$PASHS,TST,CHG,,OFF" + CR + LF);
                    }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_TST_CHG

        /// <summary>
        /// Writes the fixed $PASHS,RST sentence; RequestReset handles the one or two replies that
        /// may follow.
        /// </summary>
        private bool SendPASHS_RST(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,RST" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_RST

        /// <summary>
        /// Writes the fixed sentence $PASHS,TST,CONFIG,DEL.
        /// </summary>
        private bool SendPASHS_CONFIG_DEL(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,TST,CONFIG,DEL" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_CONFIG_DEL

        /// <summary>
        /// identifier and unlockCode are inserted as given, separated by one comma.
        /// </summary>
        private bool SendPASHS_OPTION(SerialPort stream, string identifier, string unlockCode)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,OPTION," + identifier + "," + unlockCode + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_OPTION

        /// <summary>
        /// unlockCode is appended as given to $PASHQ,OPT,CHK,.
        /// </summary>
        private bool SendPASHQ_OPT_CHK(SerialPort stream, string unlockCode)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,OPT,CHK," + unlockCode + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_OPT_CHK

        /// <summary>
        /// Writes the fixed $PASHQ,ATH query.
        /// </summary>
        private bool SendPASHQ_ATH(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,ATH" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_ATH

        /// <summary>
        /// Writes the fixed $PASHQ,LCK query.
        /// </summary>
        private bool SendPASHQ_LCK(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,LCK" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_LCK

        /// <summary>
        /// Writes the fixed $PASHQ,VLP query.
        /// </summary>
        private bool SendPASHQ_VLP(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,VLP" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_VLP

        /// <summary>
        /// value is written as a decimal, so 2 gives $PASHS,INI,2.
        /// </summary>
        private bool SendPASHS_INI(SerialPort stream, int value)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,INI," + value + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_INI

        /// <summary>
        /// enable picks $PASHS,GLB,ON or OFF.
        /// </summary>
        private bool SendPASHS_GLB(SerialPort stream, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,GLB,ON" + CR + LF);
                else
                    stream.Write("$PASHS,GLB,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_GLB

        /// <summary>
        /// enable picks the last field of $PASHS,LBN,USE,RTX.
        /// </summary>
        private bool SendPASHS_LBN_USE_RTX(SerialPort stream, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,LBN,USE,RTX,ON" + CR + LF);
                else
                    stream.Write("$PASHS,LBN,USE,RTX,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_LBN_USE_RTX

        /// <summary>
        /// Writes the fixed $PASHQ,TST,MFI query.
        /// </summary>
        private bool SendPASHQ_TST_MFI(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,TST,MFI" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_TST_MFI

        /// <summary>
        /// Writes the fixed $PASHQ,CPD,MOD query.
        /// </summary>
        private bool SendPASHQ_CPD_MOD(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,CPD,MOD" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_CPD_MOD

        /// <summary>
        /// password is appended as given after MOD,OFF.
        /// </summary>
        private bool SendPASHS_LCK_MOD_OFF(SerialPort stream, string password)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,LCK,MOD,OFF," + password + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_LCK_MOD_OFF

        /// <summary>
        /// password is appended as given after ATH,OFF.
        /// </summary>
        private bool SendPASHS_ATH_OFF(SerialPort stream, string password)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,ATH,OFF," + password + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_ATH_OFF

        /// <summary>
        /// enable picks $PASHS,ETH,ON or OFF.
        /// </summary>
        private bool SendPASHS_ETH(SerialPort stream, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,ETH,ON" + CR + LF);
                else
                    stream.Write("$PASHS,ETH,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_ETH

        /// <summary>
        /// address is appended as given after ETH,PAR,ADD.
        /// </summary>
        private bool SendPASHS_ETH_ADD(SerialPort stream, string address)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,ETH,PAR,ADD," + address + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_ETH_ADD

        /// <summary>
        /// The field tag is DHP, and the value is 1 or 0 from Convert.ToInt32(enable).
        /// </summary>
        private bool SendPASHS_ETH_DHCP(SerialPort stream, bool enable)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,ETH,PAR,DHP," + Convert.ToInt32(enable) + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_ETH_DHCP

        /// <summary>
        /// sensorIndex is only written in the DUO form; SOL carries no index.
        /// </summary>
        private bool SendPASHS_SNS(SerialPort stream, bool isDUO, int sensorIndex)
        {
            if (stream.IsOpen == true)
            {
                if (isDUO)
                    stream.Write("$PASHS,SNS,DUO," + sensorIndex + CR + LF);
                else
                    stream.Write("$PASHS,SNS,SOL" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_SNS

        /// <summary>
        /// period is written as the first field in both variants; 0 gives $PASHS,PPS,0,0,R, and 1
        /// gives $PASHS,PPS,1,0,R,TST.
        /// </summary>
        private bool SendPASHS_PPS_PTT(SerialPort stream, int period)
        {
            if (stream.IsOpen == true)
            {
                if (period == 0)
                    stream.Write("$PASHS,PPS," + period + ",0,R" + CR + LF);
                else
                    stream.Write("$PASHS,PPS," + period + ",0,R,TST" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_PPS_PTT

        /// <summary>
        /// period only selects between $PASHS,PHE,R and $PASHS,PHE,R,TST; its value is not written.
        /// </summary>
        private bool SendPASHS_PPS_TTT(SerialPort stream, int period)
        {
            if (stream.IsOpen == true)
            {
                if (period == 0)
                    stream.Write("$PASHS,PHE,R" + CR + LF);
                else
                    stream.Write("$PASHS,PHE,R,TST" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_PPS_TTT

        /// <summary>
        /// Writes the fixed $PASHQ,AST query; the reply headers checked are numbered rather than
        /// named.
        /// </summary>
        private bool SendPASHQ_AST(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,AST" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_AST

        /// <summary>
        /// Writes the fixed $PASHQ,GLB query.
        /// </summary>
        private bool SendPASHQ_GLB(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,GLB" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_GLB

        /// <summary>
        /// Writes the fixed $PASHQ,ETH query.
        /// </summary>
        private bool SendPASHQ_ETH(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,ETH" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_ETH

        /// <summary>
        /// enable picks $PASHS,BCN,ON or OFF.
        /// </summary>
        private bool SendPASHS_BCN(SerialPort stream, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,BCN,ON" + CR + LF);
                else
                    stream.Write("$PASHS,BCN,OFF" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_BCN

        /// <summary>
        /// Only mode MAN writes frequency and bitrate. The frequency is formatted with
        /// InvariantCulture so the decimal separator is always a dot, whatever the machine's
        /// culture: 300.5 and 100 give $PASHS,BCN,PAR,MOD,MAN,FRQ,300.5,BRT,100.
        /// </summary>
        private bool SendPASHS_BCN_PAR(SerialPort stream, string mode, double frequency = 0, int bitrate = 0)
        {
            if (stream.IsOpen == true)
            {
                if (mode == "MAN")
                    stream.Write("$PASHS,BCN,PAR,MOD," + mode + ",FRQ," + frequency.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",BRT," + bitrate + CR + LF);
                else
                    stream.Write("$PASHS,BCN,PAR,MOD," + mode + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_BCN_PAR

        /// <summary>
        /// Writes the fixed $PASHQ,BCN query.
        /// </summary>
        private bool SendPASHQ_BCN(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,BCN" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_BCN

        /// <summary>
        /// Writes the fixed $PASHQ,MSS query, whose reply is checked for a $GPMSS header.
        /// </summary>
        private bool SendPASHQ_MSS(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,MSS" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_MSS

        /// <summary>
        /// Writes the fixed $PASHQ,GGA query, whose reply is checked for $GPGGA.
        /// </summary>
        private bool SendPASHQ_GGA(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,GGA" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_GGA

        /// <summary>
        /// isProduct adds a trailing 1 after the serial number, matching the isProduct field of the
        /// RID query; both passwords and the number are inserted as given.
        /// </summary>
        private bool SendPASHS_TST_SSN(SerialPort stream, string password1, string password2, string serialNumber, bool isProduct)
        {
            if (stream.IsOpen == true)
            {
                if (isProduct)
                    stream.Write("$PASHS,TST,SSN," + password1 + "," + password2 + "," + serialNumber + ",1" + CR + LF);
                else
                    stream.Write("$PASHS,TST,SSN," + password1 + "," + password2 + "," + serialNumber + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_TST_SSN

        /// <summary>
        /// The parameter is inserted as given after DBG,PART.
        /// </summary>
        private bool SendPASHS_DBG_PART(SerialPort stream, string parNumber)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,DBG,PART," + parNumber + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_DBG_PART

        /// <summary>
        /// memory is written as a decimal, followed by fileName after a single comma.
        /// </summary>
        private bool SendPASHS_DFC_SET(SerialPort stream, int memory, string fileName)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,DFC,SET," + memory + "," + fileName + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_DFC_SET

        /// <summary>
        /// Writes the fixed $PASHQ,DFC query.
        /// </summary>
        private bool SendPASHQ_DFC(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,DFC" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_DFC

        /// <summary>
        /// Writes the fixed $PASHS,DFC,DEL sentence.
        /// </summary>
        private bool SendPASHS_DFC_DEL(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,DFC,DEL" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_DFC_DEL

        /// <summary>
        /// Writes the fixed $PASHQ,SCL query.
        /// </summary>
        private bool SendPASHQ_SCL(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHQ,SCL" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHQ_SCL

        /// <summary>
        /// Writes the fixed $PASHS,BTH,PRM sentence.
        /// </summary>
        private bool SendPASHS_BTH_PRM(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,BTH,PRM" + CR + LF);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_BTH_PRM

        /// <summary>
        /// The sentence wraps a quoted command string, with the inner quotes written as \" in C#.
        /// enable changes one quoted field between "1" and "0" and nothing else. This helper and
        /// the next end with a literal \r\n in the string instead of the CR and LF members.
        /// </summary>
        private bool SendPASHS_TST_MDM_XMIT(SerialPort stream, bool enable)
        {
            if (stream.IsOpen == true)
            {
                if (enable)
                    stream.Write("$PASHS,TST,MDM,CMD,\"AT^SCFG=\"MEopMode/CT\",\"1\",\"\",\"1\",\"21450\"\"\r\n");
                else
                    stream.Write("$PASHS,TST,MDM,CMD,\"AT^SCFG=\"MEopMode/CT\",\"0\",\"\",\"1\",\"21450\"\"\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_TST_MDM_XMIT

        /// <summary>
        /// Writes one fixed wrapped command string with no parameters, ending with a literal \r\n;
        /// the public caller expects a $PASHR,TST,MDM,RSP reply to it.
        /// </summary>
        private bool SendPASHS_TST_MDM_RCV(SerialPort stream)
        {
            if (stream.IsOpen == true)
            {
                stream.Write("$PASHS,TST,MDM,CMD,\"AT^SCFG=\"MEopMode/CR\",2,\"20510\",\"\",\"3\",\"0\"\"\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
                return false;
        }//SendPASHS_TST_MDM_RCV
        #endregion
    }//CommandsPASH
}
