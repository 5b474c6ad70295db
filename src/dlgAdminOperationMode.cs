/*
 * Lets an administrator choose one of three operation modes and set that mode's options, showing
 * only the chosen mode's option panel. The constructor copies values from p into the radio buttons
 * and check boxes. A mode click writes p.operationMode at once and swaps panels through setPanel,
 * but check-box values reach p only when Save copies them all and calls p.save(). Nearly every
 * handler first calls toReset, which raises _toReset once the form has been shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR
{
    public partial class dlgAdminOperationMode : Form
    {
        /// <summary>
        /// Stays false until Shown, so toReset calls made during construction, such as the one
        /// inside setPanel, do nothing.
        /// </summary>
        private bool isLoaded = false;
        private cG g;
        private cPrefSLPXi p;
        private cLang l;

        /// <summary>
        /// Raised by toReset; if no handler is attached, the call throws and the empty catch
        /// swallows it, as it does any exception from a handler.
        /// </summary>
        public EventHandler _toReset;


        public dlgAdminOperationMode(ref cG pG, ref cPrefSLPXi pP, ref cLang pL)
        {
            InitializeComponent();
            this.Size = new Size(800, 480);

            g = pG;
            p = pP;
            l = pL;
            l.form(this);

            // The access-control and time-clock panels take the ESD panel's size and place, so all
            // three sit in one spot and setPanel's visibility switch decides which one shows.
            pnlAC.Size = pnlESD.Size;
            pnlAC.Location = pnlESD.Location;
            pnlTC.Size = pnlESD.Size;
            pnlTC.Location = pnlESD.Location;
            setPanel();

            rbAccessControl.Checked = p.operationMode == cPrefSLPXi.operationModeType.AccessControl;
            rbESDTest.Checked = p.operationMode == cPrefSLPXi.operationModeType.ESDTest;
            rbTimeClock.Checked = p.operationMode == cPrefSLPXi.operationModeType.TimeClock;

            cbxACCert.Checked = p.opCertReqAC;
            cbxACCode.Checked = p.acCode;
            cbxACESDPassCurrent.Checked = p.acESDPassCurrent;
            cbxACESDPrompt.Checked = p.acESDPrompt;
            
            cbxESDCert.Checked = p.opCertReq;
            cbxESDAnalog.Checked = p.analogShow;
            cbxESDLoginAfterPass.Checked = p.loginAfterPass;
            cbxESDNoLoginRelay.Checked = p.altTestMode;
            cbxESDPrint.Checked = p.print;
            cbxESDTestOverride.Checked = p.esdOverride;

            cbxTimeClockCode.Checked = p.timeClockCode;
            cbxTimeClockESDTest.Checked = p.timeClockESDTest;
            cbxTimeClockIn.Checked = p.timeClockIn;
            cbxTimeClockOut.Checked = p.timeClockOut;

        }

        private void dlgAdminOperationMode_Shown(object sender, EventArgs e)
        {
            Location = new Point(0, 0);
            isLoaded = true;
            toReset();
        }

        private void toReset()
        {
            if (!isLoaded) { return; }
            try { _toReset(this, new EventArgs()); } catch { }
        }

        /// <summary>
        /// The radio buttons share one container, so at most one is checked. For example, clicking
        /// Time Clock sets TimeClock, and setPanel then hides pnlESD and pnlAC.
        /// </summary>
        private void rbModes_Click(object sender, EventArgs e)
        {
            toReset();
            if (rbAccessControl.Checked) { p.operationMode = cPrefSLPXi.operationModeType.AccessControl; }
            if (rbESDTest.Checked) { p.operationMode = cPrefSLPXi.operationModeType.ESDTest; }
            if (rbTimeClock.Checked) { p.operationMode = cPrefSLPXi.operationModeType.TimeClock; }

            setPanel();
        }

        private void setPanel()
        {
            toReset();

            // Each panel shows only when the mode matches it; a mode outside these three hides all
            // of them.
            pnlESD.Visible = p.operationMode == cPrefSLPXi.operationModeType.ESDTest;
            pnlAC.Visible = p.operationMode == cPrefSLPXi.operationModeType.AccessControl;
            pnlTC.Visible = p.operationMode == cPrefSLPXi.operationModeType.TimeClock;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            toReset();
            // The clicks set p.operationMode; Cancel puts the saved mode back.
            p.operationMode = new cPrefSLPXi(g.appPath).operationMode;
            // No check-box value was ever written to p, so nothing else needs undoing.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            toReset();
            // Options of all three modes are copied whatever mode is chosen, so hidden panels keep
            // and save their values.
            if (rbAccessControl.Checked) { p.operationMode = cPrefSLPXi.operationModeType.AccessControl; }
            p.opCertReqAC = cbxACCert.Checked;
            p.acCode = cbxACCode.Checked;
            p.acESDPassCurrent = cbxACESDPassCurrent.Checked;
            p.acESDPrompt = cbxACESDPrompt.Checked;

            if (rbESDTest.Checked) { p.operationMode = cPrefSLPXi.operationModeType.ESDTest; }
            p.opCertReq = cbxESDCert.Checked;
            p.analogShow = cbxESDAnalog.Checked;
            p.loginAfterPass = cbxESDLoginAfterPass.Checked;
            p.altTestMode = cbxESDNoLoginRelay.Checked;
            p.print = cbxESDPrint.Checked;
            p.esdOverride = cbxESDTestOverride.Checked;

            if (rbTimeClock.Checked) { p.operationMode = cPrefSLPXi.operationModeType.TimeClock; }
            p.timeClockCode = cbxTimeClockCode.Checked;
            p.timeClockESDTest = cbxTimeClockESDTest.Checked;
            p.timeClockIn = cbxTimeClockIn.Checked;
            p.timeClockOut = cbxTimeClockOut.Checked;

            p.save();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Wired to the form, the three panels and every check box, so any touch raises _toReset.
        /// </summary>
        private void ctrl_Click(object sender, EventArgs e)
        {
            toReset();
        }

        private void lTitle_Click(object sender, EventArgs e)
        {

        }
    }
}
