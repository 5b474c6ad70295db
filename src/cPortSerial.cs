using System;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Windows.Forms;
namespace CALVETOR
{
  public class cPortSerial
  {
    private cG g;
    private cPrefSLPXi p;
    public DataSet1.comlogDataTable dt = new DataSet1.comlogDataTable();
    public SerialPort sp;
    public string port = "";
    public string err = "";
    public string info = "";      
    public string rcv = "";      
    public string _rcvDatAsync = "";      
    public string _sndDataString = "";
    public string _rcvDataString = "";
    private EventArgs ea = new EventArgs();
    private DateTime dtReadTimeout;
    private bool bok = false;
    public event EventHandler _err;
    public event EventHandler _info;
    public event EventHandler _snd;
    public event EventHandler _rcv;
    /// <summary>
    /// An empty port name makes spInit build a SerialPort with an empty name; the resulting
    /// exception is caught here and raised through errEvent.
    /// </summary>
    public cPortSerial(string pPort, ref cG pG, ref cPrefSLPXi pP)
    {
      g = pG;
      p = pP;
      try
      {
        port = pPort;
        if (port != "")
        {
          return;  //port specified     
        }
        spInit();
      }
      catch(Exception e) 
      {
        if (p.diagLogCom ) g.logDiagComXi(cG.logCode.Error, e.Message, ref p);
        g.logErr(e, "cPortSerail.constructor");
        err = e.Message;
        errEvent(e.Message);
      }   
    }
    public void _rcvDat(string pData)
    {
      dt.AddcomlogRow(g.dtNow, "rcv", pData);
      // With no subscriber only the log row is added; the same holds for _snd in _sndDat.
      if (_rcv != null) _rcv(this, ea);
    }
    public void _sndDat(string pData)
    {
      dt.AddcomlogRow(g.dtNow, "snd", pData);
      if (_snd != null) _snd(this, ea);
    }
    /// <summary>
    /// Reuses an already open port; otherwise builds a new one at 9600 baud, 8 data bits, no
    /// parity, one stop bit. Returns false on any failure and shows a message box at most once per
    /// run on Windows.
    /// </summary>
    private bool spInit()
    {
      try
      {
        if (sp != null)
        {
          if (sp.IsOpen)
            return true;
        }
        sp =  new SerialPort(port, 9600, Parity.None, 8, StopBits.One);
        if (!sp.IsOpen) sp.Open();                                    //Open the Port if it has been closed. 
        sp.ReadTimeout = 500;                                         //Give the port a 500 millisec timeout on reading attempts.            
        if (p.diagLogCom)
          g.logDiagComXi(cG.logCode.Info, sp.PortName + "|IsOpen=" + sp.IsOpen.ToString() + "|to="+sp.ReadTimeout.ToString(), ref p); 
      }
      catch (Exception e)
      {
        if (p.diagLogCom) g.logDiagComXi(cG.logCode.Error, "cPortSerail.spInit-" + e.Message, ref p);
        g.logErr(e, "cPortSerail.spInit");
        try { errEvent(e.Message); }
        catch { }
        if((g.isWindows) && (!g.winComPortErrorShown))
        {
          g.mb(e.Message, dlgMessageBox.mode.error);
          g.winComPortErrorShown = true;         
        }
        return false;
      }
      return true;         
    }
    private void errEvent(string pErr)
    {
      try
      {
        // Without a subscriber, err is left unchanged and nothing is logged.
        if (_err == null) return;
        err = pErr;
        _err(this, new EventArgs());
        if (p.diagLogCom ) g.logDiagComXi(cG.logCode.Error, pErr, ref p);
      }
      catch { }
    }
    private void infoEvent(string pInfo)
    {
      try
      {
        info = pInfo;
        _info(this, new EventArgs());
      }
      catch { }
    }
    public void spBuffersClear()
    {
      try	{	sp.DiscardOutBuffer();  }
      catch {	 }
    }
    /// <summary>
    /// Dispose is only called when the port is open, so a closed port object is kept and spInit
    /// will replace it on the next use.
    /// </summary>
    public void spClose()
    {
      if (sp == null) return;
      try
      {
        if (sp.IsOpen)
          sp.Dispose();
      }
      catch (Exception e)
      {
        string s = e.Message;
      }
    }
    public bool sendRecv(string Data, int pTimeoutMS)
    {
      DateTime start = g.dtNow;
      try
      {
        if (!spInit())
        {
          errEvent("Unable to open COM Port");
          return false;
        }
        // Only the outgoing buffer is discarded; bytes already waiting to be read stay and will be
        // picked up by recv.
        spBuffersClear();
        // Data that already holds a carriage return is sent unframed, so callers can pass a fully
        // framed command; anything else gets ESC in front and CR after.
        if (!Data.Contains(g.cr))
          Data = g.esc + Data + g.cr;
        sp.Write(Data);         //Add the Device Open Escape sequence (<ESC>C<CR>) to all messages.
        _sndDat(convLogDat(Data));
        bok = recv(pTimeoutMS, true);
        return bok;
      }
      catch (Exception e)
      {
        if (p.diagLogCom) g.logDiagComXi(cG.logCode.Error, e.Message, ref p);
        g.logErr(e, "ccPortSerail.sendRecv");
        errEvent(e.Message);
      }
      return false;
    }
    /// <summary>
    /// Reads byte by byte until the last character is a CR or the timeout passes. With a 500 ms
    /// timeout and no data, the loop sleeps in 20 ms steps, about 25 checks.
    /// </summary>
    public bool recv(int pTimeoutMilSec, bool pWaitForRecv)
    {
      rcv = "";                                                 //Clear the Received Data Holder for this recieved transmission.  
      dtReadTimeout = System.DateTime.Now.AddMilliseconds(pTimeoutMilSec);       //Timeout if we wait pTimeoutMilSec for System timer plus the DateTime for this call.
      while (DateTime.Now < dtReadTimeout)
      {
        while (sp.BytesToRead > 0)
          rcv += ((char)sp.ReadByte()).ToString() ;                        //Add one Character to Received Data Holder rcv.
        if(rcv != "")
           if (rcv[rcv.Length - 1] == g.cr[0])                            //Last received byte is the Carriage Return, so all data arrived, exit waiting and timing.
              break;
        if (sp.BytesToRead < 1)                                   //No characters are in the received data buffer and KD Timer is still active, so sleep 20 milsec between checks.
          Thread.Sleep(20);
      }
      if (pWaitForRecv)                                           //Nothing received by now, sending app is going to wait for Data, so this is the return.
      {                                                           //As far as this app is concerned, an ESC code was sent and no characters in the input 
        // A timeout with nothing received is logged as "No Data" and returns false.
        _rcvDat(convLogDat(rcv) == "" ? "No Data" : convLogDat(rcv));  //buffer after the specified timeout milliseconds = FAILED.                       
        return rcv != "";                                         //The sending app is responsible to request another recv if bad status
      }
      else
      {                                                           //Nothing was received on in prior calls for Data, so this method was called for Asynchronous received data 
        if (rcv != "")                                      //A recieved an transmission has been detected, but this procedure was called because ESC was NOT sent to the
        {                                                         //device.  So, move the asynchronously received data to a string holder, clear the Received data buffer and return. 
          _rcvDatAsync = rcv;                                     //CALVETOR will take action on the data based on the value of cG.recvAsyncReady.
          rcv = "";
          return true;                                            //Status returned for this method has no meaning, this data was received as Async data.
        }
        else
          return false;                                           //Nothing arrived this time for this Async check and no one is waiting for data. 
      } 
    }
    public void clearAsyncData()
    {
      rcv        = "";
      _rcvDatAsync = "";
    }
    public bool send(string Data)
    {
      try
      {
        if (!spInit()) return false;
        spBuffersClear();
        // This log call runs even when diagLogCom is off, unlike the other diagnostic calls.
        g.logDiagComXi(cG.logCode.Send, "<" + Data + ">", ref p);
        Data = g.esc + Data + g.cr;         //Add the Device Open Escape sequence (<ESC>C<CR>) to all messages.        
        _sndDat(convLogDat(Data));
        sp.Write(Data); 
        return true;
      }
      catch (Exception e)
      {
        if (p.diagLogCom) g.logDiagComXi(cG.logCode.Error, e.Message, ref p);
        g.logErr(e, Data, "ccPortSerail.send");
        errEvent(e.Message);
      }
      return false;
    }
    /// <summary>
    /// Logs only in debug mode or when diagLogCom is true; blank values are skipped.
    /// </summary>
    public void logRcv (string pVal, bool diagLogCom)
   {
      if(!g.appDebug)
        if(!diagLogCom)
          return;
      if (pVal.Trim() == "")
        return;
      g.logDiagComXi(cG.logCode.Recv, convLogDat(pVal), ref p);             //Log the Recv Data for commlog.txt
    }
    /// <summary>
    /// If any character is not a letter, digit, ESC or CR, the whole string is written as decimal
    /// codes, for example "A 1" becomes "[65][32][49]". Otherwise ESC and CR are shown as &lt; and
    /// &gt;.
    /// </summary>
    public string convLogDat(string pVal)
    {
      string sData = "";
      try
      {
        bool bFound = false;
        for (int iC = 0; iC < pVal.Length; iC++)
        {
          bFound = isSpecChar(pVal[iC]);
          if (bFound)
            break;
        }
        if (bFound)
        {
          for (int iC = 0; iC < pVal.Length; iC++)
          {    
            sData += "[" + ((int)pVal[iC]).ToString() + "]";
          }
        }
        else
          for (int iC = 0; iC < pVal.Length; iC++)
        {    
          sData += pVal[iC];
        }
        
        // In coded form the ESC and CR characters are already numbers, so these replacements only
        // change plain text.
        sData = sData.Replace(g.esc[0], '<');     //Replace the ESC cahr with a <
        sData = sData.Replace(g.cr[0], '>');      //Replace the CR cahr  with a >
      }
      catch (Exception e)
      {
        if (p.diagLogCom) g.logDiagComXi(cG.logCode.Error, e.Message, ref p);
      }
      return sData;
    }
    private bool isSpecChar(int c)
    {
      if (c == 27) return false; //ESC
      if (c == 13) return false; //CR
      if (c >= 'a' && c <= 'z') return false;
      if (c >= 'A' && c <= 'Z') return false;
      if (c >= '0' && c <= '9') return false;
      return true;
    }
  }
}
