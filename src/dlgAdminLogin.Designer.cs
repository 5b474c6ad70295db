namespace CALVETOR {
    partial class dlgAdminLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.lPrompt = new System.Windows.Forms.Label();
            this.lID = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.lVer = new System.Windows.Forms.Label();
            this.lIP = new System.Windows.Forms.Label();
            this.lLocName = new System.Windows.Forms.Label();
            this.ucKP = new CALVETOR.ucKepad();
            this.tlpBot.SuspendLayout();
            this.SuspendLayout();
            // 
            // lPrompt
            // 
            this.lPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPrompt.Location = new System.Drawing.Point(4, 117);
            this.lPrompt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lPrompt.Name = "lPrompt";
            this.lPrompt.Size = new System.Drawing.Size(430, 61);
            this.lPrompt.TabIndex = 0;
            this.lPrompt.Text = "Admin Login";
            this.lPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lID
            // 
            this.lID.BackColor = System.Drawing.Color.GhostWhite;
            this.lID.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lID.Location = new System.Drawing.Point(96, 193);
            this.lID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lID.Name = "lID";
            this.lID.Size = new System.Drawing.Size(269, 35);
            this.lID.TabIndex = 0;
            this.lID.Text = "0000";
            this.lID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.GhostWhite;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(96, 239);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(269, 98);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tlpBot
            // 
            this.tlpBot.BackColor = System.Drawing.Color.Lavender;
            this.tlpBot.ColumnCount = 2;
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.44296F));
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.55704F));
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBot.Controls.Add(this.lVer, 1, 0);
            this.tlpBot.Controls.Add(this.lIP, 0, 0);
            this.tlpBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpBot.Location = new System.Drawing.Point(0, 440);
            this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBot.Name = "tlpBot";
            this.tlpBot.RowCount = 1;
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.Size = new System.Drawing.Size(800, 40);
            this.tlpBot.TabIndex = 2;
            // 
            // lVer
            // 
            this.lVer.AutoSize = true;
            this.lVer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lVer.Location = new System.Drawing.Point(531, 0);
            this.lVer.Margin = new System.Windows.Forms.Padding(0);
            this.lVer.Name = "lVer";
            this.lVer.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lVer.Size = new System.Drawing.Size(269, 40);
            this.lVer.TabIndex = 1;
            this.lVer.Text = "V 0.00.00";
            this.lVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lIP
            // 
            this.lIP.AutoSize = true;
            this.lIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIP.Location = new System.Drawing.Point(0, 0);
            this.lIP.Margin = new System.Windows.Forms.Padding(0);
            this.lIP.Name = "lIP";
            this.lIP.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lIP.Size = new System.Drawing.Size(531, 40);
            this.lIP.TabIndex = 1;
            this.lIP.Text = "000.000.000.000";
            this.lIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lLocName
            // 
            this.lLocName.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLocName.Location = new System.Drawing.Point(0, 0);
            this.lLocName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lLocName.Name = "lLocName";
            this.lLocName.Size = new System.Drawing.Size(440, 40);
            this.lLocName.TabIndex = 10;
            this.lLocName.Text = "location name";
            this.lLocName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucKP
            // 
            this.ucKP.BackColor = System.Drawing.Color.Transparent;
            this.ucKP.Location = new System.Drawing.Point(440, 15);
            this.ucKP.Margin = new System.Windows.Forms.Padding(0);
            this.ucKP.Name = "ucKP";
            this.ucKP.Size = new System.Drawing.Size(315, 401);
            this.ucKP.TabIndex = 1;
            // 
            // dlgAdminLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lLocName);
            this.Controls.Add(this.tlpBot);
            this.Controls.Add(this.ucKP);
            this.Controls.Add(this.lID);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lPrompt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgAdminLogin";
            this.Text = "dlgAdminLogin";
            this.Shown += new System.EventHandler(this.dlgAdminLogin_Shown);
            this.tlpBot.ResumeLayout(false);
            this.tlpBot.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label lPrompt;
        private System.Windows.Forms.Label lID;
        private ucKepad ucKP;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.Label lVer;
        private System.Windows.Forms.Label lIP;
        private System.Windows.Forms.Label lLocName;
    }
}
