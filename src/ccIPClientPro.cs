/*
 * Runs a command server over TCP for a remote host. The constructor settles on a local IPv4
 * address, binds a TcpListener to it on port 909 and starts listening at once. _start then runs
 * bw_DoWork on a BackgroundWorker. That loop polls for pending connections and accepts one socket
 * per request. It reads one message ended by g.eot, splits it on '|' and maps the first field to
 * an ipCMD. Each command either replies through sockSend or stores a payload in a public field and
 * raises an event for the host to act on. Some command pairs share state across connections, so
 * clients must call them in order: fileGet then fileGetNext, logGet then logGetNext, txgetlist
 * then txget, and usercount then usersget. _stop sets cmd to "stop", which ends the loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Threading;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace CALVETOR    
{       
    /// <summary>
    /// The switch in bw_DoWork invokes most events directly, without going through a guarded
    /// helper. Handlers should therefore be attached before _start.
    /// </summary>
    public class ccIPClientPro
    {
        #region PublicProperties

        /// <summary>
        /// Heartbeat stamp that the idle branch of bw_DoWork refreshes on each pass once its timer
        /// has run out. The host can read it to see that the loop is still alive.
        /// </summary>
        public DateTime _listenerTime = DateTime.Now;
        /// <summary>
        /// Setting cmd to "stop" ends the listener loop; after each request it is reset to ""
        /// unless it is "stop". The events carry empty EventArgs, so handlers read their data from
        /// info, err, rcv and snd instead.
        /// </summary>
        public string cmd = "", info = "", err = "", rcv = "", snd = "";
        /// <summary>
        /// prefUpdateAll and prefUpdateAllFactory receive the whole received text, including the
        /// command word. The two One fields receive only the second '|' field, such as
        /// "myoption=ppp".
        /// </summary>
        public string prefUpdateAll = "", prefUpdateAllFactory = "", prefUpdateOne = "", prefUpdateOneFactory = "";
        /// <summary>
        /// syncString is rebuilt by each syncGet request. txsyncdt holds the reply to the last
        /// txsyncget.
        /// </summary>
        public string syncString = "", txsyncdt = "";
        /// <summary>
        /// _endPointLast is the remote end point text up to its first ':', which drops the port.
        /// _tod is the time text given by timeset, kept for _timeReset handlers.
        /// </summary>
        public string _endPointLast = "", _tod = "";
        /// <summary>
        /// logFile is the path that the last logGet tried to read.
        /// </summary>
        public string logFile = "";
        public int logIdx = 0; 
        /// <summary>
        /// Holds the non-blank lines loaded by logGet. They are served one per logGetNext until
        /// "logend".
        /// </summary>
        public List<string> logLines = new List<string>();
        /// <summary>
        /// Sorted full paths of .tid files, cached by usercount. usersget reads them in batches of
        /// three.
        /// </summary>
        public string[] uFiles = new string[0];
        /// <summary>
        /// Text that eventInfo copies into info just before raising _infoRecv.
        /// </summary>
        public string infoSend;
        /// <summary>
        /// Set by factoryStart and cleared by restart. Nothing else in this class changes it.
        /// </summary>
        public bool factory = false;

        #endregion
        #region PrivateProperties

        /// <summary>
        /// Set to true inside the loop and back to false once the loop ends. Both _start overloads
        /// check it so that RunWorkerAsync is not called on a running worker.
        /// </summary>
        private bool isRunning = false;
        /// <summary>
        /// fileAppend sizes this buffer to the announced byte count and fills it from the received
        /// data.
        /// </summary>
        private byte[] fileBytes = new byte[0];
        private int fileSize = 0;
        /// <summary>
        /// Shared by fileAppend, fileDelete and fileGet, so it keeps the path from the last file
        /// command.
        /// </summary>
        private string fileName = "";
        private string fileNameUser = "";
        private string userBatch = "";
        private string syncid = "";
        private string opAC = "";
        /// <summary>
        /// Full paths of transaction files, sorted by txgetlist. txget indexes into this list, and
        /// it only changes on the next txgetlist.
        /// </summary>
        private List<string> txFiles = new List<string>();
        private string txfile = "";
        private int txCount = 0;
        /// <summary>
        /// Deadline for the follow-up read loop in useradd. It starts at 1 s and is pushed to 5 s
        /// after each received chunk.
        /// </summary>
        private DateTime dtWait;
        private BackgroundWorker bw = null;
        private cG g;
        private ccDataTypes dtps = new ccDataTypes();
        private cLang l;
        /// <summary>
        /// bRec is resized to bufferSize on every accept, and fileAppend grows it further when a
        /// payload needs more room. bSnd holds the chunk that fileGetNext sends.
        /// </summary>
        private byte[] bRec = new byte[0], bSnd = new byte[0];
        /// <summary>
        /// fileGet loads the whole file here, and fileGetNext advances fileGetIdx by 1000 on every
        /// call.
        /// </summary>
        private byte[] fileGetBytes = new byte[0];
        private int fileGetIdx = 0;
        /// <summary>
        /// Updated only by logErr for "network down" messages. It cycles through 2 to 101.
        /// </summary>
        private int netDownRetrys = 0;
        /// <summary>
        /// Several commands replace psx with a fresh cPrefSLPXi loaded from g.appPath. After that,
        /// psx is no longer the object the constructor received. psxTemp is scratch space for
        /// getStatusPref.
        /// </summary>
        public cPrefSLPXi psx, psxTemp;
        private TcpListener tcpListener;
        private Socket socket;
        private IPEndPoint ipe;
        private NetworkInterface nic;
        /// <summary>
        /// On every accept this is set to 2000000 when g.ipv6 is true and to 1500 otherwise.
        /// </summary>
        private int bufferSize = 1500;
        /// <summary>
        /// Created on the first call to dec and reused after that.
        /// </summary>
        private cCipher cp;

        #endregion PrivateProperties



        #region Events

        public event EventHandler _acFiltereUpdate = null;
        public event EventHandler _appClose = null;
        public event EventHandler _appUpdate = null;
        public event EventHandler _datRecv = null;
        public event EventHandler _datSend = null;
        public event EventHandler _deleteLogs = null;
        public event EventHandler _disable = null;
        public event EventHandler _enable = null;
        public event EventHandler _err = null;
        public event EventHandler _factorySetupEnd = null;
        public event EventHandler _infoRecv = null;
        public event EventHandler _prefUpdateAll = null;
        public event EventHandler _prefUpdateAllFactory = null;
        public event EventHandler _prefUpdateOne = null;
        public event EventHandler _prefUpdateOneFactory = null;
        public event EventHandler _prefUpdateOneNoRefresh = null;
        public event EventHandler _prefUpdateXi = null;
        public event EventHandler _promptScan = null;
        public event EventHandler _reStartNet = null;
        public event EventHandler _reboot = null;
        public event EventHandler _restartTxListener = null;
        public event EventHandler _shutdown = null;
        public event EventHandler _statusIdle = null;
        public event EventHandler _statusSendRec = null;
        public event EventHandler _statusStopped = null;
        public event EventHandler _sn = null;
        public event EventHandler _tempRHGet = null;
        public event EventHandler _timeReset = null;

        #endregion Events
        #region Startup

        /// <summary>
        /// Keeps the shared objects passed in by reference. If either the stored MAC or the IP is
        /// empty, it fills both from a local interface. It then binds and starts the listener, so
        /// incoming connections queue up before _start runs the loop. Only when the interface was
        /// chosen here is nic set; the loop's link-status check depends on that.
        /// </summary>
        public ccIPClientPro(ref cG pG, ref cPrefSLPXi pPSX, ref cLang pL)
        {
            g = pG;
            psx = pPSX;
            l = pL;
            if (psx.netMac == "" || psx.netIPAddress == "")
            {
                // OrderBy on the loopback flag puts non-loopback interfaces first, because false
                // sorts before true. The first interface with an IPv4 unicast address wins. If
                // none has one, the first interface in the system list is used.
                nic = NetworkInterface.GetAllNetworkInterfaces().OrderBy(n => n.NetworkInterfaceType == NetworkInterfaceType.Loopback).FirstOrDefault(n => n.GetIPProperties().UnicastAddresses.Any(x => x.Address.AddressFamily == AddressFamily.InterNetwork)) ?? NetworkInterface.GetAllNetworkInterfaces()[0];
                // When an interface has several IPv4 addresses, each one overwrites the previous,
                // so the last address listed is kept.
                foreach (UnicastIPAddressInformation x in nic.GetIPProperties().UnicastAddresses) if (x.Address.AddressFamily == AddressFamily.InterNetwork) { psx.netMac = nic.GetPhysicalAddress().ToString(); psx.netIPAddress = x.Address.ToString(); }
            }
            // IPAddress.Parse throws on text that is not an address. That would happen outside the
            // try below, so the constructor itself would fail.
            ipe = new IPEndPoint(IPAddress.Parse(psx.netIPAddress), 909);
            tcpListener = new TcpListener(ipe);
            // Start opens the listening socket now. bw_DoWork later only polls Pending and
            // accepts.
            tcpListener.Start();
            try
            {
                bw = new BackgroundWorker();
                bw.WorkerSupportsCancellation = true;
                bw.WorkerReportsProgress = true;
                // Only DoWork is attached, so bw_DoWork must handle its own exceptions and report
                // through the events.
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            }
            catch (Exception x) { g.logErr(x, "ccIPClientPro:contructor"); };
        }

        #endregion
        #region Events

        /// <summary>
        /// The empty catch swallows both an unsubscribed (null) event and any handler exception. A
        /// status update therefore cannot stop the loop.
        /// </summary>
        private void statusIdle()
        {
            try { _statusIdle(this, new EventArgs()); } catch { }
        }
        private void statusSendRec()
        {
            try { _statusSendRec(this, new EventArgs()); } catch { }
        }
        private void statusStopped()
        {
            try { _statusStopped(this, new EventArgs()); } catch { }
        }
        /// <summary>
        /// Wrapped like the status helpers. The restart command, however, raises _reboot directly
        /// rather than through this helper.
        /// </summary>
        private void reboot()
        {
            try { _reboot(this, new EventArgs()); } catch { };
        }
        /// <summary>
        /// Copies infoSend into info before raising _infoRecv, so the handler sees the new text
        /// through the info field.
        /// </summary>
        private void eventInfo(object sender, EventArgs e)
        {
            try 
            {
                info = infoSend;
                _infoRecv(this, e); 
            } 
            catch { };
        }
        /// <summary>
        /// Unlike the status helpers, this has no catch, so a missing handler or a failing handler
        /// reaches the caller.
        /// </summary>
        private void eventSnd(string pDat)
        {
            snd = pDat;
            _datSend(this, new EventArgs());
        }
        /// <summary>
        /// For text not starting with "file", rcv becomes the length plus one, a comma, and the
        /// text. For "useradd" text, only the first two '|' fields are kept, joined with no
        /// separator. For example, "useradd|7|a;b;c" has 15 characters and gives "16,useradd7". For
        /// "file" text, rcv keeps its old value, but the event still fires.
        /// </summary>
        private void eventRcv(string pDat)
        {
            if (!pDat.StartsWith("file"))
            {
                if (pDat.StartsWith("useradd")) rcv = (pDat.Length+1).ToString() + "," + pDat.Split('|')[0] + pDat.Split('|')[1]; else rcv = (pDat.Length + 1).ToString() + "," + pDat;
            }
            _datRecv(this, new EventArgs());
        }
        /// <summary>
        /// Only footPlateVer and xiVer are handled. Any other preference passed in leaves psx
        /// unchanged.
        /// </summary>
        public void setval(cPrefSLPXi.p pPref, string pVal) { switch (pPref) 
        { case cPrefSLPXi.p.footPlateVer: psx.footPlateVer = pVal; break;
                case cPrefSLPXi.p.xiVer: psx.xiVer = pVal; break;
        }
    }
        /// <summary>
        /// Adds the "ccBWNet:" prefix before storing the text in err for _err handlers.
        /// </summary>
        private void eventErr(string pErr)
        {
            err = "ccBWNet:" + pErr;
            _err(this, new EventArgs());
        }

        #endregion Events
        #region Public Helpers

        /// <summary>
        /// Does the same as the parameterless overload and returns early while the loop is running.
        /// If the worker is still busy, RunWorkerAsync throws, and that error is logged.
        /// </summary>
        public void _start(ref cPrefSLPXi pPSX)
        {
            if (isRunning) return;
            try { bw.RunWorkerAsync(); } catch (Exception x) { g.logErr(x, "ccIPClientPro:_start1"); }
        }
        public void _start()
        {
            if (isRunning) return;
            try { bw.RunWorkerAsync(); } catch (Exception x) { g.logErr(x, "ccIPClientPro:_start2"); }
        }
        /// <summary>
        /// Closes the current client socket, sets cmd to "stop" and stops the listener. Once
        /// stopped, Pending throws inside the loop, and that error is swallowed. The loop then sees
        /// "stop", calls statusStopped and exits. cmd is set before Stop inside the try, so the
        /// loop still ends even if Stop throws.
        /// </summary>
        public void _stop()
        {
            if (socket != null)
            {
                try { socket.Close(); }
                catch (Exception x) { g.logErr(x, "ccIPClientPro._stop1"); eventErr("_stop: " + x.Message); };
            }
            try { cmd = "stop"; tcpListener.Stop(); }
            catch (Exception x) { g.logErr(x, "ccIPClientPro:_stop2"); }
           infoSend= "Stopped Listener";
            eventInfo(this, new EventArgs());
        }
        /// <summary>
        /// Replaces psx with a new instance loaded from g.appPath. Any unsaved changes held in
        /// memory are dropped.
        /// </summary>
        public void _setPrefs()
        {
            psx = new cPrefSLPXi(g.appPath);
        }

        #endregion
        #region Helpers

        /// <summary>
        /// Messages containing "network down" in any letter case are counted instead of logged,
        /// which keeps a link that stays down from flooding the log. The counter resets to 1 when
        /// it is 0 or above 100 and is then raised, so it runs 2 to 101 and wraps. All other
        /// messages go to g.logErr, and a failure there is swallowed.
        /// </summary>
        private void logErr(Exception pX, string pMsg)
        {
            if (pMsg.ToLower().Contains("network down"))
            {
                if (netDownRetrys == 0 || netDownRetrys > 100) netDownRetrys = 1;
                netDownRetrys++;
            }
            else
            {
                try { g.logErr(pX, pMsg); } catch { }
            }
        }
        /// <summary>
        /// Overwrites both id-sync files with a fixed reset value. userclear calls it after
        /// rebuilding the users directory, so that later idSyncGet and idSyncDeleteGet replies
        /// reflect the cleared state.
        /// </summary>
        private void syncFilesReset()
        {
            g.FileWriteAllText(g.appFileIdSync, "000000000000000");
            g.FileWriteAllText(g.appFileIdSyncDelete, "000000000000000");
        }
        /// <summary>
        /// Adds g.eot and sends the text as ASCII, the same as sockSend, so any non-ASCII character
        /// goes out as '?'. Incoming data, by contrast, is decoded as UTF-8.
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
        /// <summary>
        /// Sends the bytes unchanged with no g.eot. fileGetNext uses this, so the client has to
        /// tell chunk ends by their length or by the "END" marker.
        /// </summary>
        private void sockSendBytes(byte[] pBytes)
        {
            socket.Send(pBytes);
        }
        private void v5UserSave(string v5Cmd)
        {            
        }
        /// <summary>
        /// Creates the cipher on first use and then reuses it for later calls.
        /// </summary>
        private string dec(string pENC)
        {
            if (cp == null) cp = new cCipher();
            return cp._dec(pENC);
        }
        /// <summary>
        /// Returns true only when pPath resolves to a location strictly inside pBase. The base gets
        /// exactly one trailing separator, so a base of "/a/users" does not match "/a/users2".
        /// GetFullPath folds ".." segments, so "/a/users/../x" becomes "/a/x" and fails. The base
        /// path itself fails too. Comparison ignores case only on Windows. Any exception, such as
        /// illegal path characters, returns false.
        /// </summary>
        private bool inBase(string pBase, string pPath)
        {
            try
            {
                string b = Path.GetFullPath(string.IsNullOrEmpty(pBase) ? "." : pBase).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                string p = Path.GetFullPath(string.IsNullOrEmpty(pPath) ? "." : pPath);
                return p.StartsWith(b, g.isWindows ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
            }
            catch { return false; }
        }
        /// <summary>
        /// Writes only when the target resolves inside g.appPathUsers; any other path is skipped
        /// without notice. The user commands route every .tid and .uid write through here.
        /// </summary>
        private void userWrite(string pFile, string pText)
        {
            if (inBase(g.appPathUsers, pFile)) File.WriteAllText(pFile, pText);
        }

        #endregion Helpers

        #region BackgroundWorker

        /// <summary>
        /// The worker loop. Each pass may refresh the idle status and check the link, then polls
        /// Pending. If a connection is waiting, it accepts it, reads one request, dispatches it on
        /// the ipCMD, closes the socket and sleeps for 10 ms. Any exception that a case does not
        /// catch itself leaves the loop through the outer catch, which raises _reStartNet and ends
        /// the worker.
        /// </summary>
        public void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            string v = "", v2 = "";
            int iRec = 0;
            // The first idle tick comes 10 s after start. After that the timer is set 10 ms ahead,
            // so given the loop's 10 ms sleep, it fires on nearly every pass.
            DateTime dtDbg = DateTime.Now.AddSeconds(10);
            ccDataTypes.ipCMD c = ccDataTypes.ipCMD.none;

            try
            {
                infoSend = "Started Listener";
                eventInfo(this, e);

                while (cmd != "stop")
                {
                    try
                    {
                        if (dtDbg < DateTime.Now)
                        {
                            statusIdle();
                            _listenerTime = DateTime.Now;
                            dtDbg = DateTime.Now.AddSeconds(.01);

                            // nic is non-null only when the constructor chose the interface
                            // itself. The link status is therefore checked only in that case.
                            if (nic != null) if (nic.OperationalStatus.ToString() != "Up")
                            {
                                statusStopped();
                                // The "Network Down" text makes logErr count this event instead of
                                // writing it to the error log.
                                logErr(new Exception("Pro Network Opeartional Status = " + nic.OperationalStatus.ToString()), "Network Down");
                            }
                        }
                    }
                    catch { }

                    isRunning = true;

                    bool pending = false;
                    // Pending throws once _stop has stopped the listener. Swallowing that error
                    // lets the loop reach its stop check.
                    try { pending = tcpListener.Pending(); } catch { }
                    if (pending == true)
                    {
                        bufferSize = g.ipv6 ? 2000000 : 1500;
                        Array.Resize(ref bRec, bufferSize);
                        socket = tcpListener.AcceptSocket();
                        _endPointLast = socket.RemoteEndPoint.ToString().Split(':')[0];
                        socket.ReceiveBufferSize = bufferSize;
                        // Tries one read right away, then polls every 5 ms for up to 1 s. With no
                        // data, the socket is closed without a reply. Only what one successful
                        // Receive returns is treated as the request; fileAppend and useradd read
                        // more bytes on their own.
                        iRec = socket.Available > 0 ? socket.Receive(bRec) : 0;
                        infoSend = "Socked Accepted";
                        Thread.Sleep(1);
                        DateTime dtx = DateTime.Now.AddSeconds(1);
                        while (iRec < 1 && DateTime.Now < dtx)
                        {
                            iRec = socket.Available > 0 ? socket.Receive(bRec) : 0;
                            if (iRec < 1) Thread.Sleep(5);
                        }

                        if (iRec > 0)
                        {
                            statusSendRec();

                            // Decodes the request as UTF-8 and removes every g.eot, including any
                            // in the middle, before splitting on '|'.
                            string sRec = System.Text.Encoding.UTF8.GetString(bRec, 0, iRec);
                            sRec = sRec.Replace(g.eot, "");
                            // v keeps the lower-cased request for the diagnostic log. Requests
                            // whose text contains "file" or "log" are left out, both here and in
                            // the closing entry after the switch.
                            if (psx.diagLogNet)
                            {
                                v = sRec.ToLower();
                                if (!v.Contains("file") && !v.Contains("log")) g.logSys("Port 909 Open For: " + _endPointLast + "-CMD=" + v, "ccIPClientPro");
                            }
                            string[] arr = sRec.Split('|');
                            // v2 is the first two fields joined with no separator, for example
                            // "opacset" plus the filter text.
                            v2 = arr[0] + (arr.Length > 1 ? arr[1] : "");

                            // A command that maps to none of the cases below falls through the
                            // switch. The socket is then closed without any reply.
                            c = dtps.stringToIPCMD(arr[0]);

                            switch (c)
                            {
                                // The acknowledgement is sent before the event is raised. A
                                // handler that closes the application then runs after the client
                                // already has its "A". The restart, shutdown and updateProgram
                                // commands follow the same order.
                                case ccDataTypes.ipCMD.appClose:
                                    sockSend("A");
                                    _appClose(this, new EventArgs());
                                    break;
                                case ccDataTypes.ipCMD.appPath:                 //
                                    sockSend(appPaths);
                                    break;
                                // Acknowledges before doing any work, so the client cannot tell
                                // whether the subcommand succeeded. arr[2] is a path relative to
                                // g.appPath.
                                case ccDataTypes.ipCMD.apiv6:               // apiv6|...
                                    sockSend("A");
                                    string apiPath = "", apiData = "";
                                    switch (arr[1])
                                    {
                                        case "program": // apiv6|program|apifile|
                                            apiPath = g.appPath + arr[2];
                                            break;
                                        case "ops":
                                            break;
                                        // Writes arr[3] as the file text, but only when the
                                        // combined path stays inside g.appPath.
                                        case "filetext": // apiv6|filetext|apifile|apifiletext
                                            apiPath = g.appPath + arr[2];
                                            apiData = arr[3];
                                            if (inBase(g.appPath, apiPath)) g.FileWriteAllText(apiPath, apiData);
                                            break;
                                        case "file":
                                            apiPath = g.appPath + arr[2]; // apiv6|file|apifile|opfile
                                            apiData = arr[3];
                                            DateTime dtFile = g.dtNow;
                                            // arr[3] holds '*'-separated records. Each one is
                                            // built into a cOp and saved with save(false).
                                            foreach (string s in apiData.Split('*'))
                                            {
                                                cOp op = new cOp(ref g, ref l, s);
                                                op.save(false); // send to server
                                            }
                                            TimeSpan tsTime = new TimeSpan(g.dtNow.Ticks - dtFile.Ticks);
                                            break;
                                    }
                                    break;
                                case ccDataTypes.ipCMD.debugTXCreate:
                                    try { sockSend("A"); }
                                    catch (Exception z) { g.logErr(z, "debugTxCreate"); }
                                    break;
                                // Stores the retention value from arr[1] in psx.logDays before
                                // raising _deleteLogs, so the handler can read it. The "A" is sent
                                // only after the handler returns.
                                case ccDataTypes.ipCMD.deletelogs:                     // deletelogs|7|. Delete logs
                                    psx.logDays = g.toInt(arr[1]);
                                    _deleteLogs(sender, e);
                                    sockSend("A");
                                    break;
                                // Whether g.appFileET exists is the state that disable and enable
                                // switch: disable writes arr[1] into the file, and enable deletes
                                // it.
                                case ccDataTypes.ipCMD.disable:                  // disable|.
                                    g.FileWriteAllText(g.appFileET, arr[1]);
                                    sockSend("A");
                                    _disable(sender, e);
                                    break;
                                case ccDataTypes.ipCMD.disableMessage:                                  // disableMsg
                                    sockSend("A");
                                    g.FileWriteAllText(g.appDisableMessageFile, arr[1] == null ? " " : arr[1]);
                                    break;
                                case ccDataTypes.ipCMD.enable:                  // enable|.
                                    sockSend("A");
                                    g.FileDelete(g.appFileET);
                                    _enable(sender, e);
                                    break;
                                case ccDataTypes.ipCMD.factoryStart:
                                    factory = true;
                                    sockSend("A");
                                    break;
                                // The debug file is removed on a best-effort basis, and any
                                // failure is ignored before the acknowledgement is sent.
                                case ccDataTypes.ipCMD.factorySetup:                  // factorysetup|.
                                    try { File.Delete(g.appPath + "debug"); } catch { };
                                    sockSend("A");
                                    _factorySetupEnd(this, e);
                                    break;
                                // The request format is fileAppend|dir|name|size|bytes. pos is the
                                // UTF-8 byte length of the four header fields plus their
                                // separators. For "fileAppend|img|a.jpg|5|", pos is 23, and
                                // reading goes on until 28 bytes are in. Each Receive waits at
                                // most 1 s. A zero-byte read or a timeout throws, is logged by the
                                // catch below, and no "A" is sent.
                                case ccDataTypes.ipCMD.fileAppend:                 //
                                    try
                                    {
                                        string dPath = g.appPath + arr[1] + (g.isWindows ? "\\" : "/");

                                        fileSize = g.toInt(arr[3]);

                                        fileBytes = new byte[0];
                                        Array.Resize(ref fileBytes, fileSize);

                                        int pos = System.Text.Encoding.UTF8.GetByteCount(arr[0] + "|" + arr[1] + "|" + arr[2] + "|" + arr[3] + "|");
                                        if (bRec.Length < pos + fileSize) Array.Resize(ref bRec, pos + fileSize);
                                        socket.ReceiveTimeout = 1000;
                                        while (iRec < pos + fileSize) { int n = socket.Receive(bRec, iRec, pos + fileSize - iRec, SocketFlags.None); if (n < 1) throw new Exception("File data cut short"); iRec += n; }

                                        // Copies only the payload bytes. The header bytes that
                                        // came in the same read are skipped.
                                        Buffer.BlockCopy(bRec, pos, fileBytes, 0, fileSize); 

                                        fileName = dPath + arr[2];
                                        // The path check runs after the payload has been read, so
                                        // the bytes of a rejected request are already consumed.
                                        // The break leaves the switch without a reply.
                                        if (!inBase(g.appPath, fileName))
                                        {
                                            g.logErr(new Exception("Invalid file path: " + fileName), "ccIPClientPro.fileAppend");
                                            break;
                                        }
                                        try
                                        {
                                            // FileMode.Append creates the file when it is missing,
                                            // so a first call starts a new file and later calls
                                            // extend it.
                                            FileStream fs = new FileStream(fileName, FileMode.Append);
                                            foreach (byte z in fileBytes) fs.WriteByte(z);
                                            fs.Close();
                                        }
                                        catch (Exception z)
                                        {
                                            g.logErr(z, "Unable to write to file: " + fileName, "ccIPClientPro.fileAppend");
                                            break;
                                        }
                                        sockSend("A"); 
                                    }
                                    catch (Exception z) { g.logErr(z, "ccIPClientPro.fileAppend"); }
                                    break;
                                // An empty arr[1] means the file sits directly under g.appPath. If
                                // the file is missing it still gets "A". If it still exists 10 ms
                                // after File.Delete, the failure is logged and no reply is sent.
                                case ccDataTypes.ipCMD.fileDelete:                 //
                                    string dPathDelete = "";
                                    try {
                                        dPathDelete = g.appPath + (arr[1] != "" ? arr[1]+ (g.isWindows ? "\\" : "/") : "");
                                        fileName = dPathDelete + arr[2];
                                        if (!inBase(g.appPath, fileName)) { g.logErr(new Exception("Invalid file path: " + fileName), "bw_DoWork:ccIPClientPro"); break; }
                                        if (File.Exists(fileName)) File.Delete(fileName);
                                        System.Threading.Thread.Sleep(10);
                                        if (File.Exists(fileName)) { g.logErr(new Exception("Unable to delete file: " + fileName), "bw_DoWork:ccIPClientPro"); break; }
                                    } catch (Exception z) { g.logErr(z, "Unable to delete file: " + fileName, "bw_DoWork:ccIPClientPro"); break; }
                                    sockSend("A");
                                    dPathDelete = "";
                                    break;
                                // The directory separator is always added here, even when arr[1]
                                // is empty. The whole file is loaded into memory and its byte
                                // length is returned. fileGetNext then streams it. A path outside
                                // g.appPath and a missing file both reply "none".
                                case ccDataTypes.ipCMD.fileGet:                 // fileGet|filename
                                    string dPathGet = g.appPath + arr[1] + (g.isWindows ? "\\" : "/");
                                    fileName = dPathGet + arr[2];

                                    if (!inBase(g.appPath, fileName) || !File.Exists(fileName)) sockSend("none");
                                    else
                                    {
                                        fileGetBytes = File.ReadAllBytes(fileName);
                                        fileGetIdx = 0;
                                        sockSend(fileGetBytes.Length.ToString());
                                        dPathGet = "";
                                    }
                                    break;
                                // Sends up to 1000 bytes from fileGetIdx. For 2500 bytes, the
                                // calls send 1000, 1000 and 500 bytes, and then "END". The index
                                // advances by 1000 even after the end, so later calls keep
                                // returning "END" until the next fileGet.
                                case ccDataTypes.ipCMD.fileGetNext:                 // fileGetNext|filename
                                    int itemCount = 1000;
                                    if (fileGetIdx + itemCount > fileGetBytes.Length - 1) itemCount = fileGetBytes.Length - fileGetIdx;
                                    if (itemCount < 1)
                                    {
                                        Array.Resize(ref bSnd, 1);
                                        // "END" is sent as three raw bytes without g.eot, the same
                                        // way as the data chunks.
                                        bSnd = Encoding.ASCII.GetBytes("END");
                                    }
                                    else
                                    {
                                        Array.Resize(ref bSnd, itemCount);
                                        Array.Copy(fileGetBytes, fileGetIdx, bSnd, 0, itemCount);
                                    }
                                    fileGetIdx = fileGetIdx + 1000;
                                    sockSendBytes(bSnd);
                                    break;
                                // arr[2] is used as the search pattern for Directory.GetFiles,
                                // such as "*.jpg". The reply lists sorted file names only, joined
                                // by '|', or "none". It is built in the public snd field, so snd
                                // is overwritten.
                                case ccDataTypes.ipCMD.fileList:                        // fileList|imagepath|ext
                                    string dPathList = g.appPath + arr[1] + (g.isWindows ? "\\" : "/"); // arr[1] = imagepath
                                    if (!inBase(g.appPath, dPathList) || !Directory.Exists(dPathList)) { sockSend("none"); break; }; // arr[2] = ext
                                    List<String> imgFiles = new List<string>();
                                    foreach (string file in Directory.GetFiles(dPathList, arr[2]))
                                    {
                                        FileInfo fi = new FileInfo(file);
                                        imgFiles.Add(fi.Name);

                                    }
                                    imgFiles.Sort();
                                    snd = "";
                                    foreach (String file in imgFiles) snd += file + "|";
                                    if (snd == "") snd = "none";
                                    sockSend(snd.TrimEnd(new char[] { '|' }));
                                    break;
                                case ccDataTypes.ipCMD.fileSync:                        // filesync|.
                                    g.syncFiles();
                                    sockSend("A");
                                    break;
                                case ccDataTypes.ipCMD.footPlateVer:                    // footplatever|.
                                    sockSend(psx.footPlateVer);
                                    break;
                                // The default is g.dtFirst in yyMMddHHmmss form followed by "000",
                                // 15 characters in all. The content of g.appFileIdSync replaces it
                                // when that file exists and can be read.
                                case ccDataTypes.ipCMD.idSyncGet:
                                    syncid = g.dtFirst.ToString("yyMMddHHmmss") + "000";
                                    if (File.Exists(g.appFileIdSync)) try { syncid = File.ReadAllText(g.appFileIdSync); } catch { };
                                    sockSend(syncid);
                                    break;
                                // Stores arr[1] as it is. A later idSyncGet returns exactly this
                                // text.
                                case ccDataTypes.ipCMD.idSyncSet:
                                    File.WriteAllText(g.appFileIdSync, arr[1]);
                                    sockSend("A");
                                    break;
                                case ccDataTypes.ipCMD.idSyncDeleteGet:
                                    syncid = g.dtFirst.ToString("yyMMddHHmmss") + "000";
                                    if (File.Exists(g.appFileIdSyncDelete)) try { syncid = File.ReadAllText(g.appFileIdSyncDelete); } catch { };
                                    sockSend(syncid);
                                    break;
                                case ccDataTypes.ipCMD.idSyncDeleteSet:
                                    File.WriteAllText(g.appFileIdSyncDelete, arr[1]);
                                    sockSend("A");
                                    break;
                                case ccDataTypes.ipCMD.ipv6:
                                    sockSend(g.ipv6.ToString());
                                    break;
                                // Trims commas from both ends of the reply and sends "none" when
                                // it is empty. v is overwritten here, and the closing diagnostic
                                // check after the switch reads it.
                                case ccDataTypes.ipCMD.logDates:                        //
                                    v = g.logDates(arr[1]);
                                    if (v == "") v = "none";
                                    sockSendNoLog(v.Trim(',')); 
                                    break;
                                // The path is "SLPC." plus arr[1], ".", arr[2] and "log" inside
                                // g.appPathLogs. If the path falls outside that directory, nothing
                                // is loaded and the reply is "0". A missing file makes
                                // ReadAllLines throw, and this case has no catch for it.
                                case ccDataTypes.ipCMD.logGet:                     // 
                                    logLines = new List<string>();
                                    logFile = g.appPathLogs + "SLPC." + arr[1] + "." + arr[2] + "log";
                                    if (inBase(g.appPathLogs, logFile)) foreach (string e4 in File.ReadAllLines(logFile)) if (e4.Trim() != "") logLines.Add(e4);
                                    sockSend(logLines.Count.ToString());
                                    logIdx = -1;
                                    break;
                                // Sends the next cached line without logging. Once every line has
                                // been sent, it replies "logend".
                                case ccDataTypes.ipCMD.logGetNext:                     // 
                                    logIdx = logIdx + 1;
                                    try
                                    {
                                        if (logIdx >= logLines.Count) sockSend("logend"); else sockSendNoLog(logLines[logIdx]);
                                    }
                                    catch { }
                                    break;
                                // Replies "-" when the filter file is missing or cannot be read.
                                case ccDataTypes.ipCMD.opacget:                     // opacget|.
                                    opAC = "-";
                                    if (File.Exists(g.appFileOpAC)) try { opAC = File.ReadAllText(g.appFileOpAC); } catch { };
                                    sockSend(opAC);
                                    break;
                                // Writes the new filter, acknowledges, and then raises
                                // _acFiltereUpdate so the host can reload the filter from disk.
                                case ccDataTypes.ipCMD.opacset:                     // opacset|<filter>
                                    File.WriteAllText(g.appFileOpAC, arr[1]);
                                    sockSend("A");
                                    _acFiltereUpdate(this, e);
                                    break;
                                // Reloads psx from disk before replying, so the reply reflects
                                // saved preferences rather than values held only in memory.
                                case ccDataTypes.ipCMD.prefGetSLP:                    // preficgetslp
                                    psx = new cPrefSLPXi(g.appPath);
                                    sockSend(psx.prefSLP);
                                    break;
                                case ccDataTypes.ipCMD.prefGetXi:
                                    psx = new cPrefSLPXi(g.appPath);
                                    sockSend(psx.updateXi);
                                    break;
                                // Reload, apply arr[1], save, raise the event, and only then
                                // acknowledge. A failure in any of these steps leaves the client
                                // without "A".
                                case ccDataTypes.ipCMD.prefSetXi:
                                    psx = new cPrefSLPXi(g.appPath);
                                    psx.updateXiSet(arr[1]);
                                    psx.save();
                                    _prefUpdateXi(this, new EventArgs());
                                    sockSend("A");
                                    break;
                                // Handlers read prefUpdateAll, which holds the whole request,
                                // command word included. The sorted list lup is built only as a
                                // local.
                                case ccDataTypes.ipCMD.prefUpdateAll:                 // prefupdateall|pref1=ppp|pref2=qqq|.
                                    sockSend("A");
                                    prefUpdateAll = sRec;
                                    List<string> lup = g.stringToList(sRec, "|");
                                    lup.Sort();
                                    _prefUpdateAll(this, e);
                                    break;
                                case ccDataTypes.ipCMD.prefUpdateAllFactory:
                                    sockSend("A");
                                    prefUpdateAllFactory = sRec;
                                    _prefUpdateAllFactory(this, e);
                                    break;
                                // Handlers read only the second field, for example "myoption=ppp"
                                // from "prefupdateone|myoption=ppp".
                                case ccDataTypes.ipCMD.prefUpdateOne:                 // prefupdateone|myoption=ppp|.
                                    sockSend("A");
                                    prefUpdateOne = sRec.Split('|')[1];
                                    _prefUpdateOne(this, e);
                                    break;
                                // Keys starting with "t6demo" or "stp", matched in any letter
                                // case, are handled here, and no event is raised for them. Every
                                // other key goes to _prefUpdateOneFactory. The "True" and "False"
                                // suffix checks are case-sensitive.
                                case ccDataTypes.ipCMD.prefUpdateOneFactory:                 // prefupdateonefactory|myoption=ppp|.
                                    sockSend("A");
                                    prefUpdateOneFactory = sRec.Split('|')[1];
                                    if (prefUpdateOneFactory.ToLower().StartsWith("t6demo"))
                                    {
                                        // Any value other than one ending in "True", such as
                                        // "t6demo=true", removes the marker file.
                                        if (prefUpdateOneFactory.EndsWith("True"))
                                            g.FileWriteAllText("t6demo", "t6demo");  // touch t6demo file if t6demo=True
                                        else
                                            g.FileDelete("t6demo");  // delete file if t6demo=False
                                    }
                                    else if (prefUpdateOneFactory.ToLower().StartsWith("stp"))
                                    {
                                        // Any value other than one ending in "False" writes the
                                        // text after the first '=' of the request. For
                                        // "prefupdateonefactory|stp=5", that writes "5" to the stp
                                        // file.
                                        if (prefUpdateOneFactory.EndsWith("False"))
                                            g.FileDelete("stp");  // delete file if stp=False
                                        else
                                            g.FileWriteAllText("stp", sRec.Split('=')[1]);  // write stp value otherwise
                                    }
                                    else
                                        _prefUpdateOneFactory(this, e);
                                    break;
                                // Uses the same prefUpdateOne field as prefUpdateOne, but raises a
                                // separate event, so handlers can tell the two cases apart.
                                case ccDataTypes.ipCMD.prefUpdateOneNoRefresh:
                                    sockSend("A");
                                    prefUpdateOne = sRec.Split('|')[1];
                                    _prefUpdateOneNoRefresh(this, e);
                                    break;
                                case ccDataTypes.ipCMD.promptScan:                 // promptscan|.
                                    sockSend("A");
                                    _promptScan(this, e);
                                    break;
                                // Clears factory mode, then raises _reboot directly rather than
                                // through reboot(). An exception from the handler therefore
                                // reaches the outer catch.
                                case ccDataTypes.ipCMD.restart:                  // restart|.
                                    sockSend("A");
                                    factory = false;
                                    _reboot(sender, e);
                                    break;
                                case ccDataTypes.ipCMD.restartTxListener:
                                    sockSend("A");
                                    _restartTxListener(sender, e);
                                    break;
                                case ccDataTypes.ipCMD.scanImage:
                                    break;
                                // Counts .jpg files in the capture folder. A missing folder or any
                                // other error gives "0".
                                case ccDataTypes.ipCMD.screencapturecount:                // screencapturecount
                                    try { sockSend(Directory.GetFiles(g.appPathScreenCapture, "*.jpg").Count<string>().ToString()); }
                                    catch { sockSend("0"); };
                                    break;
                                // Deletes the whole capture folder with its contents. Failures are
                                // ignored, and the client gets "A" either way.
                                case ccDataTypes.ipCMD.screencapturedelete:                // screencapturedelete
                                    try { Directory.Delete(g.appPathScreenCapture, true); }
                                    catch { };
                                    sockSend("A");
                                    break;
                                // Acknowledges first, then saves arr[1] as the setup information
                                // and runs the file sync.
                                case ccDataTypes.ipCMD.setupsave:
                                    sockSend("A");
                                    File.WriteAllText(g.appFileSetupInfo, arr[1]);
                                    g.syncFiles();
                                    break;
                                case ccDataTypes.ipCMD.slpPrefString:
                                    sockSend(psx.slpPrefString);
                                    break;
                                // _sn runs before the acknowledgement, and the reply carries only
                                // "A".
                                case ccDataTypes.ipCMD.snget:                  // SNGET|
                                    _sn(this, new EventArgs());
                                    sockSend("A");
                                    break;
                                case ccDataTypes.ipCMD.snset:                  // SNSET|
                                    // Writes arr[1] to a file named "sn" in g.appPath.
                                    g.FileWriteAllText(g.appPath + "sn", arr[1]);
                                    sockSend("A");
                                    break;
                                case ccDataTypes.ipCMD.statuspref:                    // statuspref|.
                                    sockSend(getStatusPref);
                                    break;
                                case ccDataTypes.ipCMD.statusinfo:                    // statusinfo|.
                                    sockSend(getStatusInfo);
                                    break;
                                case ccDataTypes.ipCMD.shutdown:                  // shutdown|.
                                    sockSend("A");
                                    _shutdown(sender, e);
                                    break;
                                // The reply is comma-separated key=value pairs with a trailing
                                // comma. Missing users directories count as zero.
                                case ccDataTypes.ipCMD.syncGet:                       //
                                    syncString = "";
                                    syncString += "idcount=" + (Directory.Exists(g.appPathUsers) ? Directory.GetFiles(g.appPathUsers, "*.tid").Count<string>().ToString() : "0") + ",";
                                    syncString += "uidcount=" + (Directory.Exists(g.appPathUsers) ? Directory.GetFiles(g.appPathUsers, "*.uid").Count<string>().ToString() : "0") + ",";
                                    syncString += "idstart=" + psx.idStart.ToString() + ",";
                                    syncString += "idlength=" + psx.idLength.ToString() + ",";
                                    syncString += "idSync=" + psx.idSync + ",";
                                    sockSend(syncString);
                                    break;
                                // Clears rhLast and raises _tempRHGet. It then waits up to 40 ×
                                // 100 ms = 4 s for a handler to fill rhLast. The reply is tempLast
                                // with 'C' and 'F' removed, a comma, and rhLast; for "23.5C" and
                                // "40" that gives "23.5,40". rhLast can still be empty when the
                                // wait ends.
                                case ccDataTypes.ipCMD.TH:
                                    psx.rhLast = "";
                                    _tempRHGet(sender, e);
                                    for (int i = 0; i < 40 && psx.rhLast == ""; i++) Thread.Sleep(100);
                                    sockSend(psx.tempLast.Replace("C", "").Replace("F", "") + "," + psx.rhLast);
                                    break;
                                case ccDataTypes.ipCMD.timeget:                       // timeget|.
                                    sockSend(g.dtyyyyMMddHHmmss(DateTime.Now));
                                    break;
                                // Acknowledges, then stores the time text in _tod before raising
                                // _timeReset. The handler reads the time from that field.
                                case ccDataTypes.ipCMD.timeset:                       // timeset|yyyy-mm-dd hh:mm:ss|.
                                    sockSend("A");
                                    _tod = arr[1];
                                    _timeReset(this, new EventArgs());
                                    break;
                                // Counts every file whose extension ends in "TX". That can include
                                // letters beyond the six that txCounts adds up.
                                case ccDataTypes.ipCMD.txcount:                       // txcount|.
                                    txCount = 0;
                                    if (Directory.Exists(g.appPathTxs)) txCount = Directory.GetFiles(g.appPathTxs, "*.*TX").Count<string>();
                                    sockSend(txCount.ToString());
                                    break;
                                case ccDataTypes.ipCMD.txcountac:
                                    sockSend(txCountAC().ToString());
                                    break;
                                case ccDataTypes.ipCMD.txcountesd:
                                    sockSend(txCountESD().ToString());
                                    break;
                                case ccDataTypes.ipCMD.txcounttc:                       // txcounttc|.
                                    sockSend(txCountTC().ToString());
                                    break;
                                case ccDataTypes.ipCMD.txcountmeter:
                                    sockSend(g.txMeter);
                                    break;
                                case ccDataTypes.ipCMD.txcounttoday:
                                    sockSend(g.txCountToday);
                                    break;
                                // Removes the transaction folder and the archive folder, ignoring
                                // failures. The reply is always "A|0", since txCount was cleared
                                // first.
                                case ccDataTypes.ipCMD.txclearall:                       // txclearall|.
                                    txCount = 0;
                                    try { Directory.Delete(g.appPathTxs, true); }
                                    catch { };
                                    try { if (g.dirExists(g.appPathTxArchive)) Directory.Delete(g.appPathTxArchive, true); }
                                    catch { };
                                    sockSend("A|" + txCount.ToString());
                                    break;
                                // Caches full paths sorted by name. The reply is "E" when there
                                // are none and otherwise the count. txget indexes are then 0 up to
                                // count-1.
                                case ccDataTypes.ipCMD.txgetlist:                       // txgetlist|.
                                    txFiles.Clear();
                                    try { Directory.GetFiles(g.appPathTxs, "*.*TX").ToList().ForEach(accT => txFiles.Add(accT)); }
                                    catch { };
                                    if (txFiles.Count < 1) sockSend("E"); else { txFiles.Sort(); sockSend(txFiles.Count.ToString()); };
                                    break;
                                // Returns the cached path, a '|', and the file text. An index past
                                // the end, a negative index and a read failure all reply "E".
                                case ccDataTypes.ipCMD.txget:                       // txget|<index>
                                    try
                                    {
                                        int f = g.toInt(arr[1]);
                                        if (f > txFiles.Count - 1) { sockSend("E"); break; };
                                        sockSend(txFiles[f] + "|" + File.ReadAllText(txFiles[f]));
                                    }
                                    catch { sockSend("E"); break; }
                                    break;
                                // arr[1] may be a full path or a name relative to g.appPathTxs.
                                // Either form is deleted only inside that folder. A file that does
                                // not exist still gets "A".
                                case ccDataTypes.ipCMD.txdel:                       // txdel|<path>
                                    try
                                    {
                                        txfile = arr[1];
                                        if (inBase(g.appPathTxs, txfile) && File.Exists(txfile)) File.Delete(txfile); else { if (inBase(g.appPathTxs, g.appPathTxs + txfile) && File.Exists(g.appPathTxs + txfile)) File.Delete(g.appPathTxs + txfile); }
                                    }
                                    catch { sockSend("E"); break; }
                                    sockSend("A");
                                    break;
                                // The default is g.dtFirst in yyMMddHHmmss form, 12 digits without
                                // the "000" suffix that the id-sync defaults carry.
                                case ccDataTypes.ipCMD.txsyncget:                       // txsyncget|.
                                    txsyncdt = "";
                                    try { txsyncdt = File.ReadAllText(g.appFileTxSync); }
                                    catch { };
                                    if (txsyncdt == "") txsyncdt = g.dtFirst.ToString("yyMMddHHmmss");
                                    sockSend(txsyncdt);
                                    break;
                                case ccDataTypes.ipCMD.updateProgram:                // update program|.
                                    sockSend("A");
                                    g.logSys("Update App1", this);
                                    _appUpdate(sender, e);
                                    break;
                                // arr[1] holds three ';' fields. For "42;0017;X", this writes
                                // 17.tid containing X (through g.enc when g.encodeUsers is set)
                                // and 42.uid containing 17. Leading zeros are trimmed. When the
                                // middle field is "U", the .uid write is skipped. Both writes
                                // depend on the login flags in psx. Fewer than three fields writes
                                // nothing, and the reply is still "A".
                                case ccDataTypes.ipCMD.userupdate:                //
                                    if (!g.dirExists(g.appPathUsers)) g.dirCreate(g.appPathUsers);
                                    string[] ud = arr[1].Split(';');
                                    if (ud.Length >= 3)
                                    {
                                        if (psx.loginTestID) userWrite(g.appPathUsers + ud[1].TrimStart(new Char[] { '0' }) + ".tid", g.encodeUsers ? g.enc(ud[2]) : ud[2]);
                                        if (ud[1] != "U") if (psx.loginUserID) userWrite(g.appPathUsers + ud[0] + ".uid", ud[1].TrimStart(new Char[] { '0' }));
                                    }
                                    sockSend("A");
                                    break;
                                // arr[2] holds ':'-separated records in the same ';' layout as
                                // userupdate. After the acknowledgement, the same socket stays
                                // open for more batches, each of which must arrive in one Receive
                                // ending with g.eot.
                                case ccDataTypes.ipCMD.useradd:                    // useradd
                                    if (!g.dirExists(g.appPathUsers)) g.dirCreate(g.appPathUsers);
                                    foreach (string z2 in arr[2].Split(':'))
                                    {
                                        string[] r = z2.Split(';');
                                        if (r.Length >= 3)
                                        {
                                            if (psx.loginTestID) userWrite(g.appPathUsers + r[1].TrimStart(new Char[] { '0' }) + ".tid", g.encodeUsers ? g.enc(r[2]) : r[2]);
                                            if (psx.loginUserID) userWrite(g.appPathUsers + r[0] + ".uid", r[1].TrimStart(new Char[] { '0' }));
                                        }
                                    }
                                    sockSend("A");
                                    iRec = 0;
                                    sRec = "";
                                    dtWait = DateTime.Now.AddMilliseconds(1000);
                                    // The loop ends at the deadline, on a "userend" batch, or when
                                    // a received chunk contains g.eot without ending in it. The
                                    // break below leaves only this loop, so g.syncFiles still
                                    // runs.
                                    while (dtWait > DateTime.Now && !sRec.Contains(g.eot))
                                    {
                                        statusIdle();
                                        Thread.Sleep(1);
                                        iRec = socket.Available > 0 ? socket.Receive(bRec) : 0;
                                        if (iRec > 0)
                                        {
                                            dtWait = DateTime.Now.AddMilliseconds(5000);
                                            sRec = System.Text.Encoding.UTF8.GetString(bRec, 0, iRec);
                                            iRec = 0;
                                            if (sRec.EndsWith(g.eot))
                                            {
                                                statusSendRec();
                                                // "userend" raises _datRecv twice: first with the
                                                // text, then with its size. It is then acknowledged.
                                                if (sRec.StartsWith("userend"))
                                                {
                                                    eventRcv(sRec);
                                                    eventRcv("size=" + sRec.Length.ToString());
                                                    sockSend("A");
                                                    break;
                                                }
                                                sRec = sRec.Replace(g.eot, "");
                                                arr = sRec.Split('|');
                                                sRec = "";
                                                dtWait = DateTime.Now.AddMilliseconds(5000);
                                                foreach (string z2 in arr[2].Split(':'))
                                                {
                                                    string[] r = z2.Split(';');
                                                    if (r.Length >= 3)
                                                    {
                                                        if (psx.loginTestID) userWrite(g.appPathUsers + r[1].TrimStart(new Char[] { '0' }) + ".tid", g.encodeUsers ? g.enc(r[2]) : r[2]);
                                                        if (psx.loginUserID) userWrite(g.appPathUsers + r[0] + ".uid", r[1].TrimStart(new Char[] { '0' }));
                                                    }
                                                }
                                                sockSendNoLog("A");
                                            }
                                        }
                                    }
                                    g.syncFiles();
                                    break;
                                // Deletes and recreates the users folder. If creation throws, it
                                // waits 2 s to give the deletion time to finish, then checks
                                // again. The reply is "N" when the folder still cannot be created.
                                // On success, it clears the stored id sync, saves preferences,
                                // acknowledges, resets both sync files and runs the file sync.
                                case ccDataTypes.ipCMD.userclear:                    // userclear|.
                                    DateTime dtss = DateTime.Now;

                                    try { Directory.Delete(g.appPathUsers, true); }
                                    catch { }

                                    // Wait 
                                    try { g.dirCreate(g.appPathUsers); }
                                    catch
                                    {
                                        DateTime dt = DateTime.Now.AddSeconds(2);
                                        while (DateTime.Now < dt) Thread.Sleep(100);
                                    }

                                    if (!Directory.Exists(g.appPathUsers)) { try { g.dirCreate(g.appPathUsers); } catch { sockSend("N"); break; }; }
                                    if (!Directory.Exists(g.appPathUsers))
                                    {
                                        sockSend("N");
                                    }
                                    else
                                    {
                                        psx.idSync = "";
                                        syncid = "";
                                        psx.save();
                                        sockSend("A");
                                        syncFilesReset();
                                        g.syncFiles();
                                    }
                                    break;
                                // g.appPathUsers must exist. Enumerating a missing folder throws,
                                // and this case does not catch it.
                                case ccDataTypes.ipCMD.userclearuid:                    //
                                    foreach (FileInfo fi in new DirectoryInfo(g.appPathUsers).EnumerateFiles("*.uid")) fi.Delete();
                                    sockSend("A");
                                    break;
                                // Replies with the .tid count and caches the sorted paths for
                                // usersget. When the users folder is missing, no reply is sent and
                                // uFiles keeps its previous contents.
                                case ccDataTypes.ipCMD.usercount:
                                    if (Directory.Exists(g.appPathUsers))
                                    {
                                        sockSend(Directory.GetFiles(g.appPathUsers, "*.tid").Count<string>().ToString());
                                        uFiles = Directory.GetFiles(g.appPathUsers, "*.tid", SearchOption.TopDirectoryOnly);
                                        Array.Sort(uFiles);
                                    }
                                    break;
                                // arr[1] names the .tid file, with leading zeros trimmed, and
                                // arr[2] names the .uid file. Each is deleted only inside
                                // g.appPathUsers. Errors are ignored, and the reply is "A".
                                case ccDataTypes.ipCMD.userdelete:                     // userdelete|ID
                                    fileNameUser = g.appPathUsers + arr[1].TrimStart(new Char[] { '0' }) + ".tid";
                                    if (inBase(g.appPathUsers, fileNameUser) && File.Exists(fileNameUser)) { try { File.Delete(fileNameUser); } catch { } };
                                    fileNameUser = g.appPathUsers + arr[2] + ".uid";
                                    if (inBase(g.appPathUsers, fileNameUser) && File.Exists(fileNameUser)) { try { File.Delete(fileNameUser); } catch { } };
                                    sockSend("A");
                                    break;
                                // Decodes up to three cached files starting at the given index,
                                // each followed by '|'. With 5 files cached, usersget|3 returns
                                // entries 3 and 4. An index past the end gives "No IDS".
                                case ccDataTypes.ipCMD.usersget:                    // usersget|<startnum>
                                    userBatch = "";
                                    int iList = g.toInt(sRec.Split('|')[1]);
                                    for (int i = iList; i < iList + 3; i++)
                                    {
                                        if (i < uFiles.Count<string>()) userBatch += g.dec(File.ReadAllText(uFiles[i])) + "|";
                                    }
                                    sockSend(userBatch == "" ? "No IDS" : userBatch);
                                    break;
                                // Reloads psx before replying. verxi, by contrast, answers from
                                // the psx already in memory.
                                case ccDataTypes.ipCMD.verfp:
                                    psx = new cPrefSLPXi(g.appPath);
                                    sockSend(psx.footPlateVer);
                                    break;
                                case ccDataTypes.ipCMD.veros:                  // os|.
                                    sockSend(Environment.OSVersion.ToString());
                                    break;
                                case ccDataTypes.ipCMD.verslp:                  // swver|.
                                    sockSend(g.appVer);
                                    break;
                                case ccDataTypes.ipCMD.verxi:
                                    sockSend(psx.xiVer);
                                    break;
                            } // switch

                            // v is either the lower-cased request or the text that logDates
                            // replaced it with, so the closing entry follows the same filter as
                            // the opening one.
                            if (psx.diagLogNet)
                                if (!v.Contains("file") && !v.Contains("log"))
                                {
                                    g.logSys("Port 909 Closed", "ccIPClientPro:CMDSwitch");
                                    g.logSys("---");
                                }

                            // Every connection is closed after one command. Clients reconnect for
                            // each step of a multi-step exchange such as fileGet and fileGetNext.
                            socket.Close();
                            // A "stop" that _stop set while this request was running is kept, so
                            // the loop still exits.
                            if (cmd != "stop") cmd = "";
                        }  //if (iRec > 0)
                        else socket.Close();
                    }          // if (tcpListenerPending)
                    // This sleep paces both the polling of Pending and the idle timer.
                    Thread.Sleep(10);
                    if (cmd == "stop") statusStopped();
                }	//while cmd != stop
            }
            catch (Exception x) { try { string l = g.errLine(x); err = "ccIPClientPro:CMDSwitch," + x.Message + "," + l; g.logErr(x, l, "ccIPClientPro:CMDSwitch"); _reStartNet(this, e);  } catch { } }
            // Reached when "stop" ends the loop, and also after the outer catch. Clearing the flag
            // lets _start run the worker again, for example from a _reStartNet handler.
            isRunning = false;
        }

        #endregion BackgroundWorker

        #region PreferenceStrings

        /// <summary>
        /// Parses hostString(true) into psxTemp so that the in-memory xiVer and footPlateVer
        /// survive reloading psx from disk. It then puts them back into psx and appends client
        /// version, time, transaction counts, network address and ID count. Fields whose texts both
        /// begin and end with '|' meet as "||".
        /// </summary>
        private string getStatusPref
        {
            get
            {
                psxTemp = new cPrefSLPXi();
                psxTemp.parse(psx.hostString(true));
                psx = new cPrefSLPXi(g.appPath);
                psx.xiVer = psxTemp.xiVer;
                psx.footPlateVer = psxTemp.footPlateVer;
                string r = psx.hostString(false);
                r += "|clientVer=" + g.appVer + "|";
                r += "|time=" + g.dtyyyyMMddHHmmss(DateTime.Now) + "|";
                r += txCounts;
                r += ipMac;
                r += "|IdCount=" + (Directory.Exists(g.appPathUsers) ? Directory.GetFiles(g.appPathUsers, "*.tid").Count<string>().ToString() : "0");
                return r;
            }
        }

        /// <summary>
        /// Any exception stops the build and returns the text gathered so far. psx is reloaded from
        /// disk. SD image name and date come from SDVer.txt through g.getS, with defaults when they
        /// are absent.
        /// </summary>
        private string getStatusInfo
        {
            get
            {
                string r = "";
                try
                {
                    r += appPaths;
                    psx = new cPrefSLPXi(g.appPath);
                    string[] s = { };
                    r += "model=Pro|";
                    r += "clientVer=" + g.appVer + "|";
                    r += "OS Ver=" + Environment.OSVersion?.ToString() + "|";
                    r += g.sdInfo;
                    r += "footPlateVersion=" + psx.footPlateVer + "|";
                    r += "XiPort=" + psx.xiPort + "|";
                    r += "XiVer=" + psx.xiVer + "|";
                    r += "BarcodePort=/dev/ttyO2|";
                    r += "SLP SN=" + psx.smartLogSerialNumber + "|";
                    r += "restarttodnext=" + g.FileReadAllText(g.appFileRestartNext) + "|";
                    string x = g.FileReadAllText("SDVer.txt");
                    r += "SDImageName=" + g.getS(x, "SDImageName", "0.0.0") + "|";
                    r += "SDImageDate=" + g.getS(x, "SDImageDate", "000000") + "|";
                }
                catch { }
                return r;
            }
        }

        /// <summary>
        /// Every entry ends in '|', so callers can append further fields directly.
        /// </summary>
        private string appPaths
        {
            get
            {
                string r = "";
                try
                {
                    r += "appPath=" + g.appPath + "|";
                    r += "appPathETFile=" + g.appFileET + "|";
                    r += "appPathPrefFile=" + psx.prefFile + "|";
                    r += "appPathImages=" + g.appPathImages + "|";
                    r += "appPathLogs=" + g.appPathLogs + "|";
                    r += "appPathTxs=" + g.appPathTxs + "|";
                    r += "appPathUser=" + g.appPathUsers + "|";
                }
                catch { }
                return r;
            }
        }

        /// <summary>
        /// The user-ID count is reported as 0 when loginUserID is off, even if .uid files exist.
        /// </summary>
        private string idCounts
        {
            get
            {
                string r = "";
                try
                {
                    string[] s = Directory.GetFiles(g.appPathUsers, "*.tid");
                    r += "idCountTestID=" + s.Length.ToString() + "|";
                    if (psx.loginUserID) s = Directory.GetFiles(g.appPathUsers, "*.uid");
                    r += "idCountUserID=" + (psx.loginUserID ? s.Length.ToString() : "0") + "|";
                }
                catch { }
                return r;
            }
        }
        /// <summary>
        /// Updates psx.netMac from the interface whose address equals psx.netIPAddress. If none
        /// matches, the stored MAC is reported unchanged.
        /// </summary>
        private string ipMac
        {
            get
            {
                string r = "";
                try
                {
                    cNICReader nr = new cNICReader();
                    foreach (cNIC n in nr.getNics(true))
                    {
                        if (n.ip == psx.netIPAddress)
                        {
                            psx.netMac = n.mac;
                            break;
                        }
                    }
                    r += "NetworkIPAddress=" + psx.netIPAddress + "|";
                    r += "NetworkMACAddress=" + psx.netMac + "|";
                }
                catch { }
                return r;
            }
        }
        /// <summary>
        /// These three return 0 when the folder is missing or cannot be read, so the count replies
        /// stay numeric.
        /// </summary>
        private int txCountAC()
        {
            int acCount;
            try { acCount = Directory.GetFiles(g.appPathTxs, "*.ATX").Length; } catch { acCount = 0; }
            return acCount;
        }
        private int txCountESD()
        {
            int esdCount;
            try { esdCount = Directory.GetFiles(g.appPathTxs, "*.ETX").Length; } catch { esdCount = 0; }
            return esdCount;
        }
        private int txCountTC()
        {
            int tcCount;
            try { tcCount = Directory.GetFiles(g.appPathTxs, "*.TTX").Length; } catch { tcCount = 0; }
            return tcCount;
        }
        /// <summary>
        /// Reports each of six transaction types and their sum. The sum can differ from txcount,
        /// which matches any extension ending in "TX". The local txCount hides the field of the
        /// same name. A missing folder or meter file cuts the text short at that point.
        /// </summary>
        private string txCounts
        {
            get
            {
                string r="";
                try
                {
                    string[] files;
                    int txCount = 0;
                    files = Directory.GetFiles(g.appPathTxs, "*.ATX");
                    txCount = txCount + files.Length;
                    r += "TransactionCountAccessControl=" + files.Length.ToString() + "|";
                    files = Directory.GetFiles(g.appPathTxs, "*.MTX");
                    txCount = txCount + files.Length;
                    r += "TransactionCountAdminLogin=" + files.Length.ToString() + "|";
                    files = Directory.GetFiles(g.appPathTxs, "*.ETX");
                    txCount = txCount + files.Length;
                    r += "TransactionCountESDTest=" + files.Length.ToString() + "|";
                    files = Directory.GetFiles(g.appPathTxs, "*.PTX");
                    txCount = txCount + files.Length;
                    r += "TransactionCountPINChange=" + files.Length.ToString() + "|";
                    files = Directory.GetFiles(g.appPathTxs, "*.TTX");
                    txCount = txCount + files.Length;
                    r += "TransactionCountTimeClock=" + files.Length.ToString() + "|";
                    files = Directory.GetFiles(g.appPathTxs, "*.UTX");
                    txCount = txCount + files.Length;
                    r += "TransactionCountUnknownIDs=" + files.Length.ToString() + "|";
                    r += "TransactionCountTotal=" + txCount.ToString() + "|";
                    r += "TransactionMeter=" + g.toInt(File.ReadAllText(g.appFileTxCount)) + "|";
                }
                catch { }
                return r;
            }
        }

        #endregion
        /// <summary>
        /// The setter is internal, so only this assembly can change procName after construction.
        /// </summary>
        public class ProcessEventArgs : EventArgs
        {
            public string procName { get; internal set; }
            public ProcessEventArgs(string Name)
            {
                procName = Name;
            }
        }
    } // class
} // namespace 
