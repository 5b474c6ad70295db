namespace CALVETOR
{
  partial class dlgAdmin
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.lVer = new System.Windows.Forms.Label();
      this.lIPMAC = new System.Windows.Forms.Label();
      this.btnClose = new System.Windows.Forms.Label();
      this.lTO = new System.Windows.Forms.Label();
      this.dgL = new System.Windows.Forms.DataGridView();
      this.lFont = new System.Windows.Forms.Label();
      this.dgR = new System.Windows.Forms.DataGridView();
      this.lFontSmaller = new System.Windows.Forms.Label();
      this.lFontSmallest = new System.Windows.Forms.Label();
      this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
      ((System.ComponentModel.ISupportInitialize)(this.dgL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgR)).BeginInit();
      this.tlpBot.SuspendLayout();
      this.SuspendLayout();
      // 
      // lVer
      // 
      this.lVer.AutoSize = true;
      this.lVer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lVer.Location = new System.Drawing.Point(480, 0);
      this.lVer.Margin = new System.Windows.Forms.Padding(0);
      this.lVer.Name = "lVer";
      this.lVer.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
      this.lVer.Size = new System.Drawing.Size(320, 60);
      this.lVer.TabIndex = 1;
      this.lVer.Text = "V 0.00.00";
      this.lVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lVer.Click += new System.EventHandler(this.lVer_Click);
      // 
      // lIPMAC
      // 
      this.lIPMAC.AutoSize = true;
      this.lIPMAC.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lIPMAC.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lIPMAC.Location = new System.Drawing.Point(0, 0);
      this.lIPMAC.Margin = new System.Windows.Forms.Padding(0);
      this.lIPMAC.Name = "lIPMAC";
      this.lIPMAC.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.lIPMAC.Size = new System.Drawing.Size(320, 60);
      this.lIPMAC.TabIndex = 1;
      this.lIPMAC.Text = "000.000.000.000";
      this.lIPMAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // btnClose
      // 
      this.btnClose.BackColor = System.Drawing.Color.LightSteelBlue;
      this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnClose.Location = new System.Drawing.Point(320, 0);
      this.btnClose.Margin = new System.Windows.Forms.Padding(0);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(160, 60);
      this.btnClose.TabIndex = 10;
      this.btnClose.Text = "Close";
      this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // lTO
      // 
      this.lTO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lTO.BackColor = System.Drawing.Color.LightSteelBlue;
      this.lTO.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lTO.Location = new System.Drawing.Point(0, 467);
      this.lTO.Margin = new System.Windows.Forms.Padding(0);
      this.lTO.Name = "lTO";
      this.lTO.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lTO.Size = new System.Drawing.Size(50, 13);
      this.lTO.TabIndex = 11;
      this.lTO.Text = "T.O.";
      // 
      // dgL
      // 
      this.dgL.BackgroundColor = System.Drawing.Color.GhostWhite;
      this.dgL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgL.Location = new System.Drawing.Point(112, 12);
      this.dgL.Name = "dgL";
      this.dgL.Size = new System.Drawing.Size(280, 380);
      this.dgL.TabIndex = 12;
      this.dgL.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgL_CellClick);
      // 
      // lFont
      // 
      this.lFont.AutoSize = true;
      this.lFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lFont.Location = new System.Drawing.Point(402, 368);
      this.lFont.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lFont.Name = "lFont";
      this.lFont.Size = new System.Drawing.Size(102, 29);
      this.lFont.TabIndex = 9;
      this.lFont.Text = "DG Font";
      this.lFont.Visible = false;
      this.lFont.Click += new System.EventHandler(this.btnDateTime_Click);
      // 
      // dgR
      // 
      this.dgR.BackgroundColor = System.Drawing.Color.GhostWhite;
      this.dgR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgR.Location = new System.Drawing.Point(438, 51);
      this.dgR.Name = "dgR";
      this.dgR.Size = new System.Drawing.Size(280, 298);
      this.dgR.TabIndex = 12;
      this.dgR.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgR_CellClick);
      // 
      // lFontSmaller
      // 
      this.lFontSmaller.AutoSize = true;
      this.lFontSmaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lFontSmaller.Location = new System.Drawing.Point(502, 385);
      this.lFontSmaller.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lFontSmaller.Name = "lFontSmaller";
      this.lFontSmaller.Size = new System.Drawing.Size(170, 25);
      this.lFontSmaller.TabIndex = 13;
      this.lFontSmaller.Text = "DG Font Smaller";
      this.lFontSmaller.Visible = false;
      // 
      // lFontSmallest
      // 
      this.lFontSmallest.AutoSize = true;
      this.lFontSmallest.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lFontSmallest.Location = new System.Drawing.Point(612, 368);
      this.lFontSmallest.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lFontSmallest.Name = "lFontSmallest";
      this.lFontSmallest.Size = new System.Drawing.Size(155, 24);
      this.lFontSmallest.TabIndex = 13;
      this.lFontSmallest.Text = "DG Font Smallest";
      this.lFontSmallest.Visible = false;
      // 
      // tlpBot
      // 
      this.tlpBot.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tlpBot.ColumnCount = 3;
      this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
      this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
      this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
      this.tlpBot.Controls.Add(this.lVer, 2, 0);
      this.tlpBot.Controls.Add(this.btnClose, 1, 0);
      this.tlpBot.Controls.Add(this.lIPMAC, 0, 0);
      this.tlpBot.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.tlpBot.Location = new System.Drawing.Point(0, 420);
      this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
      this.tlpBot.Name = "tlpBot";
      this.tlpBot.RowCount = 1;
      this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpBot.Size = new System.Drawing.Size(800, 60);
      this.tlpBot.TabIndex = 14;
      // 
      // dlgAdmin
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.GhostWhite;
      this.ClientSize = new System.Drawing.Size(800, 480);
      this.ControlBox = false;
      this.Controls.Add(this.tlpBot);
      this.Controls.Add(this.lFontSmallest);
      this.Controls.Add(this.lFontSmaller);
      this.Controls.Add(this.lFont);
      this.Controls.Add(this.lTO);
      this.Controls.Add(this.dgR);
      this.Controls.Add(this.dgL);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Margin = new System.Windows.Forms.Padding(2);
      this.Name = "dlgAdmin";
      this.Text = "dlgAdmin";
      this.Shown += new System.EventHandler(this.dlgAdmin_Shown);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.dlgAdmin_FormClosed);
      this.Click += new System.EventHandler(this.dlgAdmin_Click);
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.dlgAdmin_Paint);
      ((System.ComponentModel.ISupportInitialize)(this.dgL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgR)).EndInit();
      this.tlpBot.ResumeLayout(false);
      this.tlpBot.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.Label lVer;
    private System.Windows.Forms.Label lIPMAC;
    private System.Windows.Forms.Label btnClose;
    private System.Windows.Forms.Label lTO;
    private System.Windows.Forms.DataGridView dgL;
    private System.Windows.Forms.Label lFont;
    private System.Windows.Forms.DataGridView dgR;
    private System.Windows.Forms.Label lFontSmaller;
    private System.Windows.Forms.Label lFontSmallest;
    private System.Windows.Forms.TableLayoutPanel tlpBot;
  }
}
