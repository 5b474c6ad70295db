/*
 * Loads five diagnostic-log flags from the preference object into checkboxes. Save writes all five
 * back and persists them, while Cancel closes the dialog and leaves the flags as they were.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace CALVETOR {
    /// <summary>
    /// Switches the diagnostic logs on or off.
    /// </summary>
    public partial class dlgDiagLogs:Form {
        cG g;
        cPrefSLPXi p;
        public dlgDiagLogs(ref cG pG,ref cPrefSLPXi pP) : base() {
            InitializeComponent();
            g=pG; p=pP;
            cbxBarcode.Checked=p.diagLogBarcode;
            cbxCom.Checked=p.diagLogCom;
            cbxHID.Checked=p.diagLogHID;
            cbxNet.Checked=p.diagLogNet;
            cbxTouch.Checked=p.diagLogTouch;
        }
        private void dlgDiagLogs_Shown(object sender,EventArgs e) {
            // Each time the dialog is shown, it is pinned to the top-left corner of the screen.
            this.Location=new Point(0,0);
        }
        private void btnCancel_Click(object sender,EventArgs e) {
            DialogResult=DialogResult.Cancel; Close();
        }
        private void btnSave_Click(object sender,EventArgs e) {
            p.diagLogBarcode=cbxBarcode.Checked;
            p.diagLogCom=cbxCom.Checked;
            p.diagLogHID=cbxHID.Checked;
            p.diagLogNet=cbxNet.Checked;
            p.diagLogTouch=cbxTouch.Checked;
            // Runs only after all five flags are assigned, so a single save persists them
            // together.
            p.save();
            DialogResult=DialogResult.OK; Close();
        }
    }
}
