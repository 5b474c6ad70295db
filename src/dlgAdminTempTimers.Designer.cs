namespace CALVETOR {
    partial class dlgAdminTempTimers {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.lTitleTimerLED = new System.Windows.Forms.Label();
            this.lTimerLED = new System.Windows.Forms.Label();
            this.lTitleRelay = new System.Windows.Forms.Label();
            this.lTitleTimerESDTest = new System.Windows.Forms.Label();
            this.lTimerRelay = new System.Windows.Forms.Label();
            this.lTimerESDTest = new System.Windows.Forms.Label();
            this.lTitleOther = new System.Windows.Forms.Label();
            this.pnlBot = new System.Windows.Forms.Panel();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Label();
            this.bntReset = new System.Windows.Forms.Label();
            this.lTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lCorF = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRestartTOD = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lHours = new System.Windows.Forms.Label();
            this.lAdminTimeout = new System.Windows.Forms.Label();
            this.lAdminTimeoutTitle = new System.Windows.Forms.Label();
            this.lHursEnaDis = new System.Windows.Forms.Label();
            this.lLoginAfterPassTitle = new System.Windows.Forms.Label();
            this.lLoginAfterPass = new System.Windows.Forms.Label();
            this.pnlBot.SuspendLayout();
            this.tlpBot.SuspendLayout();
            this.SuspendLayout();
            // 
            // lTitleTimerLED
            // 
            this.lTitleTimerLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleTimerLED.Location = new System.Drawing.Point(360, 207);
            this.lTitleTimerLED.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTitleTimerLED.Name = "lTitleTimerLED";
            this.lTitleTimerLED.Size = new System.Drawing.Size(250, 30);
            this.lTitleTimerLED.TabIndex = 2;
            this.lTitleTimerLED.Text = "Test Result";
            this.lTitleTimerLED.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lTitleTimerLED.Click += new System.EventHandler(this.lTimerLED_Click);
            // 
            // lTimerLED
            // 
            this.lTimerLED.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lTimerLED.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTimerLED.ForeColor = System.Drawing.Color.Navy;
            this.lTimerLED.Location = new System.Drawing.Point(619, 207);
            this.lTimerLED.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTimerLED.Name = "lTimerLED";
            this.lTimerLED.Size = new System.Drawing.Size(154, 30);
            this.lTimerLED.TabIndex = 2;
            this.lTimerLED.Text = "00";
            this.lTimerLED.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lTimerLED.Click += new System.EventHandler(this.lTimerLED_Click);
            // 
            // lTitleRelay
            // 
            this.lTitleRelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleRelay.Location = new System.Drawing.Point(360, 161);
            this.lTitleRelay.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTitleRelay.Name = "lTitleRelay";
            this.lTitleRelay.Size = new System.Drawing.Size(250, 30);
            this.lTitleRelay.TabIndex = 2;
            this.lTitleRelay.Text = "Relay";
            this.lTitleRelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lTitleRelay.Click += new System.EventHandler(this.lRelay_Click);
            // 
            // lTitleTimerESDTest
            // 
            this.lTitleTimerESDTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleTimerESDTest.Location = new System.Drawing.Point(360, 253);
            this.lTitleTimerESDTest.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTitleTimerESDTest.Name = "lTitleTimerESDTest";
            this.lTitleTimerESDTest.Size = new System.Drawing.Size(250, 30);
            this.lTitleTimerESDTest.TabIndex = 2;
            this.lTitleTimerESDTest.Text = "Test Timeout";
            this.lTitleTimerESDTest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lTitleTimerESDTest.Click += new System.EventHandler(this.lTimerESDTest_Click);
            // 
            // lTimerRelay
            // 
            this.lTimerRelay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lTimerRelay.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTimerRelay.ForeColor = System.Drawing.Color.Navy;
            this.lTimerRelay.Location = new System.Drawing.Point(619, 161);
            this.lTimerRelay.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTimerRelay.Name = "lTimerRelay";
            this.lTimerRelay.Size = new System.Drawing.Size(154, 30);
            this.lTimerRelay.TabIndex = 2;
            this.lTimerRelay.Text = "00";
            this.lTimerRelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lTimerRelay.Click += new System.EventHandler(this.lRelay_Click);
            // 
            // lTimerESDTest
            // 
            this.lTimerESDTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lTimerESDTest.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTimerESDTest.ForeColor = System.Drawing.Color.Navy;
            this.lTimerESDTest.Location = new System.Drawing.Point(619, 253);
            this.lTimerESDTest.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTimerESDTest.Name = "lTimerESDTest";
            this.lTimerESDTest.Size = new System.Drawing.Size(154, 30);
            this.lTimerESDTest.TabIndex = 2;
            this.lTimerESDTest.Text = "00";
            this.lTimerESDTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lTimerESDTest.Click += new System.EventHandler(this.lTimerESDTest_Click);
            // 
            // lTitleOther
            // 
            this.lTitleOther.BackColor = System.Drawing.Color.Lavender;
            this.lTitleOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleOther.Location = new System.Drawing.Point(360, 54);
            this.lTitleOther.Margin = new System.Windows.Forms.Padding(0);
            this.lTitleOther.Name = "lTitleOther";
            this.lTitleOther.Size = new System.Drawing.Size(413, 42);
            this.lTitleOther.TabIndex = 2;
            this.lTitleOther.Text = "Timers (sec)";
            this.lTitleOther.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.Lavender;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(800, 30);
            this.lTitle.TabIndex = 4;
            this.lTitle.Text = "Temp / Timers";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Lavender;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 54);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(320, 42);
            this.label1.TabIndex = 2;
            this.label1.Text = "Temperature";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 116);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(163, 30);
            this.label2.TabIndex = 2;
            this.label2.Text = "Display";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Click += new System.EventHandler(this.lCorF_Click);
            // 
            // lCorF
            // 
            this.lCorF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lCorF.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lCorF.ForeColor = System.Drawing.Color.Navy;
            this.lCorF.Location = new System.Drawing.Point(170, 116);
            this.lCorF.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lCorF.Name = "lCorF";
            this.lCorF.Size = new System.Drawing.Size(159, 30);
            this.lCorF.TabIndex = 2;
            this.lCorF.Text = "Celsius";
            this.lCorF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lCorF.Click += new System.EventHandler(this.lCorF_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Lavender;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(16, 160);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(320, 42);
            this.label3.TabIndex = 2;
            this.label3.Text = "Daily Restart";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRestartTOD
            // 
            this.btnRestartTOD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestartTOD.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestartTOD.ForeColor = System.Drawing.Color.Navy;
            this.btnRestartTOD.Location = new System.Drawing.Point(16, 223);
            this.btnRestartTOD.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnRestartTOD.Name = "btnRestartTOD";
            this.btnRestartTOD.Size = new System.Drawing.Size(320, 30);
            this.btnRestartTOD.TabIndex = 2;
            this.btnRestartTOD.Text = "01:00";
            this.btnRestartTOD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRestartTOD.Click += new System.EventHandler(this.btnDailyRestart_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Lavender;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 271);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(320, 42);
            this.label4.TabIndex = 2;
            this.label4.Text = "Hours of Operation";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lHours
            // 
            this.lHours.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHours.Location = new System.Drawing.Point(21, 346);
            this.lHours.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lHours.Name = "lHours";
            this.lHours.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lHours.Size = new System.Drawing.Size(315, 74);
            this.lHours.TabIndex = 2;
            this.lHours.Text = "08:00 - 18:00\r\n1\r\n2";
            this.lHours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lAdminTimeout
            // 
            this.lAdminTimeout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lAdminTimeout.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAdminTimeout.ForeColor = System.Drawing.Color.Navy;
            this.lAdminTimeout.Location = new System.Drawing.Point(619, 115);
            this.lAdminTimeout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lAdminTimeout.Name = "lAdminTimeout";
            this.lAdminTimeout.Size = new System.Drawing.Size(154, 30);
            this.lAdminTimeout.TabIndex = 2;
            this.lAdminTimeout.Text = "00";
            this.lAdminTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lAdminTimeout.Click += new System.EventHandler(this.lAdminTimeout_Click);
            // 
            // lAdminTimeoutTitle
            // 
            this.lAdminTimeoutTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAdminTimeoutTitle.Location = new System.Drawing.Point(360, 115);
            this.lAdminTimeoutTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lAdminTimeoutTitle.Name = "lAdminTimeoutTitle";
            this.lAdminTimeoutTitle.Size = new System.Drawing.Size(250, 30);
            this.lAdminTimeoutTitle.TabIndex = 2;
            this.lAdminTimeoutTitle.Text = "Admin Timeout";
            this.lAdminTimeoutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lAdminTimeoutTitle.Click += new System.EventHandler(this.lAdminTimeout_Click);
            // 
            // lHursEnaDis
            // 
            this.lHursEnaDis.BackColor = System.Drawing.Color.Lavender;
            this.lHursEnaDis.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHursEnaDis.Location = new System.Drawing.Point(16, 313);
            this.lHursEnaDis.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lHursEnaDis.Name = "lHursEnaDis";
            this.lHursEnaDis.Size = new System.Drawing.Size(320, 30);
            this.lHursEnaDis.TabIndex = 2;
            this.lHursEnaDis.Text = "Enabled";
            this.lHursEnaDis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lLoginAfterPassTitle
            // 
            this.lLoginAfterPassTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLoginAfterPassTitle.Location = new System.Drawing.Point(360, 299);
            this.lLoginAfterPassTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lLoginAfterPassTitle.Name = "lLoginAfterPassTitle";
            this.lLoginAfterPassTitle.Size = new System.Drawing.Size(250, 64);
            this.lLoginAfterPassTitle.TabIndex = 2;
            this.lLoginAfterPassTitle.Text = "Login After Passed ESD Test";
            this.lLoginAfterPassTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lLoginAfterPassTitle.Click += new System.EventHandler(this.lLAP_Click);
            // 
            // lLoginAfterPass
            // 
            this.lLoginAfterPass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lLoginAfterPass.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLoginAfterPass.ForeColor = System.Drawing.Color.Navy;
            this.lLoginAfterPass.Location = new System.Drawing.Point(619, 299);
            this.lLoginAfterPass.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lLoginAfterPass.Name = "lLoginAfterPass";
            this.lLoginAfterPass.Size = new System.Drawing.Size(154, 30);
            this.lLoginAfterPass.TabIndex = 2;
            this.lLoginAfterPass.Text = "00";
            this.lLoginAfterPass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lLoginAfterPass.Click += new System.EventHandler(this.lLAP_Click);
            // 
            // dlgAdminTempTimers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.pnlBot);
            this.Controls.Add(this.btnRestartTOD);
            this.Controls.Add(this.lCorF);
            this.Controls.Add(this.lTimerRelay);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lHours);
            this.Controls.Add(this.lHursEnaDis);
            this.Controls.Add(this.lLoginAfterPassTitle);
            this.Controls.Add(this.lAdminTimeoutTitle);
            this.Controls.Add(this.lTitleTimerESDTest);
            this.Controls.Add(this.lTitleRelay);
            this.Controls.Add(this.lTitleTimerLED);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lTitleOther);
            this.Controls.Add(this.lLoginAfterPass);
            this.Controls.Add(this.lAdminTimeout);
            this.Controls.Add(this.lTimerESDTest);
            this.Controls.Add(this.lTimerLED);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgAdminTempTimers";
            this.Text = "dlgAdminSLStatus";
            this.Shown += new System.EventHandler(this.dlgAdminSLStatus_Shown);
            this.pnlBot.ResumeLayout(false);
            this.tlpBot.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lTitleTimerLED;
        private System.Windows.Forms.Label lTimerLED;
        private System.Windows.Forms.Label lTitleRelay;
        private System.Windows.Forms.Label lTitleTimerESDTest;
        private System.Windows.Forms.Label lTimerRelay;
        private System.Windows.Forms.Label lTimerESDTest;
        private System.Windows.Forms.Label lTitleOther;
        private System.Windows.Forms.Panel pnlBot;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.Label btnSave;
        private System.Windows.Forms.Label btnClose;
        private System.Windows.Forms.Label bntReset;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lCorF;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label btnRestartTOD;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lHours;
        private System.Windows.Forms.Label lAdminTimeout;
        private System.Windows.Forms.Label lAdminTimeoutTitle;
        private System.Windows.Forms.Label lHursEnaDis;
        private System.Windows.Forms.Label lLoginAfterPassTitle;
        private System.Windows.Forms.Label lLoginAfterPass;
    }
}
