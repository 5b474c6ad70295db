namespace CALVETOR {
    partial class dlgAdminNetwork {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.lTitle = new System.Windows.Forms.Label();
            this.pnlKB = new System.Windows.Forms.Panel();
            this.kb = new CALVETOR.ucANKeyboard();
            this.lDot = new System.Windows.Forms.Label();
            this.lKBDone = new System.Windows.Forms.Label();
            this.lIPTitle = new System.Windows.Forms.Label();
            this.lIP = new System.Windows.Forms.Label();
            this.lTypeTitle = new System.Windows.Forms.Label();
            this.lType = new System.Windows.Forms.Label();
            this.lServicesTitle = new System.Windows.Forms.Label();
            this.lServices = new System.Windows.Forms.Label();
            this.lNTPTitle = new System.Windows.Forms.Label();
            this.lNTP = new System.Windows.Forms.Label();
            this.lNTPServerTitle = new System.Windows.Forms.Label();
            this.lNTPServer = new System.Windows.Forms.Label();
            this.lPingResult = new System.Windows.Forms.Label();
            this.pnlBot = new System.Windows.Forms.Panel();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Label();
            this.btnPing = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Label();
            this.pnlKB.SuspendLayout();
            this.pnlBot.SuspendLayout();
            this.tlpBot.SuspendLayout();
            this.SuspendLayout();
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.Lavender;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(800, 30);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "Network";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlKB
            // 
            this.pnlKB.Controls.Add(this.kb);
            this.pnlKB.Controls.Add(this.lDot);
            this.pnlKB.Controls.Add(this.lKBDone);
            this.pnlKB.Location = new System.Drawing.Point(0, 30);
            this.pnlKB.Margin = new System.Windows.Forms.Padding(0);
            this.pnlKB.Name = "pnlKB";
            this.pnlKB.Size = new System.Drawing.Size(800, 390);
            this.pnlKB.TabIndex = 1;
            this.pnlKB.Visible = false;
            // 
            // kb
            // 
            this.kb.Location = new System.Drawing.Point(0, 0);
            this.kb.Name = "kb";
            this.kb.Size = new System.Drawing.Size(800, 320);
            this.kb.TabIndex = 2;
            // 
            // lDot
            // 
            this.lDot.BackColor = System.Drawing.Color.Lavender;
            this.lDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDot.Location = new System.Drawing.Point(0, 320);
            this.lDot.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lDot.Name = "lDot";
            this.lDot.Size = new System.Drawing.Size(200, 70);
            this.lDot.TabIndex = 3;
            this.lDot.Text = ".";
            this.lDot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lDot.Click += new System.EventHandler(this.lDot_Click);
            // 
            // lKBDone
            // 
            this.lKBDone.BackColor = System.Drawing.Color.Lavender;
            this.lKBDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lKBDone.Location = new System.Drawing.Point(600, 320);
            this.lKBDone.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lKBDone.Name = "lKBDone";
            this.lKBDone.Size = new System.Drawing.Size(200, 70);
            this.lKBDone.TabIndex = 4;
            this.lKBDone.Text = "OK";
            this.lKBDone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lKBDone.Click += new System.EventHandler(this.lKBDone_Click);
            // 
            // lIPTitle
            // 
            this.lIPTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIPTitle.Location = new System.Drawing.Point(20, 50);
            this.lIPTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lIPTitle.Name = "lIPTitle";
            this.lIPTitle.Size = new System.Drawing.Size(370, 40);
            this.lIPTitle.TabIndex = 5;
            this.lIPTitle.Text = "IP Address";
            this.lIPTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lIPTitle.Click += new System.EventHandler(this.lIP_Click);
            // 
            // lIP
            // 
            this.lIP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lIP.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIP.ForeColor = System.Drawing.Color.Navy;
            this.lIP.Location = new System.Drawing.Point(410, 50);
            this.lIP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lIP.Name = "lIP";
            this.lIP.Size = new System.Drawing.Size(370, 40);
            this.lIP.TabIndex = 6;
            this.lIP.Text = "0.0.0.0";
            this.lIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lIP.Click += new System.EventHandler(this.lIP_Click);
            // 
            // lTypeTitle
            // 
            this.lTypeTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTypeTitle.Location = new System.Drawing.Point(20, 105);
            this.lTypeTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTypeTitle.Name = "lTypeTitle";
            this.lTypeTitle.Size = new System.Drawing.Size(370, 40);
            this.lTypeTitle.TabIndex = 7;
            this.lTypeTitle.Text = "Connection";
            this.lTypeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lType
            // 
            this.lType.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lType.ForeColor = System.Drawing.Color.Navy;
            this.lType.Location = new System.Drawing.Point(410, 105);
            this.lType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lType.Name = "lType";
            this.lType.Size = new System.Drawing.Size(370, 40);
            this.lType.TabIndex = 8;
            this.lType.Text = "Wired";
            this.lType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lServicesTitle
            // 
            this.lServicesTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lServicesTitle.Location = new System.Drawing.Point(20, 160);
            this.lServicesTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lServicesTitle.Name = "lServicesTitle";
            this.lServicesTitle.Size = new System.Drawing.Size(370, 40);
            this.lServicesTitle.TabIndex = 9;
            this.lServicesTitle.Text = "Network Services";
            this.lServicesTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lServicesTitle.Click += new System.EventHandler(this.lServices_Click);
            // 
            // lServices
            // 
            this.lServices.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lServices.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lServices.ForeColor = System.Drawing.Color.Navy;
            this.lServices.Location = new System.Drawing.Point(410, 160);
            this.lServices.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lServices.Name = "lServices";
            this.lServices.Size = new System.Drawing.Size(370, 40);
            this.lServices.TabIndex = 10;
            this.lServices.Text = "Enabled";
            this.lServices.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lServices.Click += new System.EventHandler(this.lServices_Click);
            // 
            // lNTPTitle
            // 
            this.lNTPTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNTPTitle.Location = new System.Drawing.Point(20, 215);
            this.lNTPTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lNTPTitle.Name = "lNTPTitle";
            this.lNTPTitle.Size = new System.Drawing.Size(370, 40);
            this.lNTPTitle.TabIndex = 11;
            this.lNTPTitle.Text = "Time Management";
            this.lNTPTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lNTPTitle.Click += new System.EventHandler(this.lNTP_Click);
            // 
            // lNTP
            // 
            this.lNTP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lNTP.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNTP.ForeColor = System.Drawing.Color.Navy;
            this.lNTP.Location = new System.Drawing.Point(410, 215);
            this.lNTP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lNTP.Name = "lNTP";
            this.lNTP.Size = new System.Drawing.Size(370, 40);
            this.lNTP.TabIndex = 12;
            this.lNTP.Text = "TEAM Server";
            this.lNTP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lNTP.Click += new System.EventHandler(this.lNTP_Click);
            // 
            // lNTPServerTitle
            // 
            this.lNTPServerTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNTPServerTitle.Location = new System.Drawing.Point(20, 270);
            this.lNTPServerTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lNTPServerTitle.Name = "lNTPServerTitle";
            this.lNTPServerTitle.Size = new System.Drawing.Size(370, 40);
            this.lNTPServerTitle.TabIndex = 13;
            this.lNTPServerTitle.Text = "NTP Server";
            this.lNTPServerTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lNTPServerTitle.Click += new System.EventHandler(this.lNTPServer_Click);
            // 
            // lNTPServer
            // 
            this.lNTPServer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lNTPServer.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNTPServer.ForeColor = System.Drawing.Color.Navy;
            this.lNTPServer.Location = new System.Drawing.Point(410, 270);
            this.lNTPServer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lNTPServer.Name = "lNTPServer";
            this.lNTPServer.Size = new System.Drawing.Size(370, 40);
            this.lNTPServer.TabIndex = 14;
            this.lNTPServer.Text = "";
            this.lNTPServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lNTPServer.Click += new System.EventHandler(this.lNTPServer_Click);
            // 
            // lPingResult
            // 
            this.lPingResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPingResult.Location = new System.Drawing.Point(20, 340);
            this.lPingResult.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lPingResult.Name = "lPingResult";
            this.lPingResult.Size = new System.Drawing.Size(760, 40);
            this.lPingResult.TabIndex = 15;
            this.lPingResult.Text = "";
            this.lPingResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.pnlBot.TabIndex = 16;
            // 
            // tlpBot
            // 
            this.tlpBot.ColumnCount = 3;
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpBot.Controls.Add(this.btnCancel, 0, 0);
            this.tlpBot.Controls.Add(this.btnPing, 1, 0);
            this.tlpBot.Controls.Add(this.btnSave, 2, 0);
            this.tlpBot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBot.Location = new System.Drawing.Point(0, 0);
            this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBot.RowCount = 1;
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.Name = "tlpBot";
            this.tlpBot.Size = new System.Drawing.Size(800, 60);
            this.tlpBot.TabIndex = 17;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(266, 60);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPing
            // 
            this.btnPing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPing.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPing.Location = new System.Drawing.Point(266, 0);
            this.btnPing.Margin = new System.Windows.Forms.Padding(0);
            this.btnPing.Name = "btnPing";
            this.btnPing.Size = new System.Drawing.Size(266, 60);
            this.btnPing.TabIndex = 19;
            this.btnPing.Text = "Ping";
            this.btnPing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPing.Click += new System.EventHandler(this.btnPing_Click);
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(532, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(266, 60);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgAdminNetwork
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.pnlKB);
            this.Controls.Add(this.lIPTitle);
            this.Controls.Add(this.lIP);
            this.Controls.Add(this.lTypeTitle);
            this.Controls.Add(this.lType);
            this.Controls.Add(this.lServicesTitle);
            this.Controls.Add(this.lServices);
            this.Controls.Add(this.lNTPTitle);
            this.Controls.Add(this.lNTP);
            this.Controls.Add(this.lNTPServerTitle);
            this.Controls.Add(this.lNTPServer);
            this.Controls.Add(this.lPingResult);
            this.Controls.Add(this.pnlBot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgAdminNetwork";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "dlgAdminNetwork";
            this.Shown += new System.EventHandler(this.dlgAdminNetwork_Shown);
            this.tlpBot.ResumeLayout(false);
            this.pnlBot.ResumeLayout(false);
            this.pnlKB.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Panel pnlKB;
        private CALVETOR.ucANKeyboard kb;
        private System.Windows.Forms.Label lDot;
        private System.Windows.Forms.Label lKBDone;
        private System.Windows.Forms.Label lIPTitle;
        private System.Windows.Forms.Label lIP;
        private System.Windows.Forms.Label lTypeTitle;
        private System.Windows.Forms.Label lType;
        private System.Windows.Forms.Label lServicesTitle;
        private System.Windows.Forms.Label lServices;
        private System.Windows.Forms.Label lNTPTitle;
        private System.Windows.Forms.Label lNTP;
        private System.Windows.Forms.Label lNTPServerTitle;
        private System.Windows.Forms.Label lNTPServer;
        private System.Windows.Forms.Label lPingResult;
        private System.Windows.Forms.Panel pnlBot;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Label btnPing;
        private System.Windows.Forms.Label btnSave;
    }
}
