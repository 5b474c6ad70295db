namespace CALVETOR
{
    partial class dlgAdminOperationMode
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

        private void InitializeComponent()
        {
            this.lTitle = new System.Windows.Forms.Label();
            this.rbESDTest = new System.Windows.Forms.RadioButton();
            this.rbAccessControl = new System.Windows.Forms.RadioButton();
            this.rbTimeClock = new System.Windows.Forms.RadioButton();
            this.pnlBot = new System.Windows.Forms.Panel();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.pnlAC = new System.Windows.Forms.Panel();
            this.cbxACESDPrompt = new System.Windows.Forms.CheckBox();
            this.cbxACESDPassCurrent = new System.Windows.Forms.CheckBox();
            this.cbxACCode = new System.Windows.Forms.CheckBox();
            this.cbxACCert = new System.Windows.Forms.CheckBox();
            this.pnlTC = new System.Windows.Forms.Panel();
            this.cbxTimeClockESDTest = new System.Windows.Forms.CheckBox();
            this.cbxTimeClockCode = new System.Windows.Forms.CheckBox();
            this.cbxTimeClockOut = new System.Windows.Forms.CheckBox();
            this.cbxTimeClockIn = new System.Windows.Forms.CheckBox();
            this.pnlESD = new System.Windows.Forms.Panel();
            this.cbxESDPrint = new System.Windows.Forms.CheckBox();
            this.cbxESDLoginAfterPass = new System.Windows.Forms.CheckBox();
            this.cbxESDNoLoginRelay = new System.Windows.Forms.CheckBox();
            this.cbxESDAnalog = new System.Windows.Forms.CheckBox();
            this.cbxESDCert = new System.Windows.Forms.CheckBox();
            this.cbxESDTestOverride = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlBot.SuspendLayout();
            this.tlpBot.SuspendLayout();
            this.pnlAC.SuspendLayout();
            this.pnlTC.SuspendLayout();
            this.pnlESD.SuspendLayout();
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
            this.lTitle.Size = new System.Drawing.Size(1213, 30);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "Operation Mode";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitle.Click += new System.EventHandler(this.lTitle_Click);
            // 
            // rbESDTest
            // 
            this.rbESDTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbESDTest.Location = new System.Drawing.Point(28, 185);
            this.rbESDTest.Margin = new System.Windows.Forms.Padding(0);
            this.rbESDTest.Name = "rbESDTest";
            this.rbESDTest.Size = new System.Drawing.Size(197, 89);
            this.rbESDTest.TabIndex = 2;
            this.rbESDTest.TabStop = true;
            this.rbESDTest.Text = "ESD Test";
            this.rbESDTest.UseVisualStyleBackColor = true;
            this.rbESDTest.Click += new System.EventHandler(this.rbModes_Click);
            // 
            // rbAccessControl
            // 
            this.rbAccessControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAccessControl.Location = new System.Drawing.Point(28, 96);
            this.rbAccessControl.Margin = new System.Windows.Forms.Padding(0);
            this.rbAccessControl.Name = "rbAccessControl";
            this.rbAccessControl.Size = new System.Drawing.Size(197, 89);
            this.rbAccessControl.TabIndex = 2;
            this.rbAccessControl.TabStop = true;
            this.rbAccessControl.Text = "Access Control";
            this.rbAccessControl.UseVisualStyleBackColor = true;
            this.rbAccessControl.Click += new System.EventHandler(this.rbModes_Click);
            // 
            // rbTimeClock
            // 
            this.rbTimeClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTimeClock.Location = new System.Drawing.Point(28, 274);
            this.rbTimeClock.Margin = new System.Windows.Forms.Padding(0);
            this.rbTimeClock.Name = "rbTimeClock";
            this.rbTimeClock.Size = new System.Drawing.Size(197, 89);
            this.rbTimeClock.TabIndex = 2;
            this.rbTimeClock.TabStop = true;
            this.rbTimeClock.Text = "Time Clock";
            this.rbTimeClock.UseVisualStyleBackColor = true;
            this.rbTimeClock.Click += new System.EventHandler(this.rbModes_Click);
            // 
            // pnlBot
            // 
            this.pnlBot.BackColor = System.Drawing.Color.Lavender;
            this.pnlBot.Controls.Add(this.tlpBot);
            this.pnlBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBot.Location = new System.Drawing.Point(0, 769);
            this.pnlBot.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBot.Name = "pnlBot";
            this.pnlBot.Size = new System.Drawing.Size(1213, 60);
            this.pnlBot.TabIndex = 3;
            // 
            // tlpBot
            // 
            this.tlpBot.ColumnCount = 2;
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBot.Controls.Add(this.btnSave, 1, 0);
            this.tlpBot.Controls.Add(this.btnCancel, 0, 0);
            this.tlpBot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBot.Location = new System.Drawing.Point(0, 0);
            this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBot.Name = "tlpBot";
            this.tlpBot.RowCount = 1;
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBot.Size = new System.Drawing.Size(1213, 60);
            this.tlpBot.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(606, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(607, 60);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(606, 60);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlAC
            // 
            this.pnlAC.Controls.Add(this.cbxACESDPrompt);
            this.pnlAC.Controls.Add(this.cbxACESDPassCurrent);
            this.pnlAC.Controls.Add(this.cbxACCode);
            this.pnlAC.Controls.Add(this.cbxACCert);
            this.pnlAC.Location = new System.Drawing.Point(768, 185);
            this.pnlAC.Name = "pnlAC";
            this.pnlAC.Size = new System.Drawing.Size(478, 370);
            this.pnlAC.TabIndex = 4;
            this.pnlAC.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // cbxACESDPrompt
            // 
            this.cbxACESDPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxACESDPrompt.Location = new System.Drawing.Point(25, 232);
            this.cbxACESDPrompt.Name = "cbxACESDPrompt";
            this.cbxACESDPrompt.Size = new System.Drawing.Size(444, 63);
            this.cbxACESDPrompt.TabIndex = 0;
            this.cbxACESDPrompt.Text = "When ESD pass status expired, \r\nshow ESD test prompt";
            this.cbxACESDPrompt.UseVisualStyleBackColor = true;
            this.cbxACESDPrompt.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // cbxACESDPassCurrent
            // 
            this.cbxACESDPassCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxACESDPassCurrent.Location = new System.Drawing.Point(25, 174);
            this.cbxACESDPassCurrent.Name = "cbxACESDPassCurrent";
            this.cbxACESDPassCurrent.Size = new System.Drawing.Size(444, 50);
            this.cbxACESDPassCurrent.TabIndex = 0;
            this.cbxACESDPassCurrent.Text = "Current ESD Pass Status";
            this.cbxACESDPassCurrent.UseVisualStyleBackColor = true;
            this.cbxACESDPassCurrent.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // cbxACCode
            // 
            this.cbxACCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxACCode.Location = new System.Drawing.Point(25, 116);
            this.cbxACCode.Name = "cbxACCode";
            this.cbxACCode.Size = new System.Drawing.Size(444, 50);
            this.cbxACCode.TabIndex = 0;
            this.cbxACCode.Text = "Code Entry";
            this.cbxACCode.UseVisualStyleBackColor = true;
            this.cbxACCode.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // cbxACCert
            // 
            this.cbxACCert.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxACCert.Location = new System.Drawing.Point(25, 58);
            this.cbxACCert.Name = "cbxACCert";
            this.cbxACCert.Size = new System.Drawing.Size(444, 50);
            this.cbxACCert.TabIndex = 0;
            this.cbxACCert.Text = "Certification Required";
            this.cbxACCert.UseVisualStyleBackColor = true;
            this.cbxACCert.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // pnlTC
            // 
            this.pnlTC.Controls.Add(this.cbxTimeClockESDTest);
            this.pnlTC.Controls.Add(this.cbxTimeClockCode);
            this.pnlTC.Controls.Add(this.cbxTimeClockOut);
            this.pnlTC.Controls.Add(this.cbxTimeClockIn);
            this.pnlTC.Location = new System.Drawing.Point(122, 418);
            this.pnlTC.Name = "pnlTC";
            this.pnlTC.Size = new System.Drawing.Size(478, 370);
            this.pnlTC.TabIndex = 5;
            this.pnlTC.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // cbxTimeClockESDTest
            // 
            this.cbxTimeClockESDTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxTimeClockESDTest.Location = new System.Drawing.Point(25, 238);
            this.cbxTimeClockESDTest.Name = "cbxTimeClockESDTest";
            this.cbxTimeClockESDTest.Size = new System.Drawing.Size(444, 50);
            this.cbxTimeClockESDTest.TabIndex = 0;
            this.cbxTimeClockESDTest.Text = "ESD Test after clock IN";
            this.cbxTimeClockESDTest.UseVisualStyleBackColor = true;
            this.cbxTimeClockESDTest.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // cbxTimeClockCode
            // 
            this.cbxTimeClockCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxTimeClockCode.Location = new System.Drawing.Point(25, 174);
            this.cbxTimeClockCode.Name = "cbxTimeClockCode";
            this.cbxTimeClockCode.Size = new System.Drawing.Size(444, 50);
            this.cbxTimeClockCode.TabIndex = 0;
            this.cbxTimeClockCode.Text = "Code Entry";
            this.cbxTimeClockCode.UseVisualStyleBackColor = true;
            this.cbxTimeClockCode.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // cbxTimeClockOut
            // 
            this.cbxTimeClockOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxTimeClockOut.Location = new System.Drawing.Point(25, 116);
            this.cbxTimeClockOut.Name = "cbxTimeClockOut";
            this.cbxTimeClockOut.Size = new System.Drawing.Size(444, 50);
            this.cbxTimeClockOut.TabIndex = 0;
            this.cbxTimeClockOut.Text = "Clock OUT";
            this.cbxTimeClockOut.UseVisualStyleBackColor = true;
            this.cbxTimeClockOut.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // cbxTimeClockIn
            // 
            this.cbxTimeClockIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxTimeClockIn.Location = new System.Drawing.Point(25, 58);
            this.cbxTimeClockIn.Name = "cbxTimeClockIn";
            this.cbxTimeClockIn.Size = new System.Drawing.Size(444, 50);
            this.cbxTimeClockIn.TabIndex = 0;
            this.cbxTimeClockIn.Text = "Clock IN";
            this.cbxTimeClockIn.UseVisualStyleBackColor = true;
            this.cbxTimeClockIn.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // pnlESD
            // 
            this.pnlESD.Controls.Add(this.cbxESDPrint);
            this.pnlESD.Controls.Add(this.cbxESDLoginAfterPass);
            this.pnlESD.Controls.Add(this.cbxESDNoLoginRelay);
            this.pnlESD.Controls.Add(this.cbxESDAnalog);
            this.pnlESD.Controls.Add(this.cbxESDCert);
            this.pnlESD.Controls.Add(this.cbxESDTestOverride);
            this.pnlESD.Location = new System.Drawing.Point(260, 42);
            this.pnlESD.Name = "pnlESD";
            this.pnlESD.Size = new System.Drawing.Size(478, 370);
            this.pnlESD.TabIndex = 5;
            this.pnlESD.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // cbxESDPrint
            // 
            this.cbxESDPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxESDPrint.Location = new System.Drawing.Point(25, 305);
            this.cbxESDPrint.Name = "cbxESDPrint";
            this.cbxESDPrint.Size = new System.Drawing.Size(444, 50);
            this.cbxESDPrint.TabIndex = 0;
            this.cbxESDPrint.Text = "Print Receipt After Passed Test";
            this.cbxESDPrint.UseVisualStyleBackColor = true;
            this.cbxESDPrint.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // cbxESDLoginAfterPass
            // 
            this.cbxESDLoginAfterPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxESDLoginAfterPass.Location = new System.Drawing.Point(25, 247);
            this.cbxESDLoginAfterPass.Name = "cbxESDLoginAfterPass";
            this.cbxESDLoginAfterPass.Size = new System.Drawing.Size(444, 50);
            this.cbxESDLoginAfterPass.TabIndex = 0;
            this.cbxESDLoginAfterPass.Text = "Login after Passed ESD Test";
            this.cbxESDLoginAfterPass.UseVisualStyleBackColor = true;
            this.cbxESDLoginAfterPass.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // cbxESDNoLoginRelay
            // 
            this.cbxESDNoLoginRelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxESDNoLoginRelay.Location = new System.Drawing.Point(25, 189);
            this.cbxESDNoLoginRelay.Name = "cbxESDNoLoginRelay";
            this.cbxESDNoLoginRelay.Size = new System.Drawing.Size(444, 50);
            this.cbxESDNoLoginRelay.TabIndex = 0;
            this.cbxESDNoLoginRelay.Text = "No Login ESD Pass activates relay";
            this.cbxESDNoLoginRelay.UseVisualStyleBackColor = true;
            this.cbxESDNoLoginRelay.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // cbxESDAnalog
            // 
            this.cbxESDAnalog.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxESDAnalog.Location = new System.Drawing.Point(25, 131);
            this.cbxESDAnalog.Name = "cbxESDAnalog";
            this.cbxESDAnalog.Size = new System.Drawing.Size(444, 50);
            this.cbxESDAnalog.TabIndex = 0;
            this.cbxESDAnalog.Text = "Show ESD test analog values";
            this.cbxESDAnalog.UseVisualStyleBackColor = true;
            this.cbxESDAnalog.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // cbxESDCert
            // 
            this.cbxESDCert.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxESDCert.Location = new System.Drawing.Point(25, 15);
            this.cbxESDCert.Name = "cbxESDCert";
            this.cbxESDCert.Size = new System.Drawing.Size(444, 50);
            this.cbxESDCert.TabIndex = 0;
            this.cbxESDCert.Text = "Certification Required";
            this.cbxESDCert.UseVisualStyleBackColor = true;
            this.cbxESDCert.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // cbxESDTestOverride
            // 
            this.cbxESDTestOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxESDTestOverride.Location = new System.Drawing.Point(25, 73);
            this.cbxESDTestOverride.Name = "cbxESDTestOverride";
            this.cbxESDTestOverride.Size = new System.Drawing.Size(444, 50);
            this.cbxESDTestOverride.TabIndex = 0;
            this.cbxESDTestOverride.Text = "ESD Test Override";
            this.cbxESDTestOverride.UseVisualStyleBackColor = true;
            this.cbxESDTestOverride.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel4.Location = new System.Drawing.Point(240, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(3, 480);
            this.panel4.TabIndex = 6;
            // 
            // dlgAdminOperationMode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(1213, 829);
            this.ControlBox = false;
            this.Controls.Add(this.pnlBot);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.pnlESD);
            this.Controls.Add(this.pnlTC);
            this.Controls.Add(this.pnlAC);
            this.Controls.Add(this.rbTimeClock);
            this.Controls.Add(this.rbAccessControl);
            this.Controls.Add(this.rbESDTest);
            this.Controls.Add(this.lTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgAdminOperationMode";
            this.Text = "dlgAdminOperationMode";
            this.Shown += new System.EventHandler(this.dlgAdminOperationMode_Shown);
            this.Click += new System.EventHandler(this.ctrl_Click);
            this.pnlBot.ResumeLayout(false);
            this.tlpBot.ResumeLayout(false);
            this.pnlAC.ResumeLayout(false);
            this.pnlTC.ResumeLayout(false);
            this.pnlESD.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.RadioButton rbESDTest;
        private System.Windows.Forms.RadioButton rbAccessControl;
        private System.Windows.Forms.RadioButton rbTimeClock;
        private System.Windows.Forms.Panel pnlBot;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.Label btnSave;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Panel pnlAC;
        private System.Windows.Forms.CheckBox cbxACESDPrompt;
        private System.Windows.Forms.CheckBox cbxACESDPassCurrent;
        private System.Windows.Forms.CheckBox cbxACCode;
        private System.Windows.Forms.Panel pnlTC;
        private System.Windows.Forms.CheckBox cbxTimeClockESDTest;
        private System.Windows.Forms.CheckBox cbxTimeClockCode;
        private System.Windows.Forms.CheckBox cbxTimeClockOut;
        private System.Windows.Forms.CheckBox cbxTimeClockIn;
        private System.Windows.Forms.Panel pnlESD;
        private System.Windows.Forms.CheckBox cbxESDNoLoginRelay;
        private System.Windows.Forms.CheckBox cbxESDAnalog;
        private System.Windows.Forms.CheckBox cbxESDTestOverride;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox cbxESDLoginAfterPass;
        private System.Windows.Forms.CheckBox cbxESDPrint;
        private System.Windows.Forms.CheckBox cbxACCert;
        private System.Windows.Forms.CheckBox cbxESDCert;
    }
}
