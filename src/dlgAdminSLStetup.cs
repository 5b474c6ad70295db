/*
 * Lets the user edit a set of preference values in two grids: four ESD test levels on the left and
 * other settings on the right. The constructor copies values from p into name/value/code tables as
 * localized display text. A cell click opens a picker from g or a dew point dialog and writes the
 * answer back only into the grid cell. Save reads every cell back by its hidden code, converts the
 * text into p's fields, saves p and raises _setSLPref. Reset writes factory values into part of p,
 * saves it and raises _restart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CALVETOR {
    public partial class dlgAdminSLStetup : Form {
        cG g;
        cPrefSLPXi p;
        cLang l;

        /// <summary>
        /// Owner callbacks: _toReset is raised through toReset and also handed to every picker,
        /// _setSLPref is raised after Save and _restart after a factory reset.
        /// </summary>
        public EventHandler _restart;
        public EventHandler _setSLPref;
        public EventHandler _toReset;

        /// <summary>
        /// Each row holds a localized name, a localized value text and the enum member name as
        /// code; the code is how clicks and Save find a setting whatever the display language or
        /// row order.
        /// </summary>
        DataSet1.namevalDataTable dtl = new DataSet1.namevalDataTable();
        DataSet1.namevalDataTable dtr = new DataSet1.namevalDataTable();

        dlgEditList el = null;

        /// <summary>
        /// Kept apart from p so the dew point dialog's limits reach p only on Save; closing without
        /// saving leaves p's limits as they were.
        /// </summary>
        int limitTemp = 0;
        int limitRH = 0;

        /// <summary>
        /// Levels become display text through nToEsdLevel with wrist and low flags, requirements
        /// through nToEsdReq, and booleans become localized Enabled or Disabled.
        /// </summary>
        public dlgAdminSLStetup(ref cG pG, ref cPrefSLPXi pP, ref cLang pL) {
            InitializeComponent();

            g = pG;
            p = pP;
            l = pL;

            limitRH = p.limitRH;
            limitTemp = p.limitTemp;

            dgR.BorderStyle = BorderStyle.None;
            dgL.BorderStyle = BorderStyle.None;

            add("Wrist High",    g.nToEsdLevel(true, false, p.levWH), cPrefSLPXi.p.levWH, dtl);
            add("Wrist Low",     g.nToEsdLevel(true, true,  p.levWL), cPrefSLPXi.p.levWL, dtl);
            add("Foot High",     g.nToEsdLevel(false, false, p.levFH), cPrefSLPXi.p.levFH, dtl);
            add("Foot Low",      g.nToEsdLevel(false, true,  p.levFL), cPrefSLPXi.p.levFL, dtl);

            // The right table's default view is sorted by the localized name, so its rows need not
            // appear in the order they are added below.
            dtr.DefaultView.Sort = "name asc";

            add("Unknown ID Test",   g.nToEsdReq(p.unknownIDTest), cPrefSLPXi.p.unknownIDTest, dtr);
            add("No Login Test",     g.nToEsdReq(p.noLoginTest), cPrefSLPXi.p.noLoginTest, dtr);
            add("Dew Point Trigger", p.dewPoint ? l.c("Enabled") : l.c("Disabled"), cPrefSLPXi.p.dewPoint, dtr);
            add("Foot Plate",        p.footPlate ? l.c("Enabled") : l.c("Disabled"), cPrefSLPXi.p.footPlate, dtr);
            add("Volume",            p.volBuz, cPrefSLPXi.p.volBuz, dtr);

            string tunknown = l.c("Prevent Relay Activation for Unknown IDs");

            add(tunknown, p.unknownidpreventrelay ? l.c("Enabled") : l.c("Disabled"), cPrefSLPXi.p.unknownidpreventrelay, dtr);

            l.form(this);
            clear();
        }

        /// <summary>
        /// Both name and value pass through l.c, so a number such as the volume is turned into a
        /// string first; the code is the enum name, for example "volBuz".
        /// </summary>
        void add(string pName, object pVal, cPrefSLPXi.p pCode, DataSet1.namevalDataTable pDT) {
            pDT.AddnamevalRow(l.c(pName), l.c(pVal.ToString()), pCode.ToString());
        }

        /// <summary>
        /// Left grid: name column gets 60% and value 40% of the width, each minus 1; with width 245
        /// that is 147 - 1 = 146 and 98 - 1 = 97.
        /// </summary>
        private void dlgAdminSLStatus_Shown(object sender, EventArgs e) {
            dgFromat(dgL, dtl);
            dgL.DefaultCellStyle.Padding = new Padding(0);

            foreach (DataGridViewRow row in dgL.Rows) {
                row.Cells["name"].Style.WrapMode = DataGridViewTriState.True;
                row.Height = 60;
            }

            g.dgColWidth(dgL, "name", g.toInt(dgL.Width * 0.6) - 1, true);
            g.dgColWidth(dgL, "val", g.toInt(dgL.Width * 0.4) - 1, true);

            dgFromat(dgR, dtr);
            dgR.DefaultCellStyle.Padding = new Padding(0);
            g.dgColWidth(dgR, "name", g.toInt(dgR.Width * 0.5), true);

            foreach (DataGridViewRow row in dgR.Rows) {
                row.Height = 50;
                DataGridViewCell cell = row.Cells["name"];
                cell.Style.WrapMode = DataGridViewTriState.True;
                
                // The long unknown-ID row is found by its localized name and gets the smaller font
                // and a taller row so the wrapped text fits.
                if (cell.Value.ToString().Contains(l.c("Prevent Relay Activation for Unknown IDs"))) {
                    cell.Style.Font = lFontSmall.Font;
                    row.Height = 60;
                }
            }

            this.Location = new Point(0, 0);

            toReset();
            clear();
        }

        /// <summary>
        /// Shared grid layout: names right-aligned, values left-aligned in blue with the fixed
        /// font, the code column hidden, and the last visible column stretched to fill.
        /// </summary>
        void dgFromat(DataGridView pDG, System.Data.DataTable pDT) {
            this.Location = new Point(0, 0);
            g.dgFormat(pDG, pDT, lFont.Font, g.pad4);

            DataGridViewColumn col = pDG.Columns["name"];
            col.DefaultCellStyle.Font = lFont.Font;
            col.Width = pDG.Width / 2;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            col = pDG.Columns["val"];
            col.DefaultCellStyle.Font = lFontFixed.Font;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.ForeColor = g.colBlue;


            pDG.Columns["code"].Visible = false;

            g.dgFillLastVisibleCol(pDG);
        }

        /// <summary>
        /// Any exception from the handler, including a handler that was never assigned, is
        /// swallowed here.
        /// </summary>
        void toReset() {
            try {
                _toReset(this, new EventArgs());
            } catch { }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            _close();
        }

        /// <summary>
        /// Closes an open edit list first; p is not written, so unsaved grid edits are lost.
        /// </summary>
        public void _close() {
            if (el != null) { el._close(); }
            toReset();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Whatever cell in the row is clicked, the value cell is edited; the row's code picks the
        /// level list by wrist/low flags and p.footPlateVer.
        /// </summary>
        private void dgl_CellClick(object sender, DataGridViewCellEventArgs e) {
            clear();
            DataGridViewCell cell = dgL.Rows[e.RowIndex].Cells["val"];

            string tname = dgL.Rows[e.RowIndex].Cells["name"].Value.ToString();
            cPrefSLPXi.p code = p.stringToP(dgL.Rows[e.RowIndex].Cells["code"].Value.ToString());
            string tv = dgL.Rows[e.RowIndex].Cells["val"].Value.ToString();

            switch (code) {
                case cPrefSLPXi.p.levFH:
                    cell.Value = g.getValue(ref el, ref l, tv, g.EsdLevelList(false, false, p.footPlateVer), tname, this, _toReset, true); break;

                case cPrefSLPXi.p.levFL:
                    cell.Value = g.getValue(ref el, ref l, tv, g.EsdLevelList(false, true, p.footPlateVer), tname, this, _toReset, true); break;

                case cPrefSLPXi.p.levWH:
                    cell.Value = g.getValue(ref el, ref l, tv, g.EsdLevelList(true, false, p.footPlateVer), tname, this, _toReset, true); break;

                case cPrefSLPXi.p.levWL:
                    cell.Value = g.getValue(ref el, ref l, tv, g.EsdLevelList(true, true, p.footPlateVer), tname, this, _toReset, true); break;
            }
            clear();
        }

        /// <summary>
        /// Only the value cell text changes here, except where a field of p is passed by ref, which
        /// lets the picker change it before Save.
        /// </summary>
        private void dgr_CellClick(object sender, DataGridViewCellEventArgs e) {
            clear();
            DataGridViewCell cell = dgR.Rows[e.RowIndex].Cells["val"];
            string tname = dgR.Rows[e.RowIndex].Cells["name"].Value.ToString();
            cPrefSLPXi.p code = p.stringToP(dgR.Rows[e.RowIndex].Cells["code"].Value.ToString());
            string tv = dgR.Rows[e.RowIndex].Cells["val"].Value.ToString();

            switch (code) {
                // The volume picker is given the bounds 1 and 9 with step 1.
                case cPrefSLPXi.p.volBuz: cell.Value = g.getInt(ref el, ref l, tv, 1, 9, 1, tname, this, _toReset); break;
                    
                case cPrefSLPXi.p.footPlate: cell.Value = g.getValueBool(ref el, ref l, tv, new List<string>{l.c("Enabled"), l.c("Disabled")}, tname, this, ref p.footPlate, _toReset); break;

                case cPrefSLPXi.p.noLoginTest : cell.Value = g.getValue(ref el, ref l, tv, g.esdReqsListNoLogin, tname, this, _toReset); break; 

                case cPrefSLPXi.p.unknownIDTest: cell.Value = g.getValue(ref el, ref l, tv, g.esdReqsListUnknown, tname, this, _toReset); break; 

                case cPrefSLPXi.p.unknownidpreventrelay:
                    cell.Value = g.getValueBool(ref el, ref l, tv, new List<string> { l.c("Enabled"), l.c("Disabled") }, tname, this, ref p.unknownidpreventrelay, _toReset); break;
   

                case cPrefSLPXi.p.dewPoint:
                    dlgAdminDewPoint d = new dlgAdminDewPoint(ref el, ref g, ref p, ref l);
                    // A result other than OK returns at once, keeping the old limits and cell text
                    // and skipping the final clear.
                    if (d.ShowDialog(this) != DialogResult.OK) { return; }
                    limitRH = d._limitRH;
                    limitTemp = d._limitTemp;
                    cell.Value = d._ena ? l.c("Enabled") : l.c("Disabled");
                    break;
            }
            clear();
        }

        /// <summary>
        /// Linear scan by code; when no row matches, an empty string is returned.
        /// </summary>
        string getvalue(cPrefSLPXi.p pP, DataGridView pDG) {
            foreach (DataGridViewRow row in pDG.Rows) {
                if (row.Cells["code"].Value.ToString() == pP.ToString()) {
                    return row.Cells["val"].Value.ToString(); }
            }
            return "";
        }

        /// <summary>
        /// Each setting is read back from its grid by code; a boolean is true only if its text
        /// equals the localized "Enabled", so any other text saves false.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            toReset();
            p.levFH = g.EsdLevelToN(false, false, getvalue(cPrefSLPXi.p.levFH, dgL));
            p.levFL = g.EsdLevelToN(false, true, getvalue(cPrefSLPXi.p.levFL, dgL));
            p.levWH = g.EsdLevelToN(true, false, getvalue(cPrefSLPXi.p.levWH, dgL));
            p.levWL = g.EsdLevelToN(true, true, getvalue(cPrefSLPXi.p.levWL, dgL));
            p.dewPoint = getvalue(cPrefSLPXi.p.dewPoint, dgR) == l.c("Enabled");
            p.limitRH = limitRH;
            p.limitTemp = limitTemp;
            p.footPlate = getvalue(cPrefSLPXi.p.footPlate, dgR) == l.c("Enabled");
            p.unknownidpreventrelay = getvalue(cPrefSLPXi.p.unknownidpreventrelay, dgR) == l.c("Enabled");
            p.unknownIDTest = g.EsdReqStringToN(getvalue(cPrefSLPXi.p.unknownIDTest, dgR));
            p.noLoginTest = g.EsdReqStringToN(getvalue(cPrefSLPXi.p.noLoginTest, dgR));
            p.volBuz = g.toInt(getvalue(cPrefSLPXi.p.volBuz, dgR));
            p.save();
            _setSLPref(this, e);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// After confirmation only the two limits, the two test requirements and the four levels
        /// get factory values; dew point, foot plate, volume and relay prevention keep their
        /// current values, and the grids are not refreshed.
        /// </summary>
        private void bntReset_Click(object sender, EventArgs e) {
            clear();
            toReset();

            if (g.mbyesno(l.c("Reset SmartLog to Factory Defaults") + "?\n\n" + l.c("Restart Required"), "Question") != DialogResult.Yes) { return; }

            toReset();
            cPrefSLPXi pfactory = new cPrefSLPXi();
            p.limitTemp = pfactory.limitTemp;
            p.limitRH = pfactory.limitRH;
            p.unknownIDTest = pfactory.unknownIDTest;
            p.noLoginTest = pfactory.noLoginTest;

            p.levFH = pfactory.levFH;
            p.levFL = pfactory.levFL;
            p.levWH = pfactory.levWH;
            p.levWL = pfactory.levWL;

            p.save();
            _restart(this, e);
        }

        /// <summary>
        /// Removes any selection highlight from both grids and hides the cursor; called on every
        /// paint and around each edit.
        /// </summary>
        private void clear() {
            dgL.ClearSelection();
            dgR.ClearSelection();
            g.cursorHide(this.Cursor);
        }

        private void dlgAdminSLStetup_Paint(object sender, PaintEventArgs e) {
            clear();
        }
    }
}
