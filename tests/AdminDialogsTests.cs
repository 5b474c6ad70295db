/*
 * Drives the admin dialogs with no user present. Each test runs on its own STA thread through ui,
 * queues a callback with when that fires once the expected form is visible, and then opens the
 * dialog through dlgAdmin's private menuClick, a dlg__debug toolbar item or ShowDialog, so the
 * modal loop is already pumping when the callback acts. Callbacks press controls by raising the
 * protected OnClick or OnCellClick through reflection. pick arms the answer for the next
 * dlgEditList before the label that opens it is clicked. Assertions then read the events raised,
 * the fields a dialog hands back, and preference files reloaded from the App's temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CALVETOR.Tests
{
    /// <summary>
    /// Opens each admin dialog the way dlgAdmin's menu does, and works it through its labels'
    /// Click handlers; pickers are answered in the dlgEditList that opens.
    /// </summary>
    public class AdminDialogsTests
    {
        /// <summary>Runs the test body on its own STA thread, where the modal dialogs run.</summary>
        static void ui(Action pA)
        {
            // Holds the exception thrown on the UI thread so the test thread can rethrow it; an
            // unhandled exception on a plain thread would end the process instead of failing the
            // test.
            Exception err = null;
            Thread t = new Thread(() => { try { pA(); } catch (Exception ex) { err = ex; } });
            // Windows Forms dialogs need a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // The 60 s limit turns a dialog that no callback closes into a failed assertion
            // instead of a hung run. Join does not stop the thread, so that thread keeps running.
            Assert.True(t.Join(60000), "dialog left open");
            // The original exception is kept as the inner exception.
            if (err != null) throw new Exception("UI thread", err);
        }
        /// <summary>Once a T is shown, does pA with it.</summary>
        internal static void when<T>(Action<T> pA) where T : Form
        {
            // A Forms timer ticks on this thread's message loop, so it only fires while ShowDialog
            // or a nested modal loop is pumping, and the callback can touch controls directly.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Only visible forms count, so a T that is built but not yet shown is skipped. If
                // several are shown, the first in OpenForms is used.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // The timer stops before pA runs. pA often opens a modal dialog whose loop keeps
                // pumping, and without the stop the next ticks would call pA again on the same
                // form.
                t.Stop();
                pA(f);
            };
            // If no T ever appears, the timer keeps polling and the join limit in ui is what ends
            // the test.
            t.Start();
        }
        /// <summary>Chooses pItem in the next list picker.</summary>
        static void pick(string pItem)
        {
            when<dlgEditList>(d =>
            {
                // Find searches nested containers. The [0] throws if no control has that name.
                ListBox lb = (ListBox)d.Controls.Find("lb", true)[0];
                // IndexOf gives -1 for an item that is not in the list, which clears the selection
                // rather than failing here. The mistake only shows up in the later assertions.
                lb.SelectedIndex = lb.Items.IndexOf(pItem);
                // Setting DialogResult closes the modal picker, and the ShowDialog called by the
                // label's handler returns OK.
                d.DialogResult = DialogResult.OK;
            });
        }
        internal static void click(Form pF, string pName)
        {
            Control c = pF.Controls.Find(pName, true)[0];
            // OnClick is protected, so reflection raises Click directly. This works for any
            // Control, labels included, and needs neither focus nor PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }
        static void cell(Form pF, string pGrid, int pRow)
        {
            DataGridView dg = (DataGridView)pF.Controls.Find(pGrid, true)[0];
            // Raises CellClick for column 1 of row pRow, the same column vals reads. No cell is
            // selected beforehand.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dg, new object[] { new DataGridViewCellEventArgs(1, pRow) });
        }
        /// <summary>
        /// Every row's column 1 must have a value, or ToString throws.
        /// </summary>
        static string[] vals(Form pF, string pGrid) { return ((DataGridView)pF.Controls.Find(pGrid, true)[0]).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray(); }
        static ucTime time(Form pF) { return (ucTime)pF.Controls.Find("ucTM", true)[0]; }
        static dlgAdmin admin(App a)
        {
            // dlgAdmin takes the drive by ref, and ref needs a variable, so a null local stands in
            // for it.
            cDrive cd = null;
            return new dlgAdmin(ref a.g, ref a.p, ref a.l, ref cd);
        }
        static void tool(dlg__debug pD, string pItem)
        {
            ((ToolStripItem)typeof(dlg__debug).GetField(pItem, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pD)).PerformClick();
        }
        internal static void menu(dlgAdmin pDA, string pItem)
        {
            // Calls the private menuClick with the menu's item keys, so the dialog does not have
            // to be shown. The sub-dialog opens modally and this call returns only after it
            // closes. Exceptions arrive wrapped in a TargetInvocationException.
            typeof(dlgAdmin).GetMethod("menuClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pDA, new object[] { pItem });
        }

        [Fact]
        public void DisableWritesTheTimeAndDisablesOnce()
        {
            using (App a = new App()) ui(() =>
            {
                dlgAdmin da = admin(a);
                int disabled = 0;
                da._disable += (s, e) => disabled++;
                // Tomorrow at midnight. Its yyyy-MM-dd text must match an item in the picker, and
                // the expected stored time adds 13:30 to it.
                DateTime day = a.g.dtNow.AddDays(1).Date;
                when<dlgAdminDisable>(f =>
                {
                    // pick comes first because clicking lDate opens the picker modally and returns
                    // only after the pick callback has closed it.
                    pick(day.ToString("yyyy-MM-dd")); click(f, "lDate");
                    // The time goes in through ucTime's public _value instead of key presses.
                    time(f)._value = "13:30";
                    click(f, "btnSave");
                });
                menu(da, "disable");
                Assert.Equal(1, disabled);
                // The disable time written to appFileET must read back through sToDt as the chosen
                // day plus 13:30.
                Assert.Equal(day.AddHours(13).AddMinutes(30), a.g.sToDt(File.ReadAllText(a.g.appFileET)));
            });
        }

        [Fact]
        public void RelayTestHandsItsTimeOn()
        {
            using (App a = new App()) ui(() =>
            {
                dlgAdmin da = admin(a);
                string got = "";
                // The value is read while the event is raised, before the dialog is cancelled.
                da._relayTest += (s, e) => got = da._relatTestTime;
                // btnTest hands the test on while the dialog stays open, and btnCancel then closes
                // it. The captured "5" must survive the cancel.
                when<dlgAdminRelayTest>(f => { pick("5"); click(f, "lTime"); click(f, "btnTest"); click(f, "btnCancel"); });
                menu(da, "relay");
                Assert.Equal("5", got);
            });
        }

        [Fact]
        public void NetworkSavesTheAddressAndRestarts()
        {
            using (App a = new App()) ui(() =>
            {
                dlgAdmin da = admin(a);
                int restarts = 0;
                da._restart += (s, e) => restarts++;
                when<dlgAdminNetwork>(f => { pick("127.0.0.1"); click(f, "lIP"); click(f, "btnSave"); });
                menu(da, "network");
                // A fresh cPrefSLPXi reads from disk, which shows the address was saved and not
                // only set in memory.
                Assert.Equal("127.0.0.1", new cPrefSLPXi(a.g.appPath).netIPAddress);
                Assert.Equal(1, restarts);
            });
        }

        [Fact]
        public void DateTimeReturnsTheChosenTime()
        {
            using (App a = new App()) ui(() =>
            {
                dlgAdmin da = admin(a);
                int set = 0;
                da._setTime += (s, e) => set++;
                when<dlgAdminDateTime>(f =>
                {
                    // The month and day pickers list unpadded numbers, so "2" and "3" give
                    // 2031-02-03. The time 04:05 completes the expected DateTime.
                    pick("2031"); click(f, "lYear");
                    pick("2"); click(f, "lMonth");
                    pick("3"); click(f, "lDay");
                    time(f)._value = "04:05";
                    click(f, "btnSave");
                });
                menu(da, "datetime");
                Assert.Equal(1, set);
                // _ntp stays false when the time is chosen by hand.
                Assert.False(da._ntp);
                Assert.Equal(new DateTime(2031, 2, 3, 4, 5, 0), da._newDT);
            });
        }

        [Fact]
        public void DewPointReturnsItsValuesWithoutSaving()
        {
            using (App a = new App()) ui(() =>
            {
                // A null variable is enough for the picker argument; pick still finds a
                // dlgEditList when the labels are clicked.
                dlgEditList el = null;
                dlgAdminDewPoint d = new dlgAdminDewPoint(ref el, ref a.g, ref a.p, ref a.l);
                when<dlgAdminDewPoint>(f =>
                {
                    pick("Enabled"); click(f, "lEna");
                    pick("70"); click(f, "lRH");
                    pick("25"); click(f, "lTemp");
                    click(f, "btnSave");
                });
                // The dialog is opened directly, so its results are read from its public fields.
                Assert.Equal(DialogResult.OK, d.ShowDialog());
                Assert.True(d._ena);
                Assert.Equal(70, d._limitRH);
                Assert.Equal(25, d._limitTemp);
                // The dialog only hands its values back: neither the loaded preferences nor a pref
                // file on disk change.
                Assert.False(a.p.dewPoint);
                Assert.False(File.Exists(a.g.appPath + "SLPXI.pref"));
            });
        }

        [Fact]
        public void ToolbarDewPointAndPrintTestSaveOnOK()
        {
            using (App a = new App()) ui(() =>
            {
                // The debug form is never shown; tool clicks its private items directly.
                dlg__debug dd = new dlg__debug(ref a.g, ref a.p, ref a.l, null);
                // Each when is queued before the tool click that opens its dialog, because that
                // click returns only after the dialog closes.
                when<dlgAdminDewPoint>(f => { pick("70"); click(f, "lRH"); click(f, "btnSave"); });
                tool(dd, "dewPointToolStripMenuItem");
                when<dlgAdminPrintTest>(f => { ((CheckBox)f.Controls.Find("cbxAnalog", true)[0]).Checked = true; click(f, "btnSave"); });
                tool(dd, "btnDemoPrint");
                // Through the toolbar, OK does save: both the dew-point limit and the print-test
                // checkbox reload from disk.
                cPrefSLPXi saved = new cPrefSLPXi(a.g.appPath);
                Assert.Equal(70, saved.limitRH);
                Assert.True(saved.printAnalog);
            });
        }

        [Fact]
        public void ToolbarSLSaveAndIDResetAreHandedOn()
        {
            using (App a = new App()) ui(() =>
            {
                dlg__debug dd = new dlg__debug(ref a.g, ref a.p, ref a.l, null);
                int set = 0, restarts = 0;
                dd._setSLPref += (s, e) => set++;
                dd._restart += (s, e) => restarts++;
                when<dlgAdminSLStetup>(f => click(f, "btnSave"));
                tool(dd, "btnSL");
                // The message-box answer is queued inside the ID callback, just before bntReset
                // opens the confirmation.
                when<dlgAdminIDBadge>(f => { when<dlgMessageBox>(m => click(m, "btnYes")); click(f, "bntReset"); click(f, "btnClose"); });
                tool(dd, "btnIDBadge");
                Assert.Equal(1, set);
                Assert.Equal(1, restarts);
            });
        }

        [Fact]
        public void ToolbarOperatorsResetLeavesThePointersAlone()
        {
            // Runs on the test thread without ui.
            using (App a = new App())
            {
                // Saving writes a pointer file named from uid2 and a file named from uid, as the
                // file-name assertion shows.
                a.op("1001", "1", "1").save(true);
                dlg__debug dd = new dlg__debug(ref a.g, ref a.p, ref a.l, null);
                tool(dd, "operatorsResetToolStripMenuItem");
                tool(dd, "opPINIDToolStripMenuItem");
                // After both reset items have run, the same two files remain.
                Assert.Equal(new[] { "1.tid", "1001.uid" }, Directory.GetFiles(a.g.appPathUsers).Select(Path.GetFileName).OrderBy(x => x));
                // A lookup by the pointer id "1" still finds the user whose PIN is 1001.
                Assert.Equal("1001", new cOp(ref a.g, ref a.l, "1", cOp.eIDType.uid2).pin);
            }
        }

        [Fact]
        public void FootPlateTestIsHandedToTheOwner()
        {
            using (App a = new App()) ui(() =>
            {
                dlgAdmin da = admin(a);
                int tests = 0;
                da._footPlateTest += (s, e) => tests++;
                when<dlgAdminFootPlateTest>(f => click(f, "btnTest"));
                menu(da, "footplatetest");
                Assert.Equal(1, tests);
            });
        }

        [Fact]
        public void DiagLogsAreSaved()
        {
            using (App a = new App()) ui(() =>
            {
                dlgAdmin da = admin(a);
                // All three diagnostic checkboxes are ticked before saving, so each one must read
                // back true.
                when<dlgDiagLogs>(f => { foreach (string c in new[] { "cbxCom", "cbxHID", "cbxTouch" }) ((CheckBox)f.Controls.Find(c, true)[0]).Checked = true; click(f, "btnSave"); });
                menu(da, "diaglogs");
                cPrefSLPXi p = new cPrefSLPXi(a.g.appPath);
                Assert.True(p.diagLogCom && p.diagLogHID && p.diagLogTouch);
            });
        }

        [Fact]
        public void StoredDataShowsZerosBeforeTheFirstTransaction()
        {
            using (App a = new App()) ui(() =>
            {
                string[] got = null;
                // Reads column 1 of every dgL and dgR row and of the first dgC row, then closes
                // the dialog. In a new folder each of them must be "0".
                when<dlgAdminStoredData>(f => { got = vals(f, "dgL").Concat(vals(f, "dgR")).Concat(vals(f, "dgC").Take(1)).ToArray(); click(f, "btnClose"); });
                menu(admin(a), "storeddata");
                Assert.All(got, v => Assert.Equal("0", v));
            });
        }

        [Fact]
        public void IdBadgeSavesEachRowAndResetsItsOwnSettings()
        {
            using (App a = new App()) ui(() =>
            {
                dlgAdmin da = admin(a);
                int restarts = 0;
                da._restart += (s, e) => restarts++;
                when<dlgAdminIDBadge>(f =>
                {
                    pick("5"); cell(f, "dgL", 4);            // ID Start
                    pick("Enabled"); cell(f, "dgR", 1);      // Login Operator ID
                    pick("Disabled"); cell(f, "dgR", 0);     // Login Badge
                    click(f, "btnSave");
                });
                menu(da, "idbadge");
                cPrefSLPXi p = new cPrefSLPXi(a.g.appPath);
                Assert.Equal(5, p.idStart);
                // footPlate is expected on after this save as well, although no row for it was
                // clicked.
                Assert.True(p.loginUserID && p.footPlate);
                Assert.False(p.loginTestID);
                when<dlgAdminIDBadge>(f =>
                {
                    // The confirmation is queued before bntReset so that it is answered Yes.
                    when<dlgMessageBox>(m => click(m, "btnYes"));
                    click(f, "bntReset"); click(f, "btnClose");
                });
                menu(da, "idbadge");
                p = new cPrefSLPXi(a.g.appPath);
                // The reset raises one restart and brings idStart back to 1, loginTestID on and
                // loginUserID off.
                Assert.Equal(1, restarts);
                Assert.Equal(1, p.idStart);
                Assert.True(p.loginTestID && !p.loginUserID);
            });
        }

        [Fact]
        public void LicenseRowShowsTheLicence()
        {
            using (App a = new App()) ui(() =>
            {
                dlgAdmin da = admin(a);
                string msg = null;
                // Here dlgAdmin itself is shown with ShowDialog, so the callback waits until it is
                // visible.
                when<dlgAdmin>(d =>
                {
                    DataGridView dg = (DataGridView)d.Controls.Find("dgR", true)[0];
                    // The message-box callback is queued before the cell click that opens the box.
                    // It copies the text before closing.
                    when<dlgMessageBox>(m => { msg = m.Controls.Find("lMessage", true)[0].Text; m.Close(); });
                    // Finds the single row whose column 1 reads "license". Single throws if there
                    // are none or several.
                    cell(d, "dgR", dg.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "license").Index);
                    // Closing dlgAdmin lets the ShowDialog call return.
                    d.Close();
                });
                da.ShowDialog();
                // A fresh folder reports no licence.
                Assert.Contains("Licensed = False", msg);
            });
        }

        [Fact]
        public void LanguageAndModeCancelKeepTheSavedChoice()
        {
            using (App a = new App()) ui(() =>
            {
                dlgAdmin da = admin(a);
                when<dlgAdminLanguage>(f => { click(f, "rbGerman"); click(f, "btnCancel"); });
                menu(da, "language");
                when<dlgAdminOperationMode>(f => { click(f, "rbAccessControl"); click(f, "btnCancel"); });
                menu(da, "opmode");
                // Cancel leaves the defaults in place: English and ESDTest.
                Assert.Equal(cPrefSLPXi.languages.English, a.p.language);
                Assert.Equal(cPrefSLPXi.operationModeType.ESDTest, a.p.operationMode);
            });
        }

        [Fact]
        public void TempTimersSavesCelsiusInRussianAndCloseKeepsTheSavedUnit()
        {
            using (App a = new App()) ui(() =>
            {
                // language.txt is copied from the test output folder so Russian translations
                // exist. p is switched and l rebuilt before the dialog is created.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language.txt"), a.g.appPath + "language.txt");
                a.p.language = cPrefSLPXi.languages.Russian; a.l = new cLang(ref a.g, ref a.p);
                dlgAdmin da = admin(a);
                da._setSLPref += (s, e) => { };
                // Picker items are translated, so the pick uses the Russian word for Celsius.
                when<dlgAdminTempTimers>(f => { pick(a.l.c("Celsius")); click(f, "lCorF"); click(f, "btnSave"); });
                menu(da, "timersvol");
                Assert.True(new cPrefSLPXi(a.g.appPath).tempC);
                when<dlgAdminTempTimers>(f => { pick(a.l.c("Fahrenheit")); click(f, "lCorF"); click(f, "btnClose"); });
                menu(da, "timersvol");
                // Close drops the Fahrenheit pick, and the saved Celsius stays in memory.
                Assert.True(a.p.tempC);
            });
        }

        [Fact]
        public void AdminTimeoutClosesTempTimersAndAClosedMenuTimesOutNoMore()
        {
            using (App a = new App()) ui(() =>
            {
                // With adminTimeout at 1, _closeAdmin has to fire and close both dialogs before
                // the 3 s late timer checks.
                a.p.adminTimeout = 1;
                bool left = false;
                dlgAdmin da = admin(a);
                da._closeAdmin += (s, e) => da.Close();
                // The menu is opened from the callback, so the temp-timers dialog is modal over a
                // dialog that is already shown.
                when<dlgAdmin>(d => menu(d, "timersvol"));
                System.Windows.Forms.Timer late = new System.Windows.Forms.Timer { Interval = 3000 };
                // Closes any temp-timers dialog still open, so a failing run still ends, and
                // records that one was left.
                late.Tick += (s, e) => { late.Stop(); foreach (Form f in Application.OpenForms.OfType<dlgAdminTempTimers>().ToList()) { left = true; f.Close(); } };
                late.Start();
                da.ShowDialog();
                Assert.False(left);
                int closes = 0;
                dlgAdmin db = admin(a);
                db._closeAdmin += (s, e) => { closes++; db.Close(); };
                when<dlgAdmin>(d => click(d, "btnClose"));
                db.ShowDialog();
                // Pumps messages for 2.5 s after db has closed. A timeout that is still running
                // would raise _closeAdmin a second time and make closes 2.
                for (DateTime end = DateTime.Now.AddSeconds(2.5); DateTime.Now < end; Thread.Sleep(10)) Application.DoEvents();
                Assert.Equal(1, closes);
            });
        }

        [Fact]
        public void ComLogCopyWithNoRowsCopiesNothing()
        {
            using (App a = new App()) ui(() =>
            {
                // The only check is that Copy with no rows throws nothing.
                dlg__debugBW bw = new dlg__debugBW(ref a.g, ref a.p, null);
                ((ToolStripItem)typeof(dlg__debugBW).GetField("btnCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bw)).PerformClick();
            });
        }
    }
}
