/*
 * Shows a borderless, read-only summary of stored data in three grids. The constructor fills three
 * name/value tables: file counts from g.FileCount over two folders with set extensions, the
 * transaction meter, and an hour figure read from the "hr_count" file. When the form is shown,
 * each table goes to its grid through g.dgFormat, and the columns are then styled. Clicks on the
 * form or a grid only clear the selection, and Close ends the dialog with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CALVETOR
{
    public class dlgAdminStoredData : Form
    {
        //======================================================================================
        cG g;
        cPrefSLPXi p;
        cLang l;
        private Label lTitleTimers;
        private Label btnClose;
        /// <summary>
        /// Hidden label used only to carry the fixed-width font for the value column; lFont below
        /// does the same for the name column and the dgFormat calls.
        /// </summary>
        private Label lFontFixed;
        private Label lFont;
        private DataGridView dgL;
        private DataGridView dgR;
        private Label label1;
        private DataGridView dgC;
        /// <summary>
        /// Backing tables for dgL, dgR and dgC in that order; each row is name, value and an empty
        /// third field.
        /// </summary>
        DataSet1.namevalDataTable dtl = new DataSet1.namevalDataTable();
        DataSet1.namevalDataTable dtr = new DataSet1.namevalDataTable();
        DataSet1.namevalDataTable dtc = new DataSet1.namevalDataTable();
        private IContainer components = null;
        //======================================================================================
        public dlgAdminStoredData(ref cG pG, ref cPrefSLPXi pP, ref cLang pL)
        {
            // Controls are created first so that l.form receives a form whose controls already
            // exist.
            InitializeComponent();
            g = pG; p = pP; l = pL;
            l.form(this);

            add("Access Control", g.FileCount(g.appPathTxs, ".ATX"), dtl);
            add("ESD Test", g.FileCount(g.appPathTxs, ".ETX"), dtl);
            add("Time Clock", g.FileCount(g.appPathTxs, ".TTX"), dtl);
            add("Admin Login", g.FileCount(g.appPathTxs, ".MTX"), dtl);

            add("PIN Change", g.FileCount(g.appPathTxs, ".PTX"), dtr);
            add("Unknown ID", g.FileCount(g.appPathTxs, ".UTX"), dtr);
            add("Operator Badge Count", g.FileCount(g.appPathUsers, ".tid"), dtr);
            add("Operator ID Count", g.FileCount(g.appPathUsers, ".uid"), dtr);

            add("Transaction Count", g.txMeter, dtc);
            // The file holds a count that is divided by 60 below; an empty result is shown as "< 1
            // HR" instead of a number.
            string hrs = g.FileReadAllText("hr_count");
            if (hrs == "")
            {
                hrs = "< 1 HR";
            }
            else
            {
                // For example, "90" becomes 90 / 60 = 1.5, formatted as "1.50" and shown as "1.50
                // Hours".
                hrs = (Convert.ToDecimal(g.toDec(hrs)) / Convert.ToDecimal(60)).ToString("0.00");
            }
            add("Hour Meter", hrs + " Hours", dtc);
        }
        //======================================================================================
        private void add(string pName, Object pVal, DataSet1.namevalDataTable pDT)
        {
            // The name is passed through l.c and the value through ToString, so both int counts
            // and strings fit; the third field stays empty and its column is hidden in shown().
            pDT.AddnamevalRow(l.c(pName), pVal.ToString(), "");
        }
        //======================================================================================

        private void dlgAdminSLStatus_Shown(object sender, EventArgs e)
        {
            // Pins the dialog to the top-left corner of the screen.
            Location = new System.Drawing.Point(0, 0);
            shown();
        }
        //======================================================================================
        private void shown()
        {
            // The column indexing below expects each grid to have three columns once dgFormat has
            // run, matching the three fields added by add().
            g.dgFormat(dgL, dtl, lFont.Font, g.pad4);
            g.dgFormat(dgR, dtr, lFont.Font, g.pad4);
            g.dgFormat(dgC, dtc, lFont.Font, g.pad4);

            foreach (DataGridView Id in new DataGridView[] { dgL, dgR, dgC })
            {
                Id.ReadOnly = true;
                DataGridViewColumn dgc;

                dgc = Id.Columns[0];
                dgc.DefaultCellStyle.Font = lFont.Font;
                dgc.Width = 200;
                dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgc = Id.Columns[1];
                dgc.DefaultCellStyle.Font = lFontFixed.Font;
                dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgc.DefaultCellStyle.ForeColor = g.colBlue;

                g.dgRowHeight(Id, 50);
                Id.Columns[2].Visible = false;
                g.dgFillLastVisibleCol(Id);
                Id.ReadOnly = true;
            }

            // These widths replace the 200 set in the loop for dgR and dgC; dgL keeps 200.
            dgR.Columns[0].Width = 300;
            dgR.Columns[1].Width = 50;

            dgC.Columns[0].Width = 325;
            dgC.Columns[1].Width = 400;
            dgC.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgC.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Clearing the selection leaves no cell highlighted, and focus goes to the Close
            // label.
            clear();
            btnClose.Focus();
        }
        //======================================================================================
        private void clear()
        {
            // Every click handler comes here, so any cell the user touches is deselected again.
            dgL.ClearSelection();
            dgR.ClearSelection();
            dgC.ClearSelection();
        }
        //======================================================================================
        private void dlgAdminStoredData_Click(object sender, EventArgs e)
        {
            clear();
        }
        private void dg_Click(object sender, EventArgs e)
        {
            clear();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel is the only result this dialog ever returns.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        //======================================================================================
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //======================================================================================
        private void InitializeComponent()
        {
            this.lTitleTimers = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Label();
            this.lFontFixed = new System.Windows.Forms.Label();
            this.lFont = new System.Windows.Forms.Label();
            this.dgL = new System.Windows.Forms.DataGridView();
            this.dgR = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.dgC = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgC)).BeginInit();
            this.SuspendLayout();
            // 
            // lTitleTimers
            // 
            this.lTitleTimers.BackColor = System.Drawing.Color.Lavender;
            this.lTitleTimers.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleTimers.Location = new System.Drawing.Point(0, 0);
            this.lTitleTimers.Margin = new System.Windows.Forms.Padding(0);
            this.lTitleTimers.Name = "lTitleTimers";
            this.lTitleTimers.Size = new System.Drawing.Size(800, 30);
            this.lTitleTimers.TabIndex = 2;
            this.lTitleTimers.Text = "Stored Data";
            this.lTitleTimers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Lavender;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(0, 420);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(800, 60);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lFontFixed
            // 
            this.lFontFixed.AutoSize = true;
            this.lFontFixed.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFontFixed.Location = new System.Drawing.Point(673, 438);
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
            this.lFont.Location = new System.Drawing.Point(507, 438);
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
            this.dgL.Location = new System.Drawing.Point(75, 36);
            this.dgL.Name = "dgL";
            this.dgL.Size = new System.Drawing.Size(270, 245);
            this.dgL.TabIndex = 20;
            this.dgL.Click += new System.EventHandler(this.dg_Click);
            // 
            // dgR
            // 
            this.dgR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgR.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgR.Location = new System.Drawing.Point(343, 36);
            this.dgR.Name = "dgR";
            this.dgR.Size = new System.Drawing.Size(457, 245);
            this.dgR.TabIndex = 20;
            this.dgR.Click += new System.EventHandler(this.dg_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Lavender;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 284);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(800, 30);
            this.label1.TabIndex = 2;
            this.label1.Text = "Counters";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgC
            // 
            this.dgC.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgC.Location = new System.Drawing.Point(75, 317);
            this.dgC.Name = "dgC";
            this.dgC.Size = new System.Drawing.Size(725, 100);
            this.dgC.TabIndex = 20;
            this.dgC.Click += new System.EventHandler(this.dg_Click);
            // 
            // dlgAdminStoredData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgR);
            this.Controls.Add(this.dgC);
            this.Controls.Add(this.dgL);
            this.Controls.Add(this.lFontFixed);
            this.Controls.Add(this.lFont);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lTitleTimers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgAdminStoredData";
            this.Text = "dlgAdminSLStatus";
            this.Shown += new System.EventHandler(this.dlgAdminSLStatus_Shown);
            this.Click += new System.EventHandler(this.dlgAdminStoredData_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        //======================================================================================
    }
}
