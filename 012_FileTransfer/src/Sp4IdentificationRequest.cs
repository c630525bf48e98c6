/*
 * Identifies a remote receiver through a chain of query commands. RID yields the product name and
 * serial number, and PRT yields the port name. After a good PRT reply, an OUT,<port>,OFF command
 * is added to the chain. Each reply is read once, rejected if it contains NAK or if
 * Sp4Device.CheckResponse returns null, and otherwise dispatched on the current Command. Once
 * Failed is set, later handlers return without reading, and every exchange is logged.
 */
using System;
using System.Diagnostics;
using System.IO;
using GarviRo.Diagnostics;

namespace FileTransfer
{
  internal class Sp4IdentificationRequest : AsyncRequestChain
  {
    public Sp4IdentificationRequest(AsyncConnection connection)
      : base(connection)
    {
      Add(PASHQ_RID);
      Add(PASHQ_PRT);

      ProductName = string.Empty;
      SerialNumber = string.Empty;
      PortName = string.Empty;

      ResponseStream = new MemoryStream();
      RequestTimeOut = 6000;
    }

    private string PASHQ_RID { get { return "$PASHQ,RID"; } }
    private string PASHQ_PRT { get { return "$PASHQ,PRT"; } }
    /// <summary>
    /// Built from PortName, so it only names a port after DecodePRT has set it. The comparison in
    /// the handler matches because PortName is not changed afterwards.
    /// </summary>
    private string PASHS_OUT_OFF
    {
      get { return string.Format("$PASHS,OUT,{0},OFF", PortName); }
    }

    public string ProductName { get; private set; }

    public string SerialNumber { get; private set; }

    public string PortName { get; private set; }

    protected override void OnAsyncResponseReceived()
    {
      string resp = string.Empty;

      // Cleared for each reply so earlier answers in the chain are not read again.
      ResponseStream.SetLength(0);

      try
      {
        if(!Connection.IsOpen || Failed)
          return;

        // The pause gives the reply time to arrive, since only one read is made per command.
        System.Threading.Thread.Sleep(200);
        byte[] buffer = new byte[4096];
        int bytesRead = Connection.InputStream.Read(buffer, 0, 4096);
        
        if(bytesRead == 0)
        {
          Failed = true;
          return;
        }

        for(int i = 0; i < bytesRead; i++)
        {
          Trace.Write((char)buffer[i]);
          ResponseStream.WriteByte(buffer[i]);
        }

        ResponseStream.Seek(0, SeekOrigin.Begin);
        StreamReader sr = new StreamReader(ResponseStream);

        resp = sr.ReadToEnd().TrimEnd(new char[] { '\r', '\n' });

        if(resp.Contains("NAK"))
        {

          Failed = true;
          return;
        }

        string result = Sp4Device.CheckResponse(resp);

        if(result == null)
        {
          Failed = true;
          return;
        }

        if(Command == PASHQ_RID)
        {
          if(!DecodeRID(result))
            Failed = true;
        }
        else if(Command == PASHQ_PRT)
        {
          if(!DecodePRT(result))
            Failed = true;
          else
            Add(PASHS_OUT_OFF);
        }
        else if(Command == PASHS_OUT_OFF)
        {
          if(result != "$PASHR,ACK")
            Failed = true;
        }

      }
      catch(Exception ex)
      {
        Failed = true;
        
        if(ex is TimeoutException)
          TimedOut = true;
      }
      finally
      {
        // Runs for early returns as well, so every command in the chain leaves a log line.
        LogFile.Default.WriteLine("Identification request: {0}: Sent: {1} Received: {2}", Failed ? "Failed" : "Succeeded", Command, resp);
      }
    }

    private bool DecodeRID(string response)
    {
      try
      {
        string[] tokens = response.Split(',');
        // tokens[2] holds the product name. When there are at least nine fields, tokens[8] holds
        // the serial number. An empty product name counts as failure.
        if(tokens.Length >= 3 && tokens[0].Contains("$PASHR") && tokens[1].Contains("RID"))
        {
          ProductName = tokens[2].Trim();

          if(tokens.Length >= 9)
          {
            SerialNumber = tokens[8].Trim();
          }
          return !string.IsNullOrEmpty(ProductName);
        }

        return false;
      }
      catch(Exception)
      {
        return false;
      }
    }

    private bool DecodePRT(string response)
    {
      try
      {
        string[] tokens = response.Split(',');
        // tokens[2] holds the port name, which PASHS_OUT_OFF later uses; an empty name counts as
        // failure.
        if(tokens.Length >= 3 && tokens[0].Contains("$PASHR") && tokens[1].Contains("PRT"))
        {
          PortName = tokens[2].Trim();
          return !string.IsNullOrEmpty(PortName);
        }

        return false;
      }
      catch(Exception)
      {
        return false;
      }
    }
  }
}
