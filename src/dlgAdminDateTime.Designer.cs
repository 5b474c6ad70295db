namespace CALVETOR {
    partial class dlgAdminDateTime {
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
            this.lSyncTitle = new System.Windows.Forms.Label();
            this.lSync = new System.Windows.Forms.Label();
            this.pnlManual = new System.Windows.Forms.Panel();
            this.lYearTitle = new System.Windows.Forms.Label();
            this.lYear = new System.Windows.Forms.Label();
            this.lMonthTitle = new System.Windows.Forms.Label();
            this.lMonth = new System.Windows.Forms.Label();
            this.lDayTitle = new System.Windows.Forms.Label();
            this.lDay = new System.Windows.Forms.Label();
            this.lTimeTitle = new System.Windows.Forms.Label();
            this.ucTM = new CALVETOR.ucTime();
            this.pnlBot = new System.Windows.Forms.Panel();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Label();
            this.pnlManual.SuspendLayout();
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
            this.lTitle.Text = "Date / Time";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lSyncTitle
            // 
            this.lSyncTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSyncTitle.Location = new System.Drawing.Point(20, 60);
            this.lSyncTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lSyncTitle.Name = "lSyncTitle";
            this.lSyncTitle.Size = new System.Drawing.Size(370, 40);
            this.lSyncTitle.TabIndex = 1;
            this.lSyncTitle.Text = "Time Source";
            this.lSyncTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lSyncTitle.Click += new System.EventHandler(this.lSync_Click);
            // 
            // lSync
            // 
            this.lSync.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lSync.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSync.ForeColor = System.Drawing.Color.Navy;
            this.lSync.Location = new System.Drawing.Point(410, 60);
            this.lSync.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lSync.Name = "lSync";
            this.lSync.Size = new System.Drawing.Size(370, 40);
            this.lSync.TabIndex = 2;
            this.lSync.Text = "Manual";
            this.lSync.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lSync.Click += new System.EventHandler(this.lSync_Click);
            // 
            // pnlManual
            // 
            this.pnlManual.Controls.Add(this.lYearTitle);
            this.pnlManual.Controls.Add(this.lYear);
            this.pnlManual.Controls.Add(this.lMonthTitle);
            this.pnlManual.Controls.Add(this.lMonth);
            this.pnlManual.Controls.Add(this.lDayTitle);
            this.pnlManual.Controls.Add(this.lDay);
            this.pnlManual.Controls.Add(this.lTimeTitle);
            this.pnlManual.Controls.Add(this.ucTM);
            this.pnlManual.Location = new System.Drawing.Point(0, 115);
            this.pnlManual.Margin = new System.Windows.Forms.Padding(0);
            this.pnlManual.Name = "pnlManual";
            this.pnlManual.Size = new System.Drawing.Size(800, 290);
            this.pnlManual.TabIndex = 3;
            // 
            // lYearTitle
            // 
            this.lYearTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lYearTitle.Location = new System.Drawing.Point(20, 0);
            this.lYearTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lYearTitle.Name = "lYearTitle";
            this.lYearTitle.Size = new System.Drawing.Size(370, 40);
            this.lYearTitle.TabIndex = 4;
            this.lYearTitle.Text = "Year";
            this.lYearTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lYearTitle.Click += new System.EventHandler(this.lYear_Click);
            // 
            // lYear
            // 
            this.lYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lYear.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lYear.ForeColor = System.Drawing.Color.Navy;
            this.lYear.Location = new System.Drawing.Point(410, 0);
            this.lYear.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lYear.Name = "lYear";
            this.lYear.Size = new System.Drawing.Size(370, 40);
            this.lYear.TabIndex = 5;
            this.lYear.Text = "2000";
            this.lYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lYear.Click += new System.EventHandler(this.lYear_Click);
            // 
            // lMonthTitle
            // 
            this.lMonthTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMonthTitle.Location = new System.Drawing.Point(20, 55);
            this.lMonthTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lMonthTitle.Name = "lMonthTitle";
            this.lMonthTitle.Size = new System.Drawing.Size(370, 40);
            this.lMonthTitle.TabIndex = 6;
            this.lMonthTitle.Text = "Month";
            this.lMonthTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lMonthTitle.Click += new System.EventHandler(this.lMonth_Click);
            // 
            // lMonth
            // 
            this.lMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lMonth.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMonth.ForeColor = System.Drawing.Color.Navy;
            this.lMonth.Location = new System.Drawing.Point(410, 55);
            this.lMonth.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lMonth.Name = "lMonth";
            this.lMonth.Size = new System.Drawing.Size(370, 40);
            this.lMonth.TabIndex = 7;
            this.lMonth.Text = "01";
            this.lMonth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lMonth.Click += new System.EventHandler(this.lMonth_Click);
            // 
            // lDayTitle
            // 
            this.lDayTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDayTitle.Location = new System.Drawing.Point(20, 110);
            this.lDayTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lDayTitle.Name = "lDayTitle";
            this.lDayTitle.Size = new System.Drawing.Size(370, 40);
            this.lDayTitle.TabIndex = 8;
            this.lDayTitle.Text = "Day";
            this.lDayTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lDayTitle.Click += new System.EventHandler(this.lDay_Click);
            // 
            // lDay
            // 
            this.lDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lDay.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDay.ForeColor = System.Drawing.Color.Navy;
            this.lDay.Location = new System.Drawing.Point(410, 110);
            this.lDay.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lDay.Name = "lDay";
            this.lDay.Size = new System.Drawing.Size(370, 40);
            this.lDay.TabIndex = 9;
            this.lDay.Text = "01";
            this.lDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lDay.Click += new System.EventHandler(this.lDay_Click);
            // 
            // lTimeTitle
            // 
            this.lTimeTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTimeTitle.Location = new System.Drawing.Point(20, 204);
            this.lTimeTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTimeTitle.Name = "lTimeTitle";
            this.lTimeTitle.Size = new System.Drawing.Size(370, 40);
            this.lTimeTitle.TabIndex = 10;
            this.lTimeTitle.Text = "Time";
            this.lTimeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTM
            // 
            this.ucTM.BackColor = System.Drawing.Color.Transparent;
            this.ucTM.Location = new System.Drawing.Point(400, 165);
            this.ucTM.Name = "ucTM";
            this.ucTM.Size = new System.Drawing.Size(391, 79);
            this.ucTM.TabIndex = 11;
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
            this.pnlBot.TabIndex = 12;
            // 
            // tlpBot
            // 
            this.tlpBot.ColumnCount = 2;
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBot.Controls.Add(this.btnCancel, 0, 0);
            this.tlpBot.Controls.Add(this.btnSave, 1, 0);
            this.tlpBot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBot.Location = new System.Drawing.Point(0, 0);
            this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBot.RowCount = 1;
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.Name = "tlpBot";
            this.tlpBot.Size = new System.Drawing.Size(800, 60);
            this.tlpBot.TabIndex = 13;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(400, 60);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(400, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(400, 60);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgAdminDateTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.lSyncTitle);
            this.Controls.Add(this.lSync);
            this.Controls.Add(this.pnlManual);
            this.Controls.Add(this.pnlBot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgAdminDateTime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "dlgAdminDateTime";
            this.Shown += new System.EventHandler(this.dlgAdminDateTime_Shown);
            this.tlpBot.ResumeLayout(false);
            this.pnlBot.ResumeLayout(false);
            this.pnlManual.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label lSyncTitle;
        private System.Windows.Forms.Label lSync;
        private System.Windows.Forms.Panel pnlManual;
        private System.Windows.Forms.Label lYearTitle;
        private System.Windows.Forms.Label lYear;
        private System.Windows.Forms.Label lMonthTitle;
        private System.Windows.Forms.Label lMonth;
        private System.Windows.Forms.Label lDayTitle;
        private System.Windows.Forms.Label lDay;
        private System.Windows.Forms.Label lTimeTitle;
        private CALVETOR.ucTime ucTM;
        private System.Windows.Forms.Panel pnlBot;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Label btnSave;
    }
}
