/*
 * Drives an 800x480 borderless screen that swaps user-control panels in pnlMain (ID entry, access
 * code, test, operator choice, result, time clock) and reacts to the bwXi, bwNet, bwTX and bwBC
 * objects. Those objects raise events off the UI thread, so most handlers re-invoke themselves on
 * the form thread before touching shared fields such as op, tx, p and l. Start-up order is fixed:
 * the constructor loads settings and calls init, which builds and wires the panels and starts bwXi
 * and bwBC. f_Shown then starts bwTX, bwNet and timerDHM, runs the licence prompt and calls show()
 * to mount the panels. After that, timerDHM_Tick runs the day and minute housekeeping, the
 * hours-of-operation lock and the scheduled restart, while setPanel is the single place that
 * switches screens.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Reflection;
using System.Management;
using System.Windows.Forms;
using CALVETOR.Properties;

namespace CALVETOR
{
	/// <summary>
	/// Most event* handlers share one shape: when InvokeRequired is true they pass themselves, with
	/// the same sender and args, to Invoke (BeginInvoke in eventDisable) and return, so their else
	/// branch runs only on the UI thread. eventTempRHGet is the exception and runs on whatever
	/// thread raised it.
	/// </summary>
	public class f : Form
	{
        private cG g;
        private cLang l;
        private cPrefSLPXi p;
        private cBWTX bwTX;
        private cBWSE655 bwBC;
        private cDrive cd;
        private ucACCode pnlACCode;
        private ucBeginTest pnlBeginTest;
        private ucLogin pnlLogin;
        private ucOperatorChoice pnlOperatorChoice;
        private ucResult pnlResult;
        private ucTC pnlTimeClock;
        private cBWXi bwXi;
        private ccIPClientPro bwNet;
        private cOp op;
        private cTX tx;
        private dlg__debug dd;
        private dlg__debugBW dbw;
        private dlgAdmin da;
        /// <summary>
        /// Time at which the minute step of timerDHM_Tick next calls bwXi._tempGet. eventTempRHGot
        /// sets it to now plus p.tempFreq minutes, and eventFactorySetupEnd sets it to now to force
        /// a read at the next minute mark.
        /// </summary>
        private DateTime dtTempCheckNext;
        /// <summary>
        /// Disable dialog while it is open, otherwise null. The hours-of-operation check in
        /// timerDHM_Tick opens a new dialog only while this is null, and ddDisable resets it after
        /// each modal run.
        /// </summary>
        private dlgDisable dDisable;
        private cHrsOfOperation hoop;
        private EventArgs ea = new EventArgs();
        /// <summary>
        /// Set by eventBeginTestClockIN when a time-clock entry starts a test. eventResultClose
        /// shows the Clocked IN message and clears it; eventTestCancel and eventTestTimeout clear
        /// it without a message.
        /// </summary>
        private bool clockIn = false;

        private TableLayoutPanel tlpBottom;
        private Label lTOD;
        private System.Windows.Forms.Timer timerTOD;
        private TableLayoutPanel tlpLastTest;
        private Label lTempRH;
        private Panel pbLastL;
        private Panel pbLastW;
        private Panel pbLastR;
        private Panel pnlLogo;
        private Panel pnlMain;
        private System.Windows.Forms.Timer timerDHM;
        private Panel pnlTimers;
        private Label lDTNextMinute;
        private Label lDTNextHour;
        private Label lDTNextDay;
        private IContainer components = null;

        /// <summary>
        /// Last text written to lTOD; tod compares against it so the label is only rewritten when
        /// the text changes.
        /// </summary>
        private string todString = "";

        private void psxDoc()
        {
            
        }

		/// <summary>
		/// Each step depends on the one before it: g is built first because p is loaded from
		/// g.appPath, l is built from g and p, and cd takes all three plus the form. tod() and
		/// init() run last because init passes g, p and l into every panel it builds.
		/// </summary>
		public f()
		{
            InitializeComponent();
            g = new cG( Application.StartupPath,"CALVETOR");
            g._closeApp += new EventHandler(eventAdminClose);
            g.logSys("appver: " + g.appVer, this);

            g.trashEnpty();

            if (g.appDoc)
            {
                g.appVer = "7.00.xx";
            }

            g.adminTOEna = true;

            

            // The g.appDev and g.appDoc blocks below change only fields of the in-memory p, after
            // it has been loaded from g.appPath.
            p = new cPrefSLPXi( g.appPath );

            if (g.appDev)
            {
                p.timerTest = 30;
            }

            if (g.appDoc)
            {
                p.adminTimeout = 30;
                p.showloc = true;
                p.hoursena = true;
                p.hours = "07:00-19:00";
            }

            g.logDiagComXi( cG.logCode.Info, "Com Log Enabled="+ p.diagLogCom.ToString(), ref p);
            // l is created from g and p, and then passed back to g through _langSet, so g gets l
            // only after this point.
            l = new cLang( ref g, ref p);
            g._langSet( ref l );

            cd = new cDrive( ref g, ref p, ref l, this);

            if (g.appDev)
            {
                showDebug();
            }

            // tod() fills the clock label at once instead of waiting for the first timerTOD tick.
            // init() then builds the panels and starts bwXi and bwBC.
            tod();
            init();

            // The timers panel sits in column 2 of tlpBottom. Setting that column's width to 0
            // hides the whole column; showDebug and pnlTimers_Click hide it the same way.
            pnlTimers.Visible = false;
            tlpBottom.ColumnStyles[2].Width = 0;

            // Demo operators are created when g.appPathUsers does not exist, or when it exists but
            // holds no .tid files. The file count is checked only when the folder exists.
            bool doDemo = false;
            if (!g.dirExists(g.appPathUsers))
            {
                doDemo = true;
            }

            if (!doDemo)
            {
                if (g.FileCount(g.appPathUsers, ".tid") < 1)
                {
                    doDemo = true;
                }
            }

            if (doDemo)
            {
                cOpsDemo opd = new cOpsDemo( ref g, ref l);
                opd.createOps();
            }
        }

        /// <summary>
        /// Only the key whose KeyCode name is "Oemtilde" does anything here: it opens the debug
        /// windows through showDebug.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            string x = e.KeyCode.ToString();
            if (e.KeyCode.ToString() == "Oemtilde")
            {
                showDebug();
            }
        }

        /// <summary>
        /// Builds the debug window and wires its events only while dd is null. dd is never set back
        /// to null in this form, so later calls do nothing. When g.appDemo is set, dbw is not
        /// created, and eventTickbwXi then returns at once on every tick.
        /// </summary>
        private void showDebug()
        {
            if (dd == null)
            {
                dd = new dlg__debug( ref g, ref p, ref l, this);
                dd._admin += new EventHandler(eventAdminShow);
                dd._close += new EventHandler(eventCloseApp);
                dd._disable += new EventHandler(eventDisable);
                dd._todStop += new EventHandler(eventTODStop);
                dd._simXiRcv += new EventHandler(eventRCVAsycDataXiSim);
                dd._sn += new EventHandler(eventAdminSNEdit);
                dd._restart += new EventHandler(eventAdminRestart);
                dd._setSLPref += new EventHandler(eventSLPrefSet);

                dd.Show();

                tlpBottom.ColumnStyles[2].Width = 0;

                if (g.appDemo)
                {
                    return;
                }

                dbw = new dlg__debugBW( ref g, ref p, this);

                dbw.Show();
            }
        }

        /// <summary>
        /// Stops bwBC first so no scan is handled while the admin dialog is open. Any earlier
        /// dialog is closed and disposed, with errors ignored, before a new one is built and wired.
        /// ShowDialog blocks until the dialog closes; setPanel(panels.login) then resets the screen
        /// and restarts bwBC when p.barcode is on. bwBC must already exist, because init creates
        /// it.
        /// </summary>
        private void showAdmin()
        {
            bwBC._stop();

            if (da != null)
            {
                try
                {
                    da.Close();
                    da.Dispose();
                }
                catch
                {}
            }

            da = new dlgAdmin(ref g, ref p, ref l, ref cd);
            da._closeAdmin += new EventHandler(eventAdminClose);
            da._disable += new EventHandler(eventDisable);
            da._setTime += new EventHandler(eventAdminSetTime);
            da._setRelay += new EventHandler(eventAdminSetRelay);
            da._setLanguage += new EventHandler(eventAdminLanguageSet);
            da._setSLPref += new EventHandler(eventSLPrefSet);
            da._footPlateDisabled += new EventHandler(eventFootPlateDisabled);
            da._footPlateEnabled += new EventHandler(eventFootPlateEnabled);
            da._footPlateTest += new EventHandler(eventFootPlateTest);
            da._relayTest += new EventHandler(eventRelayTest);
            da._restart += new EventHandler(eventAdminRestart);
            da._restartTOD += new EventHandler(eventRestartTOD);
            da.ShowDialog(this);
            setPanel(panels.login);
        }

        /// <summary>
        /// Raised by dlgDisable. Its override time is copied into g.dtAdminOverride, which
        /// timerDHM_Tick compares with now before it runs the hours-of-operation check. Admin then
        /// opens. The copy is wrapped in a try, so a failed read still leads to showAdmin.
        /// </summary>
        private void eventDisableAdminOverride(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventDisableAdminOverride);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                try
                {
                    g.dtAdminOverride = dDisable._dtAdminOverride;
                }
                catch { }
                try
                {
                    // The screen closes itself: disposed here, inside its own click, it would take the
                    // admin menu down with it under Mono.
                    dDisable = null;
                }
                catch
                {
                }

                showAdmin();
            }
        }
        private void eventAdminShow(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler( eventAdminShow );
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                showAdmin();
            }
        }

        /// <summary>
        /// Also hooked to g._closeApp in the constructor. da.Close is wrapped because da can still
        /// be null or already disposed at that point; the screen returns to login either way.
        /// </summary>
        private void eventAdminClose(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventAdminClose );
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                try
                {
                    da.Close();
                }
                catch
                {}
                setPanel(panels.login);
            }
        }

        private void eventCloseApp(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventCloseApp);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                Close();
            }
        }

        private void eventFootPlateDisabled(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventFootPlateDisabled);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                enaDisFootPlate(false);
            }
        }
        
        private void eventFootPlateEnabled(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventFootPlateEnabled);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                enaDisFootPlate(true);
            }
        }

        /// <summary>
        /// p.save runs before bwXi._statusSet, so the saved state and the state sent to bwXi agree.
        /// The message joins two translated words, for example "Foot Plate" and "Enabled". The
        /// screen then goes back to login.
        /// </summary>
        private void enaDisFootPlate(bool pEna)
        {
            p.footPlate = pEna;
            p.save();
            bwXi._statusSet(ref p);
            g.mb( l.c( "Foot Plate" ) + " " + l.c( pEna ? "Enabled" : "Disabled" ));
            setPanel(panels.login);
        }

        private void eventFootPlateTest(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventFootPlateTest);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                // The Xi worker asks; eventFootPlateStatusGot shows its answer.
                bwXi._cmd = "E";
            }

        }

        /// <summary>
        /// Writes a file named "restart" into g.appPath with the current time, then launches
        /// SLP_Update.exe: from g.appPath on Windows, and through mono from /root on other systems.
        /// A failed launch is only logged. The form closes in both cases.
        /// </summary>
        private void eventRestartNetPro(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventRestartNetPro);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                g.FileWriteAllText(g.appPath + "restart", "restart at " + DateTime.Now.ToString());
                if (g.isWindows)
                {
                    try
                    {
                        Process.Start(g.appPath + "SLP_Update.exe");
                    } catch ( Exception ex)
                    {
                        g.logErr( ex, "f.eventNetAppUpdateWindows" );
                    }
                }
                else
                {
                    try
                    {
                        Process.Start("mono", "/root/SLP_Update.exe");
                    } catch ( Exception ex )
                    {
                        g.logErr( ex, "f.eventNetAppUpdateLinux" );
                    }
                }


                closeIt( "eventRestartNetPro"  );
            }
        }

        /// <summary>
        /// On non-Windows systems chmod is started on the new executable first. Process.Start does
        /// not wait for a process to finish, so the one-second sleep gives chmod time before the
        /// updater runs. The updater is then launched as in eventRestartNetPro, and the form closes
        /// even if the launch failed.
        /// </summary>
        private void eventNetAppUpdate(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventNetAppUpdate);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                if (!g.isWindows)
                {
                    Process.Start("chmod", "u=rwx,g=rx,o=rx /root/CALVETOR_New.exe");
                }
                Thread.Sleep(1000);

                if ( g.isWindows )
                {
                    try
                    {
                        Process.Start( g.appPath + "SLP_Update.exe");
                    }
                    catch ( Exception ex )
                    {
                        g.logErr(ex, "f.eventNetAppUpdateWindows");
                    }
                }
                else
                {
                    try
                    {
                        Process.Start("mono", "/root/SLP_Update.exe");
                    }
                    catch ( Exception ex )
                    {
                        g.logErr( ex, "f.eventNetAppUpdateLinux");
                    }
                }

                closeIt("eventNetAppUpdate");
            }
        }

        /// <summary>
        /// Logs which handler asked for the close, under the tag "Main", and then closes the form,
        /// so the log records where shutdown began.
        /// </summary>
        private void closeIt(string closeFrom)
        {
            g.logSys( "closed from:"+closeFrom, "Main");
            Close();
        }

        /// <summary>
        /// Passes p to bwXi again so it takes the relay settings that the admin dialog has changed.
        /// </summary>
        private void eventAdminSetRelay(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventAdminSetRelay);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                bwXi._statusSet(ref p);
            }
        }


        /// <summary>
        /// When da._ntp is set, only l.ntpMessage is shown and the clock is left alone. Otherwise
        /// the clock is set by the Windows or non-Windows routine, a reboot is requested unless
        /// bwNet.factory is set, and the form closes either way. bwNet is read here, so
        /// bwNetProStart must already have created it.
        /// </summary>
        private void eventAdminSetTime(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventAdminSetTime);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                if ( da._ntp )
                {
                    g.mb( l.ntpMessage );
                } else
                {
                    if (g.isWindows )
                    {
                        g.timeSetCurWindows(da._newDT);
                    } else
                    {
                        g.timeSetCur(da._newDT);
                    }
                    
                        if (!bwNet.factory)
                        {
                            g.reboot( cG.restartReason.AdminSetTime );
                        }
                    Close();

                }
            }
        }

        private void eventAdminLanguageSet(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventAdminLanguageSet);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                // The panels and dialogs share this p, so the saved language is read into it.
                p.language = new cPrefSLPXi(g.appPath).language;
                // l is replaced by a new instance built from the updated p. The confirmation shows
                // the raw p.language value rather than a translated name.
                l = new cLang(ref g, ref p);

                g.mb("language=" + p.language.ToString());
            }
        }

        /// <summary>
        /// Raised by both the admin and the debug dialogs; it passes the current p to bwXi again.
        /// </summary>
        private void eventSLPrefSet(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventSLPrefSet);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                bwXi._statusSet(ref p);
            }
        }

        /// <summary>
        /// Builds each panel once and wires its events; show() mounts them into pnlMain later.
        /// After the panels, bwXi is started, net services are started or stopped to match
        /// p.netServices, and bwBC is started last. lTempRH stays hidden until eventTempRHGot gets
        /// a reading while p.tempFreq is above 0.
        /// </summary>
        private void init()
        {
            lTempRH.Visible = false;

            pnlACCode = new ucACCode(ref g, ref l);
            pnlACCode._keyEnter += new EventHandler(eventKeyEnterAC);
            pnlACCode._cancel += new EventHandler(eventResetLogin);

            pnlBeginTest = new ucBeginTest( ref g, ref p);
            pnlBeginTest._cancel += new EventHandler(eventTestCancel);
            pnlBeginTest._timeout += new EventHandler(eventTestTimeout);
            pnlBeginTest._testComplete += new EventHandler(eventTestComplete);

            pnlLogin = new ucLogin(ref g, ref p, ref l, this);
            pnlLogin._keyEnter += new EventHandler( eventKeyEnter );
            pnlLogin._lasttest += new EventHandler( eventLastTest );

            // Unlike the other panels it takes no arguments here. setPanel passes l to it through
            // _init each time it is shown.
            pnlOperatorChoice = new ucOperatorChoice();
            pnlOperatorChoice._cancel += new EventHandler(eventTestCancel);
            pnlOperatorChoice._footAndwrist += new EventHandler(eventOperatorChoiceFootAndWrist);
            pnlOperatorChoice._footOnly += new EventHandler(eventOperatorFootOnly);
            pnlOperatorChoice._wristOnly += new EventHandler(eventOperatorWristOnly);

            pnlResult = new ucResult( ref g, ref p, ref l);
            pnlResult._close += new EventHandler(eventResultClose);
            pnlResult._loginAfterPass += new EventHandler(eventLoginAfterPass);

            // Cancel and exit both lead back to login. Only _eventBeginTestClockIN moves on, into
            // a test that is marked as a clock-in.
            pnlTimeClock = new ucTC( ref g, ref p, ref l);
            pnlTimeClock._cancel += new EventHandler(eventResetLogin);
            pnlTimeClock._exit += new EventHandler(eventResetLogin);
            pnlTimeClock._eventBeginTestClockIN += new EventHandler(eventBeginTestClockIN);

            // bwXi is created here, but bwXi._start runs only later in show(), after the panels
            // exist.
            bwXiStart();

            g.logSys("Net Services: " + (p.netServices ? "Enabled" : "Disabled"), "f:init");
            if (!p.netServices)
            {
                g.netServicesStop();
            }
            else
            {
                g.netServicesStart();
            }

            bwBCStart();
        }

        /// <summary>
        /// Requests a reboot with the AdminRestart reason and then closes the form. Raised by both
        /// the admin and the debug dialogs.
        /// </summary>
        private void eventAdminRestart(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventAdminRestart);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                g.reboot( cG.restartReason.AdminRestart );
                Close();
            }
        }

        /// <summary>
        /// Recomputes dtRestartNext from a fresh cPrefSLPXi loaded from g.appPath rather than from
        /// p. For example, with restarttodhr 2 and restarttodmin 15 the time is g.dt0000(g.dtNow)
        /// plus 2 hours 15 minutes. If that is already earlier than g.dtNow, it moves one day
        /// later, so the restart never fires at once.
        /// </summary>
        private void eventRestartTOD(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventRestartTOD);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                cPrefSLPXi np = new cPrefSLPXi( g.appPath);
                dtRestartNext = g.dt0000( g.dtNow);
                dtRestartNext = dtRestartNext.AddHours( np.restarttodhr);
                dtRestartNext = dtRestartNext.AddMinutes( np.restarttodmin);
                if (dtRestartNext < g.dtNow) { dtRestartNext = dtRestartNext.AddDays(1); }
            }
        }


        /// <summary>
        /// Shared by the debug dialog and bwNet._sn. Only an OK result stores di._sn in g.sn,
        /// requests a reboot and closes the form; cancelling changes nothing.
        /// </summary>
        private void eventAdminSNEdit(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventAdminSNEdit);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                dlgSN di = new dlgSN( ref g );

                if ( di.ShowDialog( this ) == DialogResult.OK)
                {
                    g.sn = di._sn;
                    g.reboot( cG.restartReason.AdminSNEdit );
                    Close();
                }
            }
        }

        /// <summary>
        /// Reads the test time from da, so this handler relies on being raised by the open admin
        /// dialog.
        /// </summary>
        private void eventRelayTest(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventRelayTest);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                bwXi._relayTest( da._relatTestTime);
            }
        }

        /// <summary>
        /// The click does something only on Windows: after a Yes answer the form closes. On other
        /// systems the click is ignored.
        /// </summary>
        private void lTOD_Click(object sender, EventArgs e)
        {
            if ( g.isWindows)
            {
                if ( g.mbyesno("Do you want to shut Down?", "Shutdown?") != DialogResult.Yes)
                {
                    return;
                }
                Close();
            } 
        }

        /// <summary>
        /// Runs once the form is on screen. It pins the form to the top-left corner and starts
        /// bwTX, bwNet and timerDHM, which the designer leaves stopped. On non-Windows systems, if
        /// cd is not licensed the licence dialog opens: a key that cd.isNewLicOK accepts is saved
        /// through cd.saveLic, and any other result closes the form. show() then mounts the panels
        /// and starts bwXi.
        /// </summary>
        private void f_Shown(object sender, EventArgs e)
        {
            this.Location = new Point(0, 0);
            bwTXStart();

            bwNetProStart();

            timerDHM.Start();

            if (!g.isWindows)
            {
                string key2 = g.b34Encode(cd.sn.PadLeft(6, '0'));
                if (!cd.isLicensed)
                {
                    dlgAdminLicGet ld = new dlgAdminLicGet(ref g, ref p, ref l, ref cd );
                    DialogResult dr = ld.ShowDialog(this);
                    if (dr != DialogResult.OK) { Close(); }
                    string newString = ld._value;
                    if (!cd.isNewLicOK(newString))
                    {
                        g.mb("Invalid License", "Error");
                        Close();
                    }
                    else
                    {
                        cd.saveLic(newString);
                    }
                }
            }
                show();
        }

        /// <summary>
        /// Returns true at once on Windows. Elsewhere it prompts for a key, and a cancelled dialog
        /// requests a reboot and returns false. The key is accepted only when g.b34Decode of the
        /// entered text equals cd.sn exactly. The decoded text is then written to cd.filecidSet and
        /// p.licOK is set.
        /// </summary>
        private bool licKeyGet()
        {
            if (g.isWindows)
            {
                return true;
            }

            dlgAdminLicGet ld = new dlgAdminLicGet(ref g, ref p, ref l, ref cd );
            DialogResult dr = ld.ShowDialog(this);
            if (dr != DialogResult.OK) { g.reboot( cG.restartReason.licKeyGet ); return false; }
            string enteredKey = ld._value;

            string psxeth = g.b34Decode(enteredKey);
            string enteredKeyDecode = ld._value; 
            string decoded = g.b34Decode(enteredKeyDecode);

            if (cd.sn == decoded)
            {
                g.FileWriteAllText(cd.filecidSet, decoded);
                p.licOK = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds the six panels in a fixed order and names each after its panels member, which is
        /// how setPanel finds them. Controls[pn] points at the control just added only because
        /// pnlMain starts with no children, so pn runs 0 (ac) through 5 (timeClock). Any control
        /// added to pnlMain before this would shift the names onto the wrong panels.
        /// </summary>
        private void show()
        {
            int pn = -1;

            pn++;
            pnlMain.Controls.Add(pnlACCode);
            pnlMain.Controls[pn].Name = panels.ac.ToString();

            pn++;
            pnlMain.Controls.Add(pnlLogin);
            pnlMain.Controls[pn].Name = panels.login.ToString();

            pn++;
            pnlMain.Controls.Add(pnlBeginTest);
            pnlMain.Controls[pn].Name = panels.beginTest.ToString();

            pn++;
            pnlMain.Controls.Add(pnlOperatorChoice);
            pnlMain.Controls[pn].Name = panels.operatorChoice.ToString();

            pn++;
            pnlMain.Controls.Add(pnlResult);
            pnlMain.Controls[pn].Name = panels.result.ToString();

            pn++;
            pnlMain.Controls.Add(pnlTimeClock);
            pnlMain.Controls[pn].Name = panels.timeClock.ToString();


            // The foreach casts every child to UserControl, so pnlMain must hold only
            // UserControls; setPanel loops the same way.
            foreach (UserControl c in pnlMain.Controls)
            {
                c.Dock = DockStyle.Fill;
            }
            setPanel(panels.login);

            // bwXi starts only now, after the panels are mounted, because its async data leads to
            // setPanel(panels.result) through rcvAsyncDataXi.
            bwXi._start();
            bwXi._statusGet();

            showLastTest();

            g.ch();

            // Only on Windows outside dev mode: when no serial port names exist, the error is
            // shown once and g.winComPortErrorShown is set.
            if (g.isWindows && g.appDev == false)
            {
                string[] sPorts = System.IO.Ports.SerialPort.GetPortNames();
                if ( sPorts.Length < 1)
                {
                    g.winComPortErrorShown = true;
                    g.mb("No com ports exist.", "Error");
                }
            }
        }

        /// <summary>
        /// The last-test icons appear only in ESDTest mode. setPanel calls this on every switch, so
        /// a mode change shows up at the next screen change.
        /// </summary>
        private void showLastTest()
        {
            tlpLastTest.Visible = (p.operationMode == cPrefSLPXi.operationModeType.ESDTest);
        }

        private void showLastTestDLG()
        {
            new dlgLastTest( ref g, ref p, ref l).ShowDialog(this);
        }

        /// <summary>
        /// Central screen switch. It hides every panel, runs the setup for the target, sizes
        /// pnlMain, and then shows the control whose Name equals pPanel.ToString(). panels.admin
        /// has no control, so asking for it only hides all panels. At login it also closes da,
        /// clears op, resets the login panel and restarts bwBC; several handlers rely on those side
        /// effects.
        /// </summary>
        private void setPanel(panels pPanel)
        {
            cTX _tx = tx;

            foreach (UserControl c in pnlMain.Controls)
            {
                c.Visible = false;
            }

            int remainingHeight;
            // For ac, pnlLogin is left visible as well, while the loop at the end shows pnlACCode.
            if (pPanel == panels.ac)
            {
                pnlLogin.Visible = true;
            }

            remainingHeight = pnlMain.Height;

            if (pPanel == panels.admin)
            {
                pnlMain.Size = new System.Drawing.Size(800, 430);
            }
            else  
            {
                pnlMain.Size = new System.Drawing.Size(800, 430);
                }

            if (pPanel == panels.ac)
            {
                pnlACCode._init();
            }

            if (pPanel == panels.login)
            {
                if ( da != null)
                {
                    da.Close();
                }

                // Back at the login screen nobody is logged in.
                op = null;
                pnlLogin._resetLogin();
                // bwBCStart stops bwBC and starts it again, so a reader that eventSE655Rcv stopped
                // after a scan is running again at the next login screen.
                if ( p.barcode )
                {
                    bwBCStart();
                }
            }



            else if (pPanel == panels.beginTest)
            {
                // op is passed as it stands; every caller that picks this panel has set op before
                // doing so.
                pnlBeginTest._init(op, ref bwXi);
            }

            else if (pPanel == panels.result)
            {
                // op is passed by ref, so _setResult may replace it. eventResultClose therefore
                // takes the operator from tx.op instead of op.
                pnlResult._setResult(tx, ref op);
            }
            else if (pPanel == panels.operatorChoice)
            {
                pnlOperatorChoice._init( ref l );
            }

            // beginTest and result fill the whole 800x480 client area with the bottom bar hidden.
            // Every other panel gets 800x430 above the 50-pixel bar, and lastTXSet refreshes the
            // bar's last-test icons from the saved file first.
            if ((pPanel == panels.beginTest) || ( pPanel == panels.result))
            {
                pnlMain.Size = new System.Drawing.Size(800, 480);
                tlpBottom.Visible = false;
            }
            else
            {
                lastTXSet();
                pnlMain.Size = new System.Drawing.Size(800, 430);
                tlpBottom.Visible = true;
                this.Focus();
            }

            // Inside this loop p names the loop's control and hides the field p; showLastTest
            // below uses the field again. Only the first control whose Name matches is made
            // visible.
            foreach (UserControl p in pnlMain.Controls)
            {
                if (p.Name == pPanel.ToString())
                {
                    p.Visible = true;
                    break;
                }
            }

            showLastTest();
            if (pPanel == panels.login)
            {
                pnlLogin.Focus();
            }
        }

        private void timerTOD_Tick(object sender, EventArgs e)
        {
            tod();
        }
        /// <summary>
        /// Formats g.dtNow with l.dateTime. The label is written, and g.cursorHide called, only
        /// when that text differs from the label's current text.
        /// </summary>
        private void tod()
        {
            todString = l.dateTime(g.dtNow);
            if (lTOD.Text != todString) { lTOD.Text = todString; g.cursorHide( this.Cursor); }
        }


        /// <summary>
        /// Stops any existing bwTX before replacing it. An address that g.isIPValid rejects is
        /// blanked in p first, so the new bwTX is built with an empty p.netIPAddress. Errors are
        /// logged under the tag "f.bwNetStart".
        /// </summary>
        private void bwTXStart()
        {
            try
            {
                if (bwTX != null)
                {
                    bwTX._stop();
                }
                if ( !g.isIPValid( p.netIPAddress)) {p.netIPAddress = "";}
                bwTX = new cBWTX( ref g, ref p);
                bwTX._start();
            }

            catch (Exception ex)
            {
                g.logErr(ex, "f.bwNetStart");
            }
        }

        /// <summary>
        /// Stop then start. bwNetProStart also calls bwNetProStop, so calling it directly gives the
        /// same result.
        /// </summary>
        private void bwNetProRestart()
        {
            bwNetProStop();
            bwNetProStart();
        }

        /// <summary>
        /// Does nothing when bwNet has not been created yet; errors from _stop are ignored.
        /// </summary>
        private void bwNetProStop()
        {
            try
            {
                if (bwNet == null)
                {
                    return;
                }
                bwNet._stop();
                
            }
            catch { }
        }


        /// <summary>
        /// Stops the previous client, blanks an address that g.isIPValid rejects, builds a new
        /// ccIPClientPro, and subscribes to its events before _start so nothing raised during
        /// start-up is missed. Events routed to eventTemp are received and then ignored. Any error
        /// is logged, and bwNet may then be left partly set up.
        /// </summary>
        private void bwNetProStart()
        {

            try
            {

                try {  bwNetProStop();  } catch { };

                if ( !g.isIPValid( p.netIPAddress)) {p.netIPAddress = "";}

                g.logSys("bwStart 1 Start bwNetPro, ip=" + p.netIPAddress, "f:bwnetprostart");
                bwNet = new ccIPClientPro(ref g, ref p, ref l);
                
                g.logSys("bwStart 2 IPA=" + p.netIPAddress + ":909", "NetPro Start");
                g.logSys(  "bwStart 3 ------------------", "f:bwnetprostart");
                

                bwNet._disable += new EventHandler(eventDisable);
                bwNet._enable += new EventHandler(eventEnable);
                bwNet._acFiltereUpdate += new EventHandler(eventTemp);
                bwNet._appClose += new EventHandler(eventTemp);
                bwNet._appUpdate += new EventHandler(eventAppUpdate);
                bwNet._datRecv += new EventHandler(eventTemp);
                bwNet._datSend += new EventHandler(eventTemp);
                bwNet._deleteLogs += new EventHandler(eventTemp);
                bwNet._err += new EventHandler(eventTemp);
                bwNet._factorySetupEnd += new EventHandler(eventFactorySetupEnd);
                bwNet._infoRecv += new EventHandler(eventNetInfoRec);
                bwNet._prefUpdateAll += new EventHandler(eventNetPrefUpdateAll);
                bwNet._prefUpdateAllFactory += new EventHandler(eventNetPrefUpdateAllFactory);
                bwNet._prefUpdateOne += new EventHandler(eventTemp);
                bwNet._prefUpdateOneFactory += new EventHandler(eventNetPrefUpdateOneFactory);
                bwNet._prefUpdateXi += new EventHandler(eventTemp);
                bwNet._prefUpdateOneNoRefresh += new EventHandler(eventTemp);
                bwNet._promptScan += new EventHandler(eventTemp);
                bwNet._reboot += new EventHandler(eventNetReboot);
                bwNet._restartTxListener += new EventHandler(eventTemp);
                bwNet._reStartNet += new EventHandler(eventRestartNetSD);
                bwNet._shutdown += new EventHandler(eventNetShutdown);
                bwNet._sn += new EventHandler(eventAdminSNEdit);
                bwNet._statusSendRec += new EventHandler(eventProRecieveData);
                bwNet._statusIdle += new EventHandler(eventProIdle);
                bwNet._statusStopped += new EventHandler(eventProStopped);
                bwNet._timeReset += new EventHandler(eventTimeReset);
                bwNet._tempRHGet += new EventHandler(eventTempRHGet);

                bwNet._start();

            }
            catch (Exception ex)
            {
                g.logErr(ex, "f.bwNetStart");
            }

        }


        /// <summary>
        /// Wired to bwNet._appUpdate. Apart from the extra "Update App2" log line, it follows the
        /// same chmod, one-second pause, updater launch and close steps as eventNetAppUpdate, and
        /// it logs the close under the same name.
        /// </summary>
        private void eventAppUpdate(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventAppUpdate);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                g.logSys( "Update App2", this );

                if (!g.isWindows)
                {
                    Process.Start("chmod", "u=rwx,g=rx,o=rx /root/CALVETOR_New.exe");
                }
                Thread.Sleep(1000);

                if ( g.isWindows )
                {
                    try
                    {
                        Process.Start( g.appPath + "SLP_Update.exe");
                    }
                    catch ( Exception ex )
                    {
                        g.logErr(ex, "f.eventNetAppUpdateWindows");
                    }
                }
                else
                {
                    try
                    {
                        Process.Start("mono", "/root/SLP_Update.exe");
                    }
                    catch ( Exception ex )
                    {
                        g.logErr( ex, "f.eventNetAppUpdateLinux");
                    }
                }

                closeIt("eventNetAppUpdate");
            } 
        }


        /// <summary>
        /// Receiver for net events this form ignores. From another thread it re-enters itself
        /// through Invoke, which blocks that thread until the UI thread runs it. On the UI thread
        /// it does nothing.
        /// </summary>
        private void eventTemp(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventTemp);
                this.Invoke(d, new object[] { sender, e });
            }
        }

        /// <summary>
        /// Deletes the last-transaction file and refreshes the icons. It also sets dtTempCheckNext
        /// to now, so the next minute mark of timerDHM_Tick asks bwXi for a temperature.
        /// </summary>
        private void eventFactorySetupEnd(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventFactorySetupEnd);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                g.logSys( "f.eventFactorySetupEnd", "ccIPClientPro" );
                lastTXFactoryReset();
                dtTempCheckNext = DateTime.Now;
            }
        }

        /// <summary>
        /// Sets the clock from bwNet._tod, parsed by g.sToDt, and requests a reboot unless
        /// bwNet.factory is set. Unlike eventAdminSetTime, it does not close the form.
        /// </summary>
        private void eventTimeReset(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventTimeReset);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                g.timeSetCur( (g.sToDt(bwNet._tod)));
                if (!bwNet.factory)
                {
                    g.reboot( cG.restartReason.TimeReset );
                }
            }
        }

        /// <summary>
        /// Passes the single setting string from bwNet.prefUpdateOneFactory to p.parse and saves
        /// with this handler's name as the tag. It then asks bwNet to reload settings; a failure
        /// there is ignored, so the saved value stays in place.
        /// </summary>
        private void eventNetPrefUpdateOneFactory(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventNetPrefUpdateOneFactory);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                string q = bwNet.prefUpdateOneFactory.Split('=')[0];

                p.parse(bwNet.prefUpdateOneFactory);
                p.save( "eventNetPrefUpdateOneFactory" );
                try
                {
                    bwNet._setPrefs();
                }
                catch { }
            }
        }

        /// <summary>
        /// Status hooks from bwNet that are brought onto the UI thread and then do nothing; the
        /// three handlers below follow the same shape.
        /// </summary>
        private void eventProRecieveData(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventProRecieveData);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
            }
        }

        private void eventProIdle(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventProIdle);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
            }
        }

        private void eventProStopped(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventProStopped);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
            }
        }



        private void eventNetInfoRec(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventNetInfoRec);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
            }
        }

        /// <summary>
        /// Loads the saved settings into prefold before p.parse overwrites p, so idSync and
        /// imageScan keep their saved values instead of the incoming ones. After p.save, Windows
        /// only closes the form, while other systems request a reboot.
        /// </summary>
        private void eventNetPrefUpdateAll(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventNetPrefUpdateAll);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                cPrefSLPXi prefold = new cPrefSLPXi(g.appPath);
                List<string> split = g.stringToList(bwNet.prefUpdateAll, "|");
                p.parse(bwNet.prefUpdateAll);
                p.idSync = prefold.idSync;
                p.imageScan = prefold.imageScan;
                p.save();

                
                if ( g.isWindows)
                {
                    Close();
                } else {
                    g.reboot( cG.restartReason.NetPrefUpdateAll );
                }

            }
        }

        /// <summary>
        /// Takes a snapshot of p by passing p.hostString(true) through a new cPrefSLPXi, then
        /// parses the incoming string with every comma replaced by a pipe, so "a=1,b=2" becomes
        /// "a=1|b=2". netIPAddress, winXiPort, footPlateVer and xiVer are then copied back from the
        /// snapshot, so the factory string cannot change them. No restart follows the save.
        /// </summary>
        private void eventNetPrefUpdateAllFactory(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventNetPrefUpdateAllFactory);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                string priorRKeyPad = p.rkeypad.ToString();
                string priorImageScan = p.imageScan.ToString();

                cPrefSLPXi pold = new cPrefSLPXi();
                pold.parse(p.hostString(true));

                cPrefSLPXi.imageScanType oldIS = p.imageScan;

                p.parse(bwNet.prefUpdateAllFactory.Replace(',', '|'));

                //restore old settings replaced by bolting prefs
                p.netIPAddress = pold.netIPAddress;
                p.winXiPort = pold.winXiPort;

                p.footPlateVer = pold.footPlateVer;
                p.xiVer = pold.xiVer;

                p.save( "eventNetPrefUpdateAllFactory" );
            }
        }

        /// <summary>
        /// Requests a NetReboot restart and closes the form.
        /// </summary>
        private void eventNetReboot(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventNetReboot);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                g.reboot( cG.restartReason.NetReboot );
                Close();
            }
        }


        /// <summary>
        /// Unless bwNet.factory is set, a RestartNetSD reboot is requested. Then, in every case,
        /// the form is closed, bwNet is stopped, a NetReboot reboot is requested and closeIt logs
        /// the close.
        /// </summary>
        private void eventRestartNetSD(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventRestartNetSD);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                if ( !bwNet.factory )
                {
                    g.reboot( cG.restartReason.RestartNetSD );
                }

                    Close();
                    bwNetProStop();
                    g.logSys("NetSD Listener Restart", "Restart NetSD 1");
                    g.reboot( cG.restartReason.NetReboot );
                    closeIt( "eventRestartNetSD" );
            }
        }

        /// <summary>
        /// Calls g.shutdown with the NetShutdown reason and closes the form.
        /// </summary>
        private void eventNetShutdown(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventNetShutdown);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                g.shutdown( cG.restartReason.NetShutdown );
                Close();
            }
        }

        /// <summary>
        /// Deletes g.appFileTxLast and then refreshes. With the file gone, the read inside
        /// lastTXSet fails and is ignored, so the icons follow whatever type a freshly built cTX
        /// carries.
        /// </summary>
        private void lastTXFactoryReset()
        {
            g.FileDelete( g.appFileTxLast);
            lastTXSet();
        }

        /// <summary>
        /// Hides all three last-test icons unless g.stp is set.
        /// </summary>
        private void lastTXClear()
        {
            if (g.stp) { return; }
            pbLastW.Visible = false;
            pbLastL.Visible = false;
            pbLastR.Visible = false;
        }

        /// <summary>
        /// Rebuilds the last-test icons from g.appFileTxLast, read through g.dec and parsed into a
        /// new cTX. A read or parse failure is ignored, and the fresh cTX is used as it is. All
        /// three icons are hidden first, and only unknownid and esd records show anything.
        /// </summary>
        private void lastTXSet()
        {
            try
            {

                cTX txLast = new cTX(ref g, ref p, ref l, cG.txSaveFrom.adminlasttestset);
                try
                {
                    txLast.parse(g.dec(System.IO.File.ReadAllText(g.appFileTxLast)));
                }
                catch { }

                pbLastW.Visible = false;
                pbLastL.Visible = false;
                pbLastR.Visible = false;
                switch (txLast.type)
                {
                    case cTX.txTypes.none:
                        break;
                    case cTX.txTypes.ac:
                        break;
                    case cTX.txTypes.adminlogin:
                        break;

                    case cTX.txTypes.tc:
                        break;

                    case cTX.txTypes.pin:
                        break;

                    case cTX.txTypes.unknownid:
                        // dat "A" selects the allowed image, "D" the denied image, and anything
                        // else, including an empty string, the none image. Only the wrist-position
                        // icon is shown.
                        switch (txLast.dat)
                        {
                            case "A":
                                pbLastW.BackgroundImage = Resources.lastACAllowed;
                                break;
                            case "D":
                                pbLastW.BackgroundImage = Resources.lastACDenied;
                                break;
                            default:
                                pbLastW.BackgroundImage = Resources.lastACNone;
                                break;
                        }

                        pbLastW.Visible = true;
                        break;
                    case cTX.txTypes.esd:

                        // Three checks run in order, and a later match replaces an earlier image.
                        // pfw1 "2" with pfw2 "0" gives pass, and pfw1 "2" with pfw2 "1" gives fail
                        // through the second check. Both "0" gives no-test. "31".Contains is also
                        // true for "", so an empty pfw1 or pfw2 selects fail. Pairs that match no
                        // check, such as "2" and "5", leave the previous image.
                        if ((txLast.pfw1 == "2") && ((txLast.pfw2 == "2") || (txLast.pfw2 == "0")))
                        {
                            pbLastW.BackgroundImage = Resources.lastTestWristPass;
                        }

                        if (("31".Contains(txLast.pfw1)) || ("31".Contains(txLast.pfw2)))
                        {
                            pbLastW.BackgroundImage = Resources.lastTestWristFail;
                        }

                        if ((txLast.pfw1 == "0") && (txLast.pfw2 == "0"))
                        {
                            pbLastW.BackgroundImage = Resources.lastTestWristNo;
                        }


                        // For each foot, "2" selects pass, "1" or "3" selects fail, and any other
                        // value selects no-test. Both foot icons are shown only when p.footPlate
                        // is set.
                        pbLastL.BackgroundImage = (txLast.pfl == "2") ? Resources.lastTestLeftPass :
                        (((txLast.pfl == "3") || (txLast.pfl == "1")) ? Resources.lastTestLeftFail : Resources.lastTestLeftNo);
                        pbLastR.BackgroundImage = (txLast.pfr == "2") ? Resources.lastTestRightPass :
                        (((txLast.pfr == "3") || (txLast.pfr == "1")) ? Resources.lastTestRightFail : Resources.lastTestRightNo);
                        pbLastW.Visible = true;
                        pbLastL.Visible = p.footPlate;
                        pbLastR.Visible = p.footPlate;
                        break;

                }
            }
            catch { }
        }
        private void pbLast_Click(object sender, EventArgs e)
        {
            showLastTestDLG();
        }

        /// <summary>
        /// End of the current disable period, read from g.appFileET and cut down to whole minutes.
        /// </summary>
        private DateTime dtEnable;
        /// <summary>
        /// Disposes the disable dialog and clears dDisable. Each step has its own try, so a null or
        /// already disposed dialog raises no error, and dDisable ends up null either way.
        /// </summary>
        private void ddDisable()
        {
            try
            {
                dDisable.Dispose();
            }
            catch { }

            try
            {
                dDisable = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the admin dialog; any error, such as da being null, is ignored.
        /// </summary>
        private void adminClose()
        {
            try
            {
                da.Close();
            }
            catch { }

        }

        /// <summary>
        /// Closes the disable dialog and moves g.dtAdminOverride one day ahead. timerDHM_Tick runs
        /// the hours-of-operation check only once that time has passed, so the schedule cannot
        /// disable the screen again for 24 hours.
        /// </summary>
        private void eventEnable(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler( eventEnable );
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                g.logEvent(this, MethodBase.GetCurrentMethod().Name);

                ddDisable();
                g.dtAdminOverride =g.dtNow.AddDays(1);
                setPanel(panels.login);
            }
        }

        /// <summary>
        /// Uses BeginInvoke rather than Invoke. shoDisable holds the UI thread inside a modal
        /// ShowDialog, and BeginInvoke lets the raising thread continue instead of waiting for the
        /// dialog to close.
        /// </summary>
        private void eventDisable(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventDisable);
                this.BeginInvoke(d, new object[] { sender, e });
            }
            else
            {
                g.logSys("", this);

                shoDisable();
            }
        }

        /// <summary>
        /// Replaces the field p with a new instance loaded from g.appPath, rather than changing the
        /// existing instance as eventAdminLanguageSet does.
        /// </summary>
        private void eventPrefUpdate(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventPrefUpdate);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                p = new cPrefSLPXi(g.appPath);
            }
        }

        /// <summary>
        /// Reads the end time from g.appFileET and drops the seconds and fractions, so 14:37:52.4
        /// becomes 14:37:00. It then deletes the file, shows the disable dialog until it closes,
        /// and disposes it.
        /// </summary>
        private void shoDisable()
        {
            DateTime dt = g.sToDt(g.FileReadAllText(g.appFileET));
            dt = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0);
            dtEnable = dt;
            System.IO.File.Delete(g.appFileET);
            dDisable = new dlgDisable( ref g, ref p, ref l, this.dtEnable);
            dDisable._disableAdminOverride += new EventHandler(eventDisableAdminOverride);
            dDisable.ShowDialog( this);
            ddDisable();
        }

        /// <summary>
        /// Acts only when g.appFileET exists. If the end time in it, cut to the minute, is earlier
        /// than DateTime.Now, the file is deleted and the screen returns to login. A future time
        /// only updates dtEnable. Read and parse errors are ignored.
        /// </summary>
        private void checkDisable()
        {
            if (!System.IO.File.Exists(g.appFileET))
            {
            }
            else
            {
                try
                {
                    DateTime dt = g.sToDt(g.FileReadAllText(g.appFileET));
                    dt = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0);
                    dtEnable = dt;

                    if (dtEnable < DateTime.Now)
                    {
                        System.IO.File.Delete(g.appFileET);
                        setPanel(panels.login);
                        return;
                    }
                }
                catch { }
            }
        } 

        /// <summary>
        /// Hides the timers column by setting its width to 0; the three timer labels are wired to
        /// this handler too.
        /// </summary>
        private void pnlTimers_Click(object sender, EventArgs e)
        {
            tlpBottom.ColumnStyles[2].Width = 0;
        }

        /// <summary>
        /// Member names double as the Name of each mounted panel through ToString, which setPanel
        /// matches. admin has no panel of its own.
        /// </summary>
        public enum panels : int
        {
            ac,
            admin,
            login,
            beginTest,
            operatorChoice,
            result,
            timeClock
        }

        /// <summary>
        /// Set to now when the once-a-day rule in the hours check fires. Its default value is far
        /// in the past, so the first eligible tick runs the check.
        /// </summary>
        private DateTime dtDailyCkeck;
        private DateTime dtNextTimerDay;
        private DateTime dtNextTimerHour;
        private DateTime dtNextTimerMinute;
        private DateTime dtNow;
        private DateTime dtCalc;
        private DateTime dtRestartNext;
        /// <summary>
        /// Counts of day, hour and minute events; they appear only in the dev timer labels.
        /// </summary>
        private int dtcntd = 0;
        private int dtcnth = 0;
        private int dtcntm = 0;
        /// <summary>
        /// Runs once a second after f_Shown starts timerDHM. In order, it builds the schedule on
        /// the first tick, does the daily work, handles the minute mark (hr_count and temperature),
        /// runs the hours-of-operation check, and finally restarts once dtRestartNext has passed.
        /// </summary>
        private void timerDHM_Tick(object sender, EventArgs e)
        {
            dtNow = g.dtNow;

            // While dtNextTimerDay is still earlier than g.dtFirst, the day, hour and minute marks
            // are built by timersDHMUpdate.
            if (dtNextTimerDay < g.dtFirst)
            {
                timersDHMUpdate();
            }

            // In dev mode the first tick sets the day mark to yesterday, so the daily work runs at
            // once. dtcntd then becomes 1, so this happens only once.
            if (dtcntd == 0)
            {
                if (g.appDev)
                {
                    dtNextTimerDay = dtNow.AddDays(-1);
                }
            }

            // Daily work: the next mark becomes g.dt0000 of tomorrow, and g.deleteOldTxTodayFiles
            // runs.
            if (dtNextTimerDay <= dtNow)
            {
                dtcntd++;

                dtNextTimerDay = g.dt0000(dtNow.AddDays(1));
                g.deleteOldTxTodayFiles();
            }

            // dtNextTimerHour is changed only by timersDHMUpdate, so dtcnth rises on every tick
            // from the moment that mark passes until it is rebuilt.
            if (dtNextTimerHour <= dtNow)
            {
                dtcnth++;
            }

            // Keeps the minute mark as it was before this tick moves it, so the hours check below
            // can tell that a minute mark was reached.
            DateTime dtMinute = dtNextTimerMinute;
            if (dtNextTimerMinute < dtNow)
            {
                dtNextTimerMinute = dtNow.AddMinutes(1);
                // Counter kept in the file "hr_count", raised by one at each minute mark. For
                // example "41" becomes 42. Any value below 1 is treated as 0 and becomes 1.
                int i = g.toInt(g.FileReadAllText("hr_count"));
                if (i < 1) { i = 0; }
                i++;
                g.FileWriteAllText("hr_count", i.ToString());
                // Asks for a temperature while lTempRH is hidden or once dtTempCheckNext is due.
                // With p.tempFreq at 0 the label never shows, so a request goes out at every
                // minute mark.
                if (!lTempRH.Visible || dtTempCheckNext <= dtNow)
                {
                    bwXi._tempGet();
                }
            }
            



            // Skipped while g.dtAdminOverride is still ahead or p.hoursena is off. Otherwise
            // cHrsOfOperation is rebuilt when the minute mark has passed or dtDailyCkeck is more
            // than a day old. If it reports disabled now and no dialog is open, a modal disable
            // dialog runs and the screen then returns to login. The counter, schedule refresh and
            // checkDisable below run only inside this block.
            if ( g.dtAdminOverride < dtNow && p.hoursena)
            {
                if ( ( dtMinute <= dtNow
                    ||  ( dtDailyCkeck < dtNow.AddDays( -1 ) )))
                {
                    if ( dtDailyCkeck < dtNow.AddDays( -1 ) )
                    {
                        dtDailyCkeck = dtNow;
                    }

                    hoop = new cHrsOfOperation( ref g, ref p );
                    if ( hoop.isdisabledNow )
                    {
                        if ( dDisable == null )
                        {
                            DateTime dt = hoop.dtNextEnable;

                            dDisable = new dlgDisable( ref g, ref p, ref l, hoop.dtNextEnable );
                            dDisable._disableAdminOverride += new EventHandler( eventDisableAdminOverride );

                            DialogResult dr = dDisable.ShowDialog( this );
                            ddDisable();
                            setPanel( panels.login );
                        }
                    }
                }


                dtcntm++;
                timersDHMUpdate();
                checkDisable();
            }



            // Builds the first restart time once. For example, with restarttodhr 3 and
            // restarttodmin 30, it is g.dt0000(g.dtNow) plus 3 hours 30 minutes, moved one day
            // later if that has already passed.
            if (dtRestartNext < g.dtFirst)
            {
                dtRestartNext = g.dt0000( g.dtNow);
                dtRestartNext = dtRestartNext.AddHours( p.restarttodhr );
                dtRestartNext = dtRestartNext.AddMinutes( p.restarttodmin );
                if (dtRestartNext < g.dtNow)
                {
                    dtRestartNext = dtRestartNext.AddDays(1);
                }
            }

            // Because the restart time always starts in the future, this fires only after the
            // chosen time arrives. It requests a reboot and closes the form.
            if (dtRestartNext < g.dtNow )
            {
                g.reboot( cG.restartReason.dtRestartNext );
                Close();
            }
        }

        /// <summary>
        /// At 10:23:45 this sets the hour mark to 11:00:00, the minute mark to 10:24:00 and the day
        /// mark to g.dt0000 of tomorrow. If dtNextTimerMinute is still at or before g.dtFirst, the
        /// minute mark is instead set to now plus 10 seconds. In dev mode the marks and their
        /// counters are also written to the timer labels.
        /// </summary>
        private void timersDHMUpdate()
        {
            dtNow = g.dtNow;
            dtNextTimerDay = g.dt0000(dtNow.AddDays(1));

            //hour
            dtCalc = dtNow.AddHours(1);
            dtNextTimerHour = new DateTime(dtCalc.Year, dtCalc.Month, dtCalc.Day, dtCalc.Hour, 0, 0);

            //minute
            dtCalc = dtNow.AddMinutes(1);
            if (dtNextTimerMinute <= g.dtFirst)
            {
                dtNextTimerMinute = g.dtNow.AddSeconds(10);
            }
            else
            {
                dtNextTimerMinute = new DateTime(dtCalc.Year, dtCalc.Month, dtCalc.Day, dtCalc.Hour, dtCalc.Minute, 0);
            }

            if ( g.appDev)
            {
                lDTNextDay.Text = dtNextTimerDay.ToString(g.dtDebug)+" "+dtcntd.ToString();
                lDTNextHour.Text = dtNextTimerHour.ToString(g.dtDebug) + " " + dtcnth.ToString();
                lDTNextMinute.Text = dtNextTimerMinute.ToString(g.dtDebug) + " " + dtcntm.ToString();
            }
        }

        /// <summary>
        /// In dev mode the logo opens admin directly; otherwise the admin login dialog must be
        /// passed first.
        /// </summary>
        private void pnlLogo_Click(object sender, EventArgs e)
        {

            if ( g.appDev)
            {
                showAdmin();

            } else
            {
                adminLogin();
            }
        }

        /// <summary>
        /// Raised by the result panel. op is taken from pnlResult.tx, then the same PIN gate as in
        /// eventKeyEnter applies. With p.pinChecking on, an op whose pinretry has reached
        /// p.pinRetry is refused outright; for example, pinRetry 3 and pinretry 3 shows the retries
        /// error with no prompt. Otherwise dlgPIN must return OK, which resets pinretry to 0.
        /// </summary>
        private void eventLoginAfterPass(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventLoginAfterPass);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                op = pnlResult.tx.op;
                if ( p.pinChecking ) 
                {
                    if ( op.pinretry >= p.pinRetry ) 
                    {
                        errorPINRetryExceeded();
                        setPanel( panels.login );
                        return;
                    } else
                    {
                        dlgPIN dfp = new dlgPIN(ref g, ref p, ref l, ref op);
                        if (dfp.ShowDialog(this) == DialogResult.OK)
                        {
                            op.pinretry = 0;
                        } else
                        {
                            setPanel( panels.login );
                            return;
                        }
                    }
                }
                accessGranted("");
                setPanel(panels.login);
            }
        }

        /// <summary>
        /// Saves the code typed on pnlACCode as an ac transaction for op, then shows Access Granted
        /// for any code entered.
        /// </summary>
        private void eventKeyEnterAC(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventKeyEnterAC);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                cTX txAC = new cTX( ref g, ref p, ref l, cG.txSaveFrom.ac );
                txAC.type = cTX.txTypes.ac;
                txAC.dat = pnlACCode._codeValue;
                txAC.op = op;
                txAC.save( cG.txSaveFrom.ac );
                accessGranted( "");
                setPanel( panels.login );
            }

        }

        /// <summary>
        /// Reads op.lnf, so op must not be null; the modal message runs before setPanel clears op.
        /// A non-empty pMessage follows a blank line, as "Access Granted\n\nmessage"; an empty one
        /// leaves a single trailing newline.
        /// </summary>
        private void accessGranted(string pMessage)
        {
            g.mb( l.c("Access Granted" ) 
                + "\n" + ((pMessage!="") ? "\n"+pMessage : ""), op.lnf, dlgMessageBox.mode.ok, cG.meColor.green);
            setPanel(panels.login);
        }

        /// <summary>
        /// Same layout and precondition as accessGranted, shown in error mode, and it also ends on
        /// the login panel.
        /// </summary>
        private void accessDenied(string pMessage)
        {
            g.mb( l.c("Access Denied" ) 
                    +"\n" + ((pMessage != "") ? "\n"+pMessage : ""), op.lnf, dlgMessageBox.mode.error );
            setPanel(panels.login);
        }

        private void errorPINRetryExceeded()
        {
            g.mb( "PIN " + l.c("Retries Exceeded" ), l.c("Error"));
        }

        /// <summary>
        /// The local da is a login dialog and hides the field da, which only showAdmin sets. Any
        /// result other than OK returns to login; OK opens admin.
        /// </summary>
        private void adminLogin()
        {
            dlgAdminLogin da = new dlgAdminLogin( ref g, ref p, ref l, false);
            DialogResult dr = da.ShowDialog(this);
            if (dr != DialogResult.OK)
            {
                setPanel(panels.login);
                return;
            }

            showAdmin();
        }

        private void eventLastTest(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventLastTest);
                this.Invoke(d, new object[] { sender, e });
            } else
            {
                showLastTestDLG();
            }
        }

        /// <summary>
        /// Handles an ID typed on the keypad, or placed in pnlLogin by eventSE655Rcv. The admin
        /// code is compared before any user lookup, so it never reaches op.getUser. An unknown ID
        /// saves an unknownid record and returns to login. A known user passes the PIN gate and is
        /// then routed by p.operationMode, and paths that do not return end by resetting the login
        /// panel.
        /// </summary>
        private void eventKeyEnter(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventKeyEnter);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {

                DateTime dtNow = g.dtNow;
                cTX.idSrources idSource = cTX.idSrources.keypad;
                op = new cOp( ref g, ref l );
                string pIDValue = pnlLogin._idValue;

                if (pIDValue == p.adminCode)
                {
                    adminLogin();
                    return;
                }
                else if ( op.getUser(ref p, pIDValue ))
                {
                    // Same gate as eventLoginAfterPass: once pinretry reaches p.pinRetry the user
                    // is refused without a prompt, and only an OK from dlgPIN goes on.
                    if ( p.pinChecking ) 
                    {
                        if ( op.pinretry >= p.pinRetry ) 
                        {
                            errorPINRetryExceeded();
                            setPanel( panels.login );
                            return;
                        } else
                        {
                            

                            dlgPIN dfp = new dlgPIN(ref g, ref p, ref l, ref op);
                            if ( dfp.ShowDialog(this) == DialogResult.OK)
                            {
                                op.pinretry = 0;
                            } else
                            {
                                setPanel( panels.login );
                                return;

                            }
                        
                        }
                    }

                    switch ( p.operationMode )
                    {
                        // With p.opCertReqAC on, a cert later than g.dtFirst but already past
                        // denies access and saves a "D" record. A cert at or before g.dtFirst
                        // passes this check.
                        case cPrefSLPXi.operationModeType.AccessControl:
                            if ( p.opCertReqAC )
                            {
                                if ( ( op.cert > g.dtFirst ) && ( op.cert < DateTime.Now ) )
                                {
                                    tx = new cTX( ref g, ref p, op, cTX.txTypes.ac, l.c( "Certification Expired" ), dtNow, cG.txSaveFrom.ac );
                                    tx.idSource = idSource;
                                    tx.dat = "D";
                                    tx.save( cG.txSaveFrom.cretreqac );
                                    accessDenied( l.c( "Certification Expired" ) + "\n" + g.dtLang( op.cert ) );
                                    return;
                                }
                            }

                            // When on, a passing op goes to the code panel if p.acCode is set and
                            // is granted otherwise. A failing op is sent to a test when
                            // p.acESDPrompt is set and is denied otherwise. When off, only
                            // p.acCode matters: set shows the code panel, and unset ends with no
                            // message and no panel change.
                            if (p.acESDPassCurrent)
                            {
                                if (op.isESDPass)
                                {
                                    if (p.acCode)
                                    {
                                        setPanel(panels.ac);
                                        return;
                                    }
                                    else
                                    {
                                        accessGranted( op._estatusMessage );
                                        return;
                                    }
                                }
                                else
                                {
                                    if ( p.acESDPrompt )
                                    {
                                        // ereq "6" routes to the operator-choice panel; any other
                                        // value goes straight to the test panel.
                                        setPanel( op.ereq == "6" ? panels.operatorChoice : panels.beginTest );
                                        return;
                                    } else
					{
	                                    accessDenied( op._estatusMessage );
	                                    return;
					}
                                }

                            }

                            if ( p.acCode )
                            {
                                setPanel( panels.ac );
                            }

                            break;
                        case cPrefSLPXi.operationModeType.ESDTest:
                            // Same certificate rule as in AccessControl, but controlled by
                            // p.opCertReq and saved with the cretreqesd tag; a passing op always
                            // goes on to a test.
                            if ( p.opCertReq)
                            {
                                if ( ( op.cert > g.dtFirst)  &&  (op.cert < DateTime.Now) )
                                {
                                    tx = new cTX( ref g, ref p, op, cTX.txTypes.ac, l.c( "Certification Expired" ), dtNow, cG.txSaveFrom.cretreqesd);
                                    tx.idSource = idSource;
                                    tx.dat = "D";
                                    tx.save(cG.txSaveFrom.cretreqesd);
                                    accessDenied(l.c("Certification Expired")+"\n"+g.dtLang(op.cert));
                                    return;
                                }
                            }

                            setPanel( op.ereq == "6" ? panels.operatorChoice : panels.beginTest );
                            break;
                        case cPrefSLPXi.operationModeType.TimeClock:
                            
                            // Only prepares and shows the time-clock panel. A test follows only if
                            // that panel raises _eventBeginTestClockIN.
                            pnlTimeClock._init( ref p, op, cTX.idSrources.keypad);
                            setPanel(panels.timeClock);
                            break;
                    }



                } else
                {
                    // Shows the typed value in the Invalid message, then saves an unknownid
                    // transaction whose op carries that value in uid2.
                    g.mb(l.c("Invalid")+" ID\n" + pIDValue, "Access Denied", dlgMessageBox.mode.error);
                    tx = new cTX( ref g, ref p, ref l, cG.txSaveFrom.invalidid);
                    tx.type = cTX.txTypes.unknownid;
                    op.uid2 = pIDValue;
                    tx.op = op;
                    tx.save( cG.txSaveFrom.invalidid );
                    setPanel( panels.login );
                }
                pnlLogin._resetLogin();
            }
        }



        /// <summary>
        /// Needs tx to be set, which eventTestComplete and rcvAsyncDataXi do before showing the
        /// result. In AccessControl mode, a pass with p.acCode goes to the code panel and returns
        /// early, skipping the clock-in message. Otherwise a pass is granted and a fail is denied.
        /// A pending clock-in then shows op's name and the test time before the screen returns to
        /// login.
        /// </summary>
        private void eventResultClose(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventResultClose);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                if (p.operationMode == cPrefSLPXi.operationModeType.AccessControl)
                {
                    // The result screen has logged the operator out; access is decided for the tested one.
                    op = tx.op;
                    if ( op.isESDPass && (p.acCode))
                    {
                        setPanel( panels.ac);
                        return; 
                    }
  
                    if (op.isESDPass)
                    {
                        accessGranted(op._estatusMessage);
                    } else
                    {
                        accessDenied( op._estatusMessage);
                    }
                }
             
                if ( clockIn)
                {
                    clockIn = false;
                    g.mb( tx.op.lnf+"\n"+l.dateTime(tx.dt),
                        l.c("Clocked IN"),	dlgMessageBox.mode.ok, cG.meColor.green);
                }
                

                setPanel(panels.login);
            }
        }

        private void eventResetLogin(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventResetLogin);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                setPanel(panels.login);
            }
        }


        /// <summary>
        /// op here is the one eventKeyEnter built for the time clock. It is routed to a test as in
        /// ESDTest mode, and clockIn marks that test so eventResultClose shows the clock-in
        /// message.
        /// </summary>
        private void eventBeginTestClockIN(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventBeginTestClockIN);
                this.Invoke(d, new object[] { sender, e });
            }
                else
            {
                setPanel( op.ereq == "6" ? panels.operatorChoice : panels.beginTest );
                clockIn = true;
            }
        }

        /// <summary>
        /// tx must be taken from the panel before setPanel(panels.result), because setPanel passes
        /// tx to the result panel. The record is saved, set on op as its last transaction and op is
        /// saved, all before the switch.
        /// </summary>
        private void eventTestComplete(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventTestComplete);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                tx = pnlBeginTest._tx;
                tx.save( cG.txSaveFrom.testcomplete );
                op.setTXLast(tx);
                op.save( true );
                setPanel(panels.result);
            }
        }

        /// <summary>
        /// Stops the clock and refreshes it once, so the label stays on that moment.
        /// </summary>
        private void eventTODStop(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventTODStop );
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                timerTOD.Stop();
                tod();
            }
        }

        /// <summary>
        /// Cancel and timeout both drop a pending clock-in, so a later test is not reported as one.
        /// </summary>
        private void eventTestCancel(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventTestCancel);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                clockIn = false;
                setPanel(panels.login);
            }
        }

        private void eventTestTimeout(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventTestTimeout);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                clockIn = false;
                setPanel(panels.login);
            }
        }

        /// <summary>
        /// Each choice handler sets op.ereqchoice, "3" here, "2" for foot only and "1" for wrist
        /// only, before beginTest, whose _init receives op.
        /// </summary>
        private void eventOperatorChoiceFootAndWrist(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventOperatorChoiceFootAndWrist);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                op.ereqchoice = "3";
                setPanel( panels.beginTest);
            }
        }


        private void eventOperatorFootOnly(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventOperatorFootOnly);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                op.ereqchoice = "2";
                setPanel( panels.beginTest);
            }
        }


        private void eventOperatorWristOnly(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventOperatorWristOnly);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                op.ereqchoice = "1";
                setPanel( panels.beginTest);
            }
        }



        /// <summary>
        /// Shows Access Granted, which also returns the screen to login.
        /// </summary>
        private void eventTimeClockEnter(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventTimeClockEnter);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                accessGranted("");
            }
        }

        /// <summary>
        /// Creates bwXi once and subscribes to its events. If the constructor throws, the method
        /// returns with bwXi still null and no sync. On later calls the existing bwXi only receives
        /// the current p. Both paths end in xiStatusSync, whose errors are ignored.
        /// </summary>
        private void bwXiStart()
        {
            try
            {
                if (bwXi == null)
                {
                    string xport = p.winXiPort;
                    try
                    {
                        bwXi = new cBWXi(ref g, ref p);
                    }
                    catch
                    {
                        return;
                    }
                    bwXi._rcvAsycDataXi += new EventHandler(eventRCVAsycDataXi);
                    bwXi._datRecv += new EventHandler(eventDatRecXi);
                    bwXi._footPlateStatusGot += new EventHandler(eventFootPlateStatusGot);
                    bwXi._tempRHGot += new EventHandler(eventTempRHGot);
                    bwXi._xiStatusGot += new EventHandler(eventXiStatusGot);
                    bwXi._tick += new EventHandler(eventTickbwXi);
                }
                else
                {
                    bwXi.p = p;
                }

                xiStatusSync();

            }
            catch (Exception ex)
            {
                g.logErr(ex, "f.bwXiStart");
            }



        }

        /// <summary>
        /// Calls bwXi._statusSync and ignores any error.
        /// </summary>
        private void xiStatusSync()
        {
            try
            {
                bwXi._statusSync();
            } catch { }
        }

        /// <summary>
        /// Reads bwXi._dat on the UI thread and does nothing further with it.
        /// </summary>
        private void eventDatRecXi(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventDatRecXi);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                string serstr = bwXi._dat;
            }
        }

        /// <summary>
        /// Trims the raw text and ignores it when empty. After processing, any text containing "R"
        /// anywhere gets "K" sent through bwXi._cmd, while rcvAsyncDataXi records only text that
        /// starts with "R", so "XR" is answered but not recorded.
        /// </summary>
        private void eventRCVAsycDataXi(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler( eventRCVAsycDataXi );
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                string cX = bwXi._datAsycDataXi;
                cX = g.trim(cX);

                if (cX == "") { return; }
                rcvAsyncDataXi( cX );
                if (cX.Contains("R")) {bwXi._cmd = "K"; } 
            }
        }

        /// <summary>
        /// Feeds text from the debug dialog into the same path; it is not trimmed, and no "K" reply
        /// is sent.
        /// </summary>
        private void eventRCVAsycDataXiSim(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler( eventRCVAsycDataXiSim );
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                rcvAsyncDataXi( dd._simXiDat );
            }
        }

        /// <summary>
        /// Clears bwXi._datAsycDataXi first, whatever the text. Only text starting with "R" becomes
        /// a test record. With op null, as at the login screen, a new op gets ereq p.noLoginTest
        /// while the test type comes from p.unknownIDTest; with an op present, its ereq sets the
        /// test type. The record is saved, logged when p.diagLogCom is on, and the result panel
        /// opens. All errors are ignored.
        /// </summary>
        private void rcvAsyncDataXi(string pDat)
        {
            try
            {
                string testRequest = p.unknownIDTest;

                bwXi._datAsycDataXi = "";
                if ( pDat.StartsWith( "R" ) )
                {
                    bool noOperator = op == null;
                    if ( noOperator )
                    {
                        op = new cOp( ref g, ref l );
                        op.ereq = p.noLoginTest;
                    }
                    else
                    {
                        testRequest = op.ereq;
                    }

                    tx = new cTX( ref g, ref p, op, cTX.txTypes.esd, pDat, g.dtNow, cG.txSaveFrom.rcvdata );
                    tx.testType = tx.reqToTestType( testRequest );
                    tx.setESD( pDat, cTX.pfTypes.None );
                    tx.save( cG.txSaveFrom.rcvdata );

                    if ( p.diagLogCom )
                    {
                        g.logDiagComXi( cG.logCode.Info, "AsyncRec:" + pDat, ref p );
                    }

                    setPanel( panels.result );
                }
            }
            catch { }
        }

        private void eventXiLogError(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventXiLogError);
                this.Invoke(d, new object[] { sender, e });
            }
        }

        private void eventXiLogInfo(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventXiLogInfo);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                string datstr = bwXi._info;
            }
        }

        /// <summary>
        /// Forwards bwXi.dt to the debug window when it exists; without it the tick is dropped.
        /// </summary>
        private void eventTickbwXi(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler( eventTickbwXi );
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                if ( dbw == null) {return; }
                dbw._update(bwXi.dt);
            }
        }


        /// <summary>
        /// Accepts only replies that are 19 characters long once esc and cr characters are removed.
        /// Characters 0-2 go to xiVer and 16-18 to footPlateVer on p. Characters 3-6 are the four
        /// lev values, 7 timerLed, 8-9 timerRelay, 10 volBuz, 11-12 timerTest, 13 noLoginTest, 14
        /// altTestMode and 15 footPlate, with "1" meaning true for the last two. Version fields are
        /// set on p but not saved here.
        /// </summary>
        private void eventXiStatusGot(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(eventXiStatusGot);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {

                string s = bwXi._dat.Replace( g.esc, "" ).Replace( g.cr, "" );

                if ( s.Length == 19 )
                {
                    p.xiVer       = g.left( s, 3 );
                    p.footPlateVer = g.right( s, 3 );

                    cPrefSLPXi mpx = new cPrefSLPXi();

                    mpx.levWH =           s.Substring( 3, 1 );
                    mpx.levWL =           s.Substring( 4, 1 );
                    mpx.levFH =           s.Substring( 5, 1 );
                    mpx.levFL =           s.Substring( 6, 1 );
                    mpx.timerLed =   g.toInt( s.Substring( 7, 1 ));
                    mpx.timerRelay = g.toInt( s.Substring( 8, 2 ));
                    mpx.volBuz =     g.toInt( s.Substring( 10, 1 ));
                    mpx.timerTest =  g.toInt( s.Substring( 11, 2 ));
                    mpx.noLoginTest =         s.Substring( 13,1 );
                    mpx.altTestMode =        (s.Substring( 14,1 ) == "1");
                    mpx.footPlate =          (s.Substring( 15,1 ) == "1");

                    string pxix = mpx.updateXi;
                    string pxip = p.updateXi;
                    string sa = " xi=" + pxix + "\r\npsx=" + pxip;

                    // mpx holds only the values the device reported. When its updateXi differs
                    // from p.updateXi, p.updateXi is sent through bwXi._cmd so the device takes
                    // p's values.
                    if ( p.updateXi != mpx.updateXi)
                    {
                        bwXi._cmd = p.updateXi;
                    }
                }

            }
        }

        /// <summary>
        /// Result of the foot plate test started by eventFootPlateTest. A com error only shows a
        /// message. Disabled shows a message and requests a reboot on every system. Enabled
        /// requests a reboot except on Windows, where the admin dialog is closed instead. Any other
        /// status does nothing.
        /// </summary>
        private void eventFootPlateStatusGot(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler( eventFootPlateStatusGot );
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                cBWXi.footPlateStatuss fStatus = bwXi._footPlateStatusGet();
                switch (fStatus)
                {
                    case cBWXi.footPlateStatuss.comerror:
                        g.mb( l.c( "Foot Plate" )+" "+l.c( "Error" ), l.c( "Error" ) );
                        break;
                    case cBWXi.footPlateStatuss.disabled:
                        g.mb( l.c( "Foot Plate" ) + " " + l.c( "Disabled" ), l.c( "Disabled" ) );
                        g.reboot( cG.restartReason.FootPlate );
                        break;
                    case cBWXi.footPlateStatuss.enabled:
                        g.mb( l.c( "Foot Plate" ) + " " + l.c( "Enabled" ), l.c( "Enabled" ) );
                        if ( !g.isWindows ) { g.reboot( cG.restartReason.FootPlate ); } else
                        {
                            try
                            {
                                da.Close();
                            }
                            catch
                            {
                                
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Runs on the thread that raised it, with no marshalling, and only asks bwXi for a
        /// reading.
        /// </summary>
        private void eventTempRHGet(object sender, EventArgs e)
        {
            bwXi._tempGet();
        }

        /// <summary>
        /// If either reading is empty, only the next check time is moved and nothing is shown.
        /// Otherwise both values are copied into p and saved, logged, and copied to bwNet.psx.
        /// Failures in that copy are shown only when g.appDebug is set. The label then shows
        /// temperature over humidity, is visible only while p.tempFreq is above 0, and the next
        /// check is set to p.tempFreq minutes ahead.
        /// </summary>
        private void eventTempRHGot(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler( eventTempRHGot );
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                try
                {
                    if (bwXi.p.tempLast == "" || bwXi.p.rhLast == "")
                    {
                        dtTempCheckNext = DateTime.Now.AddMinutes(p.tempFreq);
                        return;
                    }

                    p.tempLast = bwXi.p.tempLast;
                    p.rhLast = bwXi.p.rhLast;
                    p.save( "eventTempRHGot");
                    g.logSys("Temp:" + p.tempLast + " RH:" + bwXi.p.rhLast, "TempGot");

                    try
                    {
                        bwNet.psx.rhLast = p.rhLast;
                        bwNet.psx.tempLast = p.tempLast;
                    }
                    catch (Exception ex)
                    {
                        if (g.appDebug)
                        {
                            g.mb("eventTempRHGot" + ex.Message, "temp error1");
                        }
                    }

                    lTempRH.Text = p.tempLast + "\n" + p.rhLast;
                    lTempRH.Visible = p.tempFreq>0;

                    dtTempCheckNext = DateTime.Now.AddMinutes(p.tempFreq);
                }
                catch (Exception ex)
                {
                    if (g.appDebug)
                    {
                        g.mb("eventTempRHGot" + ex.Message, "temp error2");
                    }
                }

                
            }
        }



        /// <summary>
        /// Creates bwBC and hooks its data event only once. It always stops the reader, ignoring
        /// errors, and starts it again only when p.barcode is on, so turning barcode off takes
        /// effect at the next call.
        /// </summary>
        private void bwBCStart()
        {
            try
            {
                if (bwBC == null)
                {
                    bwBC = new cBWSE655( ref g, ref p);
                    bwBC._datRecv += new EventHandler(eventSE655Rcv);
                }

                try
                {
                    bwBC._stop();
                }
                catch
                {}

                if (p.barcode)
                {
                    bwBC._start();
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Copies the scanned value into pnlLogin, stops bwBC so no second scan arrives during
        /// processing, and handles the ID exactly like a keypad entry. The next
        /// setPanel(panels.login) starts the reader again.
        /// </summary>
        private void eventSE655Rcv( object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler( eventSE655Rcv );
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                pnlLogin._idValue = bwBC.dat;
                bwBC._stop();
                eventKeyEnter( this, e); 
            }
        }

        private void lTempRH_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Standard form cleanup: disposes the designer's components container, which owns both
        /// timers, and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out an 800x480 borderless form. pnlMain is docked to the top at 800x430 over a
        /// 50-pixel black bar tlpBottom, whose six columns hold the last-test icons, the
        /// temperature label, the 10-pixel timers panel, the clock and the logo. timerTOD starts
        /// enabled at 1000 ms, while timerDHM, also at 1000 ms, waits for f_Shown to start it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpBottom = new System.Windows.Forms.TableLayoutPanel();
            this.pnlLogo = new System.Windows.Forms.Panel();
            this.tlpLastTest = new System.Windows.Forms.TableLayoutPanel();
            this.pbLastL = new System.Windows.Forms.Panel();
            this.pbLastW = new System.Windows.Forms.Panel();
            this.pbLastR = new System.Windows.Forms.Panel();
            this.lTOD = new System.Windows.Forms.Label();
            this.lTempRH = new System.Windows.Forms.Label();
            this.pnlTimers = new System.Windows.Forms.Panel();
            this.lDTNextMinute = new System.Windows.Forms.Label();
            this.lDTNextHour = new System.Windows.Forms.Label();
            this.lDTNextDay = new System.Windows.Forms.Label();
            this.timerTOD = new System.Windows.Forms.Timer(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.timerDHM = new System.Windows.Forms.Timer(this.components);
            this.tlpBottom.SuspendLayout();
            this.tlpLastTest.SuspendLayout();
            this.pnlTimers.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpBottom
            // 
            this.tlpBottom.BackColor = System.Drawing.Color.Black;
            this.tlpBottom.ColumnCount = 6;
            this.tlpBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlpBottom.Controls.Add(this.pnlLogo, 4, 0);
            this.tlpBottom.Controls.Add(this.tlpLastTest, 0, 0);
            this.tlpBottom.Controls.Add(this.lTOD, 3, 0);
            this.tlpBottom.Controls.Add(this.lTempRH, 1, 0);
            this.tlpBottom.Controls.Add(this.pnlTimers, 2, 0);
            this.tlpBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpBottom.Location = new System.Drawing.Point(0, 430);
            this.tlpBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBottom.Name = "tlpBottom";
            this.tlpBottom.RowCount = 1;
            this.tlpBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBottom.Size = new System.Drawing.Size(800, 50);
            this.tlpBottom.TabIndex = 1;
            // 
            // pnlLogo
            // 
            this.pnlLogo.BackgroundImage = global::CALVETOR.Properties.Resources.Logo_;
            this.pnlLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLogo.Location = new System.Drawing.Point(723, 0);
            this.pnlLogo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLogo.Name = "pnlLogo";
            this.pnlLogo.Size = new System.Drawing.Size(70, 50);
            this.pnlLogo.TabIndex = 2;
            this.pnlLogo.Click += new System.EventHandler(this.pnlLogo_Click);
            // 
            // tlpLastTest
            // 
            this.tlpLastTest.BackColor = System.Drawing.Color.Black;
            this.tlpLastTest.ColumnCount = 5;
            this.tlpLastTest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlpLastTest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpLastTest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpLastTest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpLastTest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tlpLastTest.Controls.Add(this.pbLastL, 2, 0);
            this.tlpLastTest.Controls.Add(this.pbLastW, 1, 0);
            this.tlpLastTest.Controls.Add(this.pbLastR, 3, 0);
            this.tlpLastTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLastTest.Location = new System.Drawing.Point(0, 0);
            this.tlpLastTest.Margin = new System.Windows.Forms.Padding(0);
            this.tlpLastTest.Name = "tlpLastTest";
            this.tlpLastTest.RowCount = 1;
            this.tlpLastTest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLastTest.Size = new System.Drawing.Size(90, 50);
            this.tlpLastTest.TabIndex = 3;
            // 
            // pbLastL
            // 
            this.pbLastL.BackgroundImage = global::CALVETOR.Properties.Resources.lastTestLeftPass;
            this.pbLastL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbLastL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLastL.Location = new System.Drawing.Point(32, 2);
            this.pbLastL.Margin = new System.Windows.Forms.Padding(2);
            this.pbLastL.Name = "pbLastL";
            this.pbLastL.Size = new System.Drawing.Size(19, 46);
            this.pbLastL.TabIndex = 4;
            this.pbLastL.Visible = false;
            this.pbLastL.Click += new System.EventHandler(this.pbLast_Click);
            // 
            // pbLastW
            // 
            this.pbLastW.BackgroundImage = global::CALVETOR.Properties.Resources.lastTestWristPass;
            this.pbLastW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbLastW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLastW.Location = new System.Drawing.Point(9, 2);
            this.pbLastW.Margin = new System.Windows.Forms.Padding(2);
            this.pbLastW.Name = "pbLastW";
            this.pbLastW.Size = new System.Drawing.Size(19, 46);
            this.pbLastW.TabIndex = 4;
            this.pbLastW.Visible = false;
            this.pbLastW.Click += new System.EventHandler(this.pbLast_Click);
            // 
            // pbLastR
            // 
            this.pbLastR.BackgroundImage = global::CALVETOR.Properties.Resources.lastTestRightPass;
            this.pbLastR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbLastR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLastR.Location = new System.Drawing.Point(55, 2);
            this.pbLastR.Margin = new System.Windows.Forms.Padding(2);
            this.pbLastR.Name = "pbLastR";
            this.pbLastR.Size = new System.Drawing.Size(18, 46);
            this.pbLastR.TabIndex = 4;
            this.pbLastR.Visible = false;
            this.pbLastR.Click += new System.EventHandler(this.pbLast_Click);
            // 
            // lTOD
            // 
            this.lTOD.AutoSize = true;
            this.lTOD.BackColor = System.Drawing.Color.Black;
            this.lTOD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTOD.Font = new System.Drawing.Font("Courier New", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTOD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lTOD.Location = new System.Drawing.Point(160, 0);
            this.lTOD.Margin = new System.Windows.Forms.Padding(0);
            this.lTOD.Name = "lTOD";
            this.lTOD.Size = new System.Drawing.Size(563, 50);
            this.lTOD.TabIndex = 0;
            this.lTOD.Text = "Wed 25-OCT-2018  06:41:00 PM";
            this.lTOD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTOD.Click += new System.EventHandler(this.lTOD_Click);
            // 
            // lTempRH
            // 
            this.lTempRH.AutoSize = true;
            this.lTempRH.BackColor = System.Drawing.Color.Black;
            this.lTempRH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTempRH.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTempRH.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.lTempRH.Location = new System.Drawing.Point(90, 0);
            this.lTempRH.Margin = new System.Windows.Forms.Padding(0);
            this.lTempRH.Name = "lTempRH";
            this.lTempRH.Size = new System.Drawing.Size(60, 50);
            this.lTempRH.TabIndex = 4;
            this.lTempRH.Text = "72° F\r\n36%";
            this.lTempRH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTempRH.Click += new System.EventHandler(this.lTempRH_Click);
            // 
            // pnlTimers
            // 
            this.pnlTimers.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTimers.Controls.Add(this.lDTNextMinute);
            this.pnlTimers.Controls.Add(this.lDTNextHour);
            this.pnlTimers.Controls.Add(this.lDTNextDay);
            this.pnlTimers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTimers.Location = new System.Drawing.Point(150, 0);
            this.pnlTimers.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTimers.Name = "pnlTimers";
            this.pnlTimers.Size = new System.Drawing.Size(10, 50);
            this.pnlTimers.TabIndex = 5;
            this.pnlTimers.Click += new System.EventHandler(this.pnlTimers_Click);
            // 
            // lDTNextMinute
            // 
            this.lDTNextMinute.AutoSize = true;
            this.lDTNextMinute.Location = new System.Drawing.Point(1, 33);
            this.lDTNextMinute.Margin = new System.Windows.Forms.Padding(0);
            this.lDTNextMinute.Name = "lDTNextMinute";
            this.lDTNextMinute.Size = new System.Drawing.Size(38, 13);
            this.lDTNextMinute.TabIndex = 0;
            this.lDTNextMinute.Text = "minute";
            this.lDTNextMinute.Click += new System.EventHandler(this.pnlTimers_Click);
            // 
            // lDTNextHour
            // 
            this.lDTNextHour.AutoSize = true;
            this.lDTNextHour.Location = new System.Drawing.Point(1, 21);
            this.lDTNextHour.Margin = new System.Windows.Forms.Padding(0);
            this.lDTNextHour.Name = "lDTNextHour";
            this.lDTNextHour.Size = new System.Drawing.Size(28, 13);
            this.lDTNextHour.TabIndex = 0;
            this.lDTNextHour.Text = "hour";
            this.lDTNextHour.Click += new System.EventHandler(this.pnlTimers_Click);
            // 
            // lDTNextDay
            // 
            this.lDTNextDay.AutoSize = true;
            this.lDTNextDay.Location = new System.Drawing.Point(1, 5);
            this.lDTNextDay.Margin = new System.Windows.Forms.Padding(0);
            this.lDTNextDay.Name = "lDTNextDay";
            this.lDTNextDay.Size = new System.Drawing.Size(24, 13);
            this.lDTNextDay.TabIndex = 0;
            this.lDTNextDay.Text = "day";
            this.lDTNextDay.Click += new System.EventHandler(this.pnlTimers_Click);
            // 
            // timerTOD
            // 
            this.timerTOD.Enabled = true;
            this.timerTOD.Interval = 1000;
            this.timerTOD.Tick += new System.EventHandler(this.timerTOD_Tick);
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(800, 430);
            this.pnlMain.TabIndex = 2;
            // 
            // timerDHM
            // 
            this.timerDHM.Interval = 1000;
            this.timerDHM.Tick += new System.EventHandler(this.timerDHM_Tick);
            // 
            // f
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tlpBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "f";
            this.Text = "Form1";
            this.Shown += new System.EventHandler(this.f_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.tlpBottom.ResumeLayout(false);
            this.tlpBottom.PerformLayout();
            this.tlpLastTest.ResumeLayout(false);
            this.pnlTimers.ResumeLayout(false);
            this.pnlTimers.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
