/*
 * Shows a borderless toolstrip form that sits under its parent and opens admin dialogs,
 * message-box samples, demo test simulations and bulk operator resets. The constructor keeps the
 * shared g, p and l objects, which each handler passes on to the dialog it opens. In demo mode it
 * hides the admin, message-box and camera items. Other handlers raise the public events so the
 * owning form does the work. A demo test sets _op, p.noLoginTest and _simXiDat before raising
 * _simXiRcv, so the owner's handler can read all three.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR
{
    public partial class dlg__debug : Form
    {
        // common
        private cG g;
        private cPrefSLPXi p;
        private cLang l;
        /// <summary>
        /// Replaced by each demo test before its dialog opens, so it changes even when that dialog
        /// is cancelled.
        /// </summary>
        public cOp _op;
        public cTX _tx;
        private Form parent;

        // events
        public event EventHandler _admin;
        /// <summary>
        /// The events are invoked without a null check, so the owner must attach a handler to each
        /// one it exposes through a button before that button is clicked.
        /// </summary>
        public event EventHandler _close;
        public event EventHandler _disable;
        public event EventHandler _todStop;
        public event EventHandler _toReset;
        public event EventHandler _simXiRcv;
        public event EventHandler _sn;
        public event EventHandler _restart;
        public event EventHandler _setSLPref;


        // local
        private dlgEditList el = null;
        /// <summary>
        /// Trimmed digit string from the last accepted demo test. Read by _simXiRcv handlers.
        /// </summary>
        public string _simXiDat = "";
        

        // constructor
        public dlg__debug(ref cG pG, ref cPrefSLPXi pP, ref cLang pL, System.Windows.Forms.Form pParent)
        {
            InitializeComponent();

            // common init
            g = pG;
            p = pP;
            l = pL;
            parent = pParent;

            // local init
            ts.BackColor = g.colHead;
            // Demo builds keep only Close, the Demo menu and the SL, ID, Ver and oac buttons, and
            // shrink the strip to 350 pixels.
            if (g.appDemo)
            {
                Width = 350;

                sepMenu1.Visible = false;
                btnAdminMenu.Visible = false;
                btnMBMenu.Visible = false;
                btnCamera.Visible = false;
            }
        }

        #region forms

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes any open list editor before the owner reacts to _close.
            close();
            _close(this, e);
        }

        public void close()
        {
            // el is filled only through the ref argument of g.getValue in btnList_Click, so it
            // stays null until Relay Duration has been used.
            if (el != null) el.Close();
        }

        private void dlg__debug_Shown(object sender, EventArgs e)
        {
            // The border is dropped only once the form is shown, and the strip is then placed
            // using the final Width.
            FormBorderStyle = FormBorderStyle.None;
            // Uses the parent's size, not its position: the right edge lines up with the parent's
            // width and the top sits at the parent's height. For example, a 1024x600 parent and a
            // width of 703 give a location of (321, 600).
            Location = new Point(parent.Width - Width, parent.Height);

            this.Focus();
        }
        #endregion

        #region ddb: message box

        /// <summary>
        /// Each item calls a different g.mb overload: with or without a title, in the ok, okcancel,
        /// yesno and error modes, and in ok mode with each color.
        /// </summary>
        private void btnMBok_Click(object sender, EventArgs e)
        {
            g.mb("OK Message", "ok title");
        }
        private void btnoknotitle_Click(object sender, EventArgs e)
        {
            g.mb("OK Message");
        }

        private void btnMBokcancel_Click(object sender, EventArgs e)
        {
            g.mb("OK Cancel", "ok cancel title", dlgMessageBox.mode.okcancel);
        }
        private void btnMBokcancelnotitle_Click(object sender, EventArgs e)
        {
            g.mb("OK Cancel", dlgMessageBox.mode.okcancel);
        }

        private void btnMByesno_Click(object sender, EventArgs e)
        {
            g.mb("yes no", "yes no title", dlgMessageBox.mode.yesno);
        }
        private void btnyesnonotitle_Click(object sender, EventArgs e)
        {
            g.mb("yes no", dlgMessageBox.mode.yesno);
        }

        private void btnMBerror_Click(object sender, EventArgs e)
        {
            g.mb("Error message", "Error Title", dlgMessageBox.mode.error);
        }
        private void btnerrorNoTitle_Click(object sender, EventArgs e)
        {
            g.mb("Error message", dlgMessageBox.mode.error);
        }
        private void btnMBblue_Click(object sender, EventArgs e)
        {
            g.mb("blue message", "blue title", dlgMessageBox.mode.ok, cG.meColor.blue);
        }
        private void btnMBgray_Click(object sender, EventArgs e)
        {
            g.mb("gray message", "gray title", dlgMessageBox.mode.ok, cG.meColor.gray);
        }
        private void btnMBgreen_Click(object sender, EventArgs e)
        {
            g.mb("green message", "green title", dlgMessageBox.mode.ok, cG.meColor.green);
        }
        private void btnMBred_Click(object sender, EventArgs e)
        {
            g.mb("red message", "red title", dlgMessageBox.mode.ok, cG.meColor.red);
        }
        private void btnMBwhite_Click(object sender, EventArgs e)
        {
            g.mb("white message", "white title", dlgMessageBox.mode.ok, cG.meColor.white);
        }
        
        #endregion

        #region ddb: admin menu
        // admin settings
        private void btnAdmin_Click(object sender, EventArgs e)
        {
            // request the admin screen
            _admin(this, e);
        }
        private void btnDateTime_Click(object sender, EventArgs e)
        {
            // The date/time screen is left to the owner through _todStop.
            _todStop(this, e);
        }
        private void btnDisable_Click(object sender, EventArgs e)
        {
            var frmAdminDisable = new dlgAdminDisable(ref g, ref p, ref l);
            // Adds the handlers attached to this form's _disable at this moment. Handlers attached
            // later do not reach the dialog.
            frmAdminDisable._disable += _disable;

            // The dialog result is read but nothing else happens. The same holds for the other
            // admin dialogs below.
            if (frmAdminDisable.ShowDialog(this) == DialogResult.OK)
            {
                
            }
        }
        private void btnFootPlateTest_Click(object sender, EventArgs e)
        {
            var frmAdminFootPlateTest = new dlgAdminFootPlateTest(ref g, ref p, ref l);

            if (frmAdminFootPlateTest.ShowDialog(this) == DialogResult.OK)
            {
               
            }
        }
        private void btnLanguage_Click(object sender, EventArgs e)
        {
            var frmAdminLanguage = new dlgAdminLanguage(ref g, ref p, ref l);

            if (frmAdminLanguage.ShowDialog(this) == DialogResult.OK)
            {
                
            }
        }

        private void btnNetwork_Click(object sender, EventArgs e)
        {
            var frmAdminNetwork = new dlgAdminNetwork(ref g, ref p, ref l);

            if (frmAdminNetwork.ShowDialog(this) == DialogResult.OK)
            {
                
            }
        }

        private void btnOperationMode_Click(object sender, EventArgs e)
        {
            var frmAdminOperationMode = new dlgAdminOperationMode(ref g, ref p, ref l);

            if (frmAdminOperationMode.ShowDialog(this) == DialogResult.OK)
            {
                
            }
        }

        private void btnRelayTest_Click(object sender, EventArgs e)
        {
            var frmAdminRelayTest = new dlgAdminRelayTest(ref g, ref p, ref l);

            if (frmAdminRelayTest.ShowDialog(this) == DialogResult.OK)
            {
                
            }
        }

        private void btnSmartLogStatus_Click(object sender, EventArgs e)
        {
            var frmAdminSLStatus = new dlgAdminSLStetup(ref g, ref p, ref l);
            // Passes on the restart and preference events, the same way btnSL_Click does.
            frmAdminSLStatus._restart += _restart;
            frmAdminSLStatus._setSLPref += _setSLPref;
            frmAdminSLStatus.ShowDialog(this);
        }

        #endregion

        #region alarm test

        private void btnW_Click(object sender, EventArgs e)
        {
            // The wrist, foot and foot-and-wrist tests each use their own operator uid and
            // noLoginTest value: "1", "2" and "3".
            _op = new cOp(ref g, ref l, "1", cOp.eIDType.uid2);
            var frmSimXi = new dlgDemoESD(ref g, ref p, cG.testTypes.wrist);

            // The dialog is owned by the parent form rather than this strip.
            if (frmSimXi.ShowDialog(parent) == DialogResult.OK)
            {
                p.noLoginTest = "1";
                // Stored before _simXiRcv is raised, because the handler reads it from this form.
                _simXiDat = g.trim(frmSimXi._digits);
                _simXiRcv(this, e);
            }
        }

        private void btnF_Click(object sender, EventArgs e)
        {
            _op = new cOp(ref g, ref l, "2", cOp.eIDType.uid2);
            var frmSimXi = new dlgDemoESD(ref g, ref p, cG.testTypes.foot);

            if (frmSimXi.ShowDialog(parent) == DialogResult.OK)
            {
                p.noLoginTest = "2";
                _simXiDat = g.trim(frmSimXi._digits);
                _simXiRcv(this, e);
            }
        }

        private void btnWF_Click(object sender, EventArgs e)
        {
            _op = new cOp(ref g, ref l, "3", cOp.eIDType.uid2);
            var frmSimXi = new dlgDemoESD(ref g, ref p, cG.testTypes.footAndWrist);

            if (frmSimXi.ShowDialog(parent) == DialogResult.OK)
            {
                p.noLoginTest = "3";
                _simXiDat = g.trim(frmSimXi._digits);
                _simXiRcv(this, e);
            }
        }

        private void btnLangEdit_Click(object sender, EventArgs e)
        {
            var frmEdit = new dlgLanguage(ref g, ref p);
            frmEdit.ShowDialog(this);
        }

        #endregion

        private void btnList_Click(object sender, EventArgs e)
        {
            // This local list hides the field l, so the language object is passed as this.l.
            var l = new List<string>();
            for (int i = 1; i <= 8; i++) l.Add(i.ToString());
            // Offers 1 to 8 seconds with the current value preselected. The chosen text goes
            // through g.toInt, and the result is saved right away. The el and _toReset arguments
            // let the editor reuse or report through this form's state.
            p.timerRelay = g.toInt(g.getValue(ref el, ref this.l, p.timerRelay.ToString(), l, "Relay Duration (sec)", this, _toReset, true, false));
            p.save();
        }

        private void operatorsResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resets every operator record in the users folder to default credentials and a
            // certificate that runs 30 days from now.
            foreach (string f in g.dirFiles(g.appPathUsers))
            {
                // Only the operator records; the .uid files point at them.
                if (!f.EndsWith(".tid")) continue;
                // The uid comes from removing the folder path and the extension. For example,
                // appPathUsers + "12.tid" gives "12".
                string uid = f.Replace(g.appPathUsers, "").Replace(".tid", "");
                var op = new cOp(ref g, ref l, uid, cOp.eIDType.uid2);
                op.cert = g.dtNow.AddDays(30);
                op.estat = "";
                op.etdt = g.dtFirst;
                op.pin = "0000";
                op.pinex = g.dtFirst;
                op.pinretry = 0;
                op.pw = "password";
                op.pwex = g.dtFirst;
                // Writes each record as soon as it is changed, so an exception stops the loop with
                // only the earlier operators reset.
                op.save(true);
            }
        }

        private void opPINIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (string f in g.dirFiles(g.appPathUsers))
            {
                if (!f.EndsWith(".tid")) continue;
                string uid = f.Replace(g.appPathUsers, "").Replace(".tid", "");
                var op = new cOp(ref g, ref l, uid, cOp.eIDType.uid2);
                op.cert = g.dtNow.AddDays(30);
                op.estat = "";
                op.etdt = g.dtFirst;
                // Sets each PIN to the operator's own uid, valid for 30 days. The password fields
                // are left as they are.
                op.pin = op.uid;
                op.pinex = g.dtNow.AddDays(30);
                op.pinretry = 0;
                op.save(true);
            }
        }

        private void btnDP_Click(object sender, EventArgs e)
        {
            // A new null editor reference is passed, so this dialog never shares el.
            dlgEditList frmEditDebugInfo = null;
            var frmDewPoint = new dlgAdminDewPoint(ref frmEditDebugInfo, ref g, ref p, ref l);
            if (frmDewPoint.ShowDialog(this) == DialogResult.OK)
            {
                // The dew point settings are copied into p and saved only when the dialog returns
                // OK.
                p.dewPoint = frmDewPoint._ena;
                p.limitRH = frmDewPoint._limitRH;
                p.limitTemp = frmDewPoint._limitTemp;
                p.save();
            }
        }

        private void btnCamera_Click(object sender, EventArgs e)
        {
            var frmCamera = new dlgAdminCamera(ref g, ref p, ref l);
            frmCamera.ShowDialog(this);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // p goes in by value. On OK, _getP writes the dialog's preferences back into p before
            // they are saved.
            var frmPrinter = new dlgAdminPrintTest(ref g, p, ref l);
            if (frmPrinter.ShowDialog(this) == DialogResult.OK)
            {
                frmPrinter._getP(ref p);
                p.save();
            }
        }

        private void btnDemoCreateOperators_Click(object sender, EventArgs e)
        {
            // Goes on only after a Yes answer, because the next step deletes the whole users
            // folder.
            if (g.mbyesno("Do you want to re-create all demo operators?", "Confirm Operator re-create") != DialogResult.Yes) return;

            g.dirDelete(g.appPathUsers);
            var ops = new cOpsDemo(ref g, ref l);
            foreach (var op in ops.ops)
            {
                // Each demo operator's ereq is set to its uid2 before it is saved.
                op.ereq = op.uid2;
                op.save(true);
            }
            // Switches login to user ID once the demo operators exist.
            p.loginUserID = true;
            p.save();
            g.mb("Re-created all operators", "Complete");
        }

        private void btnSN_Click(object sender, EventArgs e)
        {
            // Serial-number handling is left to the owner through _sn.
            _sn(this, e);
        }

        private void btnVer_Click(object sender, EventArgs e)
        {
            var frm = new dlgAdminVersions(ref g, ref p, ref l);
            frm.ShowDialog(this);
        }

        private void btnIDBadge_Click(object sender, EventArgs e)
        {
            var frm = new dlgAdminIDBadge(ref g, ref p, ref l);
            frm._restart += _restart;

            if (frm.ShowDialog(this) == DialogResult.OK)
            {

            }
        }

        private void btnSL_Click(object sender, EventArgs e)
        {
            // Opens the same setup dialog, wired the same way, as the Smartlog admin item.
            var frm = new dlgAdminSLStetup(ref g, ref p, ref l);
            frm._restart += _restart;
            frm._setSLPref += _setSLPref;
            frm.ShowDialog(this);
        }

        private void btnOAC_Click(object sender, EventArgs e)
        {
            var frm = new dlgAdminOAC(ref g, ref p, ref l);
            frm.ShowDialog(this);
        }
    }
}
