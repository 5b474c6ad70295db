using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CALVETOR.Tests
{
    /// <summary>
    /// The main window's pieces as f joins them. Nothing here builds f, so its close path
    /// (reboot) is out of reach; no licence key is made or stored.
    /// </summary>
    public class MainWindowPiecesTests
    {
        static void click(Control c) { typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty }); }

        static void keys(Control pHost, params string[] pKeys)
        {
            ucKepad kp = pHost.Controls.OfType<ucKepad>().Single();
            foreach (string k in pKeys) click(kp.Controls[k]);
        }

        /// <summary>
        /// Runs the test body on its own STA thread. Mono keeps a WinForms timer only on a thread
        /// that already has a message queue, so the first DoEvents makes one.
        /// </summary>
        static void ui(Action<App> pA)
        {
            Exception err = null;
            Thread t = new Thread(() => { try { Application.DoEvents(); using (App a = new App()) pA(a); } catch (Exception ex) { err = ex; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(30000), "screen left open");
            if (err != null) throw new Exception("UI thread", err);
        }

        static void pump(Func<bool> pDone)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!pDone() && sw.ElapsedMilliseconds < 5000) { Application.DoEvents(); Thread.Sleep(10); }
        }

        [Fact]
        public void KeypadIdReachesLoginKeyEnter()
        {
            using (App a = new App())
            {
                ucLogin login = new ucLogin(ref a.g, ref a.p, ref a.l, null);
                string id = null;
                login._keyEnter += (s, e) => id = login._idValue;
                keys(login, "btn4", "btn7", "btn1", "btn1", "btnEnter");
                Assert.Equal("4711", id);
            }
        }

        [Fact]
        public void WristTestEndsInTestCompleteWithPassedEsdTx()
        {
            ui(a =>
            {
                ucBeginTest bt = new ucBeginTest(ref a.g, ref a.p);
                cBWXi xi = new cBWXi(ref a.g, ref a.p);
                cTX tx = null; bool timeout = false;
                bt._testComplete += (s, e) => tx = bt._tx;
                bt._timeout += (s, e) => timeout = true;
                bt._init(a.op("1001", "1", "1"), ref xi);
                Assert.Equal("A1", xi._cmd);
                // Where cBWXi leaves the Xi's answer to "A": both wrist wires pass, no foot test.
                xi._dat = a.g.esc + "R2200" + "2221" + "2221" + "0000" + "0000" + a.g.cr;
                pump(() => tx != null || timeout);
                Assert.NotNull(tx);
                Assert.Equal(cTX.txTypes.esd, tx.type);
                Assert.Equal(cTX.pfTypes.Pass, tx.pfOverall);
            });
        }

        [Fact]
        public void UnrequestedXiResultPrintsItsAnalogLines()
        {
            ui(a =>
            {
                // "none" is no printer, so the slip stays here.
                a.p.print = true; a.p.printAnalog = true; a.p.printer = "none";
                ucResult r = new ucResult(ref a.g, ref a.p, ref a.l);
                // As f.rcvAsyncDataXi builds a result that no test asked for.
                cOp op = a.op("", "", "1");
                string dat = "R2200" + "2221" + "2221" + "0000" + "0000";
                cTX tx = new cTX(ref a.g, ref a.p, op, cTX.txTypes.esd, dat, a.g.dtNow, cG.txSaveFrom.rcvdata);
                tx.setESD(dat, cTX.pfTypes.None);
                r._setResult(tx, ref op);
                Assert.Contains("Left ---, Right ---", a.g.printString(tx, a.p, ref a.l));
            });
        }

        [Fact]
        public void SilentXiEndsInTimeout()
        {
            ui(a =>
            {
                a.p.timerTest = 1;
                ucBeginTest bt = new ucBeginTest(ref a.g, ref a.p);
                cBWXi xi = new cBWXi(ref a.g, ref a.p);
                bool complete = false, timeout = false;
                bt._testComplete += (s, e) => complete = true;
                bt._timeout += (s, e) => timeout = true;
                bt._init(a.op("1001", "1", "1"), ref xi);
                pump(() => complete || timeout);
                Assert.True(timeout);
                Assert.False(complete);
            });
        }

        [Fact]
        public void XiLineLogsWithNobodyListening()
        {
            using (App a = new App())
            {
                // As send and sendRecv log each exchange; the port is only opened on the first send.
                cPortSerial sp = new cPortSerial("/dev/ttyO0", ref a.g, ref a.p);
                sp._sndDat("<K>");
                sp._rcvDat("No Data");
                Assert.Equal(2, sp.dt.Rows.Count);
            }
        }

        [Fact]
        public void DisabledScreenClosesAtItsTime()
        {
            ui(a =>
            {
                dlgDisable dd = new dlgDisable(ref a.g, ref a.p, ref a.l, a.g.dtNow.AddSeconds(1));
                // A screen that does not close by itself is cancelled after 10 s, failing the test.
                System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer { Interval = 10000 };
                guard.Tick += (s, e) => { guard.Stop(); dd.DialogResult = DialogResult.Cancel; };
                guard.Start();
                Assert.Equal(DialogResult.OK, dd.ShowDialog());
                guard.Stop();
            });
        }

        [Fact]
        public void AccessCodeReachesCodeValue()
        {
            using (App a = new App())
            {
                ucACCode ac = new ucACCode(ref a.g, ref a.l);
                string code = null;
                ac._keyEnter += (s, e) => code = ac._codeValue;
                ac._init();
                keys(ac, "btn2", "btn5", "btn0", "btnEnter");
                Assert.Equal("250", code);
            }
        }

        [Fact]
        public void WrongLicenceKeyIsRefused()
        {
            using (App a = new App())
            {
                cDrive cd = new cDrive(ref a.g, ref a.p, ref a.l, null);
                Assert.False(cd.isLicensed);
                Assert.False(cd.isNewLicOK("7XK2PQ9MZ4"));
                Assert.False(cd.isNewLicOK(cd.sn));
                Assert.False(cd.isNewLicOK(""));
            }
        }
    }
}
