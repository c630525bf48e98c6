/*
 * Builds requests for writing a file on a remote receiver over an AsyncConnection and reads back
 * its reply. One constructor makes the text command that opens the file. The other packs one
 * binary data block with its length, end flag, file offset and checksum. OnAsyncResponseReceived
 * gathers incoming bytes in ResponseStream until a full "$PASHR,FIL,WRT," line has arrived. It
 * then maps that line to success or to a FilWriteError code before handing over to the base class.
 */
using System;
using System.IO;
using System.Text;
using GarviRo.Diagnostics;

namespace FileTransfer
{
  public class Sp4FileWriteRequest : AsyncRequest
  {
    /// <summary>
    /// 0x8000 is 32768 bytes, which still fits the 16-bit length field of a data block.
    /// </summary>
    public const long PREFERRED_BLOCK_LENGTH = 0x8000;

    public Sp4FileWriteRequest(
      AsyncConnection connection,
      string driveName,
      string fileName,
      bool createNew)
      : base(connection)
    {
      DriveName = driveName;
      FileName = fileName;
      // The last field is 0 when createNew is true and 1 otherwise.
      Command = string.Format("$PASHS,FIL,WRT,OPN,{0},{1},{2}",
        DriveName, FileName, createNew ? 0 : 1);
      ResponseStream = new MemoryStream(255);
    }

    public Sp4FileWriteRequest(
      AsyncConnection connection,
      string driveName,
      string fileName,
      byte[] data,
      long offset,
      long length,
      bool endOfFile)
      : base(connection)
    {
      DriveName = driveName;
      FileName = fileName;

      // The 29 extra bytes are 19 for the ASCII prefix, 2 for the length, 1 for the end flag, 4
      // for the offset, 1 for the checksum, then CR and LF.
      BinaryCommand = new byte[length + 29];

      string command = "$PASHS,FIL,WRT,DAT,";

      byte[] utf8Command = Encoding.ASCII.GetBytes(command);
      int i = 0;
      for (i = 0; i < utf8Command.Length; i++)
      {
        BinaryCommand[i] = utf8Command[i];
      }

      // The length is sent big-endian in two bytes, so 0x8000 becomes 0x80, 0x00; any bits above
      // 16 are dropped.
      BinaryCommand[i++] = (byte)((length >> 8) & 0xff);
      BinaryCommand[i++] = (byte)(length & 0xff);

      // 0 marks the final block and 1 means more blocks follow.
      BinaryCommand[i++] = endOfFile ? (byte)0 : (byte)1;

      BinaryCommand[i++] = (byte)((offset >> 24) & 0xff);
      BinaryCommand[i++] = (byte)((offset >> 16) & 0xff);
      BinaryCommand[i++] = (byte)((offset >> 8) & 0xff);
      BinaryCommand[i++] = (byte)(offset & 0xff);
      // Bytes are copied from data[0] onward; offset only appears in the header.
      for (int j = 0; j < length; j++)
      {
        BinaryCommand[i++] = data[j];
      }

      // Adds every byte after the ASCII prefix up to the last data byte, keeping only the low 8
      // bits of the sum.
      byte checksum = 0;
      for (int j = utf8Command.Length; j < i; j++)
      {
        checksum += BinaryCommand[j];
      }

      BinaryCommand[i++] = checksum;
      BinaryCommand[i++] = 13;
      BinaryCommand[i++] = 10;

      ResponseStream = new MemoryStream(255);
    }


    public string DriveName { get; private set; }

    public string FileName { get; private set; }

    protected override void OnAsyncResponseReceived()
    {
      try
      {
        if(!Connection.IsOpen)
          return;

        int totalBytes = 0;
        int bytesRead = 0;
        const int BufferSize = 1024;
        byte[] responseBuffer = new byte[BufferSize];

        StreamReader sr = null;

        const string RESPONSE_SYNTAX = "$PASHR,FIL,WRT,";
        const int RETRIES = 5;

        // Reset for each response so the loop below runs until this reply decides the outcome.
        Failed = false;
        bool success = false;
        do
        {
          // Each read gets up to five attempts. The fifth TimeoutException is rethrown and ends in
          // the outer catch with error 21 and TimedOut set.
          int retry = RETRIES;

          while (retry > 0)
          {
            try
            {
              bytesRead = Connection.InputStream.Read(responseBuffer, 0, BufferSize);
              retry = 0;
            }
            catch (TimeoutException tex)
            {
              LogFile.Default.WriteLine(
                "File write request: Read failed: {0} Command: {1} Bytes read: {2} Retry: {3}", tex.Message, Command, totalBytes, retry);
              if (--retry == 0)
                throw;
            }
          }

          // A zero-byte read is treated as a closed stream and also ends as error 21.
          if (bytesRead == 0)
            throw new EndOfStreamException();

          totalBytes += bytesRead;

          ResponseStream.Seek(0, SeekOrigin.End);
          for (int i = 0; i < bytesRead; i++)
          {
            ResponseStream.WriteByte(responseBuffer[i]);
          }

          // The whole reply gathered so far is re-read on each pass, so a line split across reads
          // is only judged once its newline has arrived.
          ResponseStream.Seek(0, SeekOrigin.Begin);
          sr = new StreamReader(ResponseStream);

          string response = sr.ReadToEnd();

          int i1 = response.IndexOf(RESPONSE_SYNTAX);
          if (i1 != -1 && response.IndexOf('\n', i1) != -1)
          {
            // A status of 0 is success, while 11 and 8 both map to error 20.
            if (response.Contains(RESPONSE_SYNTAX + "0"))
            {
              success = true;
            }
            else if (response.Contains(RESPONSE_SYNTAX + "11"))
            {
              Failed = true;
              FilWriteError = 20;
            }
            else if (response.Contains(RESPONSE_SYNTAX + "8"))
            {
              Failed = true;
              FilWriteError = 20;
            }
            else
            {
              Failed = true;
              // For example, "$PASHR,FIL,WRT,3*cs" splits into five tokens, so the device code 3
              // is kept; any other shape gives 22.
              string[] tokens = response.Split(new char[] { ',', '*' });
              if (tokens.Length == 5)
                FilWriteError = Convert.ToInt32(tokens[3]);
              else
                FilWriteError = 22;
            }
          }
        } while (!success && !Failed);
      }
      catch (Exception ex)
      {
        this.FilWriteError = 21;
        this.Failed = true;

        if (ex is TimeoutException)
          TimedOut = true;
      }
      finally
      {
        // Runs on every path, including the early return when the connection is closed.
        base.OnAsyncResponseReceived();
      }
    }
  }
}
