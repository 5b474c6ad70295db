/*
 * Runs a background command loop over a serial link held in cPortSerial. Callers post a command
 * string into _cmd, either directly or through _statusGet, _tempGet and similar methods. bw_DoWork
 * picks the command up, branches on its first letter and sends it, usually waiting for a reply. It
 * then stores the reply in _dat and raises the matching event. While no command is pending, the
 * loop listens for unsolicited data and passes it on through _datAsycDataXi and _rcvAsycDataXi.
 * Send and receive notifications from the port copy its log table into dt, optionally write
 * diagnostic logs and are forwarded as _tick.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.IO.Ports;


namespace CALVETOR
{
    public class cBWXi
    {
        private cG g;
        public cPrefSLPXi p;
        public DataSet1.comlogDataTable dt = new DataSet1.comlogDataTable();
        private cPortSerial csp;
        private enum sr { snd, rcv }

        public enum footPlateStatuss { enabled, disabled, comerror }

        private BackgroundWorker bw = null;

        public string _cmd = "";
        public string _info = "";
        public string _err = "";
        public string _dat = "";
        public string _datAsycDataXi = "";

        private EventArgs ea = new EventArgs();
        private bool isRunning = false;

        /// <summary>
        /// Returns "" when the port object is missing, which happens if the constructor failed to
        /// create it.
        /// </summary>
        public string port
        {
            get { try { return csp.port; } catch { return ""; } }
        }

        private bool tempCheck = false;

        /// <summary>
        /// Empty sends are ignored entirely, so they are neither logged nor forwarded as _tick.
        /// </summary>
        private void eventSnd(object sender, System.EventArgs e)
        {
            if (csp._sndDataString == "") { return; }

            if (p.diagLogCom)
            {
                g.logDiagComXi(cG.logCode.Send, csp._sndDataString, ref p);
            }
            this.dt = this.csp.dt;
            this._tick(sender, e);
        }
        private void eventRcv(object sender, System.EventArgs e)
        {
            if (p.diagLogCom)
            {
                g.logDiagComXi(cG.logCode.Recv, this.csp._rcvDataString, ref p);
            }
            this.dt = this.csp.dt;
            this._tick(sender, e);
        }
        private void eventInfo(object sender, System.EventArgs e)
        {
            if (this.p.diagLogCom)
            {
                this.g.logDiagComXi(cG.logCode.Info, this.csp.info, ref this.p);
            }
            this._info = this.csp.info;
        }
        private void eventErr(string pErr)
        {
            if (this.p.diagLogCom)
            {
                this.g.logDiagComXi(cG.logCode.Error, pErr, ref this.p);
            }
            this._err = "ccBWXi 01:" + pErr;
        }

        /// <summary>
        /// When tempCheck is set, one delivery is swallowed and the flag is cleared; otherwise _dat
        /// is set before _datRecv fires.
        /// </summary>
        private void eventDat(string pDat)
        {
            if (tempCheck) { tempCheck = false; return; }
            this._dat = pDat;
            this._datRecv(this, new EventArgs());
        }

        public event EventHandler _datRecv;
        public event EventHandler _rcvAsycDataXi;
        public event EventHandler _footPlateStatusGot;
        public event EventHandler _tempRHGot;

        public event EventHandler _xiStatusGot;
        public event EventHandler _tick;

        public cBWXi(ref cG pG, ref cPrefSLPXi pP)
        {
            g = pG;
            p = pP;
            try
            {
                // On Windows an empty port preference defaults to COM1, and that value is written
                // back into the shared preferences object.
                if (g.isWindows && p.winXiPort == "") { p.winXiPort = "COM1"; }
                csp = new cPortSerial(g.isWindows ? p.winXiPort : "/dev/ttyO0", ref g, ref p);
                csp._info += new EventHandler(eventInfo);
                csp._snd += new EventHandler(eventSnd);
                csp._rcv += new EventHandler(eventRcv);
            }
            catch (Exception ex)
            {
                g.logErr(ex, "ccBWXi:contructor");
                eventErr(ex.Message);
            }
            try
            {
                bw = new BackgroundWorker();
                bw.WorkerSupportsCancellation = true;
                bw.WorkerReportsProgress = true;
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            }
            catch (Exception ex)
            {
                g.logErr(ex, "ccBWXi:contructor");
                eventErr(ex.Message);
            }
        }

        /// <summary>
        /// The state in the Xi's answer to "E", which the worker leaves in _dat before it raises
        /// _footPlateStatusGot.
        /// </summary>
        public footPlateStatuss _footPlateStatusGet()
        {
            // "E0" is checked before "E1", so a reply containing both counts as enabled; an empty
            // _dat, as a timed-out _sndRecv leaves it, gives comerror.
            if (_dat.Contains("E0")) { return footPlateStatuss.enabled; }
            if (_dat.Contains("E1")) { return footPlateStatuss.disabled; }
            return footPlateStatuss.comerror;
        }

        public bool _relayTest(string pRelayTestTime)
        {
            return true;
        }

        public void _start()
        {
            // Returns while a worker is alive; clearing a leftover "stop" lets the new loop run
            // instead of ending at once.
            if (isRunning || bw.IsBusy) { return; }
            if (_cmd == "stop") { _cmd = ""; }
            try
            {
                if(p.diagLogCom){g.logDiagComXi(cG.logCode.Info, "cBWXi:_start", ref p);}
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                if (p.diagLogCom) { g.logDiagComXi(cG.logCode.Error, "cBWXi:_start:"+ex.Message, ref p); }
                g.logErr(ex,"ccBWXi._start"); 
                eventErr("_start.bw.RunWorkerAsync:" + ex.Message); 
            }
            
        }

        public void _stop()
        {
            try
            {
                if (p.diagLogCom) { g.logDiagComXi(cG.logCode.Info, "cBWXi:_stop", ref p); }
                // Setting stop before closing the port lets the worker treat the resulting read
                // error as a shutdown, because its catch skips logging when _cmd is "stop".
                this._cmd = "stop";
                csp.spClose();
            }
            catch (Exception ex)
            {
                g.logErr(ex, "ccBWXi._stop");
                eventErr("_start:"+ ex.Message);
            }
        }

        /// <summary>
        /// Writes straight to the port, outside the worker's command handling.
        /// </summary>
        public void _sndImmediate(string pS)
        {
            csp.send(pS);
        }
        
        public bool _sndRecv(string pCmd)
        {
            return _sndRecv(pCmd, 2000);
        }

        /// <summary>
        /// _dat is cleared first so any failure leaves it empty. A timeout sets _err and returns
        /// false, and any exception also returns false. On success csp.rcv is copied into _dat. The
        /// one-argument overload waits 2000 ms.
        /// </summary>
        public bool _sndRecv(string pCmd, int pTimeout)
        {
            try
            {
                this._dat = "";
                if (!this.csp.sendRecv(pCmd, pTimeout))
                {
                    eventErr("Timeout");
                    return false;
                }
                if (this.csp._rcvDataString.Contains("R") || this.csp._rcvDatAsync.Contains("R")) 
                {
                }
                this._dat = csp.rcv;
            }
            catch { return false; }
            return true;
        }

        public void _statusGet()
        {
            // _start launches the worker only when it is idle, and the command is picked up on the
            // worker's next pass. _cmd holds a single command, so a second request posted before
            // pickup replaces the first.
            if (isRunning==false) { _start(); }
            _cmd = "S";
        }
            
        public void _statusSet(ref cPrefSLPXi pP)
        {
            // Whatever text updateXi holds becomes the next command, and its first letter picks
            // the branch in bw_DoWork.
            _cmd = pP.updateXi;
        }

        public void _statusSync()
        {
            if (isRunning==false) { _start(); }
            _cmd = "S";
        }

        public void _tempGet()
        {
            if (isRunning==false) { _start(); }
            _cmd = "T";
        }

        public void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            if (csp == null) { return; }      
            try
            {
                string cmdLast = "";
                _cmd = _cmd.Trim();
                csp.info = "Xi Listener Started V" + g.appVer;
                eventInfo(this, e);
                while (_cmd != "stop")
                {
                    isRunning = true;
                    if (_cmd != "")
                    {
                        // The command is copied and cleared before handling, so a caller can post
                        // the next one while this one runs.
                        cmdLast = _cmd;
                        _cmd = "";
                        switch (cmdLast.Substring(0, 1))
                        {
                            case "A":
                                // The wait is p.timerTest seconds; for example, 5 gives 5000 ms.
                                _sndRecv(cmdLast, p.timerTest * 1000);
                                break;
                            case "K":
                                // K is written without waiting for a reply.
                                csp.send(cmdLast);
                                break;
                            case "E":  // foot plate status
                                if (_sndRecv(cmdLast, 1000))
                                {
                                    _dat = csp.rcv;
                                    // _footPlateStatusGot fires on success and on timeout alike;
                                    // after a timeout _dat is empty, so _footPlateStatusGet
                                    // reports comerror.
                                    _footPlateStatusGot(this, e);
                                    _cmd = "";
                                    break;
                                }
                                eventErr("Timeout -Command: " + cmdLast);
                                _footPlateStatusGot(this, e);
                                _cmd = "";
                                break;
                            case "R": //reset
                                _sndRecv(cmdLast, 2000);
                                break;
                            case "S": //status
                                _cmd="";
                                if (_sndRecv(cmdLast, 2000))
                                {
                                    _dat = csp.rcv;
                                    // _xiStatusGot fires only when the reply still has at least
                                    // two characters after carriage returns are removed; handlers
                                    // read the full reply from _dat.
                                    if (_dat.Length >= 2) 
                                    {
                                        string s = _dat.Replace("\r", "");
                                        if (s.Length >= 2)
                                        {
                                            s = s.Substring(Math.Max(0, s.Length - 3));
                                            _xiStatusGot(this, e);
                                        }
                                    }
                                }
                                else { eventErr("Timeout -Command: " + cmdLast); }
                                break;
                            case "T":  // temp
                                _cmd = "";
                                if (_sndRecv(cmdLast, 3000))
                                {
                                    _dat = csp.rcv;
                                    // The reply needs at least five characters. Characters 1 and 2
                                    // give the temperature and characters 3 and 4 the humidity,
                                    // and the raw Celsius value d goes into the humidity
                                    // calculation. The results are stored as text: p.tempLast with
                                    // a unit suffix chosen by p.tempC, and p.rhLast with "%". _dat
                                    // is cleared before _tempRHGot fires.
                                    if (_dat.Length < 5) { eventErr("Xi Returned invalid data:" + _dat + ",Xi -Command: " + cmdLast); }
                                    else
                                    {
                                        decimal d = g.thGetTempCRaw((decimal)_dat[1], (decimal)_dat[2]);
                                        p.tempLast = g.thGetTemperature(_dat[1], _dat[2], !p.tempC).ToString();
                                        p.tempLast += p.tempC ? "°C " : "°F ";
                                        p.rhLast = g.thGetHumidity(_dat[3], _dat[4], d).ToString() + "%";
                                        _dat = "";
                                        _tempRHGot(this, e);
                                        _cmd = "";
                                    }    
                                }
                                else{ eventErr("Timeout -Command: " + cmdLast); _cmd = ""; }
                                break;
                            default:
                                _cmd = "";
                                // Any other first letter is sent with the 2000 ms default, and the
                                // reply goes out through eventDat and _datRecv.
                                if (_sndRecv(cmdLast)) { eventDat(csp.rcv); }
                                else { eventErr("Timeout -Command: " + cmdLast); }
                                break;
                        }
                        // If a handler posted the same command again during handling, it is
                        // dropped so that command is not run twice in a row.
                        if (cmdLast == _cmd) { _cmd = ""; }
                    }
                    else
                    {
                        if (_cmd == "")
                        {
                            // recv is given 2000 ms, so a command posted while it waits is picked
                            // up only after it returns.
                            if (csp.recv(2000, false))
                            {
                                // The async buffer is cleared after copying so the same data is
                                // not delivered twice.
                                _datAsycDataXi = csp._rcvDatAsync;
                                csp._rcvDatAsync = "";
                                _rcvAsycDataXi(this, ea);
                            }
                        }
                    }
                    Thread.Sleep(10);
                }
            }
            catch(Exception ex)
            {
                if (_cmd != "stop")
                {                    
                    _err = "ccBWXi.doWork,exception:" + ex.Message +", cmd="+_cmd+ ":csp.info=" + csp.info;
                    g.logErr(ex, "cmd=" + _cmd + ":csp.info=" + csp.info, "ccBWXi.doWork");
                }
            }
            // Reset on both normal and exception exits, so _start can launch the worker again.
            isRunning = false;
        }  
    }
}
