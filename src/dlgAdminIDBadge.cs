/*
 * Shows the ID and badge reader preferences held in a cPrefSLPXi object as name/value rows in two
 * read-only grids, lets the user change each row by clicking it, and writes the results back. The
 * constructor fills two namevalDataTable tables through add, which turns booleans into
 * "Enabled"/"Disabled" text. Shown formats the grids. A cell click maps the row's hidden code back
 * to a preference through sToType and opens a picker through g.getValueBool or g.getValue. Save
 * reads the values back by code through getvalue and calls p.save. Reset copies defaults from a
 * fresh cPrefSLPXi and raises _restart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR
{
    public class dlgAdminIDBadge : Form
    {
        /// <summary>
        /// Passed in by ref from the caller; p holds the preference values this dialog reads and
        /// writes, and l.c is applied to every label and to every string that saved values are
        /// compared against.
        /// </summary>
        private cG g;
        private cPrefSLPXi p;
        private cLang l;
        /// <summary>
        /// Raised after a factory reset, invoked directly without a null check, so the caller must
        /// assign it before Reset is clicked.
        /// </summary>
        public EventHandler _restart;
        /// <summary>
        /// Raised through toReset, and also handed to every g.getValue / g.getValueBool picker
        /// call.
        /// </summary>
        public EventHandler _toReset;

        /// <summary>
        /// Editor passed by ref to the picker helpers; closed in _close.
        /// </summary>
        private dlgEditList el = null;
        private dlgAdminDewPoint dp = null;
        /// <summary>
        /// Left grid rows (reader hardware and ID format); every row has name, val and code, where
        /// code is the enum name that sToType and getvalue match on.
        /// </summary>
        private DataSet1.namevalDataTable dtl = new DataSet1.namevalDataTable();
        /// <summary>
        /// Right grid rows (login options, touch screen, unknown display).
        /// </summary>
        private DataSet1.namevalDataTable dtr = new DataSet1.namevalDataTable();
        /// <summary>
        /// Refilled with numeric choices on each ID Start or ID Length click.
        /// </summary>
        private List<String> ints = new List<String>();
        /// <summary>
        /// Choices for the Unknown Display row, in the order ID, Nothing, Unknown; save compares
        /// against the same typeToString results.
        /// </summary>
        private List<String> unknowniddisp = new List<String>();
        private Label lTitleTimers;
        private Panel pnlBot;
        private TableLayoutPanel tlpBot;
        private Label btnSave;
        private Label btnClose;
        private Label bntReset;
        private Label lFontFixed;
        private Label lFont;
        private DataGridView dgL;
        private DataGridView dgR;

        /// <summary>
        /// Display text of the chosen unknown-ID mode; starts empty so the constructor can detect
        /// that no flag was set.
        /// </summary>
        private String uval = "";
        private System.ComponentModel.IContainer components = null;

        public dlgAdminIDBadge(ref cG pG, ref cPrefSLPXi pP, ref cLang pL)
        {
            InitializeComponent();
            g = pG; p = pP; l = pL;
            el = new dlgEditList();
            dp = new dlgAdminDewPoint();
            l.form(this);

            unknowniddisp.Add(typeToString(cPrefSLPXi.unknowndisp.id));
            unknowniddisp.Add(typeToString(cPrefSLPXi.unknowndisp.nothing));
            unknowniddisp.Add(typeToString(cPrefSLPXi.unknowndisp.unknown));
            // The Admin Barcode row appears only when the barcode reader is enabled.
            if (p.barcode)
            {
                add("Admin Barcode", p.adminBarcode, cPrefSLPXi.p.adminBarcode, dtr);
            }
            add(l.c("Login") + " " + l.c("Badge"), p.loginTestID, cPrefSLPXi.p.loginTestID, dtr);
            add(l.c("Login") + " " + l.c("Operator ID"), p.loginUserID, cPrefSLPXi.p.loginUserID, dtr);
            add(l.c("Login") + " " + l.c("Unknown ID"), p.loginUnknown, cPrefSLPXi.p.loginUnknown, dtr);
            // Shown inverted: touchDisable false displays "Enabled"; btnSave inverts back by
            // testing for "Disabled".
            add("Touch Screen", !p.touchDisable, cPrefSLPXi.p.touchDisable, dtr);
            // If both flags are set, the later Unknown check wins; unknownShowNothing is never
            // read, and "Nothing" is only the fallback when neither flag is set.
            if (p.unknownShowID)
            {
                uval = typeToString(cPrefSLPXi.unknowndisp.id);
            }
            if (p.unknownShowUnknown)
            {
                uval = typeToString(cPrefSLPXi.unknowndisp.unknown);
            }
            if (uval == "")
            {
                uval = typeToString(cPrefSLPXi.unknowndisp.nothing);
            }
            // Added directly with code "ucode" rather than through add, and added last, which
            // btnSave relies on when it reads the last row of dgR.
            dtr.AddnamevalRow(l.c("Unknown Display"), uval, "ucode");
            add("HID / " + l.c("Prox"), p.rhid, cPrefSLPXi.p.rhid, dtl);
            add(l.c("Barcode"), p.barcode, cPrefSLPXi.p.barcode, dtl);
            add(l.c("Serial Reader"), p.rserial, cPrefSLPXi.p.rserial, dtl);
            add("Keypad", p.rkeypad, cPrefSLPXi.p.rkeypad, dtl);
            add("ID Start", p.idStart, cPrefSLPXi.p.idStart, dtl);
            add("ID Length", p.idLength, cPrefSLPXi.p.idLength, dtl);
            add("PIN", p.pinChecking, cPrefSLPXi.p.pinChecking, dtl);
        }

        /// <summary>
        /// Row value comes from the first letter of the lowercased text: bool.ToString gives
        /// "True"/"False", so true becomes "Enabled" and false "Disabled"; a number such as idStart
        /// 3 starts with a digit and shows as "3". An empty value becomes "Not Set" first, so
        /// Substring never sees an empty string.
        /// </summary>
        private void add(String pName, object pVal, object pCode, DataSet1.namevalDataTable pDT)
        {
            if (pVal.ToString() == "")
            {
                pVal = "Not Set";
            }
            switch (pVal.ToString().ToLower().Substring(0, 1))
            {
                case "f":
                    pDT.AddnamevalRow(l.c(pName), l.c("Disabled"), pCode.ToString());
                    break;
                case "t":
                    pDT.AddnamevalRow(l.c(pName), l.c("Enabled"), pCode.ToString());
                    break;
                default:
                    pDT.AddnamevalRow(l.c(pName), pVal.ToString(), pCode.ToString());
                    break;
            }
        }

        private void dlgAdminSLStatus_Shown(object sender, EventArgs e)
        {
            // Pins the borderless 800x480 form to the top-left corner of the screen.
            this.Location = new Point(0, 0);
            shown();
        }

        private void shown()
        {
            // Column 0 holds names, right aligned; column 1 holds values in the fixed font and
            // blue; column 2 is the hidden code. The fonts come from the two invisible labels.
            toReset();
            g.dgFormat(dgL, dtl, lFont.Font, g.pad4);
            g.dgFormat(dgR, dtr, lFont.Font, g.pad4);
            foreach (DataGridView currdg in new DataGridView[] { dgL, dgR })
            {
                currdg.ReadOnly = true;
                DataGridViewColumn currdgc = currdg.Columns[0];
                currdgc.DefaultCellStyle.Font = lFont.Font;
                currdgc.Width = 200;
                currdgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                currdgc = currdg.Columns[1];
                currdgc.DefaultCellStyle.Font = lFontFixed.Font;
                currdgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                currdgc.DefaultCellStyle.ForeColor = g.colBlue;
                g.dgRowHeight(currdg, 50);

                currdg.Columns[2].Visible = false;
                g.dgFillLastVisibleCol(currdg);
            }
            // Set after dgFillLastVisibleCol, so these explicit widths override whatever it
            // assigned in the right grid.
            dgR.Columns[1].Width = 200;
            dgR.Columns[0].Width = 250;
            clear();
        }

        /// <summary>
        /// Produces the display text used both to build the Unknown Display choices and to decode
        /// them on save; falls back to the enum name for any other value.
        /// </summary>
        private string typeToString(cPrefSLPXi.unknowndisp pP)
        {
            switch (pP)
            {
                case cPrefSLPXi.unknowndisp.id:
                    return l.c("ID / Badge");
                case cPrefSLPXi.unknowndisp.nothing:
                    return l.c("Nothing");
                case cPrefSLPXi.unknowndisp.unknown:
                    return l.c("Unknown ID");
            }
            return pP.ToString();
        }

        /// <summary>
        /// Converts a row's code text back to the enum by comparing it with enum names; "ucode" and
        /// any code not listed here give p.none.
        /// </summary>
        public cPrefSLPXi.p sToType(String pS)
        {
            if (pS == cPrefSLPXi.p.loginTestID.ToString())                { return cPrefSLPXi.p.loginTestID; } else
            if (pS == cPrefSLPXi.p.loginUserID.ToString())                { return cPrefSLPXi.p.loginUserID; } else
            if (pS == cPrefSLPXi.p.loginUnknown.ToString())               { return cPrefSLPXi.p.loginUnknown; } else
            if (pS == cPrefSLPXi.p.rhid.ToString())                       { return cPrefSLPXi.p.rhid; } else
            if (pS == cPrefSLPXi.p.rkeypad.ToString())                    { return cPrefSLPXi.p.rkeypad; } else
            if (pS == cPrefSLPXi.p.rserial.ToString())                    { return cPrefSLPXi.p.rserial; } else
            if (pS == cPrefSLPXi.p.barcode.ToString())                    { return cPrefSLPXi.p.barcode; } else
            if (pS == cPrefSLPXi.p.idStart.ToString())                    { return cPrefSLPXi.p.idStart; } else
            if (pS == cPrefSLPXi.p.idLength.ToString())                   { return cPrefSLPXi.p.idLength; } else
            if (pS == cPrefSLPXi.p.pinChecking.ToString())                { return cPrefSLPXi.p.pinChecking; } else
            if (pS == cPrefSLPXi.p.touchDisable.ToString())               { return cPrefSLPXi.p.touchDisable; }
            return cPrefSLPXi.p.none;
        }

        private void dgl_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            clear();
            // A click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) { return; }
            String currHeader = g.dgColNames(dgL, g.crlf);
            DataGridViewRow currR = dgL.Rows[e.RowIndex];
            DataGridViewCell currCell = currR.Cells[1];
            String currType = currR.Cells["name"].Value.ToString();
            String currVal = currR.Cells["val"].Value.ToString();
            // True when the value cell's lowercased text equals l.c("enabled"); passed by ref as
            // the picker's starting state.
            bool currEnabled = currVal.ToLower() == l.c("enabled");
            cPrefSLPXi.p currPref = sToType(currR.Cells["code"].Value.ToString());
            switch (currPref)
            {
                case cPrefSLPXi.p.barcode:
                case cPrefSLPXi.p.loginUnknown:
                case cPrefSLPXi.p.pinChecking:
                case cPrefSLPXi.p.rhid:
                case cPrefSLPXi.p.rkeypad:
                case cPrefSLPXi.p.rserial:
                    currCell.Value = g.getValueBool(ref el, ref l, currVal, new List<string>() { l.c("Enabled"), l.c("Disabled") }, currType, this, ref currEnabled, _toReset);
                    break;
                case cPrefSLPXi.p.touchDisable:
                    // The flag is inverted before the call and the returned text is normalised to
                    // "Enabled" or "Disabled".
                    currEnabled = !currEnabled;
                    String tds = g.getValueBool(ref el, ref l, currVal, new List<string>() { l.c("Enabled"), l.c("Disabled") }, currType, this, ref currEnabled, _toReset);
                    currCell.Value = tds.ToLower() == l.c("enabled") ? l.c("Enabled") : l.c("Disabled");
                    break;
                case cPrefSLPXi.p.idStart:
                    // ID Start choices are 1 to 50; ID Length below offers 4 to 22.
                    ints.Clear(); for (int idss = 1; idss < 51;idss++){ints.Add(idss.ToString());}
                    currCell.Value = g.getValue(ref el, ref l, currVal, ints, currType, this, _toReset);
                    break;
                case cPrefSLPXi.p.idLength:
                    ints.Clear(); for (int idssl = 4; idssl < 23; idssl++) { ints.Add(idssl.ToString()); }
                    currCell.Value = g.getValue(ref el, ref l, currVal, ints, currType, this, _toReset);
                    break;
            }
            // clear runs before and after editing, so no cell stays highlighted after the picker
            // returns.
            clear();
        }
        private void dgR_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            clear();
            if (e.RowIndex < 0) { }
            else
            {
                DataGridViewRow currR = dgR.Rows[e.RowIndex];
                DataGridViewCell currCell = currR.Cells[1];
                String currType = currR.Cells["name"].Value.ToString();
                String currVal = currR.Cells["val"].Value.ToString();
                bool currEnabled = currVal.ToLower() == l.c("enabled");
                cPrefSLPXi.p currPref = sToType(currR.Cells["code"].Value.ToString());
                switch (currPref)
                {
                    case cPrefSLPXi.p.loginTestID:
                    case cPrefSLPXi.p.loginUserID:
                    case cPrefSLPXi.p.loginUnknown:
                    case cPrefSLPXi.p.touchDisable:
                        currCell.Value = g.getValueBool(ref el, ref l, currVal, new List<string>() { l.c("Enabled"), l.c("Disabled") }, currType, this, ref currEnabled, _toReset);
                        break;
                    // Reached by the Unknown Display row, whose "ucode" maps to none, so the
                    // picker offers the three unknowniddisp choices.
                    default:
                        currCell.Value = g.getValue(ref el, ref l, currVal, unknowniddisp, currType, this, _toReset);
                        break;
                }
                clear();
            }
        }
        /// <summary>
        /// Any exception from the handler is swallowed, including the NullReferenceException thrown
        /// when no handler is assigned.
        /// </summary>
        private void toReset()
        {
            try
            {
                _toReset(this, new EventArgs());
            }
            catch { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            _close();
        }
        /// <summary>
        /// Closes both child dialogs, raises _toReset, and ends with DialogResult.Cancel, so
        /// nothing edited in the grids is saved.
        /// </summary>
        public void _close()
        {
            if (el != null)
            {
                el._close();
            }
            if (dp != null)
            {
                dp.Close();
            }
            toReset();
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Searches the left grid first, then the right, and returns the first value whose code
        /// matches; returns "" if no row matches.
        /// </summary>
        private String getvalue(cPrefSLPXi.p pP)
        {
            foreach (DataGridView dg in new DataGridView[] { dgL, dgR })
            {
                foreach (DataGridViewRow dgvr in dg.Rows)
                {
                    if (dgvr.Cells["code"].Value.ToString() == pP.ToString())
                    {
                        return dgvr.Cells["val"].Value.ToString();
                    }
                }
            }
            return "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            toReset();
            // A boolean is true only when the cell text equals l.c("Enabled") exactly; any other
            // text, including "", saves false.
            p.loginTestID = getvalue(cPrefSLPXi.p.loginTestID) == l.c("Enabled");
            p.loginUserID = getvalue(cPrefSLPXi.p.loginUserID) == l.c("Enabled");
            p.loginUnknown = getvalue(cPrefSLPXi.p.loginUnknown) == l.c("Enabled");
            p.rkeypad = getvalue(cPrefSLPXi.p.rkeypad) == l.c("Enabled");
            p.rserial = getvalue(cPrefSLPXi.p.rserial) == l.c("Enabled");
            p.rhid = getvalue(cPrefSLPXi.p.rhid) == l.c("Enabled");
            p.barcode = getvalue(cPrefSLPXi.p.barcode) == l.c("Enabled");
            p.idStart = g.toInt(getvalue(cPrefSLPXi.p.idStart));
            p.idLength = g.toInt(getvalue(cPrefSLPXi.p.idLength));
            p.pinChecking = getvalue(cPrefSLPXi.p.pinChecking) == l.c("Enabled");
            p.touchDisable = getvalue(cPrefSLPXi.p.touchDisable) == l.c("Disabled");
            // Relies on the "ucode" row being the last row of dgR; if the text matches a choice,
            // exactly one of the three flags below becomes true.
            uval = dgR.Rows[dgR.RowCount - 1].Cells["val"].Value.ToString();
            p.unknownShowID = uval == typeToString(cPrefSLPXi.unknowndisp.id);
            p.unknownShowNothing = uval == typeToString(cPrefSLPXi.unknowndisp.nothing);
            p.unknownShowUnknown = uval == typeToString(cPrefSLPXi.unknowndisp.unknown);
            p.save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bntReset_Click(object sender, EventArgs e)
        {
            toReset();
            // Declining the prompt leaves the preferences untouched.
            if (g.mbyesno("Reset SmartLog to Factory Defaults??\n\n" + l.c("Restart Required"), "Question") != DialogResult.Yes) { return; }
            toReset();
            // A new cPrefSLPXi supplies the default value for each field copied below;
            // adminBarcode is not among them.
            cPrefSLPXi pc = new cPrefSLPXi();
            p.loginTestID = pc.loginTestID;
            p.loginUserID = pc.loginUserID;
            p.loginUnknown = pc.loginUnknown;
            p.touchDisable = pc.touchDisable;
            p.unknownShowID = pc.unknownShowID;
            p.unknownShowNothing = pc.unknownShowNothing;
            p.unknownShowUnknown = pc.unknownShowUnknown;
            p.rhid = pc.rhid;
            p.barcode = pc.barcode;
            p.rserial = pc.rserial;
            p.rkeypad = pc.rkeypad;
            p.idStart = pc.idStart;
            p.idLength = pc.idLength;
            p.pinChecking = pc.pinChecking;
            p.save();
            // The dialog is not closed here; the _restart handler receives this form as sender.
            this._restart(this, e);
        }

        private void dlgAdminIDBadge_Paint(object sender, PaintEventArgs e)
        {
            // Clearing on every paint keeps both grids free of a selection highlight.
            clear();
        }
        private void clear()
        {
            dgL.ClearSelection();
            dgR.ClearSelection();
            if (g.isWindows)
            {
            }
        }

        private void lTitleTimers_Click(object sender, EventArgs e)
        {
            // Lists the right grid's column widths, hidden columns included, each followed by a
            // colon; widths 250 and 200 give "250:200:".
            String cs = "";
            foreach (DataGridViewColumn dgvc in dgR.Columns)
            {
                cs += dgvc.Width.ToString() + ":";
            }
            lTitleTimers.Text = cs;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Close, Reset and Save share the bottom bar from left to right; lFont and lFontFixed stay
        /// invisible and only supply fonts for the grid columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.lTitleTimers = new System.Windows.Forms.Label();
            this.pnlBot = new System.Windows.Forms.Panel();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Label();
            this.bntReset = new System.Windows.Forms.Label();
            this.lFontFixed = new System.Windows.Forms.Label();
            this.lFont = new System.Windows.Forms.Label();
            this.dgL = new System.Windows.Forms.DataGridView();
            this.dgR = new System.Windows.Forms.DataGridView();
            this.pnlBot.SuspendLayout();
            this.tlpBot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgR)).BeginInit();
            this.SuspendLayout();
            // 
            // lTitleTimers
            // 
            this.lTitleTimers.BackColor = System.Drawing.Color.Lavender;
            this.lTitleTimers.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitleTimers.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleTimers.Location = new System.Drawing.Point(0, 0);
            this.lTitleTimers.Margin = new System.Windows.Forms.Padding(0);
            this.lTitleTimers.Name = "lTitleTimers";
            this.lTitleTimers.Size = new System.Drawing.Size(800, 30);
            this.lTitleTimers.TabIndex = 2;
            this.lTitleTimers.Text = "ID / Badge";
            this.lTitleTimers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitleTimers.Click += new System.EventHandler(this.lTitleTimers_Click);
            // 
            // pnlBot
            // 
            this.pnlBot.BackColor = System.Drawing.Color.Lavender;
            this.pnlBot.Controls.Add(this.tlpBot);
            this.pnlBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBot.Location = new System.Drawing.Point(0, 420);
            this.pnlBot.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBot.Name = "pnlBot";
            this.pnlBot.Size = new System.Drawing.Size(800, 60);
            this.pnlBot.TabIndex = 3;
            // 
            // tlpBot
            // 
            this.tlpBot.ColumnCount = 3;
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpBot.Controls.Add(this.btnSave, 2, 0);
            this.tlpBot.Controls.Add(this.btnClose, 0, 0);
            this.tlpBot.Controls.Add(this.bntReset, 1, 0);
            this.tlpBot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBot.Location = new System.Drawing.Point(0, 0);
            this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBot.Name = "tlpBot";
            this.tlpBot.RowCount = 1;
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.Size = new System.Drawing.Size(800, 60);
            this.tlpBot.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(532, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(268, 60);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(266, 60);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // bntReset
            // 
            this.bntReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bntReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bntReset.Location = new System.Drawing.Point(266, 0);
            this.bntReset.Margin = new System.Windows.Forms.Padding(0);
            this.bntReset.Name = "bntReset";
            this.bntReset.Size = new System.Drawing.Size(266, 60);
            this.bntReset.TabIndex = 0;
            this.bntReset.Text = "Reset";
            this.bntReset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bntReset.Click += new System.EventHandler(this.bntReset_Click);
            // 
            // lFontFixed
            // 
            this.lFontFixed.AutoSize = true;
            this.lFontFixed.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFontFixed.Location = new System.Drawing.Point(495, 383);
            this.lFontFixed.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lFontFixed.Name = "lFontFixed";
            this.lFontFixed.Size = new System.Drawing.Size(96, 27);
            this.lFontFixed.TabIndex = 18;
            this.lFontFixed.Text = " Fixed";
            this.lFontFixed.Visible = false;
            // 
            // lFont
            // 
            this.lFont.AutoSize = true;
            this.lFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFont.Location = new System.Drawing.Point(372, 382);
            this.lFont.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lFont.Name = "lFont";
            this.lFont.Size = new System.Drawing.Size(102, 29);
            this.lFont.TabIndex = 19;
            this.lFont.Text = "DG Font";
            this.lFont.Visible = false;
            // 
            // dgL
            // 
            this.dgL.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgL.Location = new System.Drawing.Point(0, 54);
            this.dgL.Name = "dgL";
            this.dgL.Size = new System.Drawing.Size(345, 363);
            this.dgL.TabIndex = 20;
            this.dgL.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgl_CellClick);
            // 
            // dgR
            // 
            this.dgR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgR.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgR.Location = new System.Drawing.Point(343, 54);
            this.dgR.Name = "dgR";
            this.dgR.Size = new System.Drawing.Size(457, 356);
            this.dgR.TabIndex = 20;
            this.dgR.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgR_CellClick);
            // 
            // dlgAdminIDBadge
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.dgR);
            this.Controls.Add(this.dgL);
            this.Controls.Add(this.lFontFixed);
            this.Controls.Add(this.lFont);
            this.Controls.Add(this.pnlBot);
            this.Controls.Add(this.lTitleTimers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgAdminIDBadge";
            this.Text = "dlgAdminSLStatus";
            this.Shown += new System.EventHandler(this.dlgAdminSLStatus_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.dlgAdminIDBadge_Paint);
            this.pnlBot.ResumeLayout(false);
            this.tlpBot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
