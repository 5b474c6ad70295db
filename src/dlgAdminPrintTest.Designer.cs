namespace CALVETOR {
    partial class dlgAdminPrintTest {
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
            this.lPrinterTitle = new System.Windows.Forms.Label();
            this.lPrinter = new System.Windows.Forms.Label();
            this.cbxName = new System.Windows.Forms.CheckBox();
            this.cbxLoc = new System.Windows.Forms.CheckBox();
            this.cbxTime = new System.Windows.Forms.CheckBox();
            this.cbxESDTest = new System.Windows.Forms.CheckBox();
            this.cbxExpires = new System.Windows.Forms.CheckBox();
            this.cbxAnalog = new System.Windows.Forms.CheckBox();
            this.cbxDashes = new System.Windows.Forms.CheckBox();
            this.pnlBot = new System.Windows.Forms.Panel();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Label();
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
            this.lTitle.Text = "Print Test";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lPrinterTitle
            // 
            this.lPrinterTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPrinterTitle.Location = new System.Drawing.Point(20, 50);
            this.lPrinterTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lPrinterTitle.Name = "lPrinterTitle";
            this.lPrinterTitle.Size = new System.Drawing.Size(370, 40);
            this.lPrinterTitle.TabIndex = 1;
            this.lPrinterTitle.Text = "Printer";
            this.lPrinterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lPrinter
            // 
            this.lPrinter.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPrinter.ForeColor = System.Drawing.Color.Navy;
            this.lPrinter.Location = new System.Drawing.Point(410, 50);
            this.lPrinter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lPrinter.Name = "lPrinter";
            this.lPrinter.Size = new System.Drawing.Size(370, 40);
            this.lPrinter.TabIndex = 2;
            this.lPrinter.Text = "";
            this.lPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxName
            // 
            this.cbxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxName.Location = new System.Drawing.Point(60, 120);
            this.cbxName.Name = "cbxName";
            this.cbxName.Size = new System.Drawing.Size(320, 40);
            this.cbxName.TabIndex = 3;
            this.cbxName.Text = "Name";
            this.cbxName.UseVisualStyleBackColor = true;
            // 
            // cbxLoc
            // 
            this.cbxLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxLoc.Location = new System.Drawing.Point(60, 175);
            this.cbxLoc.Name = "cbxLoc";
            this.cbxLoc.Size = new System.Drawing.Size(320, 40);
            this.cbxLoc.TabIndex = 4;
            this.cbxLoc.Text = "Location";
            this.cbxLoc.UseVisualStyleBackColor = true;
            // 
            // cbxTime
            // 
            this.cbxTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxTime.Location = new System.Drawing.Point(60, 230);
            this.cbxTime.Name = "cbxTime";
            this.cbxTime.Size = new System.Drawing.Size(320, 40);
            this.cbxTime.TabIndex = 5;
            this.cbxTime.Text = "Time";
            this.cbxTime.UseVisualStyleBackColor = true;
            // 
            // cbxESDTest
            // 
            this.cbxESDTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxESDTest.Location = new System.Drawing.Point(60, 285);
            this.cbxESDTest.Name = "cbxESDTest";
            this.cbxESDTest.Size = new System.Drawing.Size(320, 40);
            this.cbxESDTest.TabIndex = 6;
            this.cbxESDTest.Text = "ESD Test";
            this.cbxESDTest.UseVisualStyleBackColor = true;
            // 
            // cbxExpires
            // 
            this.cbxExpires.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxExpires.Location = new System.Drawing.Point(430, 120);
            this.cbxExpires.Name = "cbxExpires";
            this.cbxExpires.Size = new System.Drawing.Size(320, 40);
            this.cbxExpires.TabIndex = 7;
            this.cbxExpires.Text = "Expires";
            this.cbxExpires.UseVisualStyleBackColor = true;
            // 
            // cbxAnalog
            // 
            this.cbxAnalog.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxAnalog.Location = new System.Drawing.Point(430, 175);
            this.cbxAnalog.Name = "cbxAnalog";
            this.cbxAnalog.Size = new System.Drawing.Size(320, 40);
            this.cbxAnalog.TabIndex = 8;
            this.cbxAnalog.Text = "Analog";
            this.cbxAnalog.UseVisualStyleBackColor = true;
            // 
            // cbxDashes
            // 
            this.cbxDashes.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDashes.Location = new System.Drawing.Point(430, 230);
            this.cbxDashes.Name = "cbxDashes";
            this.cbxDashes.Size = new System.Drawing.Size(320, 40);
            this.cbxDashes.TabIndex = 9;
            this.cbxDashes.Text = "Dashes";
            this.cbxDashes.UseVisualStyleBackColor = true;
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
            this.pnlBot.TabIndex = 10;
            // 
            // tlpBot
            // 
            this.tlpBot.ColumnCount = 3;
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpBot.Controls.Add(this.btnCancel, 0, 0);
            this.tlpBot.Controls.Add(this.btnPrint, 1, 0);
            this.tlpBot.Controls.Add(this.btnSave, 2, 0);
            this.tlpBot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBot.Location = new System.Drawing.Point(0, 0);
            this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBot.RowCount = 1;
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.Name = "tlpBot";
            this.tlpBot.Size = new System.Drawing.Size(800, 60);
            this.tlpBot.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(266, 60);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(266, 0);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(266, 60);
            this.btnPrint.TabIndex = 13;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(532, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(266, 60);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgAdminPrintTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.lPrinterTitle);
            this.Controls.Add(this.lPrinter);
            this.Controls.Add(this.cbxName);
            this.Controls.Add(this.cbxLoc);
            this.Controls.Add(this.cbxTime);
            this.Controls.Add(this.cbxESDTest);
            this.Controls.Add(this.cbxExpires);
            this.Controls.Add(this.cbxAnalog);
            this.Controls.Add(this.cbxDashes);
            this.Controls.Add(this.pnlBot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgAdminPrintTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "dlgAdminPrintTest";
            this.Shown += new System.EventHandler(this.dlgAdminPrintTest_Shown);
            this.tlpBot.ResumeLayout(false);
            this.pnlBot.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label lPrinterTitle;
        private System.Windows.Forms.Label lPrinter;
        private System.Windows.Forms.CheckBox cbxName;
        private System.Windows.Forms.CheckBox cbxLoc;
        private System.Windows.Forms.CheckBox cbxTime;
        private System.Windows.Forms.CheckBox cbxESDTest;
        private System.Windows.Forms.CheckBox cbxExpires;
        private System.Windows.Forms.CheckBox cbxAnalog;
        private System.Windows.Forms.CheckBox cbxDashes;
        private System.Windows.Forms.Panel pnlBot;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Label btnPrint;
        private System.Windows.Forms.Label btnSave;
    }
}
