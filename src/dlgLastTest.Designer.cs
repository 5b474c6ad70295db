namespace CALVETOR
{
    partial class dlgLastTest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lTitle = new System.Windows.Forms.Label();
            this.dg = new System.Windows.Forms.DataGridView();
            this.lFont = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(800, 35);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "Last Test";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Enabled = false;
            this.dg.Location = new System.Drawing.Point(7, 45);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(786, 365);
            this.dg.TabIndex = 1;
            // 
            // lFont
            // 
            this.lFont.AutoSize = true;
            this.lFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.lFont.Location = new System.Drawing.Point(42, 373);
            this.lFont.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lFont.Name = "lFont";
            this.lFont.Size = new System.Drawing.Size(92, 25);
            this.lFont.TabIndex = 2;
            this.lFont.Text = "DG Font";
            this.lFont.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.btnClose.Location = new System.Drawing.Point(0, 420);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(800, 60);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dlgLastTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lFont);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "dlgLastTest";
            this.Text = "dlgLastTest";
            this.Shown += new System.EventHandler(this.dlgLastTest_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.Label lFont;
        private System.Windows.Forms.Label btnClose;
    }
}
