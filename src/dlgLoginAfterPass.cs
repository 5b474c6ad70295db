/*
 * A full-screen dialog that takes an ID from a keypad, with a badge image shown beside it or
 * instead of it depending on the login type, and closes with OK or Cancel. The constructor wires
 * the keypad events and lays out the controls. Shown starts a countdown that cancels the dialog
 * when it runs out. Enter looks up the user, rejects a mismatched test requirement, counts
 * failures against a retry limit and saves the transaction on success. Clear restarts the
 * countdown.
 */
using System;
using System.Drawing;
using System.Text; using System.IO; using System.Net; using System.Net.NetworkInformation;using System.Management;using System.Diagnostics;
using System.Windows.Forms;

namespace CALVETOR
{
    public partial class dlgLoginAfterPass : Form
    {
        private cG g; private cPrefSLPXi p; private cLang l;
        private Timer t; private DateTime dtTimeout;
        /// <summary>
        /// Counts failed lookups for this dialog; clearing the keypad does not reset it.
        /// </summary>
        private int retries = 0;
        private cTX tx;
        /// <summary>
        /// Public so the caller can read the last entered ID after the dialog closes.
        /// </summary>
        public string _idValue = "";

        public dlgLoginAfterPass(ref cG pG, ref cPrefSLPXi pP, ref cLang pL, ref cTX pTX)
        {
            InitializeComponent();
            g = pG; p = pP; l = pL; lTitle.Text = l.loginAfterPassPrompt; l.form(this);
            tx = pTX;
            lID.Text = "";

            ucKP._init(ref g);
            ucKP._keyNum += new EventHandler(ucKP__keyNum);
            ucKP._keyClear += new EventHandler(ucKP__keyClear);
            ucKP._keyEnter += new EventHandler(ucKP__keyEnter);

            _resetLogin();
        }

        private void dlgLoginAfterPass_Shown(object sender, EventArgs e)
        {
            this.Location = new System.Drawing.Point(0, 0);
            // The timer ticks every 100 ms, and tReset sets the bar maximum to seconds times 10,
            // so one decrement per tick drains it in step with dtTimeout; for example, 30 seconds
            // gives a maximum of 300 and 300 ticks.
            t = new Timer(); t.Tick += new EventHandler(timer_Tick); t.Interval = 100; tReset(); t.Start();
        }

        public void _resetLogin()
        {
            lPrompt.Text = l.c(p.loginPrompt);

            switch (p.loginType)
            {
                case cPrefSLPXi.loginTypes.kp:
                    lTitle.Dock = DockStyle.None;
                    lPrompt.Location = new System.Drawing.Point(lPrompt.Location.X, 200);
                    ucKP.Visible = true;
                    pnlBadge.Visible = false;
                    break;

                case cPrefSLPXi.loginTypes.kpscan:
                    lTitle.Dock = DockStyle.None;
                    ucKP.Visible = true;
                    pnlBadge.Visible = true;
                    break;

                case cPrefSLPXi.loginTypes.scan:
                    lTitle.Dock = DockStyle.Top;
                    // In scan-only mode the badge grows by 25 percent, so 359 by 253 becomes
                    // 448.75 by 316.25 before g.toInt, and it moves 140 right and 50 up to fill
                    // the space the hidden keypad leaves.
                    pnlBadge.Size = new Size(g.toInt(pnlBadge.Size.Width * 1.25), g.toInt(pnlBadge.Size.Height * 1.25));
                    pnlBadge.Location = new System.Drawing.Point(pnlBadge.Location.X+140, pnlBadge.Location.Y-50);
                    lPrompt.Location = new System.Drawing.Point(0,lPrompt.Location.Y);
                    lPrompt.Width = 800;
                    ucKP.Visible = false;
                    pnlBadge.Visible = true;
                    break;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (DateTime.Now > dtTimeout)
            {
                t.Stop(); this.DialogResult = DialogResult.Cancel; this.Close();
            }
            // Decrementing below zero throws, so the catch holds the bar at empty and leaves
            // dtTimeout to decide when to close.
            try { pb.Value--; } catch { }
        }

        private void tReset()
        {
            dtTimeout = DateTime.Now.AddSeconds(p.timerLoginAfterPass);
            pb.Step = 10;
            pb.Maximum = p.timerLoginAfterPass * 10;
            pb.Value = pb.Maximum;
        }

        private void ucKP__keyClear(object sender, EventArgs e)
        {
            tReset();
            clear();
        }

        private void clear()
        {
            lID.Text = "";
        }

        private void ucKP__keyEnter(object sender, EventArgs e)
        {
            lID.Text = ucKP._value;
            _idValue = lID.Text;

            // If the user is found but their required test differs from the transaction's, the
            // dialog shows both and cancels without counting a retry.
            if( tx.op.getUser( ref p, _idValue ) ){
                if( tx.op.ereq != tx.esdReq ){
                    g.mb( tx.op.fnf + "\n\n" + l.c("Required") + " " + l.c("Test") + "\n\n" + g.nToEsdReq( tx.op.ereq ), l.c("Error") + " - " + l.c("Invalid") + " " + l.c("Test"));
                    this.DialogResult = DialogResult.Cancel; Close(); return;
                }
            }

            if( tx.op.getUser( ref p, _idValue ) == false ){
                retries++;
                // Cancels once failures exceed p.pinRetry; with pinRetry 3, the fourth failure
                // closes the dialog.
                if (retries > p.pinRetry) { this.DialogResult = DialogResult.Cancel; this.Close(); }
                g.mb( l.c( "Invalid" ) + " " + l.c( "Login" ), l.c( "Error" ) );
            }else{
                // Saves the transaction, marked as coming from this dialog, before it returns OK.
                tx.save( cG.txSaveFrom.loginafterpass );
                this.DialogResult = DialogResult.OK; Close();
            }
        }

        private void ucKP__keyNum(object sender, EventArgs e)
        {
            lID.Text = ucKP._value;
            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;Close();
        }
    }
}
