namespace CALVETOR
{
    partial class dlgAdminLicGet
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
            this.lSN = new System.Windows.Forms.Label();
            this.kb = new CALVETOR.ucANKeyboard();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Label();
            this.tlpBot.SuspendLayout();
            this.SuspendLayout();
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.Lavender;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(800, 40);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "License Key";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lSN
            // 
            this.lSN.Font = new System.Drawing.Font("Courier New", 14F);
            this.lSN.Location = new System.Drawing.Point(0, 45);
            this.lSN.Margin = new System.Windows.Forms.Padding(0);
            this.lSN.Name = "lSN";
            this.lSN.Size = new System.Drawing.Size(800, 40);
            this.lSN.TabIndex = 1;
            this.lSN.Text = "ID";
            this.lSN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kb
            // 
            this.kb.Location = new System.Drawing.Point(0, 92);
            this.kb.Margin = new System.Windows.Forms.Padding(0);
            this.kb.Name = "kb";
            this.kb.Size = new System.Drawing.Size(800, 320);
            this.kb.TabIndex = 2;
            // 
            // tlpBot
            // 
            this.tlpBot.BackColor = System.Drawing.Color.Lavender;
            this.tlpBot.ColumnCount = 2;
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBot.Controls.Add(this.btnCancel, 0, 0);
            this.tlpBot.Controls.Add(this.btnOK, 1, 0);
            this.tlpBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpBot.Location = new System.Drawing.Point(0, 420);
            this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBot.Name = "tlpBot";
            this.tlpBot.RowCount = 1;
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.Size = new System.Drawing.Size(800, 60);
            this.tlpBot.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(400, 60);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.btnOK.Location = new System.Drawing.Point(400, 0);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(400, 60);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dlgAdminLicGet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.kb);
            this.Controls.Add(this.lSN);
            this.Controls.Add(this.tlpBot);
            this.Controls.Add(this.lTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "dlgAdminLicGet";
            this.Text = "dlgAdminLicGet";
            this.Shown += new System.EventHandler(this.dlgAdminLicGet_Shown);
            this.tlpBot.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label lSN;
        private ucANKeyboard kb;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Label btnOK;
    }
}
