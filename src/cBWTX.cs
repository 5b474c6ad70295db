/*
 * Runs a TCP command server for the device. The constructor picks or reuses an IPv4 address, binds
 * a listener on port 908 and prepares a background worker, which _start then launches. bw_DoWork
 * polls for connections and reads one request per connection. It splits the request on '|', maps
 * the first field to an ipCMD, answers transaction-file queries (count, list, fetch, delete, sync
 * time, status) with replies ending in g.eot, and closes the socket. txGetList fills txFiles, and
 * later txget requests index into that list. Setting cmd to "stop" through _stop ends the loop; an
 * unhandled exception also ends it and raises _reStartNet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CALVETOR
{
    public class cBWTX
    {
        public string infoSend;
        private cG g;
        public cPrefSLPXi psx;
        public cPrefSLPXi psxTemp;
        private TcpListener tcpListener;
        private Socket socket;
        private IPEndPoint ipe;
        private NetworkInterface nic;

        public event EventHandler _err;
        public event EventHandler _reStartNet;
        /// <summary>
        /// Errors whose message mentions "network down" are counted, not logged. The counter
        /// restarts at 1 when it is 0 or above 100 and is then incremented, so it cycles through 2
        /// to 101. Other errors go to g.logErr, and a failure there is ignored.
        /// </summary>
        private void logErr(Exception pX, string pMsg)
        {
            if (pMsg.ToLower().Contains("network down"))
            {
                if (netDownRetrys == 0 || netDownRetrys > 100) { netDownRetrys = 1; }
                netDownRetrys++;
            }
            else
            {
                try
                {
                    g.logErr(pX, pMsg);
                }
                catch { }
            }
        }
        public DateTime _listenerTime = DateTime.Now;
        public string cmd = "";
        public string info = "";
        public string err = "";
        public string rcv = "", snd = "";
        public int port = 908;
        public string txsyncdt = "";
        /// <summary>
        /// Host part of the last client's remote endpoint, the text before the first colon.
        /// </summary>
        public string _endPointLast = "";


        private bool isRunning = false;
        /// <summary>
        /// Filled and sorted by txGetList; txget indexes into this list, so an index a client
        /// received stays meaningful only until the next listing rebuilds it.
        /// </summary>
        private List<string> txFiles = new List<string>();
        private string txfile = "";

        private BackgroundWorker bw = null;
        private ccDataTypes dtps = new ccDataTypes();
        private Byte[] bRec = new Byte[] { };
        private Byte[] bSnd = new Byte[] { };
        private Byte[] fileGetBytes = new Byte[] { };

        private int netDownRetrys = 0;


        public cBWTX(ref cG pG, ref cPrefSLPXi pPSX)
        {
            g = pG;
            psx = pPSX;
            // When either stored value is empty, the first interface that is not loopback and has
            // an IPv4 address is chosen (OrderBy puts false first), falling back to the first
            // interface. Its MAC and its last IPv4 address are written back into psx.
            if (psx.netMac == "" | psx.netIPAddress == "")
            {
                nic = NetworkInterface.GetAllNetworkInterfaces().OrderBy(n => n.NetworkInterfaceType == NetworkInterfaceType.Loopback).FirstOrDefault(n => n.GetIPProperties().UnicastAddresses.Any(x => x.Address.AddressFamily == AddressFamily.InterNetwork)) ?? NetworkInterface.GetAllNetworkInterfaces()[0];
                foreach (UnicastIPAddressInformation ip in nic.GetIPProperties().UnicastAddresses)
                {                    
                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        psx.netMac = nic.GetPhysicalAddress().ToString();
                        psx.netIPAddress = ip.Address.ToString();
                    }
                }                
            }
            // The listener binds to that one address only, and it starts here so connections can
            // queue before _start launches the worker.
            ipe = new IPEndPoint(IPAddress.Parse(psx.netIPAddress), port);
            tcpListener = new TcpListener(ipe);
            tcpListener.Start();
            try
            {
                bw = new BackgroundWorker();
                bw.WorkerSupportsCancellation = true;
                bw.WorkerReportsProgress = true;
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            }
            catch (Exception ex)
            {
                g.logErr(ex, "ccIPClientPro:contructor");
            }
        }

        private void eventErr(string pErr)
        {
            err = "ccBWNet:" + pErr;
            _err.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Both overloads return at once while the worker is running; this one keeps the current
        /// psx, while the parameterless one reloads preferences from g.appPath first.
        /// </summary>
        public void _start(ref cPrefSLPXi pPSX)
        {
            if (isRunning) { return; }
            try
            {
                cmd = "";
                tcpListener.Start();
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                g.logErr(ex, "ccIPClientPro:_start1");
            }
        }

        public void _start()
        {
            if (isRunning) { return; }
            try
            {
                psx = new cPrefSLPXi(g.appPath);
                cmd = "";
                tcpListener.Start();
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                g.logErr(ex, "ccIPClientPro:_start2");
            }
        }

        /// <summary>
        /// Closes the last accepted socket, then sets cmd so the worker loop exits at its next
        /// check, then stops the listener; a Pending call that fails after the stop is swallowed
        /// inside the worker.
        /// </summary>
        public void _stop()
        {
            if (socket != null)
            {
                try
                {
                    socket.Close();
                }
                catch (Exception ex)
                {
                    g.logErr(ex, "ccIPClientPro._stop1");
                    eventErr("_stop: " + ex.Message);
                }
            }
            try
            {
                cmd = "stop";
                tcpListener.Stop();
            }
            catch (Exception ex)
            {
                g.logErr(ex, "ccIPClientPro:_stop2");
            }
            infoSend = "Stopped Listener";
        }

        public void _setPrefs() { psx = new cPrefSLPXi(g.appPath); }

        /// <summary>
        /// Each text reply is sent as ASCII with g.eot appended, the same marker that is stripped
        /// from incoming requests.
        /// </summary>
        private void sockSendNoLog(string pS)
        {
            pS += g.eot;
            socket.Send(Encoding.ASCII.GetBytes(pS));
        }
        private void sockSend(string pS)
        {
            pS += g.eot;
            socket.Send(Encoding.ASCII.GetBytes(pS));
        }
        private void sockSendBytes(Byte[] pBytes)
        {
            socket.Send(pBytes);            
        }

        public void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            string s = "";
            string logInfo = "";
            int byteCount = 0;
            ccDataTypes.ipCMD cmdSwitch = ccDataTypes.ipCMD.none;
            try
            {
                infoSend = "TX Started Listener Port:" + port.ToString();
                while (cmd != "stop")
                {
                    isRunning = true;
                    bool tcpPend = false;
                    try
                    {
                        // Pending is polled every 10 ms instead of blocking in AcceptSocket, so a
                        // stop request is noticed between connections.
                        tcpPend = tcpListener.Pending();
                    }
                    catch {}
                    if (tcpPend)
                    {
                        // Only one Receive result is used, so a request longer than the 1500-byte
                        // buffer is cut at 1500 bytes.
                        Array.Resize(ref bRec, 1500);
                        socket = tcpListener.AcceptSocket();
                        _endPointLast = socket.RemoteEndPoint.ToString().Split(':')[0];
                        socket.ReceiveBufferSize = 1500;
                        byteCount = socket.Available > 0 ? socket.Receive(bRec) : 0;
                        infoSend = "Socked Accepted";
                        Thread.Sleep(1);
                        // The client has about one second, polled every 5 ms, to send its request;
                        // if nothing arrives the socket is just closed.
                        DateTime recTimedOut = DateTime.Now.AddSeconds(1);
                        while (byteCount < 1 && DateTime.Now < recTimedOut)
                        {
                            byteCount = socket.Available > 0 ? socket.Receive(bRec) : 0;
                            if (byteCount < 1) { Thread.Sleep(5); }
                        }                       
                        if (byteCount > 0)
                        {
                            string sip = Encoding.UTF8.GetString(bRec, 0, byteCount);

                            // The end marker is removed wherever it appears before splitting; for
                            // example "txget|3" plus eot becomes the fields "txget" and "3".
                            sip = sip.Replace(g.eot, "");
                            if (psx.diagLogNet)
                            {
                                s = sip.ToLower();
                                // File and log commands are kept out of the system log; s holds
                                // the lowercased request and is reused for the closing log line
                                // after the switch.
                                if (!s.Contains("file") && !s.Contains("log")) { g.logSys("Port " + port.ToString() + " Open For: " + _endPointLast + "-CMD=" + s, (object)"ccIPClientPro"); }
                            }

                            string[] res = sip.Split('|');
                            logInfo = res[0] + (res.Length > 1 ? res[1] : "");
                            // Command text that matches no enum name maps to none and falls
                            // through the switch with no reply.
                            cmdSwitch =  dtps.stringToIPCMD( res[0]);
                            string rs = "";
                            switch (cmdSwitch)
                            {
                                #region "Section1"
                                case ccDataTypes.ipCMD.txcount: case ccDataTypes.ipCMD.txgetlist:
                                    rs = "txcount=" + txGetList().ToString();
                                    sockSend(rs);
                                    break;
                                case ccDataTypes.ipCMD.txstatus:
                                    rs = "";
                                    // The reply is comma-separated key=value pairs such as
                                    // "id2count=4,idcount=0,idstart=…". idcount counts *.uid files
                                    // only when psx.loginUserID is set, and txlastdt is added only
                                    // if its file exists.
                                    rs = rs + "id2count=" + (Directory.Exists(g.appPathUsers) ? Directory.GetFiles(g.appPathUsers, "*.tid").Count().ToString() : "0");    
                                    if (psx.loginUserID)
                                    {
                                        rs = rs + ",idcount=" + (Directory.Exists(g.appPathUsers) ? Directory.GetFiles(g.appPathUsers, "*.uid").Count().ToString() : "0");
                                    }
                                    else { rs += ",idcount=0"; }
                                    rs = rs + ",idstart=" + psx.idStart.ToString();
                                    rs = rs + ",idlength=" + psx.idLength.ToString();
                                    rs = rs + ",idSync=" + psx.idSync;
                                    rs = rs + ",txcount=" + txGetList().ToString();
                                    rs = rs + ",txcountmeter=" + g.txMeter;
                                    rs = rs + ",txcounttoday=" + g.txCountToday;
                                    if (File.Exists(g.appFileTxLastDT)) { rs = rs + ",txlastdt=" + File.ReadAllText(g.appFileTxLastDT); } 
                                    rs = rs + ",ver=" + g.appVer;
                                    sockSend(rs);
                                    break;
                                case ccDataTypes.ipCMD.txget:
                                    try
                                    {
                                        // The index refers to the list built by the last txcount,
                                        // txgetlist or txstatus. An index past the end, a negative
                                        // index or a missing field all reply "E". A valid index
                                        // replies with the path, '|', and the file's text.
                                        int i = g.toInt(res[1]);
                                        if (i > txFiles.Count - 1) { sockSend("E"); break; }
                                        sockSend(txFiles[i] + "|" + File.ReadAllText(txFiles[i]));
                                    }
                                    catch { sockSend("E"); break; }
                                    break;
                                case ccDataTypes.ipCMD.txdel:
                                    try
                                    {
                                        txfile = res[1];
                                        // The field is tried first as a full path, then relative
                                        // to g.appPathTxs; either way the file is deleted only if
                                        // its resolved path lies under the transaction directory.
                                        // "A" is sent even when nothing matched, and "E" only when
                                        // an exception is thrown.
                                        if (File.Exists(res[1]) && isInTxPath(res[1])) { File.Delete(txfile); } else { if (File.Exists(g.appPathTxs + txfile) && isInTxPath(g.appPathTxs + txfile)) { File.Delete(g.appPathTxs + txfile); } }
                                    }
                                    catch { sockSend("E"); break; }
                                    sockSend("A");
                                    break;
                                case ccDataTypes.ipCMD.txsyncget:
                                    txsyncdt = "";
                                    try { txsyncdt = File.ReadAllText(g.appFileTxSync); } catch { }
                                    // With no stored sync time, the reply falls back to g.dtFirst
                                    // in yyMMddHHmmss form.
                                    if (txsyncdt == "") { txsyncdt = g.dtFirst.ToString("yyMMddHHmmss"); }
                                    sockSend(txsyncdt);
                                    break;
                                case ccDataTypes.ipCMD.usercount:
                                    // If the users directory is missing, no reply is sent before
                                    // the socket closes.
                                    if (Directory.Exists(g.appPathUsers)) { sockSend(Directory.GetFiles(g.appPathUsers, "*.tid").Count().ToString()); }
                                    break;
                                case ccDataTypes.ipCMD.verslp:
                                    sockSend(g.appVer);
                                    break;
                                // These commands are recognised but send no reply.
                                case ccDataTypes.ipCMD.txcountac:
                                    break;
                                case ccDataTypes.ipCMD.txcountesd:
                                    break;
                                case ccDataTypes.ipCMD.txcounttc:
                                    break;
                                case ccDataTypes.ipCMD.txcountmeter:
                                    break;
                                case ccDataTypes.ipCMD.txcounttoday:
                                    break;
                                    #endregion
                            }
                            if (psx.diagLogNet)
                            {
                                if (!s.Contains("file") && !s.Contains("log")) { g.logSys("Port " + port.ToString() + " Closed", (object)"ccIPClientPro:CMDSwitch4"); g.logSys("---", (object)""); }
                            }
                            socket.Close();
                            // Only a non-stop value is cleared, so a stop that arrived during the
                            // request is not lost.
                            if (cmd != "stop") { cmd = ""; }
                        }
                        else { socket.Close(); }
                    }
                    Thread.Sleep(10);
                }
            }
            catch(Exception ex)
            {
                try
                {
                    string data = g.errLine(ex);
                    g.logErr(ex, data, "cBWTX:CMDSwitch5");
                    // The worker passes its own DoWorkEventArgs to _reStartNet; isRunning is
                    // cleared below so a handler's later _start is not refused.
                    _reStartNet.Invoke(this, e);
                }
                catch { }
            }
            isRunning = false;
        }

        private int txGetList()
        {
            // Re-reads the directory on each call; a read failure leaves the list empty and the
            // count at 0.
            txFiles.Clear();
            try
            {
                // The pattern matches extensions ending in TX, such as ATX, ETX or TTX.
                txFiles.AddRange(Directory.GetFiles(g.appPathTxs, "*.*TX"));
            }
            catch { }
            txFiles.Sort();
            return txFiles.Count;
        }

        private bool isInTxPath(string pPath)
        {
            // Both paths are made absolute so ".." segments are resolved; with a base of
            // /data/tx/, "/data/tx/../x.ATX" becomes /data/x.ATX and is rejected. The trailing
            // separator keeps a sibling like /data/txold/ from passing the prefix test. Case is
            // ignored only on Windows.
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(g.appPathTxs) ? "." : g.appPathTxs);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString())) { basePath += Path.DirectorySeparatorChar; }
            string fullPath = Path.GetFullPath(pPath);
            return fullPath.StartsWith(basePath, g.isWindows ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
        }

        /// <summary>
        /// Each per-type counter returns 0 when the directory can't be read.
        /// </summary>
        private int txCountAC()
        {
            try { return Directory.GetFiles(g.appPathTxs, "*.ATX").Length; } catch { return 0; }
        }
        private int txCountESD()
        {
            try { return Directory.GetFiles(g.appPathTxs, "*.ETX").Length; } catch { return 0; }
        }
        private int txCountTC()
        {
            try { return Directory.GetFiles(g.appPathTxs, "*.TTX").Length; } catch { return 0; }
        }
        /// <summary>
        /// Builds '|'-terminated pairs such as
        /// "TransactionCountAccessControl=2|…|TransactionCountTotal=7|TransactionMeter=…|", where
        /// the total sums the six types. If any read fails, the text built so far is returned.
        /// </summary>
        private string txCounts
        {
            get
            {
                string s = "";
                try
                {
                    string[] ss;
                    int i = 0;
                    ss = Directory.GetFiles(g.appPathTxs, "*.ATX");
                    i += ss.Length;
                    s = s + "TransactionCountAccessControl=" + ss.Length.ToString() + "|";
                    ss = Directory.GetFiles(g.appPathTxs, "*.MTX");
                    i += ss.Length;
                    s = s + "TransactionCountAdminLogin=" + ss.Length.ToString() + "|";
                    ss = Directory.GetFiles(g.appPathTxs, "*.ETX");
                    i += ss.Length;
                    s = s + "TransactionCountESDTest=" + ss.Length.ToString() + "|";
                    ss = Directory.GetFiles(g.appPathTxs, "*.PTX");
                    i += ss.Length;
                    s = s + "TransactionCountPINChange=" + ss.Length.ToString() + "|";
                    ss = Directory.GetFiles(g.appPathTxs, "*.TTX");
                    i += ss.Length;
                    s = s + "TransactionCountTimeClock=" + ss.Length.ToString() + "|";
                    ss = Directory.GetFiles(g.appPathTxs, "*.UTX");
                    i += ss.Length;
                    s = s + "TransactionCountUnknownIDs=" + ss.Length.ToString() + "|";
                    s = s + "TransactionCountTotal=" + i.ToString() + "|";
                    s = s + "TransactionMeter=" + g.toInt(File.ReadAllText(g.appFileTxCount)).ToString() + "|";
                }
                catch { }
                return s;
            }
        }
        
    }
}
