/*
 * Drives a serial barcode scanner. _start opens the port at 9600 baud, starts a background reader
 * and writes a wake, trigger and session command sequence. The reader collects incoming bytes into
 * frames, and datRec sorts each frame into an acknowledgement, which is logged and dropped, or an
 * ID read. An alphanumeric ID is stored in dat, announced through _datRecv and followed by a
 * stop-session command, so each session yields one ID. The cmd string is the only signal between
 * threads: "stop" ends the reader loop, and it is set by _stop or by a failed _start.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Timers;

namespace CALVETOR
{
    public class cBWSE655
    {
        private cG g;
        private cPrefSLPXi p;

        private SerialPort sp;
        private BackgroundWorker bw = null;
        private string cmd = "";
        private DateTime dtLog;

        public string info = "";
        public string err = "";
        public string dat = "";
        /// <summary>
        /// Used on non-Windows hosts; on Windows the constructor replaces it with the port from the
        /// preferences.
        /// </summary>
        private string port = "/dev/ttyO2";

        private Byte[] br = new Byte[] { };

        public cBWSE655(ref cG pG, ref cPrefSLPXi pP)
        {
            g = pG;
            p = pP;
            if (g.isWindows) { port = p.winSE655Port; }
        }
        /// <summary>
        /// dat is written before the event fires so handlers can read it; an exception from a
        /// handler, or a call with no handler attached, is swallowed here.
        /// </summary>
        private void eventDatRec(string pDat)
        {
            try
            {
                dat = pDat;
                this._datRecv.Invoke(this, new EventArgs());
            }
            catch { }
        }
        public event EventHandler _datRecv;
        public void _start()
        {
            try
            {
                log("ccBWSE655._start");
                if (g.isWindows)
                {
                    // Only checked on Windows, where names come from GetPortNames; elsewhere a
                    // missing device fails at Open and ends up in the outer catch.
                    if (!SerialPort.GetPortNames().Contains(port))
                    {
                        throw new Exception("Invalid Port:" + port);
                    }
                }
                // The port object is reused across restarts and only reopened when it is closed.
                if (sp == null)
                {
                    sp = new SerialPort(port,9600,Parity.None,8,StopBits.One);
                    sp.Handshake = Handshake.None;
                }
                if (!sp.IsOpen) { sp.Open(); }

                try
                {
                    bw = new BackgroundWorker();
                    bw.WorkerSupportsCancellation = true;
                    bw.WorkerReportsProgress = true;
                    bw.DoWork += new DoWorkEventHandler(bw_doReceive);
                }
                catch (Exception exbw)
                {
                    g.logErr(exbw, "cSerialReceive.constructor");
                }

                cmd = "";
                try
                {
                    bw.RunWorkerAsync();
                }
                catch (Exception ex)
                {
                    g.logErr(ex, "cSerialReceive._start");
                }

                // The sleeps between writes give the scanner time to act on each command before
                // the next one arrives.
                log("Send Wakeup");
                sendData(cSE655.WAKEUP, "Wakeup"); 
                Thread.Sleep(g.isWindows ? 500 : 550);
               
                log("Send Continuous Trigger");
                sendData(cSE655.CONTINUOUS_TRIGGER, "Continuous Trigger"); 
                Thread.Sleep(g.isWindows ? 500 : 500);
                
                log("Send Start Session");
                sendData(cSE655.START_SESSION, "Start Session"); 
                Thread.Sleep(100);

                log("Send BCS Scan ON");
                sendData(cSE655.START_SESSION, "BCS Scan ON");               
            }
            catch (Exception ex)
            {
                // Any failure sets err, makes the reader loop exit and closes the port, so a later
                // _start begins from a closed port.
                g.logErr(ex, "ccBWSE655._start");
                err = ex.Message;
                cmd = "stop";
                if (sp != null) { sp.Close(); }
            }
        }
        public void _stop()
        {
            log("Scan Off");
            // Scan Off is tried before closing; a write failure is ignored so the port still gets
            // closed.
            try { sendData(cSE655.STOP_SESSION, "Scan Off"); } catch { }

            log("sp.close");
            cmd = "stop";
            try
            {
                if(sp != null) { sp.Close(); }
            }
            catch{ }
        }

        private void sendData(Byte[] send, string message)
        {
            // Writes are silently skipped until _start has created the port.
            if (sp == null) { return; }
            sp.Write(send, 0, send.Length);   
        }

        private void log(string pS)
        {
            try
            {
                dtLog = DateTime.Now;
                // Appends to one file per day, SLPC.<yyMMdd>.blog under g.appPathLogs, with each
                // line starting with the time to the millisecond; logging failures are ignored.
                File.AppendAllText(g.appPathLogs + "SLPC." + dtLog.ToString("yyMMdd") + ".blog", dtLog.ToString("HH:mm:ss.fff") + ", " + pS + "\r\n");
            }
            catch { }
        }

        public void bw_doReceive(object sender, DoWorkEventArgs e)
        {
            br = new byte[] { };
            while (cmd != "stop")
            {
                // Bytes are read one at a time with a 10 ms pause between them, so a frame ends
                // once the port stays empty for one pause; the array grows by one element per
                // byte.
                while (sp.BytesToRead > 0)
                {
                    Array.Resize(ref br, br.Length+1);
                    br[br.Length-1] = (byte)sp.ReadByte();
                    Thread.Sleep(10);
                }
                // Single-byte frames are dropped; longer ones go to datRec after both port buffers
                // are discarded.
                if (br.Length > 1)
                {
                    sp.DiscardInBuffer();
                    sp.DiscardOutBuffer();
                    datRec(br);
                }
                br = new byte[] { };
                Thread.Sleep(10);
            }
        }

        private void datRec(Byte[] pBR)
        {
            Byte[] bytes = pBR;

            // BitConverter renders the bytes as uppercase hex pairs joined by hyphens, so
            // StartsWith("04") tests the first byte and each Contains pattern matches a whole byte
            // run anywhere in the frame.
            string s = BitConverter.ToString(bytes);
            if (s.StartsWith("04") || s.StartsWith("05")) { log("bcs ACKX"); return; }
            if (s.Contains("04-D0-00-80-FE-AC")){ log("bcs ACK1"); return; }
            if (s.Contains("04-D0-00-00-FF-2C")){ log("bcs ACK2"); return; }
            if (s.Contains("05-D1-00-00-06-FF-24")){ log("bcs ACK3"); return; }
            if (s.Contains("04-E5-04-00-FF-13")){ log("bcs ACK4"); return; }

            if (bytes.Length == 0) { sendData(cSE655.ACK, "ACK"); log("bcs ACK4"); return; }
            
            // Frames reach here with at least two bytes, so index 1 exists; these two second-byte
            // values get an ACK instead of being read as an ID.
            if (bytes[1] == 243) { sendData(cSE655.ACK, "ACK"); log("bcs ACK5"); return; }
            if (bytes[1] == 164) { sendData(cSE655.ACK, "ACK"); log("bcs ACK6"); return; }

            // Whatever is left is read as ASCII text, trimmed and passed through g.trimBegin with
            // "0" before g.isAlphaNum decides whether it is accepted as an ID.
            string buf = Encoding.ASCII.GetString(bytes,0,bytes.Length).Trim();  
            buf = g.trimBegin(buf, "0");
            br = new byte[] { };
            if (g.isAlphaNum(buf))
            {
                log("ID="+buf);
                eventDatRec(buf); 
            }
            else
            {
                // A rejected ID returns before Scan Off, so the session stays open for another
                // read.
                log("INVALID ID=" + buf);
                return;
            }

            sendData(cSE655.STOP_SESSION, "Scan Off");
            log("---x");
        }
    }
}
