/*
 * Time-clock panel that takes an optional code from the embedded keypad and records a clock-in or
 * clock-out transaction. Keypad events copy the typed value into the code label through setCode,
 * and the IN and OUT handlers read that label, build p.raw, save a cTX and then raise _exit.
 * Cancel and ESD Test only raise the host's handlers. The constructor supplies g, p and l, but op
 * and IDSource are set only by _init, so _init must run before IN or OUT is pressed.
 */
using System;
using System.Windows.Forms;

namespace CALVETOR
{
    public partial class ucTC : UserControl
    {
        cG g;
        cPrefSLPXi p;
        cLang l;
        cOp op;
        cTX.idSrources IDSource;
        /// <summary>
        /// Host-supplied callbacks, raised directly by Cancel, by a saved IN or OUT, and by ESD
        /// Test.
        /// </summary>
        public EventHandler _cancel;
        public EventHandler _exit;
        public EventHandler _eventBeginTestClockIN;
        /// <summary>
        /// Holds the transaction last saved by IN or OUT, so the host can read it when _exit fires.
        /// </summary>
        public cTX tx;

        public ucTC(ref cG pG, ref cPrefSLPXi pP, ref cLang pL)
        {
            InitializeComponent();
            g = pG;
            p = pP;
            l = pL;
            ucKP._init(ref g);
            ucKP._keyNum += new EventHandler(ucKP__keyNum);
            ucKP._keyClear += new EventHandler(ucKP__keyNum);
            ucKP._keyEnter += new EventHandler(ucKP__keyEnter);
            setCode("");
        }

        void mbEnterCode()
        {
            g.mb(l.c("Enter Code"), l.c("Error"), dlgMessageBox.mode.error);
        }

        /// <summary>
        /// Replaces the preferences given to the constructor and clears any leftover code. It then
        /// sets the prompt text and ESD Test visibility from p.timeClockCode and
        /// p.timeClockESDTest.
        /// </summary>
        public void _init(ref cPrefSLPXi pP, cOp pOP, cTX.idSrources pIDScource)
        {
            p = pP;
            op = pOP;
            setCode("");
            IDSource = pIDScource;
            lPrompt.Text = p.timeClockCode ? l.c("Enter Code") : l.c("Time Clock");
            btnESDTest.Visible = p.timeClockESDTest;
        }

        #region ucKP
        void ucKP__keyClear(object sender, EventArgs e)
        {
            setCode("");
        }
        void ucKP__keyEnter(object sender, EventArgs e)
        {
            // An empty entry is rejected only when codes are required; otherwise Enter still shows
            // the IN-or-OUT prompt.
            if (ucKP._value == "" && p.timeClockCode)
            {
                mbEnterCode();
            }
            else
            {
                setCode(ucKP._value);
                g.mb(l.c("Select") + " " + l.c("IN") + " " + l.c("or") + " " + l.c("Out"), dlgMessageBox.mode.error);
            }
        }
        void ucKP__keyNum(object sender, EventArgs e)
        {
            setCode(ucKP._value);
        }
        #endregion

        /// <summary>
        /// Keeps the label and the keypad value equal, so the buttons can treat lCode.Text as the
        /// current entry.
        /// </summary>
        void setCode(string pCode)
        {
            lCode.Text = pCode;
            ucKP._value = pCode;
        }

        private void btnIN_Click(object sender, EventArgs e)
        {
            if (p.timeClockCode && lCode.Text == "")
            {
                mbEnterCode();
            }
            else
            {
                // For example, code "1234" gives "I,1234"; when codes are not required the raw
                // value is just "I,".
                p.raw = "I," + (p.timeClockCode ? lCode.Text : "");
                tx = new cTX(g, p, l, op, IDSource, cTX.txTypes.tc, cG.txSaveFrom.clockin);
                tx.save(cG.txSaveFrom.clockin);
                g.mb(op.lnf + "\n" + l.dateTime(tx.dt), l.c("Clocked IN"), dlgMessageBox.mode.ok, cG.meColor.green);
                _exit(this, e);
            }
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            if (p.timeClockCode && lCode.Text == "")
            {
                mbEnterCode();
            }
            else
            {
                p.raw = "O," + (p.timeClockCode ? lCode.Text : "");
                tx = new cTX(g, p, l, op, IDSource, cTX.txTypes.tc, cG.txSaveFrom.clockout);
                tx.save(cG.txSaveFrom.clockout);
                g.mb(op.lnf + "\n" + l.dateTime(tx.dt), l.c("Clocked Out"), dlgMessageBox.mode.ok, cG.meColor.gray);
                _exit(this, e);
            }
        }

        private void btnESDTest_Click(object sender, EventArgs e)
        {
            _eventBeginTestClockIN(this, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _cancel(this, e);
        }
    }
}
