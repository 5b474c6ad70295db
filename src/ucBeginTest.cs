using System;
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR
{
    /// <summary>
    /// The test screen: prompts for the parts the operator must test, arms the Xi and waits
    /// p.timerTest seconds for its "R" result. The owner saves _tx on _testComplete; this screen
    /// saves nothing.
    /// </summary>
    public partial class ucBeginTest : UserControl
    {
        cG g;
        cPrefSLPXi p;
        cLang l;
        cOp op;
        cBWXi bwXi;
        DateTime dtTimeout;
        public EventHandler _testComplete;
        public EventHandler _timeout;
        public EventHandler _cancel;
        public cTX _tx;

        public ucBeginTest(ref cG pG, ref cPrefSLPXi pP)
        {
            InitializeComponent();
            g = pG;
            p = pP;
            l = new cLang(ref g, ref p);
        }

        /// <summary>
        /// Arms the Xi with "A" and the test requirement, e.g. "A1" for a wrist test, and starts
        /// the countdown. The result is read from bwXi._dat, where cBWXi leaves the Xi's reply to
        /// the "A" command.
        /// </summary>
        public void _init(cOp pOP, ref cBWXi pXi)
        {
            op = pOP;
            bwXi = pXi;
            l.uc(this);
            // Requirements "6" and "7" stand for the operator's own choice (see cTX).
            string req = (op.ereq == "6" || op.ereq == "7") ? op.ereqchoice : op.ereq;
            promptSet(req);
            _tx = null;
            // A reply left over from an earlier command must not be taken for this test.
            bwXi._dat = "";
            bwXi._cmd = "A" + req;
            dtTimeout = g.dtNow.AddSeconds(p.timerTest);
            pb.Maximum = p.timerTest * 10;
            pb.Value = pb.Maximum;
            lTimer.Text = p.timerTest.ToString();
            t.Start();
        }

        void promptSet(string pReq)
        {
            pnlW.BackgroundImage = Properties.Resources.IS2_WristPrompt;
            pnlF.BackgroundImage = Properties.Resources.IS2_FootPrompt;
            // Custom prompts in the images folder replace the built-in art; a smock wearer always
            // gets the smock prompt.
            if (p.imageWristPrompt != "" && g.FileExists(g.appPathImages + p.imageWristPrompt)) { pnlW.BackgroundImage = Image.FromFile(g.appPathImages + p.imageWristPrompt); }
            if (p.imageFootPrompt != "" && g.FileExists(g.appPathImages + p.imageFootPrompt)) { pnlF.BackgroundImage = Image.FromFile(g.appPathImages + p.imageFootPrompt); }
            if (op.smock) { pnlW.BackgroundImage = Properties.Resources.smockPrompt; }

            pnlW.Visible = pReq != "2";
            pnlF.Visible = pReq != "1";
            switch (pReq)
            {
                case "1":
                    lPrompt.Text = l.c("Test Wrist Strap");
                    pnlW.Location = new Point(400 - pnlW.Width / 2, pnlW.Location.Y);
                    break;
                case "2":
                    lPrompt.Text = l.c("Step on Foot Plate");
                    pnlF.Location = new Point(400 - pnlF.Width / 2, pnlF.Location.Y);
                    break;
                default:
                    lPrompt.Text = l.c("Test Wrist Strap") + " + " + l.c("Step on Foot Plate");
                    pnlW.Location = new Point(30, pnlW.Location.Y);
                    pnlF.Location = new Point(420, pnlF.Location.Y);
                    break;
            }
        }

        private void t_Tick(object sender, EventArgs e)
        {
            string s = g.trim(bwXi._dat);
            if (s.StartsWith("R"))
            {
                bwXi._dat = "";
                // Acknowledged as f acknowledges an unrequested result.
                bwXi._cmd = "K";
                p.raw = s;
                // A reply too short for cTX.setESD throws; the countdown then runs on to the
                // timeout.
                try { _tx = new cTX(g, p, l, op, cTX.idSrources.none, cTX.txTypes.esd, cG.txSaveFrom.testcomplete); }
                catch { return; }
                t.Stop();
                _testComplete(this, e);
                return;
            }
            TimeSpan ts = dtTimeout - g.dtNow;
            if (ts.TotalMilliseconds <= 0)
            {
                t.Stop();
                _timeout(this, e);
                return;
            }
            lTimer.Text = Math.Ceiling(ts.TotalSeconds).ToString();
            pb.Value = Math.Min(pb.Maximum, (int)(ts.TotalMilliseconds / 100));
        }

        /// <summary>
        /// When the owner shows another panel, e.g. the result of a test f took from the Xi
        /// itself, this screen stops, so one test never ends here as well.
        /// </summary>
        private void ucBeginTest_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) { t.Stop(); }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            t.Stop();
            _cancel(this, e);
        }
    }
}
