/*
 * Drives a receiver over a SerialPort with text commands of the $PASHS (set) and $PASHQ (query)
 * families, and turns each reply into a CommandResultsEnum. Each public method that reads a reply
 * clears the inherited buffer myAnswer, calls one private Send helper that writes a line ending in
 * \r\n, waits through the inherited GetAnswer, decodes MyAnswer as UTF-8 and looks for one
 * expected token, usually $PASHR,ACK or a $PASHR header matching the query. The Send helpers write
 * only to an open port; after writing, they reset MyErrorMessage, set myCommandStatus to Sent and
 * set myAnswerLength to 0, and GetAnswer is then called with that state in place. Some commands
 * change form with the receiver model, which is read from Communication.MyDetectingSettings
 * through the Receiver tests. Because the buffer, length and status are shared instance members,
 * each exchange relies on no other exchange touching them until its reply has been matched.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Globalization;
using System.Threading;
using System.Xml.Schema;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.XPath;


namespace CommonLoader
{
    #region Class CommandsPASH

    /// <summary>
    /// Declares no fields of its own: the buffer, received length, status and error text it works
    /// with are inherited members. The public methods form the message-handling layer and return
    /// CommandResultsEnum values. The private Send methods only format and write, and they return
    /// false after a debug message when the port is closed.
    /// </summary>
    public class CommandsPASH : Commands
    {
        #region Message handling

        /// <summary>
        /// $PASHQ,RID command
        /// </summary>
        public CommandResultsEnum RequestRID(SerialPort serialPort, bool isCancel, bool isProduct = false)
        {
            // Queries the receiver identity; isProduct selects the variant that SendPASHQ_RID
            // writes with a trailing ,1 field. The steps are the ones almost every public method
            // here repeats: clear the buffer, send, wait, decode, then match a token.
            string response = "";

            // Zeroes every byte of myAnswer before the send, so that text from an earlier exchange
            // is not left in that buffer when this reply is matched.
            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            // A false return means the port was closed: SendPASHQ_RID then wrote nothing and left
            // the shared status fields as they were, so nothing is waited for.
            if (!SendPASHQ_RID(serialPort, isProduct))
                return CommandResultsEnum.SendFailed;

            // Passes 140 as the wait value, against the 20 used by most simple queries in this
            // class. isCancel is a bool copied at call time, so GetAnswer only ever sees the value
            // it had when this method was entered.
            if (!GetAnswer(isCancel, 140))
                return CommandResultsEnum.NoAnswer;

            // Decodes the whole buffer, not just the received length; zero bytes past the reply
            // decode to null characters, which do not affect the Contains test below.
            response = Encoding.UTF8.GetString(MyAnswer);

            // Any occurrence of the reply header anywhere in the decoded text is enough; the
            // fields after the header are not validated here.
            if (!response.Contains("$PASHR,RID"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,VERSIONS command
        /// </summary>
        public CommandResultsEnum RequestVERSIONS(SerialPort serialPort, bool isCancel)
        {
            // Reads the reply with the four-argument GetAnswer form (true plus the port). The same
            // form is used for the option, Wi-Fi scan, file list, log list, alarm, antenna status
            // and DFC queries.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_VERSION(serialPort))
                return CommandResultsEnum.SendFailed;

            // Blocks the calling thread for one second between the write and the start of
            // GetAnswer, so reading begins only after that delay.
            Thread.Sleep(1000);

            // The wait value is 20 even in this longer form; how the extra arguments change the
            // read is decided inside GetAnswer.
            if (!GetAnswer(isCancel, 20, true, serialPort))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            // Matches the text VERSION: rather than a $PASHR header, so any reply containing that
            // text, in any position, passes.
            if (!response.Contains("VERSION:"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,OPTION command
        /// </summary>
        public CommandResultsEnum RequestOPTIONS(SerialPort serialPort, bool isCancel)
        {
            // Follows the same one-second pause and four-argument wait as RequestVERSIONS, but
            // sends the OPTION query.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_OPTION(serialPort))
                return CommandResultsEnum.SendFailed;

            Thread.Sleep(1000);

            if (!GetAnswer(isCancel, 20, true, serialPort))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            // The test is the bare word OPTION, which is looser than the header tests elsewhere:
            // any decoded text containing it anywhere counts as a valid reply.
            if (!response.Contains("OPTION"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,BTH command
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="isCancel"></param>
        /// <returns></returns>
        public CommandResultsEnum RequestBTH(SerialPort serialPort, bool isCancel)
        {
            // Uses the plain GetAnswer form with a wait value of 20, with no pause before it.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_BTH(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            // The reply header must echo BTH; a bare ACK would not satisfy this query.
            if (!response.Contains("$PASHR,BTH"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,TST,BEEP command
        /// </summary>
        public CommandResultsEnum RequestTST_BEEP(SerialPort serialPort, bool isCancel, bool enable)
        {
            // enable chooses between the ON and OFF forms in SendPASHS_TST_BEEP. Either way only a
            // reply containing $PASHR,ACK is accepted, and any other reply text yields BadAnswer.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_TST_BEEP(serialPort, enable))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            // ACK is matched as a substring, so it passes even if other lines come before or after
            // it in the buffer.
            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,TST,SCR command
        /// </summary>
        public CommandResultsEnum RequestTST_SCR(SerialPort serialPort, bool isCancel, bool enable, bool mode)
        {
            // mode is sent only when enable is true. SendPASHS_TST_SCR writes it as 1 or 0 after
            // ON, and the OFF form carries no mode field at all.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            // Example: enable true and mode false write $PASHS,TST,SCR,ON,0; enable false writes
            // $PASHS,TST,SCR,OFF whatever mode holds.
            if (!SendPASHS_TST_SCR(serialPort, enable, mode))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,TST,BTN command
        /// </summary>
        public CommandResultsEnum RequestTST_BTN(SerialPort serialPort, bool isCancel, bool enable)
        {
            // Same shape as RequestTST_BEEP, with the BTN command; the only accepted reply is the
            // ACK, read with a wait value of 20.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_TST_BTN(serialPort, enable))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,TST,LED command
        /// </summary>
        public CommandResultsEnum RequestTST_LED(SerialPort serialPort, bool isCancel, bool enable, int led1Mode, int led2Mode, int led3Mode, int led4Mode, int led5Mode)
        {
            // All five LED modes are passed through, but SendPASHS_TST_LED writes only as many as
            // the detected model takes: two for SP80, one for BP4, five otherwise. The remaining
            // values are not sent.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            // The model check happens inside the helper at send time, so MyDetectingSettings must
            // already hold the model name before this is called.
            if (!SendPASHS_TST_LED(serialPort, enable, led1Mode, led2Mode, led3Mode, led4Mode, led5Mode))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,PRT command
        /// </summary>
        public CommandResultsEnum RequestPRT(SerialPort serialPort, bool isCancel, char portName = '0')
        {
            // portName '0' is the default, and it makes the helper send the query without a port
            // field; any other character is appended as the port.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            // A closed port is the only case that returns SendFailed here.
            if (!SendPASHQ_PRT(serialPort, portName))
                return CommandResultsEnum.SendFailed;

            // The method does not branch on GetAnswer's result, so it has no NoAnswer outcome: the
            // decoded buffer alone decides between BadAnswer and OK.
            GetAnswer(isCancel, 40);

            response = Encoding.UTF8.GetString(MyAnswer);

            // Uses a wait value of 40, and the $PASHR,PRT header is the only check.
            if (!response.Contains("$PASHR,PRT"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,PRT command
        /// </summary>
        public CommandResultsEnum ConfigurePortBaudRate(SerialPort serialPort, bool isCancel, char port, int baudRate, int baudRateCode)
        {
            // Two values describe one rate: baudRateCode is the number written into the command,
            // and baudRate is the value the local port is switched to. The caller must pass a
            // matching pair, or the local port ends up at a different rate from the one requested.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            // The command goes out at the old rate, so it has to be sent before the port is
            // reconfigured. Example: port 'A' with code 9 writes $PASHS,PRT,A,9.
            if (!SendPASHS_PRT(serialPort, port, baudRateCode))
                return CommandResultsEnum.SendFailed;

            // The port is closed and reopened around the BaudRate change. If Open throws, the
            // exception propagates and the port stays closed.
            serialPort.Close();
            // Takes the real bit rate, not the code; for example 115200, whatever code was sent.
            serialPort.BaudRate = baudRate;
            serialPort.Open();

            // GetAnswer is called only after the port has been reopened at baudRate, so the
            // acknowledgement is matched on traffic read at the new rate.
            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;


            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,MDP command
        /// </summary>
        public CommandResultsEnum ConfigurePortCommunicationMode(SerialPort serialPort, bool isCancel, char port, bool is232)
        {
            // is232 picks the 232 or 422 field value, and port is copied as the port field; for
            // example 'B' with is232 true writes $PASHS,MDP,B,232.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_MDP(serialPort, port, is232))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,BKL command
        /// </summary>
        public CommandResultsEnum ConfigureBacklight(SerialPort serialPort, bool isCancel, int timeout)
        {
            // Sets the backlight timeout on models that have the screen type tested below; the
            // timeout is written as a decimal integer.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            // Models for which Receiver.IsOLEDScreen is false return OK without sending anything,
            // so the result alone does not tell a skipped command from an acknowledged one.
            if (!Receiver.IsOLEDScreen(Communication.MyDetectingSettings.ModelName))
                return CommandResultsEnum.OK;

            // Example: timeout 30 writes $PASHS,BKL,30.
            if (!SendPASHS_BKL(serialPort, timeout))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,WFI,ON, $PASHS,WFI,OFF command
        /// </summary>
        public CommandResultsEnum RequestWIFIPowerState(SerialPort serialPort, bool isCancel, bool enable, int timeout)
        {
            // Unlike most setters, this one takes its wait value from the caller's timeout
            // argument instead of a constant.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_WFI(serialPort, enable))
                return CommandResultsEnum.SendFailed;

            // A timeout of 0 or less is passed on to GetAnswer unchanged; what that does depends
            // on GetAnswer.
            if (!GetAnswer(isCancel, timeout))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,WFI,SCN command
        /// </summary>
        public CommandResultsEnum RequestStartWIFIScan(SerialPort serialPort, bool isCancel)
        {
            // Starts a scan with the set form and expects only an ACK; the query form that returns
            // scan results is sent by RequestGetWIFIScan.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_WFI_SCN(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,WFI,SCN command
        /// </summary>
        public CommandResultsEnum RequestGetWIFIScan(SerialPort serialPort, bool isCancel)
        {
            // Fetches scan results with a one-second pause and the four-argument wait, the same
            // pattern as the other multi-line queries.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_WFI_SCN(serialPort))
                return CommandResultsEnum.SendFailed;

            // The pause runs even when isCancel is true, since isCancel is only handed to
            // GetAnswer afterwards.
            Thread.Sleep(1000);

            if (!GetAnswer(isCancel, 20, true, serialPort))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            // Requires the full $PASHR,WFI,SCN header, so an ACK left over from
            // RequestStartWIFIScan cannot satisfy this check after the buffer clear above.
            if (!response.Contains("$PASHR,WFI,SCN"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,WFI,PAR,MOD,[OFF|AP|N1|…|N10] command
        /// </summary>
        public CommandResultsEnum ConfigureWIFIAccessModeMode(SerialPort serialPort, bool isCancel, int mode)
        {
            // mode is written as a decimal integer, e.g. 2 gives $PASHS,WFI,PAR,MOD,2; converting
            // a named mode to its number is up to the caller.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_WFI_MOD(serialPort, mode))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,PWR command
        /// </summary>
        public CommandResultsEnum RequestPowerParameters(SerialPort serialPort, bool isCancel)
        {
            // Power parameter query with a wait value of 40, twice the common 20.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_PWR(serialPort))
                return CommandResultsEnum.SendFailed;

            // NoAnswer is returned only when GetAnswer reports failure; the header test below runs
            // on whatever was collected.
            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,PWR"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,PWR,OFF command
        /// </summary>
        public CommandResultsEnum RequestPowerOFF(SerialPort serialPort, bool isCancel)
        {
            // Sends the power-off command and still expects an ACK before returning OK.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_PWR_OFF(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            // A reply that does not contain the ACK returns BadAnswer, even if the receiver acted
            // on the command.
            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,CTS command
        /// </summary>
        public CommandResultsEnum ConfigureCTS(SerialPort serialPort, bool isCancel, char port, bool enable)
        {
            // port and enable map to $PASHS,CTS,<port>,ON or OFF, e.g. 'A' with false writes
            // $PASHS,CTS,A,OFF.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_CTS(serialPort, port, enable))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,OUT,port,OFF command
        /// </summary>
        public CommandResultsEnum SuspendOutput(SerialPort serialPort, bool isCancel, char port)
        {
            // Shares SendPASHS_OUT with ResumeOutput and passes false to it, so this writes
            // $PASHS,OUT,<port>,OFF.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_OUT(serialPort, port, false))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,OUT,port,ON command
        /// </summary>
        public CommandResultsEnum ResumeOutput(SerialPort serialPort, bool isCancel, char port)
        {
            // Passes true to SendPASHS_OUT, writing $PASHS,OUT,<port>,ON; apart from that flag it
            // is the same as SuspendOutput.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_OUT(serialPort, port, true))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,OUT,ALL,port,OFF command
        /// </summary>
        public CommandResultsEnum DisableOutput(SerialPort serialPort, bool isCancel, char port)
        {
            // Uses the ALL form, $PASHS,OUT,ALL,<port>,OFF, rather than the per-port OFF line
            // SuspendOutput writes; no ON counterpart exists in this class.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_OUT_ALL(serialPort, port))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,TST,EXP command
        /// </summary>
        public CommandResultsEnum RequestTST_EXP(SerialPort serialPort, bool isCancel)
        {
            // Query whose reply must contain the $PASHR,TST,EXP header; the wait value is 20.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_TST_EXP(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,TST,EXP"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,TST,OTI command
        /// </summary>
        public CommandResultsEnum RequestTST_OTI(SerialPort serialPort, bool isCancel)
        {
            // Same pattern as RequestTST_EXP, with OTI in both the query and the expected header.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_TST_OTI(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,TST,OTI"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,FIL,DEL command
        /// </summary>
        public CommandResultsEnum RequestFileDelete(SerialPort serialPort, bool isCancel, int memory, string fileName)
        {
            // Deletes a file by memory index and name; the helper puts an empty field between
            // them.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_FIL_DEL(serialPort, memory, fileName))
                return CommandResultsEnum.SendFailed;

            // Uses a wait value of 180, well above the common 20.
            if (!GetAnswer(isCancel, 180))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,FMT command
        /// </summary>
        public CommandResultsEnum RequestFormatMemory(SerialPort serialPort, bool isCancel, int memory)
        {
            // The buffer is cleared here too, although no reply is read into it in this method.
            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            // OK here only means the text was written to an open port; isCancel is not used.
            if (!SendPASHS_FMT(serialPort, memory))
                return CommandResultsEnum.SendFailed;

            //FMT command has no answer
            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,FIL,STS command 
        /// </summary>
        public CommandResultsEnum RequestMemoryStatus(SerialPort serialPort, bool isCancel, int memory)
        {
            // memory is written as the only argument, e.g. 1 gives $PASHQ,FIL,STS,1, and the reply
            // must echo FIL,STS.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_FIL_STS(serialPort, memory))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,FIL,STS"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,FIL,LST command
        /// </summary>
        public CommandResultsEnum RequestFilesList(SerialPort serialPort, bool isCancel, int memory)
        {
            // The file listing uses the one-second pause and the largest wait value among the
            // listing queries.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_FIL_LST(serialPort, memory))
                return CommandResultsEnum.SendFailed;

            // Pauses before GetAnswer starts, like the other four-argument waits.
            Thread.Sleep(1000);

            // The 1200 wait value is six times the 20 used by short queries in this class.
            if (!GetAnswer(isCancel, 1200, true, serialPort))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,FIL,LST"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,LOG,LST command
        /// </summary>
        public CommandResultsEnum RequestLogFilesList(SerialPort serialPort, bool isCancel)
        {
            // Log listing: one-second pause, four-argument wait with value 400, then a header
            // test.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_LOG_LST(serialPort))
                return CommandResultsEnum.SendFailed;

            Thread.Sleep(1000);

            // The wait value matches RequestAlarms and RequestDFC, at 400.
            if (!GetAnswer(isCancel, 400, true, serialPort))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,LOG,LST"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,LOG,DEL,<index> command
        /// </summary>
        public CommandResultsEnum RequestLogFileDelete(SerialPort serialPort, bool isCancel, int index)
        {
            // index is written as a decimal integer, e.g. 3 gives $PASHS,LOG,DEL,3.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_LOG_DEL(serialPort, index))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,MEM command
        /// </summary>
        public CommandResultsEnum SelectMemory(SerialPort serialPort, bool isCancel, int memory)
        {
            // memory is written as a decimal integer after MEM; only the ACK is checked.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_MEM(serialPort, memory))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,RDP,[ON|OFF] command
        /// </summary>
        public CommandResultsEnum ConfigureRadioPowerState(SerialPort serialPort, bool isCancel, bool enable)
        {
            // Radio power switch with a wait value of 80, four times the common 20.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_RDP(serialPort, enable))
                return CommandResultsEnum.SendFailed;

            // The same wait value of 80 is used for the radio type setter and for RequestINI.
            if (!GetAnswer(isCancel, 80))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }


        /// <summary>
        /// $PASHS,RDP,TYP,D command
        /// </summary>
        public CommandResultsEnum ConfigureRadioType(SerialPort serialPort, bool isCancel, string radioType)
        {
            // radioType is inserted verbatim after the fixed D field, e.g. X gives
            // $PASHS,RDP,TYP,D,X.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_RDP_TYP(serialPort, radioType))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 80))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,RDP,TYP,D command
        /// </summary>
        public CommandResultsEnum RequestRadioType(SerialPort serialPort, bool isCancel)
        {
            // Radio type query with a wait value of 20.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_RDP_TYP(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            // Requires the trailing comma, so the header must be followed by at least a field
            // separator.
            if (!response.Contains("$PASHR,RDP,TYP,D,"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,RDP,PAR,D command
        /// </summary>
        public CommandResultsEnum RequestRadioSettings(SerialPort serialPort, bool isCancel)
        {
            // Only sends the query: no GetAnswer call follows, so OK means the write reached an
            // open port and no reply has been read.
            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            // isCancel is not used in this method.
            if (!SendPASHQ_RDP_PAR(serialPort))
                return CommandResultsEnum.SendFailed;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,RDP,CHT,D command
        /// </summary>
        public CommandResultsEnum RequestRadioChannelTable(SerialPort serialPort, bool isCancel)
        {
            // Waits for a reply but never decodes or tests it, so any answer GetAnswer accepts
            // results in OK.
            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_RDP_CHT(serialPort))
                return CommandResultsEnum.SendFailed;

            // The channel table contents stay in the shared buffer for whoever reads MyAnswer
            // next.
            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,RDP,LVL,D command
        /// </summary>
        public CommandResultsEnum RequestRadioReceptionLevel(SerialPort serialPort, bool isCancel)
        {
            // Like RequestRadioChannelTable, it waits without testing the reply text.
            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_RDP_LVL(serialPort))
                return CommandResultsEnum.SendFailed;

            // 1500 is the largest wait value in this class, shared only with RequestReset.
            if (!GetAnswer(isCancel, 1500))
                return CommandResultsEnum.NoAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,RDP,TST,TXD command
        /// </summary>
        public CommandResultsEnum RequestRadioServiceMode(SerialPort serialPort, bool isCancel)
        {
            // Chooses the command by model: BP4 receivers get $PASHS,RDP,CFG and all others get
            // $PASHS,TST,BOM,12; both must be answered with an ACK.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            // The model name is read from the detection settings at call time, so detection must
            // already have run.
            if (Receiver.IsReceiverTypeBP4(Communication.MyDetectingSettings.ModelName))
            {
                if (!SendPASHS_RDP_CFG(serialPort)) return CommandResultsEnum.SendFailed;
            }
            else
            {
                if (!SendPASHS_TST_BOM(serialPort))
                    return CommandResultsEnum.SendFailed;
            }

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Level test command
        /// </summary>
        public CommandResultsEnum ConfigureRadioForLevelTest(SerialPort serialPort, bool isCancel, bool isChannelSpacing12_5)
        {
            // Runs a fixed sequence of raw radio lines through RequestSendCommand and stops at the
            // first result that is not OK. The PCC lines expect a $PASHR,RDP reply, while the CMD,
            // CHF and final PAR lines expect the default $PASHR,ACK. Every step waits with
            // RequestSendCommand's fixed value of 400.
            CommandResultsEnum answer;

            #region Config XDL base

            //config frequency
            //config XDL base - FDL 

            //$PASHS,RDP,CMD,D
            answer = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,CMD,D\r\n");
            // A failure of the first line returns at once, before any PCC line has been sent, so
            // no 9d PCC line follows it.
            if (answer != CommandResultsEnum.OK)
                return answer;

            // From here until the final PCC step, any failure first sends the 9d PCC line once,
            // ignoring its result. The failed step's own result is then returned, so the caller
            // sees the original failure.
            answer = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,c4,4,014401ba\r\n", "$PASHR,RDP");
            if (answer != CommandResultsEnum.OK)
            {
                // The result of this extra send is discarded; answer still holds the c4 step's
                // result.
                RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9d,4,011d00e2\r\n", "$PASHR,RDP");
                return answer;
            }

            // The two CHF lines differ only in the field after the first 1 (0, then 1), and both
            // carry the same frequency text.
            answer = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,CHF,D,XDL,1,0,464.6\r\n");
            if (answer != CommandResultsEnum.OK)
            {
                RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9d,4,011d00e2\r\n", "$PASHR,RDP");
                return answer;
            }

            answer = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,CHF,D,XDL,1,1,464.6\r\n");
            if (answer != CommandResultsEnum.OK)
            {
                RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9d,4,011d00e2\r\n", "$PASHR,RDP");
                return answer;
            }

            // If this PCC line fails, the 9d line is sent once as the recovery step; if it
            // succeeds, the same 9d line is sent next as the normal step.
            answer = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9e,4,011ee1\r\n", "$PASHR,RDP");  //! for RX on ; for TX off
            if (answer != CommandResultsEnum.OK)
            {
                RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9d,4,011d00e2\r\n", "$PASHR,RDP");
                return answer;
            }
            //! for RX off
            answer = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9d,4,011d00e2\r\n", "$PASHR,RDP");
            // Failure of the 9d step itself returns with no further send; on the success path it
            // is sent exactly once.
            if (answer != CommandResultsEnum.OK)
            {
                return answer;
            }
            #endregion

            // Only the part before the first dot is read, so 4.1.2 gives 4 and 3.9 gives 3. A
            // first part that is not a decimal integer makes Convert.ToInt32 throw
            // FormatException, which propagates after the radio lines above have already been
            // sent.
            string[] moduleVersionTable = Communication.MyDetectingSettings.FirmwareVersion.Split('.');
            int moduleVersion = Convert.ToInt32(moduleVersionTable[0]);
            // Versions above 3 choose the bit rate from channel spacing: 9600 with 12.5 spacing
            // and 19200 otherwise. Version 3 or lower always sends 9600, whatever
            // isChannelSpacing12_5 says.
            if (moduleVersion > 3)
            {
                if (isChannelSpacing12_5)
                    answer = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PAR,D,XDL,1,AUT,0,9600,MED,0,0,2\r\n");
                else
                    answer = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PAR,D,XDL,1,AUT,0,19200,MED,0,0,2\r\n");
            }
            else
                answer = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PAR,D,XDL,1,AUT,0,9600,MED,0,0,2\r\n");
            // The PAR result is the last check, and a failure here sends nothing to undo the
            // earlier steps.
            if (answer != CommandResultsEnum.OK)
                return answer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,FIL,CUR command
        /// </summary>
        public CommandResultsEnum RequestCurrentGFileRecorded(SerialPort serialPort, bool isCancel)
        {
            // Queries the file currently being recorded; the reply must contain the $PASHR,FIL,CUR
            // header.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_FIL_CUR(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,FIL,CUR"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,NME | $PASHS,<GNSS_ant>,NME command
        /// </summary>
        public CommandResultsEnum RequestPeriodicNME(SerialPort serialPort, bool isCancel, string message, char port, int period, bool enable, int antenna)
        {
            // antenna 0 selects the form without an antenna prefix. With enable true and period 0,
            // the helper writes a query for any message other than TTT, yet the reply is still
            // tested only for $PASHR,ACK.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_NME(serialPort, message, port, period, enable, antenna))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            // Because this test is an ACK, a query form that is answered with the message itself
            // returns BadAnswer here; RequestNMEMessage is the method that checks for the message.
            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,NME command
        /// </summary>
        public CommandResultsEnum RequestNMEMessage(SerialPort serialPort, bool isCancel, string message, int antenna)
        {
            // Calls SendPASHS_NME with port 'A', period 0 and enable true, which makes the helper
            // write a one-shot query, e.g. GGA with antenna 0 writes $PASHQ,GGA. For TTT the same
            // arguments produce $PASHS,NME,TTT,A,ON instead.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            // Port 'A' only reaches the wire in the TTT case; the query forms have no port field.
            if (!SendPASHS_NME(serialPort, message, 'A', 0, true, antenna))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            // Accepts either a $PASHR,<message>, header or a $GP sentence with the same name, so
            // for GGA either $PASHR,GGA, or $GPGGA, passes. The trailing comma keeps a shorter
            // name such as GG from matching a GGA reply.
            if (!response.Contains("$PASHR," + message + ",") && !response.Contains("$GP" + message + ","))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,ATM,message,port,[ON|OFF|ONCE],1 command
        /// </summary>
        public CommandResultsEnum RequestATM(SerialPort serialPort, bool isCancel, string message, char port, bool enable)
        {
            // enable true writes $PASHS,ATM,<message>,<port>,ON,1, false writes the OFF form
            // without the trailing 1; both expect an ACK.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_ATM(serialPort, message, port, enable))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,REC,state command
        /// </summary>
        public CommandResultsEnum RequestRecordGFile(SerialPort serialPort, bool isCancel, char state)
        {
            // state is written as one character after REC, e.g. 'Y' gives $PASHS,REC,Y; nothing
            // here limits which characters are sent.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_REC(serialPort, state))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,UPL,PAR,<Mode> command
        /// </summary>
        public CommandResultsEnum ConfigureUpgrade(SerialPort serialPort, bool isCancel)
        {
            // Sends the upgrade parameter line with its mode fixed at 0 by the helper; only the
            // ACK is checked.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_UPL_PAR(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,UPL,UPG command
        /// </summary>
        public CommandResultsEnum RequestUpgrade(SerialPort serialPort, bool isCancel, string upgradeFileName)
        {
            // An empty upgradeFileName sends the command without an argument; otherwise the name
            // is appended after UPG.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_UPL_UPG(serialPort, upgradeFileName))
                return CommandResultsEnum.SendFailed;

            // Uses a wait value of 40 before the ACK test.
            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,ALR command
        /// </summary>
        public CommandResultsEnum RequestAlarms(SerialPort serialPort, bool isCancel, int level)
        {
            // level is written as a decimal integer after ALR, e.g. 1 gives $PASHQ,ALR,1.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_ALR(serialPort, level))
                return CommandResultsEnum.SendFailed;

            Thread.Sleep(1000);

            // Alarm listing uses the one-second pause and the four-argument wait with value 400.
            if (!GetAnswer(isCancel, 400, true, serialPort))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ALR"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,ALR,ACK command
        /// </summary>
        public CommandResultsEnum RequestAlarmsReset(SerialPort serialPort, bool isCancel)
        {
            // Alarm acknowledgement: wait value 80, accepted only with an ACK in the reply.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_ALR_ACK(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 80))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,MDM,PAR command
        /// </summary>
        public CommandResultsEnum ConfigureModemSettings(SerialPort serialPort, bool isCancel, int net, string apn, string pin, string login, string password)
        {
            // All five modem values go into one line in fixed order; see SendPASHS_MDM_PAR for the
            // exact layout.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_MDM_PAR(serialPort, net, apn, pin, login, password))
                return CommandResultsEnum.SendFailed;

            // Uses a wait value of 180, the same as file deletion and the Ethernet power switch.
            if (!GetAnswer(isCancel, 180))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,MDM,PAR,ANT,[INT|EXT] command
        /// </summary>
        public CommandResultsEnum ConfigureModemAntenna(SerialPort serialPort, bool isCancel, bool internalAntenna)
        {
            // internalAntenna true writes INT and false writes EXT; the wait value is 120.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_MDM_PAR_ANT(serialPort, internalAntenna))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 120))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,MDM,ON or $PASHS,MDM,OFF command
        /// </summary>
        public CommandResultsEnum ConfigureModemPowerState(SerialPort serialPort, bool isCancel, bool enable)
        {
            // The wait value depends on the direction of the switch, chosen below after the send.
            string response = "";
            int time;

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_MDM(serialPort, enable))
                return CommandResultsEnum.SendFailed;

            // 40 when switching on and 400 when switching off, so enable false waits ten times as
            // long.
            time = 40;
            if (!enable)
                time = 400;

            // time is always one of those two values, so the caller cannot change the wait.
            if (!GetAnswer(isCancel, time))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,MDM command
        /// </summary>
        public CommandResultsEnum RequestModemSettings(SerialPort serialPort, bool isCancel)
        {
            // Modem settings query with a wait value of 40; a reply needs the $PASHR,MDM header.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_MDM(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,MDM"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,MDM,STS command
        /// </summary>
        public CommandResultsEnum RequestModemStatus(SerialPort serialPort, bool isCancel)
        {
            // The modem status header $PASHR,MDM,STS also contains $PASHR,MDM, so this check is
            // stricter than RequestModemSettings.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_MDM_STS(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,MDM,STS"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,DBG,MDM,[ON|OFF] command
        /// </summary>
        public CommandResultsEnum ConfigureModemPartialPowerState(SerialPort serialPort, bool isCancel, bool enable)
        {
            // Same wait rule as ConfigureModemPowerState (40 on, 400 off), but it sends the DBG
            // form of the modem command.
            string response = "";
            int time;

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_DBG_MDM(serialPort, enable))
                return CommandResultsEnum.SendFailed;

            // Example: enable true waits with 40, enable false with 400.
            time = 40;
            if (!enable)
                time = 400;

            if (!GetAnswer(isCancel, time))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,DBG,MDM,STOP command
        /// </summary>
        public CommandResultsEnum RequestModemONInterrupt(SerialPort serialPort, bool isCancel)
        {
            // Sends the DBG modem STOP line and waits with 400 for the ACK.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_DBG_MDM_STOP(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 400))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,MDM,DIV,ON or $PASHS,MDM,DIV,OFF command
        /// </summary>
        public CommandResultsEnum ConfigureDiversityState(SerialPort serialPort, bool isCancel, bool enable)
        {
            // The helper writes the line under TST, $PASHS,TST,MDM,DIV,ON or OFF, and waits with
            // 40.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_MDM_DIV(serialPort, enable))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,TST,MDM,VER command
        /// </summary>
        public CommandResultsEnum RequestModemVersion(SerialPort serialPort, bool isCancel)
        {
            // Modem version query with a wait value of 800, the longest among the plain
            // single-reply queries apart from the 1200 beacon and 1500 reset waits.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_TST_MDM_VER(serialPort))
                return CommandResultsEnum.SendFailed;

            // A missing reply within that wait is NoAnswer; the header must then contain
            // $PASHR,TST,MDM,VER.
            if (!GetAnswer(isCancel, 800))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,TST,MDM,VER"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,TST,HID command
        /// </summary>
        public CommandResultsEnum RequestHardwareId(SerialPort serialPort, bool isCancel)
        {
            // Hardware identity query with a wait value of 40; the reply must contain
            // $PASHR,TST,HID.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_TST_HID(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,TST,HID"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,BTH,[ON|OFF] command
        /// </summary>
        public CommandResultsEnum ConfigureBluetoothPowerState(SerialPort serialPort, bool isCancel, bool enable)
        {
            // Bluetooth power switch with a wait value of 400, against 20 for the BTH query and
            // for BTH,PRM.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_BTH(serialPort, enable))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 400))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Send command
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="isCancel"></param>
        /// <param name="command"></param>
        /// <returns></returns>
        public CommandResultsEnum RequestSendCommand(SerialPort serialPort, bool isCancel, string command, string answer = "$PASHR,ACK")
        {
            // General exchange used by ConfigureRadioForLevelTest for raw lines. command must
            // carry its own \r\n, because SendCommand adds nothing, and answer is the token to
            // look for.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            // SendCommand resets the same shared state as the named helpers, so raw and named
            // commands can be mixed in one sequence.
            if (!SendCommand(serialPort, command))
                return CommandResultsEnum.SendFailed;

            // An empty answer skips both the wait and the check, so OK then only means the write
            // reached an open port.
            if (answer != "")
            {
                // The wait value is fixed at 400 for every raw command, whatever the caller sends.
                if (!GetAnswer(isCancel, 400))
                    return CommandResultsEnum.NoAnswer;

                response = Encoding.UTF8.GetString(MyAnswer);

                // A substring test anywhere in the buffer, e.g. the default $PASHR,ACK, or
                // $PASHR,RDP for the PCC lines.
                if (!response.Contains(answer))
                    return CommandResultsEnum.BadAnswer;
            }

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,TST,CHG command 
        /// </summary>
        public CommandResultsEnum RequestTST_CHG(SerialPort serialPort, bool isCancel, bool enable, bool testEnable)
        {
            // enable and testEnable are passed on unchanged; which of them end up in the line
            // depends on the model, as SendPASHS_TST_CHG shows.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_TST_CHG(serialPort, enable, testEnable))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,RST commnad
        /// </summary>
        public CommandResultsEnum RequestReset(SerialPort serialPort, bool isCancel)
        {
            // Resets the receiver and waits with 1500. OEM boards get a second chance: if the
            // first reply holds only the $PMGNGO line, the method waits once more for the ACK.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_RST(serialPort))
                return CommandResultsEnum.SendFailed;

            // NoAnswer on this first wait returns before any model check.
            if (!GetAnswer(isCancel, 1500))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);


            // The model is tested only after the reply has been decoded, so every model shares the
            // send and the first wait.
            if (Receiver.IsOEMBoard(Communication.MyDetectingSettings.ModelName))
            {
                // The second wait happens only when $PMGNGO arrived without the ACK. If the first
                // reply already contains the ACK, with or without $PMGNGO, the else branch below
                // returns OK.
                if (response.Contains("$PMGNGO") && !response.Contains("$PASHR,ACK"))
                {
                    // Clears the buffer and length by hand, the same reset a Send helper performs,
                    // because no new command is written before this wait.
                    for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;
                    myAnswerLength = 0;

                    // Sets the status back to Sent, as the Send helpers do, before the second
                    // GetAnswer.
                    myCommandStatus = CommandStatusEnum.Sent;

                    // A missing second reply gives NoAnswer even though the first reply did
                    // arrive.
                    if (!GetAnswer(isCancel, 1500))
                        return CommandResultsEnum.NoAnswer;

                    response = Encoding.UTF8.GetString(MyAnswer);

                    if (!response.Contains("$PASHR,ACK"))
                        return CommandResultsEnum.BadAnswer;
                }
                else if (!response.Contains("$PASHR,ACK"))
                    return CommandResultsEnum.BadAnswer;
            }
            else
            {
                // Models other than OEM boards get no second wait: either the ACK is in the first
                // reply or the result is BadAnswer.
                if (!response.Contains("$PASHR,ACK"))
                    return CommandResultsEnum.BadAnswer;
            }

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,TST,CONFIG,DEL command
        /// </summary>
        public CommandResultsEnum RequestConfigDel(SerialPort serialPort, bool isCancel)
        {
            // The helper writes $PASHS,TST,CONFIG,DEL, and an ACK is required within a wait value
            // of 20.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_CONFIG_DEL(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,OPTION command
        /// </summary>
        public CommandResultsEnum SendOption(SerialPort serialPort, bool isCancel, string identifier, string unlockCode)
        {
            // Sends an option identifier with its unlock code and waits with 120; one identifier
            // has an extra outcome besides the ACK.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_OPTION(serialPort, identifier, unlockCode))
                return CommandResultsEnum.SendFailed;

            // NoAnswer is returned before any text check, so GeoFence needs a reply to arrive.
            if (!GetAnswer(isCancel, 120))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            // The region check applies only to identifier @1 and runs before the ACK test, so a
            // reply holding both REGION RESTRICTED and an ACK still returns GeoFence. For any
            // other identifier that text is ignored and only the ACK counts.
            if (identifier == "@1" && response.Contains("REGION RESTRICTED"))
                return CommandResultsEnum.GeoFence;
            else
            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,OPT,CHK command
        /// </summary>
        public CommandResultsEnum RequestCheckOption(SerialPort serialPort, bool isCancel, string unlockCode)
        {
            // unlockCode is appended to the OPT,CHK query, and the reply must echo $PASHR,OPT,CHK.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_OPT_CHK(serialPort, unlockCode))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,OPT,CHK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,ATH command
        /// </summary>
        public CommandResultsEnum RequestAntiTheftSettings(SerialPort serialPort, bool isCancel)
        {
            // Query whose reply must contain the $PASHR,ATH header, with a wait value of 20.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_ATH(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ATH"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,LCK command
        /// </summary>
        public CommandResultsEnum RequestLockModeSettings(SerialPort serialPort, bool isCancel)
        {
            // Query whose reply must contain the $PASHR,LCK header; same wait and flow as
            // RequestAntiTheftSettings.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_LCK(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,LCK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,VLP command
        /// </summary>
        public CommandResultsEnum RequestValidityPeriodSettings(SerialPort serialPort, bool isCancel)
        {
            // Query whose reply must contain the $PASHR,VLP header.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_VLP(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,VLP"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,INI command
        /// </summary>
        public CommandResultsEnum RequestINI(SerialPort serialPort, bool isCancel, int value)
        {
            // value is written as a decimal integer after INI; the wait value is 80 before the ACK
            // check.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_INI(serialPort, value))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 80))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,GLB,[ON|OFF] command
        /// </summary>
        public CommandResultsEnum ConfigureLBand(SerialPort serialPort, bool isCancel, bool enable)
        {
            // enable maps to $PASHS,GLB,ON or OFF; only the ACK is checked.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_GLB(serialPort, enable))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,LBN,USE,RTX,[ON|OFF] command
        /// </summary>
        public CommandResultsEnum ConfigureLBandRTX(SerialPort serialPort, bool isCancel, bool enable)
        {
            // enable maps to $PASHS,LBN,USE,RTX,ON or OFF; the flow is the same as ConfigureLBand.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_LBN_USE_RTX(serialPort, enable))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,TST,SSN command
        /// </summary>
        public CommandResultsEnum ConfigureSerialNumber(SerialPort serialPort, bool isCancel, string password1, string password2, string serialNumber, bool isProduct)
        {
            // Writes the serial number with two leading values; isProduct appends a final ,1
            // field. Waits with 80 for the ACK.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_TST_SSN(serialPort, password1, password2, serialNumber, isProduct))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 80))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,TST,MFI command
        /// </summary>
        public CommandResultsEnum RequestTST_MFI(SerialPort serialPort, bool isCancel)
        {
            // Query whose reply must contain the $PASHR,TST,MFI header.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_TST_MFI(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,TST,MFI"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,CPD,MOD command
        /// </summary>
        public CommandResultsEnum RequestReceiverModeSettings(SerialPort serialPort, bool isCancel)
        {
            // Query whose reply must contain the $PASHR,CPD,MOD header.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_CPD_MOD(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,CPD,MOD"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,LCK,MOD,OFF,<password> command
        /// </summary>
        public CommandResultsEnum RequestLockModeOFF(SerialPort serialPort, bool isCancel, string password)
        {
            // password is appended as the last field of $PASHS,LCK,MOD,OFF, and the only accepted
            // reply is the ACK.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_LCK_MOD_OFF(serialPort, password))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,ATH,OFF,<password> command
        /// </summary>
        public CommandResultsEnum RequestAntiTheftOFF(SerialPort serialPort, bool isCancel, string password)
        {
            // Same pattern as RequestLockModeOFF, with the ATH,OFF line.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_ATH_OFF(serialPort, password))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,ETH command
        /// </summary>
        public CommandResultsEnum ConfigureEthernetPowerState(SerialPort serialPort, bool isCancel, bool enable)
        {
            // Ethernet power switch with a wait value of 180 before the ACK test.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_ETH(serialPort, enable))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 180))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,ETH,PAR,ADD,<address> command
        /// </summary>
        public CommandResultsEnum ConfigureStaticEthernetAddress(SerialPort serialPort, bool isCancel, string address)
        {
            // address is inserted verbatim after ADD, so its format is left entirely to the
            // caller.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_ETH_ADD(serialPort, address))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,ETH,PAR,DHP,[0|1] command
        /// </summary>
        public CommandResultsEnum ConfigureEthernetDHCPMode(SerialPort serialPort, bool isCancel, bool enable)
        {
            // enable becomes 1 or 0 in the DHP field, e.g. true writes $PASHS,ETH,PAR,DHP,1.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_ETH_DHCP(serialPort, enable))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,ETH command
        /// </summary>
        public CommandResultsEnum RequestEthernetStatus(SerialPort serialPort, bool isCancel)
        {
            // Query whose reply must contain the $PASHR,ETH header.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_ETH(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ETH"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,SNS,DUO,<number> command
        /// </summary>
        public CommandResultsEnum ConfigureMultipleSensorMode(SerialPort serialPort, bool isCancel, bool isDUO, int sensorIndex)
        {
            // isDUO true sends DUO with sensorIndex; false sends SOL, and sensorIndex is then
            // unused.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_SNS(serialPort, isDUO, sensorIndex))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,PPS,<Period>,<Phase>,<Source>,<Type> command
        /// </summary>
        public CommandResultsEnum ConfigurePPSPulsePeriod(SerialPort serialPort, bool isCancel, int period)
        {
            // Sends two commands in sequence, each with its own clear, send, wait and ACK check.
            // If the first fails, the second is never sent; if the second fails, the first has
            // already been acknowledged.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_PPS_PTT(serialPort, period))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            // Clears the buffer again so that the first ACK is not left in myAnswer when the
            // second reply is matched.
            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            // The second line is the PHE form from SendPASHS_PPS_TTT, where period only decides
            // whether TST is appended.
            if (!SendPASHS_PPS_TTT(serialPort, period))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,AST command
        /// </summary>
        public CommandResultsEnum RequestGNSSAntennasStatus(SerialPort serialPort, bool isCancel)
        {
            // Antenna status query using a 200 ms pause and the four-argument wait with value 40.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_AST(serialPort))
                return CommandResultsEnum.SendFailed;

            // A shorter pause than the one-second pauses before the other four-argument waits.
            Thread.Sleep(200);

            if (!GetAnswer(isCancel, 40, true, serialPort))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            // Either antenna header is enough; the other does not need to be present.
            if (!response.Contains("$PASHR,1") && !response.Contains("$PASHR,2"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,BCN,[ON|OFF] command
        /// </summary>
        public CommandResultsEnum ConfigureBeaconPowerState(SerialPort serialPort, bool isCancel, bool enable)
        {
            // Beacon power switch with a wait value of 1200, equal to the file listing wait.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_BCN(serialPort, enable))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 1200))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }


        /// <summary>
        /// $PASHS,BCN,PAR,MOD,[AUTO|MAN] command
        /// </summary>
        public CommandResultsEnum ConfigureBeaconParameters(SerialPort serialPort, bool isCancel, string mode, double frequency = 0, int bitrate = 0)
        {
            // frequency and bitrate default to 0 and are only sent when mode is MAN; see
            // SendPASHS_BCN_PAR.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_BCN_PAR(serialPort, mode, frequency, bitrate))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,BCN command
        /// </summary>
        public CommandResultsEnum RequestBeaconPowerState(SerialPort serialPort, bool isCancel)
        {
            // Beacon state query with a wait value of 20.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_BCN(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            // Requires the header to be followed by K and a comma, so a reply with another field
            // value there is BadAnswer.
            if (!response.Contains("$PASHR,BCN,K,"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,MSS command
        /// </summary>
        public CommandResultsEnum RequestBeaconStatus(SerialPort serialPort, bool isCancel)
        {
            // The reply is recognised by a $GPMSS sentence rather than a $PASHR header.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_MSS(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$GPMSS"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,GGA command
        /// </summary>
        public CommandResultsEnum RequestCurrentPosition(SerialPort serialPort, bool isCancel)
        {
            // The reply is recognised by a $GPGGA sentence; the position fields are not checked.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_GGA(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$GPGGA"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,DBG,PART command
        /// </summary>
        public CommandResultsEnum ConfigurePartNumber(SerialPort serialPort, bool isCancel, string partNumber)
        {
            // partNumber is inserted verbatim after DBG,PART, and the only accepted reply is the
            // ACK.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_DBG_PART(serialPort, partNumber))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,DFC,SET command
        /// </summary>
        public CommandResultsEnum ConfigureDefaultConfigurationFile(SerialPort serialPort, bool isCancel, int memory, string fileName)
        {
            // memory and fileName become two adjacent fields after SET, with no empty field
            // between them; the wait value is 40.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_DFC_SET(serialPort, memory, fileName))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,DFC command
        /// </summary>
        public CommandResultsEnum RequestDFC(SerialPort serialPort, bool isCancel)
        {
            // Default configuration file query with the one-second pause and a four-argument wait
            // of 400.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_DFC(serialPort))
                return CommandResultsEnum.SendFailed;

            Thread.Sleep(1000);

            if (!GetAnswer(isCancel, 400, true, serialPort))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,DFC"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,DFC,DEL command
        /// </summary>
        public CommandResultsEnum RequestDFCDelete(SerialPort serialPort, bool isCancel)
        {
            // Sends the DFC delete line and expects the ACK within 20.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_DFC_DEL(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHS,BTH,PRM command
        /// </summary>
        public CommandResultsEnum RequestBTHVisible(SerialPort serialPort, bool isCancel)
        {
            // Sends the BTH,PRM line; unlike RequestBTH, it expects an ACK rather than a BTH
            // header.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHS_BTH_PRM(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,ACK"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// $PASHQ,SCL command
        /// </summary>
        public CommandResultsEnum RequestSecurityLevel(SerialPort serialPort, bool isCancel)
        {
            // Query whose reply must contain the $PASHR,SCL header.
            string response = "";

            for (int i = 0; i < myAnswer.Length; i++) myAnswer[i] = 0;

            if (!SendPASHQ_SCL(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 20))
                return CommandResultsEnum.NoAnswer;

            response = Encoding.UTF8.GetString(MyAnswer);

            if (!response.Contains("$PASHR,SCL"))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        #endregion

        #region Sending

        /// <summary>
        /// $PASHQ,RID
        /// </summary>
        private bool SendPASHQ_RID(SerialPort stream, bool isProduct = false)
        {
            // Each Send helper in this region has the same shape: test IsOpen, write one line
            // ending in \r\n, then reset the shared exchange state. Testing IsOpen first means a
            // closed port gives false with no write attempt; SerialPort.Write would otherwise
            // throw InvalidOperationException.
            if (stream.IsOpen)
            {
                // isProduct only adds a field: true writes $PASHQ,RID,1 and false writes
                // $PASHQ,RID.
                if (isProduct)
                {
                    stream.Write("$PASHQ,RID,1\r\n");
                }
                else
                {
                    stream.Write("$PASHQ,RID\r\n");
                }
                // The state is reset only after Write returns. If Write throws, for example on a
                // write timeout, the exception propagates and MyErrorMessage, myCommandStatus and
                // myAnswerLength keep their previous values.
                MyErrorMessage = "";
                // Marks the exchange as sent; RequestReset repeats this assignment by hand, with a
                // zero length, before its second wait.
                myCommandStatus = CommandStatusEnum.Sent;
                // Sets the received length back to zero so this reply is counted from the start;
                // the buffer bytes themselves are cleared by the calling public method.
                myAnswerLength = 0;
                return true;
            }
            else
            {
                // Debug.WriteLine calls are dropped from builds without the DEBUG symbol, so in
                // such builds a closed port shows up only as the false return, which the callers
                // turn into SendFailed.
                Debug.WriteLine("Send $PASHQ,RID failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,VERSION
        /// </summary>
        private bool SendPASHQ_VERSION(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // The query word is VERSION, while RequestVERSIONS matches VERSION: in the reply.
                stream.Write("$PASHQ,VERSION\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,VERSION failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,OPTION
        /// </summary>
        private bool SendPASHQ_OPTION(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query with no arguments; RequestOPTIONS matches the word OPTION in the
                // reply.
                stream.Write("$PASHQ,OPTION\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,OPTION failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,BTH
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        private bool SendPASHQ_BTH(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; the reply header $PASHR,BTH is checked by RequestBTH.
                stream.Write("$PASHQ,BTH\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,BTH failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,TST,BEEP,[ON|OFF]
        /// </summary>
        private bool SendPASHS_TST_BEEP(SerialPort stream, bool enable)
        {
            if (stream.IsOpen)
            {
                // enable true writes $PASHS,TST,BEEP,ON and false writes the OFF line; nothing
                // else varies.
                if (enable)
                {
                    stream.Write("$PASHS,TST,BEEP,ON\r\n");
                }
                else
                {
                    stream.Write("$PASHS,TST,BEEP,OFF\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,TST,BEEP failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,TST,SCR,[ON|OFF]
        /// </summary>
        private bool SendPASHS_TST_SCR(SerialPort stream, bool enable, bool mode)
        {
            if (stream.IsOpen)
            {
                if (enable)
                {
                    // Convert.ToInt32 on a bool gives 1 or 0, so mode true writes
                    // $PASHS,TST,SCR,ON,1 and mode false writes ...,ON,0.
                    stream.Write(string.Format("$PASHS,TST,SCR,ON,{0}\r\n", Convert.ToInt32(mode)));
                }
                else
                {
                    stream.Write("$PASHS,TST,SCR,OFF\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,TST,SCR failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,TST,BTN,[ON|OFF]
        /// </summary>
        private bool SendPASHS_TST_BTN(SerialPort stream, bool enable)
        {
            if (stream.IsOpen)
            {
                if (enable)
                {
                    stream.Write("$PASHS,TST,BTN,ON\r\n");
                }
                else
                {
                    stream.Write("$PASHS,TST,BTN,OFF\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,TST,BTN failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,TST,LED,[ON|OFF]
        /// </summary>
        private bool SendPASHS_TST_LED(SerialPort stream, bool enable, int led1Mode, int led2Mode, int led3Mode, int led4Mode, int led5Mode)
        {
            if (stream.IsOpen)
            {
                if (enable)
                {
                    // Models are tested in order, SP80 before BP4. Example with modes 1 to 5: SP80
                    // gets $PASHS,TST,LED,ON,1,2, BP4 gets $PASHS,TST,LED,ON,1, and any other
                    // model gets all five.
                    if (Receiver.IsReceiverTypeSP80(Communication.MyDetectingSettings.ModelName))
                    {
                        stream.Write(string.Format("$PASHS,TST,LED,ON,{0},{1}\r\n", led1Mode, led2Mode));
                    }
                    else if (Receiver.IsReceiverTypeBP4(Communication.MyDetectingSettings.ModelName))
                    {
                        stream.Write(string.Format("$PASHS,TST,LED,ON,{0}\r\n", led1Mode));
                    }
                    else
                    {
                        stream.Write(string.Format("$PASHS,TST,LED,ON,{0},{1},{2},{3},{4}\r\n", led1Mode, led2Mode, led3Mode, led4Mode, led5Mode));
                    }
                }
                else
                {
                    // The OFF line ignores both the modes and the model.
                    stream.Write("$PASHS,TST,LED,OFF\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,TST,LED failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,BKL
        /// </summary>
        private bool SendPASHS_BKL(SerialPort stream, int timeout)
        {
            if (stream.IsOpen)
            {
                // timeout is written as a decimal integer; ConfigureBacklight only calls this for
                // models with the OLED screen.
                stream.Write(string.Format("$PASHS,BKL,{0}\r\n", timeout));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,BKL failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,PRT
        /// </summary>
        private bool SendPASHQ_PRT(SerialPort stream, char portName = '0')
        {
            if (stream.IsOpen)
            {
                // '0' serves as a no-port marker: it writes the bare query, while 'B' writes
                // $PASHQ,PRT,B.
                if (portName == '0')
                {
                    stream.Write("$PASHQ,PRT\r\n");
                }
                else
                {
                    stream.Write(string.Format("$PASHQ,PRT,{0}\r\n", portName));
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,PRT failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,PRT,port,baud
        /// </summary>
        private bool SendPASHS_PRT(SerialPort stream, char port, int baudRate)
        {
            if (stream.IsOpen)
            {
                // The int is written as the code value itself, not as a bit rate;
                // ConfigurePortBaudRate applies the matching real rate to the local port
                // separately.
                stream.Write(string.Format("$PASHS,PRT,{0},{1}\r\n", port, baudRate));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,PRT failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,MDP,,port,[232|422]
        /// </summary>
        private bool SendPASHS_MDP(SerialPort stream, char port, bool is232)
        {
            if (stream.IsOpen)
            {
                // port comes first and then 232 or 422, e.g. 'A' with is232 false writes
                // $PASHS,MDP,A,422.
                if (is232)
                {
                    stream.Write(string.Format("$PASHS,MDP,{0},232\r\n", port));
                }
                else
                {
                    stream.Write(string.Format("$PASHS,MDP,{0},422\r\n", port));
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,MDP failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,WFI,[ON|OFF]
        /// </summary>
        private bool SendPASHS_WFI(SerialPort stream, bool enable)
        {
            if (stream.IsOpen)
            {
                // The ON or OFF line is the whole command; RequestWIFIPowerState chooses how long
                // to wait for its ACK.
                if (enable)
                {
                    stream.Write("$PASHS,WFI,ON\r\n");
                }
                else
                {
                    stream.Write("$PASHS,WFI,OFF\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,WFI failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,WFI,SCN
        /// </summary>
        private bool SendPASHQ_WFI_SCN(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Query form of the scan command; its reply must carry $PASHR,WFI,SCN.
                stream.Write("$PASHQ,WFI,SCN\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,WFI,SCN failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,WFI,SCN
        /// </summary>
        private bool SendPASHS_WFI_SCN(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Set form that starts a scan; only an ACK is expected for it.
                stream.Write("$PASHS,WFI,SCN\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,WFI,SCN failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,WFI,PAR,MOD,[OFF|AP|N1|…|N10]
        /// </summary>
        private bool SendPASHS_WFI_MOD(SerialPort stream, int mode)
        {
            if (stream.IsOpen)
            {
                // Formats mode as decimal, e.g. 0 writes $PASHS,WFI,PAR,MOD,0.
                stream.Write(string.Format("$PASHS,WFI,PAR,MOD,{0}\r\n", mode));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,ETH,PAR,ADD failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,PWR
        /// </summary>
        private bool SendPASHQ_PWR(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; RequestPowerParameters accepts the reply if it contains $PASHR,PWR.
                stream.Write("$PASHQ,PWR\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,PWR failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,PWR,OFF
        /// </summary>
        private bool SendPASHS_PWR_OFF(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed line with no arguments; RequestPowerOFF waits 20 for its ACK.
                stream.Write("$PASHS,PWR,OFF\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,PWR,OFF failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,CTS
        /// </summary>
        private bool SendPASHS_CTS(SerialPort stream, char port, bool enable)
        {
            if (stream.IsOpen)
            {
                // port comes before the ON or OFF field, e.g. 'C' with true writes
                // $PASHS,CTS,C,ON.
                if (enable)
                {
                    stream.Write(string.Format("$PASHS,CTS,{0},ON\r\n", port));
                }
                else
                {
                    stream.Write(string.Format("$PASHS,CTS,{0},OFF\r\n", port));
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,CTS failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,OUT,ALL,port,OFF
        /// </summary>
        private bool SendPASHS_OUT_ALL(SerialPort stream, char port)
        {
            if (stream.IsOpen)
            {
                // The ALL keyword comes before the port, e.g. 'A' writes $PASHS,OUT,ALL,A,OFF.
                stream.Write(string.Format("$PASHS,OUT,ALL,{0},OFF\r\n", port));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,OUT,ALL,port,OFF failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,OUT,port,[ON|OFF]
        /// </summary>
        private bool SendPASHS_OUT(SerialPort stream, char port, bool enable)
        {
            if (stream.IsOpen)
            {
                // Shared by SuspendOutput and ResumeOutput; the port comes before ON or OFF.
                if (enable)
                {
                    stream.Write(string.Format("$PASHS,OUT,{0},ON\r\n", port));
                }
                else
                {
                    stream.Write(string.Format("$PASHS,OUT,{0},OFF\r\n", port));
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,OUT,port,OFF failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,TST,EXP
        /// </summary>
        private bool SendPASHQ_TST_EXP(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; the reply must contain $PASHR,TST,EXP.
                stream.Write("$PASHQ,TST,EXP\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,TST,EXP failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,TST,OTI
        /// </summary>
        private bool SendPASHQ_TST_OTI(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; the reply must contain $PASHR,TST,OTI.
                stream.Write("$PASHQ,TST,OTI\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,TST,OTI failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,FIL,DEL
        /// </summary>
        private bool SendPASHS_FIL_DEL(SerialPort stream, int memory, string fileName)
        {
            if (stream.IsOpen)
            {
                // The empty field between memory and file name is part of the sent format: memory
                // 0 and file ABC write $PASHS,FIL,DEL,0,,ABC. The name is inserted with no
                // quoting.
                stream.Write(string.Format("$PASHS,FIL,DEL,{0},,{1}\r\n", memory, fileName));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,FIL,DEL failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,FIL,STS,<file>
        /// </summary>
        private bool SendPASHQ_FIL_STS(SerialPort stream, int memory)
        {
            if (stream.IsOpen)
            {
                // memory is the only argument, e.g. 2 writes $PASHQ,FIL,STS,2.
                stream.Write(string.Format("$PASHQ,FIL,STS,{0}\r\n", memory));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,FIL,STS failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,FIL,LST,<index>
        /// </summary>
        private bool SendPASHQ_FIL_LST(SerialPort stream, int memory)
        {
            if (stream.IsOpen)
            {
                // memory is the only argument; the listing is read with a wait value of 1200 by
                // RequestFilesList.
                stream.Write(string.Format("$PASHQ,FIL,LST,{0}\r\n", memory));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,FIL,LST failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,LOG,LST
        /// </summary>
        private bool SendPASHQ_LOG_LST(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; the listing reply must contain $PASHR,LOG,LST.
                stream.Write("$PASHQ,LOG,LST\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,LOG,LST failed. COM is closed.");
                return false;
            }
        }


        /// <summary>
        /// $PASHS,LOG,DEL,<index>
        /// </summary>
        private bool SendPASHS_LOG_DEL(SerialPort stream, int index)
        {
            if (stream.IsOpen)
            {
                // index is written as a decimal integer, e.g. 0 writes $PASHS,LOG,DEL,0.
                stream.Write(string.Format("$PASHS,LOG,DEL,{0}\r\n", index));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,LOG,DEL failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,FIL,CUR
        /// </summary>
        private bool SendPASHQ_FIL_CUR(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; RequestCurrentGFileRecorded looks for $PASHR,FIL,CUR.
                stream.Write("$PASHQ,FIL,CUR\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,FIL,CUR failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,FMT
        /// </summary>
        private bool SendPASHS_FMT(SerialPort stream, int memory)
        {
            if (stream.IsOpen)
            {
                // memory is written as a decimal integer; RequestFormatMemory does not read any
                // reply afterwards.
                stream.Write(string.Format("$PASHS,FMT,{0}\r\n", memory));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,FMT failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,RDP,TYP
        /// </summary>
        private bool SendPASHQ_RDP_TYP(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // The D in this line is fixed text; RequestRadioType then expects a reply header
                // with the same D followed by a comma.
                stream.Write("$PASHQ,RDP,TYP,D\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,RDP,TYP,D failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,RDP,PAR,D
        /// </summary>
        private bool SendPASHQ_RDP_PAR(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; RequestRadioSettings does not wait for its reply.
                stream.Write("$PASHQ,RDP,PAR,D\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,RDP,PAR,D failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,RDP,CHT,D
        /// </summary>
        private bool SendPASHQ_RDP_CHT(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; its reply is waited for but not matched by
                // RequestRadioChannelTable.
                stream.Write("$PASHQ,RDP,CHT,D\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,RDP,CHT,D failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,RDP,LVL,D
        /// </summary>
        private bool SendPASHQ_RDP_LVL(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; RequestRadioReceptionLevel waits with 1500 and does not test the
                // text.
                stream.Write("$PASHQ,RDP,LVL,D\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,RDP,LVL,D failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,RDP,[ON|OFF]
        /// </summary>
        private bool SendPASHS_RDP(SerialPort stream, bool enable)
        {
            if (stream.IsOpen)
            {
                // enable true writes $PASHS,RDP,ON and false writes the OFF line.
                if (enable)
                {
                    stream.Write("$PASHS,RDP,ON\r\n");
                }
                else
                {
                    stream.Write("$PASHS,RDP,OFF\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,RDP failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,RDP,TYP
        /// </summary>
        private bool SendPASHS_RDP_TYP(SerialPort stream, string radioType)
        {
            if (stream.IsOpen)
            {
                // radioType is appended verbatim after the fixed D field.
                stream.Write(string.Format("$PASHS,RDP,TYP,D,{0}\r\n", radioType));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,RDP,TYP failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,TST,BOM,12
        /// </summary>
        private bool SendPASHS_TST_BOM(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // The 12 is fixed text in the line; RequestRadioServiceMode sends this only to
                // models that are not BP4.
                stream.Write("$PASHS,TST,BOM,12\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,TST,BOM,12 failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,RDP,CFG
        /// </summary>
        private bool SendPASHS_RDP_CFG(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Sent instead of TST,BOM,12 when the model is BP4.
                stream.Write("$PASHS,RDP,CFG\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,RDP,CFG failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,NME | $PASHS,<GNSS_ant>,NME
        /// </summary>
        private bool SendPASHS_NME(SerialPort stream, string message, char port, int period, bool enable, int antenna)
        {
            // Builds one of several lines from enable, period, message and antenna, where antenna
            // 0 means the form without an antenna prefix. Disabled writes OFF; enabled with period
            // 0 writes a one-shot $PASHQ query, except for TTT; enabled with a nonzero period
            // writes ON followed by the period.
            if (stream.IsOpen)
            {
                if (!enable)
                {
                    // With antenna 0 the OFF line is written twice in a row. Any other antenna
                    // writes the prefixed form once, e.g. antenna 2, GGA and port 'A' give
                    // $PASHS,2,NME,GGA,A,OFF.
                    if (antenna == 0)
                    {
                        stream.Write(string.Format("$PASHS,NME,{0},{1},OFF\r\n", message, port));
                        stream.Write(string.Format("$PASHS,NME,{0},{1},OFF\r\n", message, port));
                    }
                    else
                    {
                        stream.Write(string.Format("$PASHS,{0},NME,{1},{2},OFF\r\n", antenna, message, port));
                    }
                }
                else
                {
                    // For enabled requests, period 0 leads to the query or TTT forms below, and
                    // any other value leads to an ON line ending in the period.
                    if (period == 0)
                    {
                        // TTT is the one message that period 0 turns on as an ON line with no
                        // period field, instead of a query.
                        if (message == "TTT")
                        {
                            stream.Write(string.Format("$PASHS,NME,{0},{1},ON\r\n", message, port));
                        }
                        else
                        {
                            // For other messages, period 0 sends a query rather than a set
                            // command, so port is not used: GGA gives $PASHQ,GGA, and antenna 1
                            // gives $PASHQ,1,GGA.
                            if (antenna == 0)
                            {
                                stream.Write(string.Format("$PASHQ,{0}\r\n", message));
                            }
                            else
                            {
                                stream.Write(string.Format("$PASHQ,{0},{1}\r\n", antenna, message));
                            }
                        }
                    }
                    else
                    {
                        // A nonzero period goes last: GGA on port 'A' every 5 gives
                        // $PASHS,NME,GGA,A,ON,5, or $PASHS,2,NME,GGA,A,ON,5 for antenna 2.
                        if (antenna == 0)
                        {
                            stream.Write(string.Format("$PASHS,NME,{0},{1},ON,{2}\r\n", message, port, period));
                        }
                        else
                        {
                            stream.Write(string.Format("$PASHS,{0},NME,{1},{2},ON,{3}\r\n", antenna, message, port, period));
                        }
                    }
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,NME failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,ATM,message,port,[ON|OFF|ONCE],1
        /// </summary>
        private bool SendPASHS_ATM(SerialPort stream, string message, char port, bool enable)
        {
            if (stream.IsOpen)
            {
                // The ON form carries an extra trailing 1 and the OFF form ends after OFF; message
                // M on port 'A' gives $PASHS,ATM,M,A,ON,1 or $PASHS,ATM,M,A,OFF.
                if (enable)
                {
                    stream.Write(string.Format("$PASHS,ATM,{0},{1},ON,1\r\n", message, port));
                }
                else
                {
                    stream.Write(string.Format("$PASHS,ATM,{0},{1},OFF\r\n", message, port));
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,ATM failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,MEM
        /// </summary>
        private bool SendPASHS_MEM(SerialPort stream, int memory)
        {
            if (stream.IsOpen)
            {
                // memory is written as a decimal integer, e.g. 1 writes $PASHS,MEM,1.
                stream.Write(string.Format("$PASHS,MEM,{0}\r\n", memory));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,MEM failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,REC,[I|V|Q|W|P|X]
        /// </summary>
        private bool SendPASHS_REC(SerialPort stream, char state)
        {
            if (stream.IsOpen)
            {
                // The state character is written as a single field with no check on which letters
                // are used.
                stream.Write(string.Format("$PASHS,REC,{0}\r\n", state));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,REC failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,UPL,UPG
        /// </summary>
        private bool SendPASHS_UPL_UPG(SerialPort stream, string upgradeFileName)
        {
            if (stream.IsOpen)
            {
                // Only an exact empty string leaves out the argument. A null name is not equal to
                // the empty string, and string.Format renders it as empty, so null writes
                // $PASHS,UPL,UPG, with a trailing comma.
                if (upgradeFileName == "")
                {
                    stream.Write("$PASHS,UPL,UPG\r\n");
                }
                else
                {
                    stream.Write(string.Format("$PASHS,UPL,UPG,{0}\r\n", upgradeFileName));
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,UPL,UPG failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,UPL,PAR,<Mode>
        /// </summary>
        private bool SendPASHS_UPL_PAR(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // The mode is fixed at 0 here; the method takes no mode argument.
                stream.Write("$PASHS,UPL,PAR,MOD,0\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,UPL,PAR,MOD failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,ALR,A[,<from_index>,<to_index>]
        /// </summary>
        private bool SendPASHQ_ALR(SerialPort stream, int level)
        {
            if (stream.IsOpen)
            {
                // level is written as a decimal integer after ALR.
                stream.Write(string.Format("$PASHQ,ALR,{0}\r\n", level));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,ALR failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,ALR,ACK
        /// </summary>
        private bool SendPASHS_ALR_ACK(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed line; RequestAlarmsReset waits 80 for its ACK.
                stream.Write("$PASHS,ALR,ACK\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,ALR,ACK failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,MDM,PAR
        /// </summary>
        private bool SendPASHS_MDM_PAR(SerialPort stream, int net, string apn, string pin, string login, string password)
        {
            if (stream.IsOpen)
            {
                // The five values go in fixed field order NET, APN, PIN, LGN, PWD, each after its
                // tag. Nothing is escaped, so a comma inside any string adds a field, and null
                // strings render as empty fields.
                stream.Write(string.Format("$PASHS,MDM,PAR,NET,{0},APN,{1},PIN,{2},LGN,{3},PWD,{4}\r\n", net, apn, pin, login, password));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,MDM,PAR failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,MDM,PAR,ANT,[INT|EXT]
        /// </summary>
        private bool SendPASHS_MDM_PAR_ANT(SerialPort stream, bool antInternal)
        {
            if (stream.IsOpen)
            {
                // antInternal true writes INT and false writes EXT.
                if (antInternal)
                {
                    stream.Write("$PASHS,MDM,PAR,ANT,INT\r\n");
                }
                else
                {
                    stream.Write("$PASHS,MDM,PAR,ANT,EXT\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,MDM,PAR,ANT failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,MDM,[ON/OFF]
        /// </summary>
        private bool SendPASHS_MDM(SerialPort stream, bool enable)
        {
            if (stream.IsOpen)
            {
                // enable true writes $PASHS,MDM,ON and false writes the OFF line; the caller picks
                // a wait of 40 or 400 to match.
                if (enable)
                {
                    stream.Write("$PASHS,MDM,ON\r\n");
                }
                else
                {
                    stream.Write("$PASHS,MDM,OFF\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,MDM failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,MDM
        /// </summary>
        private bool SendPASHQ_MDM(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; RequestModemSettings looks for $PASHR,MDM.
                stream.Write("$PASHQ,MDM\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,MDM failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,MDM,STS
        /// </summary>
        private bool SendPASHQ_MDM_STS(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; RequestModemStatus looks for $PASHR,MDM,STS.
                stream.Write("$PASHQ,MDM,STS\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,MDM,STS failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,DBG,MDM,[ON|OFF]
        /// </summary>
        private bool SendPASHS_DBG_MDM(SerialPort stream, bool enable)
        {
            if (stream.IsOpen)
            {
                // The DBG variant of the modem power line, ON or OFF from enable.
                if (enable)
                {
                    stream.Write("$PASHS,DBG,MDM,ON\r\n");
                }
                else
                {
                    stream.Write("$PASHS,DBG,MDM,OFF\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,DBG,MDM failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,DBG,MDM,STOP
        /// </summary>
        private bool SendPASHS_DBG_MDM_STOP(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed line with no arguments; RequestModemONInterrupt waits 400 for its ACK.
                stream.Write("$PASHS,DBG,MDM,STOP\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,DBG,MDM,STOP failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,MDM,DIV,[ON|OFF]
        /// </summary>
        private bool SendPASHS_MDM_DIV(SerialPort stream, bool enable)
        {
            if (stream.IsOpen)
            {
                // The written line sits under TST: $PASHS,TST,MDM,DIV,ON or
                // $PASHS,TST,MDM,DIV,OFF.
                if (enable)
                {
                    stream.Write("$PASHS,TST,MDM,DIV,ON\r\n");
                }
                else
                {
                    stream.Write("$PASHS,TST,MDM,DIV,OFF\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,TST,MDM,DIV failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,TST,HID
        /// </summary>
        private bool SendPASHQ_TST_HID(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; the reply must contain $PASHR,TST,HID.
                stream.Write("$PASHQ,TST,HID\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,TST,HID failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,TST,MDM,VER
        /// </summary>
        private bool SendPASHQ_TST_MDM_VER(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; RequestModemVersion waits with 800 for $PASHR,TST,MDM,VER.
                stream.Write("$PASHQ,TST,MDM,VER\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,TST,MDM,VER failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,BTH,[ON|OFF]
        /// </summary>
        private bool SendPASHS_BTH(SerialPort stream, bool enable)
        {
            if (stream.IsOpen)
            {
                // enable true writes $PASHS,BTH,ON and false writes the OFF line.
                if (enable)
                {
                    stream.Write("$PASHS,BTH,ON\r\n");
                }
                else
                {
                    stream.Write("$PASHS,BTH,OFF\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,BTH failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// Send command
        /// </summary>
        private bool SendCommand(SerialPort stream, string command)
        {
            // The only helper that takes caller text; it performs the same IsOpen test and state
            // reset as the named helpers.
            if (stream.IsOpen)
            {
                // Writes the text unchanged and adds no terminator, so a command without \r\n goes
                // out unterminated; ConfigureRadioForLevelTest includes it in every line.
                stream.Write(command);
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine(string.Format("Send command {0} failed. COM is closed.", command));
                return false;
            }
        }

        /// <summary>
        /// $PASHS,TST,CHG,[ON|OFF]
        /// </summary>
        private bool SendPASHS_TST_CHG(SerialPort stream, bool enable, bool testEnable)
        {
            if (stream.IsOpen)
            {
                // For SP80 models only enable matters, writing CHG,ON or CHG,OFF, and testEnable
                // is ignored.
                if (Receiver.IsReceiverTypeSP80(Communication.MyDetectingSettings.ModelName))//Receiver type of SP80
                {
                    if (enable)
                    {
                        stream.Write("$PASHS,TST,CHG,ON\r\n");
                    }
                    else
                    {
                        stream.Write("$PASHS,TST,CHG,OFF\r\n");
                    }
                }
                else
                {
                    // For other models testEnable picks the two-field form: true writes CHG,ON,ON
                    // or CHG,OFF,ON depending on enable.
                    if (testEnable)
                    {
                        if (enable)
                        {
                            stream.Write("$PASHS,TST,CHG,ON,ON\r\n");
                        }
                        else
                        {
                            stream.Write("$PASHS,TST,CHG,OFF,ON\r\n");
                        }
                    }
                    else
                    {
                        // With testEnable false the first field is left empty and enable is not
                        // used.
                        stream.Write("$PASHS,TST,CHG,,OFF\r\n");
                    }
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,TST,CHG failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,RST
        /// </summary>
        private bool SendPASHS_RST(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed line; RequestReset may wait twice for its ACK on OEM boards.
                stream.Write("$PASHS,RST\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,RST failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,TST,CONFIG,DEL
        /// </summary>
        private bool SendPASHS_CONFIG_DEL(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // The written line contains TST, $PASHS,TST,CONFIG,DEL.
                stream.Write("$PASHS,TST,CONFIG,DEL\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,TST,CONFIG,DEL failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,OPTION
        /// </summary>
        private bool SendPASHS_OPTION(SerialPort stream, string identifier, string unlockCode)
        {
            if (stream.IsOpen)
            {
                // identifier and unlockCode are inserted verbatim; identifier @1 with code C
                // writes $PASHS,OPTION,@1,C, and SendOption treats @1 specially.
                stream.Write(string.Format("$PASHS,OPTION,{0},{1}\r\n", identifier, unlockCode));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,OPTION failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,OPT,CHK
        /// </summary>
        private bool SendPASHQ_OPT_CHK(SerialPort stream, string unlockCode)
        {
            if (stream.IsOpen)
            {
                // unlockCode is appended after CHK as a single field.
                stream.Write(string.Format("$PASHQ,OPT,CHK,{0}\r\n", unlockCode));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,OPT,CHK failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,ATH
        /// </summary>
        private bool SendPASHQ_ATH(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; the reply must contain $PASHR,ATH.
                stream.Write("$PASHQ,ATH\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,ATH failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,LCK
        /// </summary>
        private bool SendPASHQ_LCK(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; the reply must contain $PASHR,LCK.
                stream.Write("$PASHQ,LCK\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,LCK failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,VLP
        /// </summary>
        private bool SendPASHQ_VLP(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; the reply must contain $PASHR,VLP.
                stream.Write("$PASHQ,VLP\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,VLP failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,INI
        /// </summary>
        /// <param name="value"></param>
        private bool SendPASHS_INI(SerialPort stream, int value)
        {
            if (stream.IsOpen)
            {
                // value is written as a decimal integer, e.g. 1 writes $PASHS,INI,1.
                stream.Write(string.Format("$PASHS,INI,{0}\r\n", value));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,INI. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,GLB,[ON|OFF]
        /// </summary>
        /// <param name="enable"></param>
        private bool SendPASHS_GLB(SerialPort stream, bool enable)
        {
            if (stream.IsOpen)
            {
                // enable true writes $PASHS,GLB,ON and false writes the OFF line.
                if (enable)
                {
                    stream.Write("$PASHS,GLB,ON\r\n");
                }
                else
                {
                    stream.Write("$PASHS,GLB,OFF\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,GLB failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,LBN,USE,RTX
        /// </summary>
        /// <param name="enable"></param>
        private bool SendPASHS_LBN_USE_RTX(SerialPort stream, bool enable)
        {
            if (stream.IsOpen)
            {
                // enable true writes $PASHS,LBN,USE,RTX,ON and false writes the OFF line.
                if (enable)
                {
                    stream.Write("$PASHS,LBN,USE,RTX,ON\r\n");
                }
                else
                {
                    stream.Write("$PASHS,LBN,USE,RTX,OFF\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,LBN,USE,RTX failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,TST,MFI
        /// </summary>
        private bool SendPASHQ_TST_MFI(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; the reply must contain $PASHR,TST,MFI.
                stream.Write("$PASHQ,TST,MFI\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,TST,MFI failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,CPD,MOD
        /// </summary>
        private bool SendPASHQ_CPD_MOD(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; the reply must contain $PASHR,CPD,MOD.
                stream.Write("$PASHQ,CPD,MOD\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,CPD,MOD failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,LCK,MOD,OFF,<password>
        /// </summary>
        private bool SendPASHS_LCK_MOD_OFF(SerialPort stream, string password)
        {
            if (stream.IsOpen)
            {
                // The password is appended as the last field with no escaping, so a comma inside
                // it splits it into two fields.
                stream.Write(string.Format("$PASHS,LCK,MOD,OFF,{0}\r\n", password));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,LCK,MOD,OFF, failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,ATH,OFF,<password>
        /// </summary>
        private bool SendPASHS_ATH_OFF(SerialPort stream, string password)
        {
            if (stream.IsOpen)
            {
                // Same layout as the LCK,MOD,OFF line, with the password as the last field.
                stream.Write(string.Format("$PASHS,ATH,OFF,{0}\r\n", password));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,ATH,OFF, failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,ETH,[ON|OFF]"
        /// </summary>
        private bool SendPASHS_ETH(SerialPort stream, bool enable)
        {
            if (stream.IsOpen)
            {
                // enable true writes $PASHS,ETH,ON and false writes the OFF line.
                if (enable)
                {
                    stream.Write("$PASHS,ETH,ON\r\n");
                }
                else
                {
                    stream.Write("$PASHS,ETH,OFF\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,ETH failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,ETH,PAR,ADD,<address>
        /// </summary>
        private bool SendPASHS_ETH_ADD(SerialPort stream, string address)
        {
            if (stream.IsOpen)
            {
                // The address is inserted verbatim after ADD.
                stream.Write(string.Format("$PASHS,ETH,PAR,ADD,{0}\r\n", address));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,ETH,PAR,ADD failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,ETH,PAR,DHP,[0|1]"
        /// </summary>
        private bool SendPASHS_ETH_DHCP(SerialPort stream, bool enable)
        {
            if (stream.IsOpen)
            {
                // Convert.ToInt32 on the bool gives 1 for true and 0 for false, e.g. false writes
                // $PASHS,ETH,PAR,DHP,0.
                stream.Write(string.Format("$PASHS,ETH,PAR,DHP,{0}\r\n", Convert.ToInt32(enable)));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,ETH,PAR,DHP failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,SNS,DUO
        /// </summary>
        private bool SendPASHS_SNS(SerialPort stream, bool isDUO, int sensorIndex)
        {
            if (stream.IsOpen)
            {
                // isDUO true writes DUO with the index, e.g. 2 gives $PASHS,SNS,DUO,2; false
                // writes $PASHS,SNS,SOL and ignores sensorIndex.
                if (isDUO)
                {
                    stream.Write(string.Format("$PASHS,SNS,DUO,{0}\r\n", sensorIndex));
                }
                else
                {
                    stream.Write(string.Format("$PASHS,SNS,SOL\r\n"));
                }

                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,SNS failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,PPS,<Period>,<Phase>,<Source>,<Type>command - PTT
        /// </summary>
        private bool SendPASHS_PPS_PTT(SerialPort stream, int period)
        {
            if (stream.IsOpen)
            {
                // The phase is always 0 and the source R. Period 0 writes $PASHS,PPS,0,0,R, while
                // period 1 writes $PASHS,PPS,1,0,R,TST.
                if (period == 0)
                {
                    stream.Write(string.Format("$PASHS,PPS,{0},0,R\r\n", period));
                }
                else
                {
                    stream.Write(string.Format("$PASHS,PPS,{0},0,R,TST\r\n", period));
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,PPS failed (PTT). COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,PHE,R command - TTT
        /// </summary>
        private bool SendPASHS_PPS_TTT(SerialPort stream, int period)
        {
            if (stream.IsOpen)
            {
                // Writes the PHE line, not a PPS line; period only decides whether TST is
                // appended, and its value is not written.
                if (period == 0)
                {
                    stream.Write("$PASHS,PHE,R\r\n");
                }
                else
                {
                    stream.Write("$PASHS,PHE,R,TST\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,PPS failed (TTT). COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,AST
        /// </summary>
        private bool SendPASHQ_AST(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; RequestGNSSAntennasStatus accepts either antenna header.
                stream.Write("$PASHQ,AST\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,AST failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,ETH
        /// </summary>
        private bool SendPASHQ_ETH(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; the reply must contain $PASHR,ETH.
                stream.Write("$PASHQ,ETH\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,ETH failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,BCN,[ON|OFF]
        /// </summary>
        private bool SendPASHS_BCN(SerialPort stream, bool enable)
        {
            if (stream.IsOpen)
            {
                // enable true writes $PASHS,BCN,ON and false writes the OFF line.
                if (enable)
                {
                    stream.Write("$PASHS,BCN,ON\r\n");
                }
                else
                {
                    stream.Write("$PASHS,BCN,OFF\r\n");
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,BCN failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,BCN,PAR,MOD,[AUTO|MAN]
        /// </summary>
        private bool SendPASHS_BCN_PAR(SerialPort stream, string mode, double frequency = 0, int bitrate = 0)
        {
            if (stream.IsOpen)
            {
                // Only the exact string MAN adds frequency and bit rate; any other mode, including
                // AUTO or a lowercase man, writes the mode alone and ignores both numbers.
                if (mode == "MAN")
                {
                    // InvariantCulture fixes the decimal point, so 300.5 is written as 300.5 even
                    // where the current culture uses a comma. MAN, 300.5 and 200 write
                    // $PASHS,BCN,PAR,MOD,MAN,FRQ,300.5,BRT,200.
                    stream.Write(string.Format("$PASHS,BCN,PAR,MOD,{0},FRQ,{1},BRT,{2}\r\n", mode, frequency.ToString(CultureInfo.InvariantCulture), bitrate));
                }
                else
                {
                    stream.Write(string.Format("$PASHS,BCN,PAR,MOD,{0}\r\n", mode));
                }
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,BCN,MOD failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,BCN
        /// </summary>
        private bool SendPASHQ_BCN(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; the reply must contain $PASHR,BCN,K, with its comma.
                stream.Write("$PASHQ,BCN\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,BCN failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,MSS
        /// </summary>
        private bool SendPASHQ_MSS(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query answered, as RequestBeaconStatus expects, with a $GPMSS sentence.
                stream.Write("$PASHQ,MSS\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,MSS failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,GGA
        /// </summary>
        private bool SendPASHQ_GGA(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query answered, as RequestCurrentPosition expects, with a $GPGGA sentence.
                stream.Write("$PASHQ,GGA\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,GGA failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,TST,SSN
        /// </summary>
        private bool SendPASHS_TST_SSN(SerialPort stream, string password1, string password2, string serialNumber, bool isProduct)
        {
            if (stream.IsOpen)
            {
                // isProduct appends ,1 after the serial number; the three values are inserted
                // verbatim and in this order.
                if (isProduct)
                {
                    stream.Write(string.Format("$PASHS,TST,SSN,{0},{1},{2},1\r\n", password1, password2, serialNumber));
                }
                else
                {
                    stream.Write(string.Format("$PASHS,TST,SSN,{0},{1},{2}\r\n", password1, password2, serialNumber));
                }              
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,TST,SSN failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,DBG,PART
        /// </summary>
        /// <param name="parNumber"></param>
        private bool SendPASHS_DBG_PART(SerialPort stream, string parNumber)
        {
            if (stream.IsOpen)
            {
                // The part number is inserted verbatim after DBG,PART.
                stream.Write(string.Format("$PASHS,DBG,PART,{0}\r\n", parNumber));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,DBG,PART failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,DFC,SET
        /// </summary>
        private bool SendPASHS_DFC_SET(SerialPort stream, int memory, string fileName)
        {
            if (stream.IsOpen)
            {
                // memory then file name, e.g. 0 and ABC write $PASHS,DFC,SET,0,ABC, with no empty
                // field between them, unlike FIL,DEL.
                stream.Write(string.Format("$PASHS,DFC,SET,{0},{1}\r\n", memory, fileName));
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,DFC,SET failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,DFC
        /// </summary>
        private bool SendPASHQ_DFC(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; RequestDFC pauses one second and waits with 400 for $PASHR,DFC.
                stream.Write("$PASHQ,DFC\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,DFC failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,DFC,DEL
        /// </summary>
        private bool SendPASHS_DFC_DEL(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed line; RequestDFCDelete expects an ACK within 20.
                stream.Write("$PASHS,DFC,DEL\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,DFC,DEL failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHQ,SCL
        /// </summary>
        private bool SendPASHQ_SCL(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed query; the reply must contain $PASHR,SCL.
                stream.Write("$PASHQ,SCL\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHQ,SCL failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// $PASHS,BTH,PRM
        /// </summary>
        private bool SendPASHS_BTH_PRM(SerialPort stream)
        {
            if (stream.IsOpen)
            {
                // Fixed line; RequestBTHVisible expects an ACK rather than a BTH header.
                stream.Write("$PASHS,BTH,PRM\r\n");
                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            else
            {
                Debug.WriteLine("Send $PASHS,BTH,PRM failed. COM is closed.");
                return false;
            }
        }

        #endregion
    }

    #endregion
}
