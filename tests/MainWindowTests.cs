using System;
using System.Collections.Generic;
using System.Diagnostics;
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
        const string Pass = "R2200222122210000" + "0000";
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static object get(object o, string pName) { return o.GetType().GetField(pName, Any).GetValue(o); }
        static void call(object o, string pName) { o.GetType().GetMethod(pName, Any).Invoke(o, null); }
        static void click(Control c) { typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty }); }
        static ucKepad kp(Control c) { return c as ucKepad ?? c.Controls.Cast<Control>().Select(kp).FirstOrDefault(k => k != null); }
        static void type(Control pHost, string pKeys) { ucKepad k = kp(pHost); foreach (char c in pKeys) click(k.Controls["btn" + c]); click(k.Controls["btnEnter"]); }
        static void pump(Func<bool> pDone) { Stopwatch sw = Stopwatch.StartNew(); while (!pDone() && sw.ElapsedMilliseconds < 10000) { Application.DoEvents(); Thread.Sleep(10); } }
        static string[] txs(cG g, string pExt) { return Directory.Exists(g.appPathTxs) ? Directory.GetFiles(g.appPathTxs, "*" + pExt) : new string[0]; }

        class Kiosk
        {
            public f fm; public cG g; public cPrefSLPXi p; public cBWXi xi; public Control login;
            public List<string> seen = new List<string>(), msgs = new List<string>(), keep = new List<string>();
            public Control panel(string pName) { return (Control)get(fm, pName); }
        }

        /// <summary>Parent: runs this test again in a child runner. Child: runs pBody on an STA thread.</summary>
        static void kiosk(string pTest, Action<Kiosk> pBody)
        {
            if (Environment.GetEnvironmentVariable("CALVETOR_MW") != pTest) { child(pTest); return; }
            Exception err = null;
            Thread t = new Thread(() => { try { Application.DoEvents(); body(pBody); } catch (Exception ex) { err = ex; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(60000), "main window left open");
            if (err != null) throw new Exception("UI thread", err);
        }

        static void body(Action<Kiosk> pBody)
        {
            Kiosk k = new Kiosk { fm = new f() };
            k.fm.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), k.fm, typeof(f).GetMethod("f_Shown", Any));
            k.fm.Show();
            call(k.fm, "show");
            k.g = (cG)get(k.fm, "g"); k.p = (cPrefSLPXi)get(k.fm, "p"); k.xi = (cBWXi)get(k.fm, "bwXi"); k.login = k.panel("pnlLogin");
            // With no Xi on this machine its worker stops at once; wait for that so it leaves _dat alone.
            pump(() => !((System.ComponentModel.BackgroundWorker)get(k.xi, "bw")).IsBusy);
            // Modal dialogs are noted; the admin login gets the admin code, the rest are closed.
            HashSet<Form> done = new HashSet<Form>();
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) => {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x != k.fm && x.Visible && done.Add(x)).ToList())
                {
                    k.seen.Add(d.GetType().Name);
                    if (d is dlgMessageBox) k.msgs.Add(d.Controls.Find("lMessage", true)[0].Text);
                    if (d is dlgAdminLogin) type(d, k.p.adminCode); else if (!k.keep.Contains(d.GetType().Name)) d.Close();
                }
            };
            closer.Start();
            try { Assert.True(k.login.Visible); pBody(k); }
            finally { closer.Stop(); k.xi._stop(); k.fm.Close(); k.fm.Dispose(); }
        }

        static void child(string pTest)
        {
            string dir = Path.Combine(Path.GetTempPath(), "calvetor-f-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                foreach (string x in Directory.GetFiles(Application.StartupPath)) File.Copy(x, Path.Combine(dir, Path.GetFileName(x)));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language.txt"), Path.Combine(dir, "language.txt")); // the program's own output holds it
                ProcessStartInfo si = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "xunit.console.exe") + "\" \"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CALVETOR.Tests.dll")
                    + "\" -parallel none -noshadow -method CALVETOR.Tests.MainWindowTests." + pTest) { UseShellExecute = false, RedirectStandardOutput = true };
                si.EnvironmentVariables["CALVETOR_MW"] = pTest;
                using (Process ps = Process.Start(si))
                {
                    var output = ps.StandardOutput.ReadToEndAsync();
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
            type(k.login, "1");
            Assert.True(k.panel("pnlBeginTest").Visible);
            Assert.Equal("A1", k.xi._cmd);
            k.xi._dat = k.g.esc + Pass + k.g.cr;
            pump(() => k.panel("pnlResult").Visible);
        }

        [Fact]
        public void IdLoginAndPassingXiResultSaveOneEsdTx()
        {
            kiosk(nameof(IdLoginAndPassingXiResultSaveOneEsdTx), k => {
                passedTest(k);
                Assert.True(k.panel("pnlResult").Visible);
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
                passedTest(k);
                click(k.panel("pnlResult").Controls.Find("btnClose", true)[0]);
                Assert.True(k.login.Visible);
                Thread.Sleep(1100); // transaction files are named to the second
                // What cBWXi's worker does with an unrequested reply.
                k.xi._datAsycDataXi = k.g.esc + Pass + k.g.cr;
                ((EventHandler)typeof(cBWXi).GetField("_rcvAsycDataXi", Any).GetValue(k.xi))(k.xi, EventArgs.Empty);
                Assert.True(k.panel("pnlResult").Visible);
                Assert.Equal(2, txs(k.g, ".ETX").Length);
                string s = k.g.dec(File.ReadAllText(k.g.appFileTxLast));
                Assert.Contains("type=esd,", s);
                Assert.Contains(",id1=,id2=,", s);
                Assert.Contains(",eq=" + k.p.noLoginTest + ",", s);
            });
        }

        [Fact]
        public void AdminCodeOpensAdminMenu()
        {
            kiosk(nameof(AdminCodeOpensAdminMenu), k => {
                type(k.login, k.p.adminCode);
                Assert.Equal(new[] { "dlgAdminLogin", "dlgAdmin" }, k.seen);
                Assert.True(k.login.Visible);
            });
        }
    
        [Fact]
        public void RemoteEnableEndsARemoteDisable()
        {
            kiosk(nameof(RemoteEnableEndsARemoteDisable), k => {
                k.p.netIPAddress = "127.0.0.1"; k.p.netMac = "020000000001"; k.keep.Add("dlgDisable");
                call(k.fm, "bwNetProStart");
                string got = null;
                new Thread(() => { NetTests.send(909, "disable|" + k.g.dtNow.AddDays(1).ToString("yyyyMMddHHmmss")); Thread.Sleep(1000); got = NetTests.send(909, "enable|"); }).Start();
                pump(() => got != null && k.login.Visible);
                Assert.Equal("A", got);
                Assert.Equal(new[] { "dlgDisable" }, k.seen);
                Assert.Empty(Application.OpenForms.OfType<dlgDisable>());
            });
        }

        [Fact]
        public void GermanChosenInTheAdminMenuShowsOnTheLoginScreen()
        {
            kiosk(nameof(GermanChosenInTheAdminMenuShowsOnTheLoginScreen), k => {
                k.keep.AddRange(new[] { "dlgAdmin", "dlgAdminLanguage" });
                AdminDialogsTests.when<dlgAdmin>(d => {
                    AdminDialogsTests.when<dlgAdminLanguage>(dl => {
                        ((RadioButton)dl.Controls.Find("rbGerman", true)[0]).Checked = true;
                        AdminDialogsTests.click(dl, "btnSave"); AdminDialogsTests.click(dl, "btnCancel");
                    });
                    AdminDialogsTests.menu(d, "language"); d.Close();
                });
                type(k.login, k.p.adminCode);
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
                AdminDialogsTests.when<dlgLastTest>(d => { DataGridView dg = (DataGridView)d.Controls.Find("dg", true)[0]; w = new[] { dg.Columns[0].Width, dg.Columns[1].Width, dg.ClientSize.Width }; d.Close(); });
                call(k.fm, "showLastTestDLG");
                Assert.InRange(w[0] + w[1], w[2] - 4, w[2]);
            });
        }

        [Fact]
        public void AccessControlGrantsAccessAfterAPassedTest()
        {
            kiosk(nameof(AccessControlGrantsAccessAfterAPassedTest), k => {
                k.p.operationMode = cPrefSLPXi.operationModeType.AccessControl;
                k.p.acESDPassCurrent = true; k.p.acESDPrompt = true; k.p.acCode = false;
                passedTest(k);
                click(k.panel("pnlResult").Controls.Find("btnClose", true)[0]);
                Assert.StartsWith("Access Granted", k.msgs.Single());
                Assert.True(k.login.Visible);
            });
        }
    }
}
