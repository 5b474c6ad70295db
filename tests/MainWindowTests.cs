/*
 * Runs end-to-end scenarios against a fully built f, one xunit child process per test. Each [Fact]
 * passes its own name to kiosk. In the ordinary run CALVETOR_MW does not match, so child copies
 * the runner's folder to a temp folder and starts xunit.console on just that method with the
 * variable set; there kiosk runs body on an STA thread. body builds and shows f without its
 * f_Shown handler, reads f's g, p, bwXi and pnlLogin by reflection into a Kiosk, and starts a
 * timer that records and answers or closes modal dialogs. Tests then click keypads, call f's
 * private methods, write the Xi worker's _cmd and _dat, and assert on visible panels, recorded
 * dialogs and messages, and saved transaction files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CALVETOR.Tests
{
    /// <summary>
    /// f as the program builds it, behind the licence gate: f_Shown (the gate) is unhooked and
    /// f's show() called. f keeps its data in Application.StartupPath, the running exe's folder,
    /// so each test runs in a child xunit runner copied to a temp folder.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Reply body that the tests wrap between g.esc and g.cr and hand to the Xi worker; the
        /// tests that use it expect overall=Pass. The two literals join into one 21-character
        /// string: "R2200", three four-digit groups, then "0000".
        /// </summary>
        const string Pass = "R2200222122210000" + "0000";
        /// <summary>
        /// Instance members of any visibility, so the helpers reach f's private fields and
        /// handlers; a static or misspelled member is not found, GetField or GetMethod returns null
        /// and the helper throws NullReferenceException.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static object get(object o, string pName) { return o.GetType().GetField(pName, Any).GetValue(o); }
        /// <summary>
        /// Invokes a parameterless method by name, such as f's show or bwNetProStart, on the
        /// calling thread.
        /// </summary>
        static void call(object o, string pName) { o.GetType().GetMethod(pName, Any).Invoke(o, null); }
        /// <summary>
        /// Calls an event-handler-shaped method by name with the object itself as sender and
        /// EventArgs.Empty, as if its event had fired.
        /// </summary>
        static void raise(object o, string pName) { o.GetType().GetMethod(pName, Any).Invoke(o, new object[] { o, EventArgs.Empty }); }
        static void set(object o, string pName, object pV) { o.GetType().GetField(pName, Any).SetValue(o, pV); }
        /// <summary>A 909 command from another thread, while this one runs the window the listener invokes.</summary>
        static string net(string pCmd) { string r = null; Thread t = new Thread(() => r = NetTests.send(909, pCmd)); t.Start(); pump(() => !t.IsAlive); return r; }
        /// <summary>
        /// Reads a delegate field by name and invokes it directly, so subscribed handlers run
        /// synchronously on this thread; with no subscriber the field is null and the call throws.
        /// </summary>
        static void fire(object o, string pEvent) { ((EventHandler)o.GetType().GetField(pEvent, Any).GetValue(o))(o, EventArgs.Empty); }
        /// <summary>
        /// Calls the protected OnClick directly, so Click handlers run even when the control is
        /// hidden or its form is not shown.
        /// </summary>
        static void click(Control c) { typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty }); }
        /// <summary>
        /// Depth-first search: returns c itself if it is a ucKepad, otherwise the first keypad
        /// found under its children in child order, or null when there is none.
        /// </summary>
        static ucKepad kp(Control c) { return c as ucKepad ?? c.Controls.Cast<Control>().Select(kp).FirstOrDefault(k => k != null); }
        /// <summary>
        /// Clicks one "btn" button per character and then btnEnter; for example "4711" clicks btn4,
        /// btn7, btn1, btn1, btnEnter. A character with no such button, or a host with no keypad,
        /// makes the click throw.
        /// </summary>
        static void type(Control pHost, string pKeys) { ucKepad k = kp(pHost); foreach (char c in pKeys) click(k.Controls["btn" + c]); click(k.Controls["btnEnter"]); }
        /// <summary>
        /// Waits up to 10 s while pumping messages, so timers and invoked calls can run; it returns
        /// silently on timeout, leaving the check to the caller's assertion.
        /// </summary>
        static void pump(Func<bool> pDone) { Stopwatch sw = Stopwatch.StartNew(); while (!pDone() && sw.ElapsedMilliseconds < 10000) { Application.DoEvents(); Thread.Sleep(10); } }
        /// <summary>
        /// File paths in g.appPathTxs ending in pExt; an empty array when the folder does not exist
        /// yet, so Assert.Single and Assert.Empty still give a plain failure.
        /// </summary>
        static string[] txs(cG g, string pExt) { return Directory.Exists(g.appPathTxs) ? Directory.GetFiles(g.appPathTxs, "*" + pExt) : new string[0]; }

        /// <summary>
        /// Per-test handles shared by body, the dialog closer and the test body, all on the same
        /// STA thread.
        /// </summary>
        class Kiosk
        {
            public f fm; public cG g; public cPrefSLPXi p; public cBWXi xi; public Control login;
            /// <summary>
            /// seen holds the type name of every dialog the closer noticed, in order; msgs the
            /// lMessage text of each dlgMessageBox; keep the type names the closer must leave open
            /// for a test's own handler.
            /// </summary>
            public List<string> seen = new List<string>(), msgs = new List<string>(), keep = new List<string>();
            /// <summary>
            /// Reads a field of f by name and casts it to Control; tests check its Visible to tell
            /// which screen is up.
            /// </summary>
            public Control panel(string pName) { return (Control)get(fm, pName); }
        }

        /// <summary>Parent: runs this test again in a child runner. Child: runs pBody on an STA thread.</summary>
        static void kiosk(string pTest, Action<Kiosk> pBody, bool pDev = false)
        {
            // In the launching run the variable is unset or names another test, so the work goes
            // to a child process and this call returns; only inside that child, where child set it
            // to pTest, does the body run.
            if (Environment.GetEnvironmentVariable("CALVETOR_MW") != pTest) { child(pTest, pDev); return; }
            // Exceptions, including assertion failures, are caught on the STA thread and rethrown
            // here wrapped as "UI thread", so xunit sees them on the test thread.
            Exception err = null;
            Thread t = new Thread(() => { try { Application.DoEvents(); body(pBody); } catch (Exception ex) { err = ex; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // If the body hangs the join fails after 60 s; the parent's 90 s limit in child then
            // kills the whole process.
            Assert.True(t.Join(60000), "main window left open");
            if (err != null) throw new Exception("UI thread", err);
        }

        static void body(Action<Kiosk> pBody)
        {
            // The Kiosk gets the f instance first so the reflection below and the closer timer can
            // reach it.
            Kiosk k = new Kiosk { fm = new f() };
            // CreateDelegate binds f_Shown to this instance, and delegate equality compares target
            // and method, so -= removes the handler f itself subscribed; it must happen before
            // Show, which leads to Shown being raised.
            k.fm.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), k.fm, typeof(f).GetMethod("f_Shown", Any));
            k.fm.Show();
            call(k.fm, "show");
            // These fields are read after show has run, and the tests use the same objects that f
            // uses.
            k.g = (cG)get(k.fm, "g"); k.p = (cPrefSLPXi)get(k.fm, "p"); k.xi = (cBWXi)get(k.fm, "bwXi"); k.login = k.panel("pnlLogin");
            // With no Xi on this machine its worker stops at once; wait for that so it leaves _dat alone.
            pump(() => !((System.ComponentModel.BackgroundWorker)get(k.xi, "bw")).IsBusy);
            // Modal dialogs are noted; the admin login gets the admin code, the rest are closed.
            HashSet<Form> done = new HashSet<Form>();
            // Ticks on this STA thread every 100 ms, both inside pump's DoEvents and inside the
            // loop of any ShowDialog that f opens, so modal dialogs are handled while the test's
            // click call is still waiting.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) => {
                // done.Add returns false for a form already handled, so each dialog is recorded
                // once; ToList takes a snapshot because closing forms changes OpenForms, and the
                // debug toolbars and f itself are skipped.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x != k.fm && !(x is dlg__debug || x is dlg__debugBW) && x.Visible && done.Add(x)).ToList())
                {
                    k.seen.Add(d.GetType().Name);
                    // Find searches all nested controls; a message box without lMessage would
                    // throw at [0].
                    if (d is dlgMessageBox) k.msgs.Add(d.Controls.Find("lMessage", true)[0].Text);
                    // The admin login gets p.adminCode typed on its keypad; for example
                    // AdminCodeOpensAdminMenu then sees dlgAdminLogin followed by dlgAdmin, which
                    // is closed unless keep names it.
                    if (d is dlgAdminLogin) type(d, k.p.adminCode); else if (!k.keep.Contains(d.GetType().Name)) d.Close();
                }
            };
            closer.Start();
            // Each scenario starts from a visible login panel; the finally stops the closer before
            // teardown, then stops the Xi worker and closes and disposes f.
            try { Assert.True(k.login.Visible); pBody(k); }
            finally { closer.Stop(); k.xi._stop(); k.fm.Close(); k.fm.Dispose(); }
        }

        static void child(string pTest, bool pDev)
        {
            // A fresh folder per child, named from a Guid, so parallel or leftover runs cannot
            // share f's data files.
            string dir = Path.Combine(Path.GetTempPath(), "calvetor-f-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // Copies only the top-level files of the runner's folder, xunit.console.exe among
                // them; the child runs that copy, so its Application.StartupPath, and with it f's
                // data, is the temp folder that the finally deletes.
                foreach (string x in Directory.GetFiles(Application.StartupPath)) File.Copy(x, Path.Combine(dir, Path.GetFileName(x)));
                // With a file named dev in the app folder f opens the debug toolbar.
                if (pDev) File.WriteAllText(Path.Combine(dir, "dev"), "");
                // File.Copy does not overwrite here, so this call throws if language.txt is
                // already among the files copied above.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language.txt"), Path.Combine(dir, "language.txt")); // the program's own output holds it
                // The test assembly is loaded from its own build folder while the console runner
                // comes from the copy; -method limits the child to this one test, and -parallel
                // none keeps its single window on one runner thread.
                ProcessStartInfo si = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "xunit.console.exe") + "\" \"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CALVETOR.Tests.dll")
                    + "\" -parallel none -noshadow -method CALVETOR.Tests.MainWindowTests." + pTest) { UseShellExecute = false, RedirectStandardOutput = true };
                // Makes the child's kiosk call take the body branch for this test name.
                si.EnvironmentVariables["CALVETOR_MW"] = pTest;
                using (Process ps = Process.Start(si))
                {
                    // Output is read asynchronously before waiting, so a full pipe cannot stall
                    // the child; it becomes the failure message below.
                    var output = ps.StandardOutput.ReadToEndAsync();
                    // The 90 s limit lies above the child's 60 s join; after Kill, the second
                    // WaitForExit lets ExitCode be read, and any non-zero code fails with the
                    // child's output.
                    if (!ps.WaitForExit(90000)) { ps.Kill(); }
                    ps.WaitForExit();
                    Assert.True(ps.ExitCode == 0, output.Result);
                }
            }
            finally { Directory.Delete(dir, true); }
        }

        /// <summary>Demo operator 1001 (test ID 1, wrist test) logs in and the Xi passes the wrist.</summary>
        static void passedTest(Kiosk k)
        {
            // Enters ID 1 on the login keypad; the Xi must then have been sent A1 and the
            // begin-test panel be up before the reply is written into _dat for the worker to pick
            // up.
            type(k.login, "1");
            Assert.True(k.panel("pnlBeginTest").Visible);
            Assert.Equal("A1", k.xi._cmd);
            k.xi._dat = k.g.esc + Pass + k.g.cr;
            // Returns after up to 10 s even without a result; callers assert what they need.
            pump(() => k.panel("pnlResult").Visible);
        }

        [Fact]
        public void IdLoginAndPassingXiResultSaveOneEsdTx()
        {
            kiosk(nameof(IdLoginAndPassingXiResultSaveOneEsdTx), k => {
                passedTest(k);
                Assert.True(k.panel("pnlResult").Visible);
                // Exactly one .ETX file must exist; g.dec turns its text into the readable
                // key=value record checked below.
                string[] f = txs(k.g, ".ETX");
                Assert.Single(f);
                string s = k.g.dec(File.ReadAllText(f[0]));
                Assert.Contains("id1=1001,", s);
                Assert.Contains(",overall=Pass", s);
            });
        }

        [Fact]
        public void UnknownIdSavesUnknownIdRecord()
        {
            kiosk(nameof(UnknownIdSavesUnknownIdRecord), k => {
                // ID 999 is not a known operator: a message box must have appeared and one .UTX
                // record must hold the typed ID as id2.
                type(k.login, "999");
                Assert.Contains("dlgMessageBox", k.seen);
                string[] f = txs(k.g, ".UTX");
                Assert.Single(f);
                Assert.Contains("id2=999,", k.g.dec(File.ReadAllText(f[0])));
            });
        }

        [Fact]
        public void XiResultWithNobodyLoggedInIsSavedAsNoLoginTest()
        {
            kiosk(nameof(XiResultWithNobodyLoggedInIsSavedAsNoLoginTest), k => {
                // Right after start: the first result is judged by the No Login Test requirement.
                k.p.noLoginTest = "1"; k.p.loginAfterPass = true;
                // What cBWXi's worker does with an unrequested reply.
                k.xi._datAsycDataXi = k.g.esc + Pass + k.g.cr;
                // Runs f's handler for an unrequested reply synchronously, so the result panel and
                // file can be checked without pumping.
                fire(k.xi, "_rcvAsycDataXi");
                Assert.True(k.panel("pnlResult").Visible);
                Assert.Single(txs(k.g, ".ETX"));
                string s = k.g.dec(File.ReadAllText(k.g.appFileTxLast));
                Assert.Contains("type=esd,", s);
                // Both ID fields are empty, since no login preceded the result.
                Assert.Contains(",id1=,id2=,", s);
                Assert.Contains(",eq=1,", s);
                Assert.Contains(",overall=Pass", s);
                // Its pass offers Login.
                Assert.Equal(50, ((TableLayoutPanel)k.panel("pnlResult").Controls.Find("tlpButtons", true)[0]).ColumnStyles[1].Width);
            });
        }

        [Fact]
        public void AdminCodeOpensAdminMenu()
        {
            kiosk(nameof(AdminCodeOpensAdminMenu), k => {
                type(k.login, k.p.adminCode);
                // The exact sequence: the closer typed the admin code into dlgAdminLogin, then
                // closed the dlgAdmin that followed; login is visible again afterwards.
                Assert.Equal(new[] { "dlgAdminLogin", "dlgAdmin" }, k.seen);
                Assert.True(k.login.Visible);
            });
        }
    
        [Fact]
        public void RemoteEnableEndsARemoteDisable()
        {
            kiosk(nameof(RemoteEnableEndsARemoteDisable), k => {
                // A loopback address and a MAC before starting the network worker; dlgDisable is
                // kept open so only the enable command can close it.
                k.p.netIPAddress = "127.0.0.1"; k.p.netMac = "020000000001"; k.keep.Add("dlgDisable");
                call(k.fm, "bwNetProStart");
                string got = null;
                // The commands go out from another thread while this one pumps; disable carries a
                // time one day ahead in yyyyMMddHHmmss form, and enable follows a second later.
                new Thread(() => { NetTests.send(909, "disable|" + k.g.dtNow.AddDays(1).ToString("yyyyMMddHHmmss")); Thread.Sleep(1000); got = NetTests.send(909, "enable|"); }).Start();
                pump(() => got != null && k.login.Visible);
                // enable must be answered "A", the disable screen must have been the only dialog
                // seen, and none may remain open.
                Assert.Equal("A", got);
                Assert.Equal(new[] { "dlgDisable" }, k.seen);
                Assert.Empty(Application.OpenForms.OfType<dlgDisable>());
            });
        }

        [Fact]
        public void GermanChosenInTheAdminMenuShowsOnTheLoginScreen()
        {
            kiosk(nameof(GermanChosenInTheAdminMenuShowsOnTheLoginScreen), k => {
                // Both admin dialogs are kept so the handlers below, set up before the admin code
                // is typed, can work them.
                k.keep.AddRange(new[] { "dlgAdmin", "dlgAdminLanguage" });
                AdminDialogsTests.when<dlgAdmin>(d => {
                    AdminDialogsTests.when<dlgAdminLanguage>(dl => {
                        ((RadioButton)dl.Controls.Find("rbGerman", true)[0]).Checked = true;
                        AdminDialogsTests.click(dl, "btnSave"); AdminDialogsTests.click(dl, "btnCancel");
                    });
                    AdminDialogsTests.menu(d, "language"); d.Close();
                });
                type(k.login, k.p.adminCode);
                // The language change must have raised a message reading language=German, and the
                // login prompt must then show the German text.
                Assert.Contains("language=German", k.msgs);
                Assert.Equal("ID eingeben oder scannen", k.login.Controls.Find("lPrompt", true)[0].Text);
            });
        }

        [Fact]
        public void LastTestValuesFillTheGrid()
        {
            kiosk(nameof(LastTestValuesFillTheGrid), k => {
                passedTest(k);
                k.keep.Add("dlgLastTest");
                int[] w = null;
                // Records both column widths and the grid's client width, then closes the dialog.
                AdminDialogsTests.when<dlgLastTest>(d => { DataGridView dg = (DataGridView)d.Controls.Find("dg", true)[0]; w = new[] { dg.Columns[0].Width, dg.Columns[1].Width, dg.ClientSize.Width }; d.Close(); });
                call(k.fm, "showLastTestDLG");
                // The two columns must fill the grid to within 4 px; for a 400 px client width
                // their sum must lie between 396 and 400.
                Assert.InRange(w[0] + w[1], w[2] - 4, w[2]);
            });
        }

        [Fact]
        public void AccessControlGrantsAccessAfterAPassedTest()
        {
            kiosk(nameof(AccessControlGrantsAccessAfterAPassedTest), k => {
                // Access-control mode with a current pass required, a test offered and no access
                // code, so a pass should grant access directly.
                k.p.operationMode = cPrefSLPXi.operationModeType.AccessControl;
                k.p.acESDPassCurrent = true; k.p.acESDPrompt = true; k.p.acCode = false;
                passedTest(k);
                click(k.panel("pnlResult").Controls.Find("btnClose", true)[0]);
                Assert.StartsWith("Access Granted", k.msgs.Single());
                Assert.True(k.login.Visible);
                // The pass is on his record: his next login within the pass time needs no test.
                type(k.login, "1");
                // A second Access Granted message and the login screen still up show the stored
                // pass was used without a new test.
                Assert.Equal(2, k.msgs.Count(m => m.StartsWith("Access Granted")));
                Assert.True(k.login.Visible);
            });
        }

        [Fact]
        public void ResultClosedByItsButtonLeavesTheNextTestRunning()
        {
            kiosk(nameof(ResultClosedByItsButtonLeavesTheNextTestRunning), k => {
                // Result screen returns to login one second after a pass.
                k.p.loginAfterPass = true; k.p.timerLoginAfterPass = 1;
                // Left alone, the result closes after the configured second.
                passedTest(k);
                Stopwatch w = Stopwatch.StartNew();
                // The first result is left to time out; up to 3 s are allowed for login to come
                // back on its own.
                pump(() => k.login.Visible || w.ElapsedMilliseconds > 3000);
                Assert.True(k.login.Visible);
                passedTest(k);
                click(k.panel("pnlResult").Controls.Find("btnClose", true)[0]);
                type(k.login, "2");
                Stopwatch sw = Stopwatch.StartNew();
                // Pumps for 2 s, longer than the 1 s timer, so a timer left over from the closed
                // result would have had time to fire.
                pump(() => sw.ElapsedMilliseconds > 2000);
                // The new test for ID 2 must still be running.
                Assert.True(k.panel("pnlBeginTest").Visible);
            });
        }

        [Fact]
        public void ResultAfterACancelledTestIsNobodys()
        {
            kiosk(nameof(ResultAfterACancelledTestIsNobodys), k => {
                type(k.login, "1");
                // The test for ID 1 is cancelled, then a reply arrives that no test requested.
                click(k.panel("pnlBeginTest").Controls.Find("btnCancel", true)[0]);
                k.xi._datAsycDataXi = k.g.esc + Pass + k.g.cr;
                fire(k.xi, "_rcvAsycDataXi");
                Assert.Contains(",id1=,id2=,", k.g.dec(File.ReadAllText(k.g.appFileTxLast)));
                // So is one after an operator's access code.
                click(k.panel("pnlResult").Controls.Find("btnClose", true)[0]);
                // Switches to access control with an access code and no pass requirement, so ID 1
                // is asked for a code before any test.
                k.p.operationMode = cPrefSLPXi.operationModeType.AccessControl;
                k.p.acESDPassCurrent = false; k.p.acCode = true;
                type(k.login, "1");
                type(k.panel("pnlACCode"), "4711");
                k.xi._datAsycDataXi = k.g.esc + Pass + k.g.cr;
                fire(k.xi, "_rcvAsycDataXi");
                // The result after the operator's code must also carry empty IDs.
                Assert.Contains(",id1=,id2=,", k.g.dec(File.ReadAllText(k.g.appFileTxLast)));
            });
        }

        [Fact]
        public void ClockedInOnlyAfterACompletedClockInTest()
        {
            kiosk(nameof(ClockedInOnlyAfterACompletedClockInTest), k => {
                k.p.operationMode = cPrefSLPXi.operationModeType.TimeClock;
                k.p.timeClockESDTest = true;
                type(k.login, "1");
                // A clock-in test is started and cancelled, then a pass is made in ESD test mode;
                // neither may produce a clock message.
                click(k.panel("pnlTimeClock").Controls.Find("btnESDTest", true)[0]);
                click(k.panel("pnlBeginTest").Controls.Find("btnCancel", true)[0]);
                k.p.operationMode = cPrefSLPXi.operationModeType.ESDTest;
                passedTest(k);
                click(k.panel("pnlResult").Controls.Find("btnClose", true)[0]);
                Assert.Empty(k.msgs);
                k.p.operationMode = cPrefSLPXi.operationModeType.TimeClock;
                type(k.login, "1");
                // The second clock-in test is completed with a passing reply, and closing its
                // result must produce exactly one message, which starts with the operator's name.
                click(k.panel("pnlTimeClock").Controls.Find("btnESDTest", true)[0]);
                k.xi._dat = k.g.esc + Pass + k.g.cr;
                pump(() => k.panel("pnlResult").Visible);
                click(k.panel("pnlResult").Controls.Find("btnClose", true)[0]);
                Assert.StartsWith("Abbott, Robert", k.msgs.Single());
            });
        }

        [Fact]
        public void CamCapturesTheMainWindowBesideTheToolbar()
        {
            kiosk(nameof(CamCapturesTheMainWindowBesideTheToolbar), k => {
                cLang l = (cLang)get(k.fm, "l");
                // The capture dialog is only constructed, never shown; pDev true below writes the
                // dev file, and the single screenshot must match f's size.
                click(new dlgAdminCamera(ref k.g, ref k.p, ref l).Controls.Find("btnCapture", true)[0]);
                using (Bitmap b = new Bitmap(Directory.GetFiles(k.g.appPathScreenCapture).Single())) Assert.Equal(k.fm.Size, b.Size);
            }, true);
        }

        [Fact]
        public void TimeClockInAndOutSaveTimeClockRecords()
        {
            kiosk(nameof(TimeClockInAndOutSaveTimeClockRecords), k => {
                k.p.operationMode = cPrefSLPXi.operationModeType.TimeClock;
                type(k.login, "1");
                click(k.panel("pnlTimeClock").Controls.Find("btnIN", true)[0]);
                Thread.Sleep(1100); // transaction files are named to the second
                type(k.login, "1");
                type(k.panel("pnlTimeClock"), "4711");
                click(k.panel("pnlTimeClock").Controls.Find("btnOut", true)[0]);
                // Sorted by name so that f[0] and f[1] are expected to be the in and the out
                // record.
                string[] f = txs(k.g, ".TTX").OrderBy(x => x).ToArray();
                Assert.Equal(2, f.Length);
                Assert.EndsWith(",dat=I,", k.g.dec(File.ReadAllText(f[0])));
                Assert.EndsWith(",dat=O,", k.g.dec(File.ReadAllText(f[1])));
                // The next operator's code starts empty.
                k.p.timeClockCode = true;
                Thread.Sleep(1100);
                // With timeClockCode on, operator 3 types 5; the record ends in ",dat=I,5", not in
                // a code still holding the earlier 4711.
                type(k.login, "3");
                type(k.panel("pnlTimeClock"), "5");
                click(k.panel("pnlTimeClock").Controls.Find("btnIN", true)[0]);
                Assert.EndsWith(",dat=I,5", k.g.dec(File.ReadAllText(txs(k.g, ".TTX").OrderBy(x => x).Last())));
            });
        }

        [Fact]
        public void AccessCodeIsRecorded()
        {
            kiosk(nameof(AccessCodeIsRecorded), k => {
                k.p.operationMode = cPrefSLPXi.operationModeType.AccessControl;
                // Without a current pass, and no test offered, no code is asked.
                k.p.acESDPassCurrent = true; k.p.acESDPrompt = false; k.p.acCode = true;
                type(k.login, "1");
                Assert.StartsWith("Access Denied", k.msgs.Single());
                Assert.False(k.panel("pnlACCode").Visible);
                k.msgs.Clear();
                // Without the pass requirement the code panel opens, and the typed code must be
                // granted and saved in the .ATX record.
                k.p.acESDPassCurrent = false;
                type(k.login, "1");
                Assert.True(k.panel("pnlACCode").Visible);
                type(k.panel("pnlACCode"), "4711");
                Assert.StartsWith("Access Granted", k.msgs.Single());
                Assert.Contains(",dat=4711", k.g.dec(File.ReadAllText(txs(k.g, ".ATX").Single())));
            });
        }

        [Fact]
        public void ScannerIsOnAgainAfterAnUnknownId()
        {
            kiosk(nameof(ScannerIsOnAgainAfterAnUnknownId), k => {
                // eventDatRec is called as if the scanner had read 9999, an unknown ID.
                k.p.barcode = true;
                object bc = get(k.fm, "bwBC");
                bc.GetType().GetMethod("eventDatRec", Any).Invoke(bc, new object[] { "9999" });
                Assert.StartsWith("Invalid ID", k.msgs.Single());
                // The last line of the single .blog log must name the scanner worker's _start, and
                // an error log must record its failure on this machine.
                Assert.EndsWith("ccBWSE655._start", File.ReadAllLines(Directory.GetFiles(k.g.appPathLogs, "*.blog").Single()).Last());
                // This machine has no scanner: the failed start is logged, not dropped.
                Assert.Contains(Directory.GetFiles(k.g.appPathLogs, "*.errlog"), x => File.ReadAllText(x).Contains("ccBWSE655._start"));
                // A scanned 2 must still start a test, with A2 sent to the Xi.
                bc.GetType().GetMethod("eventDatRec", Any).Invoke(bc, new object[] { "2" });
                Assert.True(k.panel("pnlBeginTest").Visible);
                Assert.Equal("A2", k.xi._cmd);
            });
        }

        [Fact]
        public void OperatorsChoiceRunsTheChosenTest()
        {
            kiosk(nameof(OperatorsChoiceRunsTheChosenTest), k => {
                cLang l = (cLang)get(k.fm, "l");
                // Saves operator 1007, second ID 7, with requirement 6, so typing 7 offers the
                // operator a choice of test.
                cOp o = new cOp(ref k.g, ref l) { uid = "1007", uid2 = "7", ereq = "6", fn = "Ann" };
                o.save(true);
                type(k.login, "7");
                Assert.True(k.panel("pnlOperatorChoice").Visible);
                click(k.panel("pnlOperatorChoice").Controls.Find("pnlWristOnly", true)[0]);
                Assert.Equal("A1", k.xi._cmd);
                k.xi._dat = k.g.esc + Pass + k.g.cr;
                pump(() => k.panel("pnlResult").Visible);
                // Reads f's current transaction, which must be a passed wrist test.
                cTX tx = (cTX)get(k.fm, "tx");
                Assert.Equal(cTX.testTypes.wrist, tx.testType);
                Assert.Equal(cTX.pfTypes.Pass, tx.pfOverall);
                // The choice is for this test: the operator keeps requirement 6.
                Assert.True(o.getUser(ref k.p, "7"));
                Assert.Equal("6", o.ereq);
            });
        }

        [Fact]
        public void ExpiredPinIsChangedAtLogin()
        {
            kiosk(nameof(ExpiredPinIsChangedAtLogin), k => {
                cLang l = (cLang)get(k.fm, "l");
                cOp o = new cOp(ref k.g, ref l, "1", cOp.eIDType.uid2);
                // Operator 1's PIN expired a day ago; with PIN checking on and dlgPIN kept, the
                // handler types the old PIN and then the new one twice.
                o.pin = "1234"; o.pinex = k.g.dtNow.AddDays(-1); o.save(true);
                k.p.pinChecking = true; k.keep.Add("dlgPIN");
                // The old PIN, then the new one twice.
                AdminDialogsTests.when<dlgPIN>(d => { type(d, "1234"); type(d, "5678"); type(d, "5678"); });
                type(k.login, "1");
                Assert.Empty(k.msgs);
                Assert.True(k.panel("pnlBeginTest").Visible);
                // No message box may appear, the test must start, and a fresh load must show the
                // new PIN.
                Assert.Equal("5678", new cOp(ref k.g, ref l, "1", cOp.eIDType.uid2).pin);
                // Cancel stops the dialog's countdown.
                click(k.panel("pnlBeginTest").Controls.Find("btnCancel", true)[0]);
                dlgPIN c = null;
                AdminDialogsTests.when<dlgPIN>(d => { c = d; AdminDialogsTests.click(d, "btnCancel"); });
                type(k.login, "1");
                Assert.True(k.login.Visible);
                // After the PIN dialog is cancelled, login is back up and the dialog's timer t
                // must be disabled.
                Assert.False(((System.Windows.Forms.Timer)get(c, "t")).Enabled);
            });
        }

        /// <summary>The command waits for the Xi worker, or its comm log shows it tried it on this machine's missing Xi.</summary>
        static bool asked(Kiosk k, string pCmd) { return k.xi._cmd == pCmd || Directory.GetFiles(k.g.appPathLogs, "*.comlog").Any(x => File.ReadAllText(x).Contains("Command: " + pCmd)); }

        [Fact]
        public void TemperatureIsReadForThAndEveryTempFreqMinutes()
        {
            kiosk(nameof(TemperatureIsReadForThAndEveryTempFreqMinutes), k => {
                // Loopback network settings plus diagLogCom, so Xi commands are written to .comlog
                // files that asked can search.
                k.p.netIPAddress = "127.0.0.1"; k.p.netMac = "020000000001"; k.p.diagLogCom = true;
                call(k.fm, "bwNetProStart");
                try
                {
                    // TH must be answered "," while T is requested from the Xi and f stays
                    // visible.
                    Assert.Equal(",", net("TH"));
                    Assert.True(asked(k, "T") && k.fm.Visible);
                }
                finally { call(k.fm, "bwNetProStop"); }
                // Old comm logs are removed so the next check needs a new T request.
                foreach (string x in Directory.GetFiles(k.g.appPathLogs, "*.comlog")) File.Delete(x);
                set(k.fm, "dtNextTimerDay", k.g.dtNow.AddDays(1));
                set(k.fm, "dtNextTimerMinute", k.g.dtNow.AddSeconds(-1));
                // With dtNextTimerMinute a second behind g.dtNow and dtNextTimerDay a day ahead,
                // the tick must lead to a new T request within 10 s.
                raise(k.fm, "timerDHM_Tick");
                pump(() => asked(k, "T"));
                Assert.True(asked(k, "T"));
            });
        }

        [Fact]
        public void AdminSavesSendTheSettingsToTheXi()
        {
            kiosk(nameof(AdminSavesSendTheSettingsToTheXi), k => {
                k.p.volBuz = 2;
                // After a settings save f must still hold the same p, and the Xi must have been
                // sent p.updateXi.
                raise(k.fm, "eventSLPrefSet");
                Assert.Same(k.p, get(k.fm, "p"));
                Assert.Equal(k.p.updateXi, k.xi._cmd);
                // _cmd is cleared so the relay event must send p.updateXi again.
                k.xi._cmd = "";
                raise(k.fm, "eventAdminSetRelay");
                Assert.Equal(k.p.updateXi, k.xi._cmd);
            });
        }

        [Fact]
        public void FootPlateTestShowsTheXiAnswer()
        {
            kiosk(nameof(FootPlateTestShowsTheXiAnswer), k => {
                raise(k.fm, "eventFootPlateTest");
                // The foot-plate test sends E; the reply E0 is fed to the handler directly and
                // must give one Foot Plate Enabled message.
                Assert.Equal("E", k.xi._cmd);
                k.xi._dat = k.g.esc + "E0" + k.g.cr;
                fire(k.xi, "_footPlateStatusGot");
                Assert.Equal("Foot Plate Enabled", k.msgs.Single());
            });
        }

        [Fact]
        public void DailyRestartEarlierThanNowComesTomorrow()
        {
            kiosk(nameof(DailyRestartEarlierThanNowComesTomorrow), k => {
                // Restart time two minutes ago in HH:mm; for example at 14:30 it is "14:28", and
                // dtRestartNext passes only if it is not today's 14:28.
                k.p.restarttod = k.g.dtNow.AddMinutes(-2).ToString("HH:mm");
                k.p.save();
                raise(k.fm, "eventRestartTOD");
                Assert.True((DateTime)get(k.fm, "dtRestartNext") > k.g.dtNow);
            });
        }

        [Fact]
        public void HoursOfOperationAreCheckedEachMinute()
        {
            kiosk(nameof(HoursOfOperationAreCheckedEachMinute), k => {
                // Hours checking is due now, day work a day ahead and minute work a second
                // overdue, so the tick must show dlgDisable.
                k.p.hoursena = true; k.p.hours = "00:00-00:00"; // closed all day
                set(k.fm, "dtDailyCkeck", k.g.dtNow);
                set(k.fm, "dtNextTimerDay", k.g.dtNow.AddDays(1));
                set(k.fm, "dtNextTimerMinute", k.g.dtNow.AddSeconds(-1));
                raise(k.fm, "timerDHM_Tick");
                Assert.Contains("dlgDisable", k.seen);
            });
        }

        [Fact]
        public void TimesetSetsTheClockOnce()
        {
            kiosk(nameof(TimesetSetsTheClockOnce), k => {
                // Counts lines starting with "reboot" in the log file named by CALVETOR_STUB_LOG;
                // a missing file counts as zero.
                string log = Environment.GetEnvironmentVariable("CALVETOR_STUB_LOG");
                Func<int> reboots = () => File.Exists(log) ? File.ReadAllLines(log).Count(x => x.StartsWith("reboot")) : 0;
                int before = reboots();
                k.p.netIPAddress = "127.0.0.1"; k.p.netMac = "020000000001";
                call(k.fm, "bwNetProStart");
                // The timeset command must be answered "A" before the network worker is stopped.
                try { Assert.Equal("A", net("timeset|2026-12-13 10:00:00")); }
                finally { call(k.fm, "bwNetProStop"); }
                pump(() => reboots() > before);
                // After the first new reboot line, one more second of pumping must add no further
                // line, so the count rises by exactly one.
                Thread.Sleep(1000); Application.DoEvents();
                Assert.Equal(before + 1, reboots());
            });
        }
    }
}
