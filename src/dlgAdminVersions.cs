/*
 * Shows a read-only grid of identification and version details. On Shown it first checks that the
 * setup-info file exists; if it does not, it shows an error and closes without adding rows.
 * Otherwise it collects name/value rows from several sources: the setup file's manufacture-date
 * lines, the serial-number and SD-version files, the tester and foot plate versions, licence state
 * from cDrive, the software version and the time source. The table is then bound and styled
 * through g.dgFormat. clear reapplies row heights and drops the selection, both after setup and on
 * every grid click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR {
  public class dlgAdminVersions : System.Windows.Forms.Form {
    private cG g;
    private cPrefSLPXi p;
    private cLang l;

    /// <summary>
    /// Each row holds the translated name followed by a colon, the translated value, and the raw
    /// name, which ends up in hidden column 2.
    /// </summary>
    DataSet1.namevalDataTable dt = new DataSet1.namevalDataTable();
    /// <summary>
    /// Row height in pixels, applied by clear through g.dgRowHeight.
    /// </summary>
    private int rowheight = 40;

    public dlgAdminVersions(ref cG pG,ref cPrefSLPXi pP,ref cLang pL) {
      InitializeComponent();
      g = pG;
      p = pP;
      l = pL;
      l.form(this);
    }

    private void add(string pName, object pVal) {
      // pVal is turned into text with ToString, so callers must not pass null.
      dt.AddnamevalRow(l.c(pName)+":", l.c(pVal.ToString()), pName);
    }
    
    DataGridViewColumn oCol;
    
    private void dlgAdminVer_Shown(System.Object sender,System.EventArgs e) {
      Location = new System.Drawing.Point(0, 0);
      
      string sMellelorInfo = g.appFileSetupInfo;
      if (!g.FileExists(sMellelorInfo)) {
        g.mb("Can not locate:\n\n"+sMellelorInfo,"Error");
        Close();
      } else {
      
        if (g.FileExists(g.appFileSetupInfo)) {
          foreach (string s in g.FileReadAllLines(g.appFileSetupInfo)) { 
            // The match is case-insensitive and the line needs an '='. Only the text between the
            // first and second '=' becomes the value, so "ManufactureDate=A=B" gives name
            // "ManufactureDate:" and value "A".
            if (s.ToLower().Contains("manufacturedate") && s.Contains("=")) {
              add(s.Split('=')[0],s.Split('=')[1]);
            }
          }
        } else {
          add("MELLELOR Info","No MELLELOR Setup Info File");
        }
        
        if (g.FileExists(g.appPath+"sn")) {
          add("MELLELOR SN", g.FileReadAllText(g.appPath+"sn"));
        } else {
          add("MELLELOR Info","No MELLELOR Serial Number File");
        }
        
        // When g.appDoc is true, the fixed strings "001" and "002" are shown instead of the
        // preference values.
        add("ESD Tester", g.appDoc ? "001" : p.xiVer);
        add("Foot Plate", g.appDoc ? "002" : p.footPlateVer);
        
        cDrive d = new cDrive(ref g,ref p,ref l,this);
        
        // For example, serial "AB" that is not licensed shows as "AB(Not Licensed)"; a licensed
        // one shows as "AB(Licensed)".
        add("License Info",d.sn + "(" + (d.isLicensed ? "" : "Not ") + "Licensed)");

        if (g.FileExists(g.appPath+"sdver")) {
          add("SD Version", g.FileReadAllText(g.appPath+"sdver"));
        } else {
          add("SD Version","No SD Version File");
        }
        
        add("Software Version",g.appVer + " (" + g.appDate + ")");
        
        // With NTP on, the server name is shown in parentheses; otherwise the row reads "TEAM
        // Server".
        add("Time Management",p.ntp ? "NTP (" + p.ntpServer + ")" : "TEAM Server");
        
        g.dgFormat(dg, dt,lFont.Font,g.pad4);

        // Column 0 holds the right-aligned labels at 270 px wide; column 1 holds the values in the
        // fixed-width font taken from the hidden lFontFixed label.
        oCol = dg.Columns[0];
        oCol.DefaultCellStyle.Font = lFont.Font;
        oCol.Width = 270;
        oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        oCol = dg.Columns[1];
        oCol.DefaultCellStyle.Font = lFontFixed.Font;
        oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

        dg.Columns[2].Visible = false;

        // Runs after column 2 is hidden, so the last visible column it fills is column 1.
        g.dgFillLastVisibleCol(dg);
        dg.ReadOnly = true;
        
        clear();
      }
    }
    
    private void btnClose_Click(object sender, System.EventArgs e) {
      Close();
    }

    /// <summary>
    /// Reapplies the row height, clears any selection and repaints, so a click never leaves a row
    /// highlighted.
    /// </summary>
    private void clear() {
      g.dgRowHeight(dg,rowheight);
      dg.ClearSelection();
      dg.Refresh();
    }
    
    private void dg_Click(System.Object sender,System.EventArgs e) {
      clear();
    }

    private System.Windows.Forms.Label btnClose;
    private System.Windows.Forms.Label lTitle;
    private System.Windows.Forms.Label lFont;
    private System.Windows.Forms.DataGridView dg;
    private System.Windows.Forms.Label lFontFixed;
    private System.ComponentModel.IContainer components = null;
    
    protected override void Dispose( bool disposing ) {
      if( disposing )  if (components != null) components.Dispose();
      base.Dispose( disposing );
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.btnClose = new System.Windows.Forms.Label();
      this.lTitle = new System.Windows.Forms.Label();
      this.lFont = new System.Windows.Forms.Label();
      this.dg = new System.Windows.Forms.DataGridView();
      this.lFontFixed = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
      this.SuspendLayout();
      // 
      // btnClose
      // 
      this.btnClose.BackColor = System.Drawing.Color.Lavender;
      this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
      this.btnClose.Location = new System.Drawing.Point(0, 420);
      this.btnClose.Margin = new System.Windows.Forms.Padding(0);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(800, 60);
      this.btnClose.TabIndex = 0;
      this.btnClose.Text = "Close";
      this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // lTitle
      // 
      this.lTitle.BackColor = System.Drawing.Color.Lavender;
      this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
      this.lTitle.Location = new System.Drawing.Point(0, 0);
      this.lTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lTitle.Name = "lTitle";
      this.lTitle.Size = new System.Drawing.Size(800, 35);
      this.lTitle.TabIndex = 16;
      this.lTitle.Text = "Versions";
      this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lFont
      // 
      this.lFont.AutoSize = true;
      this.lFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
      this.lFont.Location = new System.Drawing.Point(42, 373);
      this.lFont.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lFont.Name = "lFont";
      this.lFont.Size = new System.Drawing.Size(92, 25);
      this.lFont.TabIndex = 17;
      this.lFont.Text = "DG Font";
      this.lFont.Visible = false;
      // 
      // dg
      // 
      this.dg.BackgroundColor = System.Drawing.Color.GhostWhite;
      this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dg.Enabled = false;
      this.dg.Location = new System.Drawing.Point(7, 52);
      this.dg.Name = "dg";
      this.dg.Size = new System.Drawing.Size(781, 365);
      this.dg.TabIndex = 18;
      this.dg.Click += new System.EventHandler(this.dg_Click);
      // 
      // lFontFixed
      // 
      this.lFontFixed.AutoSize = true;
      this.lFontFixed.Font = new System.Drawing.Font("Courier New", 18F);
      this.lFontFixed.Location = new System.Drawing.Point(318, 373);
      this.lFontFixed.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lFontFixed.Name = "lFontFixed";
      this.lFontFixed.Size = new System.Drawing.Size(96, 27);
      this.lFontFixed.TabIndex = 17;
      this.lFontFixed.Text = " Fixed";
      this.lFontFixed.Visible = false;
      // 
      // dlgAdminVersions
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.GhostWhite;
      this.ClientSize = new System.Drawing.Size(800, 480);
      this.Controls.Add(this.lTitle);
      this.Controls.Add(this.lFontFixed);
      this.Controls.Add(this.lFont);
      this.Controls.Add(this.dg);
      this.Controls.Add(this.btnClose);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "dlgAdminVersions";
      this.Text = "dlgAdminVer";
      this.Shown += new System.EventHandler(this.dlgAdminVer_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
