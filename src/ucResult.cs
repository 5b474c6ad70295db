/*
 * Shows one finished test result and closes itself after a countdown unless the user acts first.
 * The constructor keeps shared references, then _setResult must run for each result: it picks the
 * pass, fail or no-test images, writes the overall verdict, positions the foot and wrist panels,
 * fills the four meters, optionally prints, and starts the timer. timer1_Tick moves the progress
 * bar toward the deadline in dtClose and raises _close when it runs out. A click almost anywhere
 * raises _close; the Login button raises _loginAfterPass only when its dialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace CALVETOR
{
    public partial class ucResult : System.Windows.Forms.UserControl
    {
        private cG g;
        private cPrefSLPXi p;
        private cLang l;
        public cTX tx;
        /// <summary>
        /// Both handlers are invoked without a null check, so the host must assign them before
        /// _setResult starts the timer or any click can occur.
        /// </summary>
        public EventHandler _close, _loginAfterPass;
        /// <summary>
        /// Deadline for the auto-close; timer1_Tick measures the remaining time against it.
        /// </summary>
        private DateTime dtClose;
        private TimeSpan tsClose;
        private Image imgWF, imgWP, imgWN;
        private Image imgLF, imgLP, imgLN;
        private Image imgRF, imgRP, imgRN;

        public ucResult(ref cG pG, ref cPrefSLPXi pP, ref cLang pL)
        {
            InitializeComponent();
            g = pG;
            p = pP;
            l = pL;
            l.ucNoBorders(this);
        }

        /// <summary>
        /// pOp is read for the login rule, the smock images and the uid, then cleared.
        /// </summary>
        public void _setResult(cTX pTX, ref cOp pOp)
        {
            l.ucNoBorders(this);
            l.uc(this);

            tx = pTX;
            // A result built in f.rcvAsyncDataXi has no language for the printed analog lines.
            tx.l = l;

            // A 50 percent second column shows Login only for a passing result with
            // login-after-pass enabled and no user id on pOp; 0 hides it so Close fills the row.
            tlpButtons.ColumnStyles[1].Width = p.loginAfterPass && tx.pfOverall == cTX.pfTypes.Pass && pOp.uid == "" ? 50 : 0;

            // Both listed values load the same nine images; any other value leaves the fields as
            // an earlier call set them, or null on the first call.
            switch (p.imageScanSet)
            {
                case "1":
                    imgLF = Properties.Resources.IS2_LeftFail;
                    imgLP = Properties.Resources.IS2_LeftPass;
                    imgLN = Properties.Resources.IS2_LeftNoTest;
                    imgRF = Properties.Resources.IS2_RightFail;
                    imgRP = Properties.Resources.IS2_RightPass;
                    imgRN = Properties.Resources.IS2_RightNoTest;
                    imgWF = Properties.Resources.IS2_WristFail;
                    imgWP = Properties.Resources.IS2_WristPass;
                    imgWN = Properties.Resources.IS2_WristNoTest;
                    break;
                case "2":
                    imgLF = Properties.Resources.IS2_LeftFail;
                    imgLP = Properties.Resources.IS2_LeftPass;
                    imgLN = Properties.Resources.IS2_LeftNoTest;
                    imgRF = Properties.Resources.IS2_RightFail;
                    imgRP = Properties.Resources.IS2_RightPass;
                    imgRN = Properties.Resources.IS2_RightNoTest;
                    imgWF = Properties.Resources.IS2_WristFail;
                    imgWP = Properties.Resources.IS2_WristPass;
                    imgWN = Properties.Resources.IS2_WristNoTest;
                    break;
            }

            // Smock mode replaces only the wrist images; the foot images stay.
            if (pOp.smock)
            {
                imgWF = Properties.Resources.smockFail;
                imgWP = Properties.Resources.smockPass;
                imgWN = Properties.Resources.smockNoTest;
            }

            // Any state other than Pass or Fail, such as None, shows the no-test image.
            pnlW.BackgroundImage = tx.WPF == cTX.pfTypes.Pass ? imgWP : tx.WPF == cTX.pfTypes.Fail ? imgWF : imgWN;
            pnlL.BackgroundImage = tx.LPF == cTX.pfTypes.Pass ? imgLP : tx.LPF == cTX.pfTypes.Fail ? imgLF : imgLN;
            pnlR.BackgroundImage = tx.RPF == cTX.pfTypes.Pass ? imgRP : tx.RPF == cTX.pfTypes.Fail ? imgRF : imgRN;

            // The countdown is timerLoginAfterPass seconds when loginAfterPass is set, otherwise
            // 10 s. The bar maximum is in milliseconds to match the tick arithmetic.
            int loginWait = p.loginAfterPass ? p.timerLoginAfterPass : 10;
            progressBarClose.Maximum = loginWait * 1000;
            dtClose = DateTime.Now.AddSeconds(loginWait);
            timer1.Start();

            // High and Low both count as a failure for the overall verdict text and colour.
            switch (tx.pfOverall)
            {
                case cTX.pfTypes.Pass: lResultOverall.Text = l.c("Pass"); break;
                case cTX.pfTypes.High:
                case cTX.pfTypes.Low: lResultOverall.Text = l.c("Fail"); break;
                case cTX.pfTypes.Cancel: lResultOverall.Text = l.c("Cancel"); break;
                case cTX.pfTypes.Timeout: lResultOverall.Text = l.c("Timeout"); break;
                case cTX.pfTypes.None: lResultOverall.Text = l.c("No Test"); break;
            }

            switch (tx.pfOverall)
            {
                case cTX.pfTypes.Pass: lResultOverall.BackColor = Color.DarkGreen; break;
                case cTX.pfTypes.High:
                case cTX.pfTypes.Low: lResultOverall.BackColor = Color.Firebrick; break;
                case cTX.pfTypes.Cancel:
                case cTX.pfTypes.Timeout:
                case cTX.pfTypes.None: lResultOverall.BackColor = Color.DimGray; break;
            }

            // A testType not listed here leaves panel visibility and position as they were.
            switch (tx.testType)
            {
                case cTX.testTypes.foot:
                    pnlFoot.Visible = true;
                    pnlWrist.Visible = false;
                    break;
                case cTX.testTypes.footAndWrist:
                    pnlFoot.Visible = true;
                    pnlWrist.Visible = true;
                    break;
                case cTX.testTypes.wrist:
                    pnlFoot.Visible = false;
                    pnlWrist.Visible = true;
                    break;
            }

            // Foot alone sits at y 170; with both tests the wrist goes just below the header, for
            // example 49 + 20 = 69, and the foot at 250.
            Point p00 = new Point(0, 170);
            Point p01 = new Point(0, lResultOverall.Height + 20);
            Point p20 = new Point(0, 250);

            switch (tx.testType)
            {
                case cTX.testTypes.foot:
                    pnlFoot.Location = p00;
                    break;
                case cTX.testTypes.footAndWrist:
                    pnlFoot.Location = p20;
                    pnlWrist.Location = p01;
                    break;
                case cTX.testTypes.wrist:
                    pnlWrist.Location = p00;
                    break;
            }

            meterW1.setW1(g, p, l, tx);
            meterW2.setW2(g, p, l, tx);
            meterL.setLeft(g, p, l, tx);
            meterR.setRight(g, p, l, tx);

            // Only passing results are printed, and only when printing is enabled.
            if (p.print) { if (tx.pfOverall == cTX.pfTypes.Pass) {
                    string s = g.printString(tx, p, ref l);
                    g.print(s);
            } }

            // pOp is passed by ref, so this also sets the caller's variable to null; the caller
            // must not use it afterwards.
            pOp = null;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            tsClose = new TimeSpan(dtClose.Ticks - DateTime.Now.Ticks);
            // This yields the remaining milliseconds, for example Maximum 10000 and 4321.7 ms left
            // gives 10000 - 5678 = 4322, so the bar shrinks toward zero.
            int pos = progressBarClose.Maximum - (int)(progressBarClose.Maximum - tsClose.TotalMilliseconds);
             // Once less than 1 ms is left the timer stops first so _close is raised only once.
             if (pos < 1) { timer1.Stop(); _close.Invoke(this, e); } else progressBarClose.Value = pos;
         }

        /// <summary>
        /// Wired to the header, panels, meters and the control itself, so touching the screen
        /// closes the result early.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            _close.Invoke(this, e);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The countdown is stopped before the modal dialog so it cannot close the control
            // while the user is logging in.
            timer1.Stop();
            dlgLoginAfterPass softLogin = new dlgLoginAfterPass(ref g, ref p, ref l, ref tx);
            if (softLogin.ShowDialog(this) == DialogResult.OK)
            {
                _loginAfterPass.Invoke(this, e);
            }
            else
            {
                _close.Invoke(this, e);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            _close.Invoke(this, e);
        }

    }

}
