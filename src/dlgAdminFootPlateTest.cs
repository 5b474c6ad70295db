/*
 * Shows whether the foot plate is enabled and offers Enable, Disable and Test buttons. Each button
 * closes the dialog with OK and then raises its matching event so the owner does the work. Close
 * and every button first raise _toReset, with any failure ignored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace CALVETOR {
    /// <summary>
    /// Enables, disables or tests the foot plate. The owner does the work for each event.
    /// </summary>
    public partial class dlgAdminFootPlateTest:Form {
        cG g;
        cPrefSLPXi p;
        cLang l;
        public EventHandler _toReset = null;
        public EventHandler _footPlateEnabled = null;
        public EventHandler _footPlateDisabled = null;
        public EventHandler _footPlateTest = null;
        public dlgAdminFootPlateTest(ref cG pG,ref cPrefSLPXi pP,ref cLang pL) : base() {
            InitializeComponent();
            g=pG; p=pP; l=pL;
            // The status comes from p.footPlate and is set before l.form runs.
            lStatus.Text=p.footPlate? "Enabled": "Disabled";
            l.form(this);
        }
        private void dlgAdminFootPlateTest_Shown(object sender,EventArgs e) {
            this.Location=new Point(0,0);
            toReset();
        }
        /// <summary>
        /// The catch also covers an unsubscribed _toReset, whose null call would throw.
        /// </summary>
        private void toReset() { try { _toReset(this,new EventArgs()); } catch { } }
        private void btnClose_Click(object sender,EventArgs e) {
            toReset(); DialogResult=DialogResult.Cancel; Close();
        }
        /// <summary>
        /// The debug toolbar subscribes no events, so an unsubscribed one is skipped.
        /// </summary>
        private void raise(EventHandler pE) {
            toReset();
            // DialogResult is OK before the owner's handler runs.
            DialogResult=DialogResult.OK; Close();
            if(pE!=null) { pE(this,new EventArgs()); }
        }
        private void btnEnable_Click(object sender,EventArgs e) { raise(_footPlateEnabled); }
        private void btnDisable_Click(object sender,EventArgs e) { raise(_footPlateDisabled); }
        private void btnTest_Click(object sender,EventArgs e) { raise(_footPlateTest); }
    }
}
