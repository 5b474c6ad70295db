namespace CALVETOR {
    partial class dlgAdminDewPoint {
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
            this.lEnaTitle = new System.Windows.Forms.Label();
            this.lEna = new System.Windows.Forms.Label();
            this.lRHTitle = new System.Windows.Forms.Label();
            this.lRH = new System.Windows.Forms.Label();
            this.lTempTitle = new System.Windows.Forms.Label();
            this.lTemp = new System.Windows.Forms.Label();
            this.pnlBot = new System.Windows.Forms.Panel();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Label();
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
            this.lTitle.Text = "Dew Point";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lEnaTitle
            // 
            this.lEnaTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lEnaTitle.Location = new System.Drawing.Point(20, 120);
            this.lEnaTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lEnaTitle.Name = "lEnaTitle";
            this.lEnaTitle.Size = new System.Drawing.Size(370, 40);
            this.lEnaTitle.TabIndex = 1;
            this.lEnaTitle.Text = "Dew Point Trigger";
            this.lEnaTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lEnaTitle.Click += new System.EventHandler(this.lEna_Click);
            // 
            // lEna
            // 
            this.lEna.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lEna.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lEna.ForeColor = System.Drawing.Color.Navy;
            this.lEna.Location = new System.Drawing.Point(410, 120);
            this.lEna.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lEna.Name = "lEna";
            this.lEna.Size = new System.Drawing.Size(370, 40);
            this.lEna.TabIndex = 2;
            this.lEna.Text = "Disabled";
            this.lEna.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lEna.Click += new System.EventHandler(this.lEna_Click);
            // 
            // lRHTitle
            // 
            this.lRHTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lRHTitle.Location = new System.Drawing.Point(20, 175);
            this.lRHTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lRHTitle.Name = "lRHTitle";
            this.lRHTitle.Size = new System.Drawing.Size(370, 40);
            this.lRHTitle.TabIndex = 3;
            this.lRHTitle.Text = "Humidity Limit (%)";
            this.lRHTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lRHTitle.Click += new System.EventHandler(this.lRH_Click);
            // 
            // lRH
            // 
            this.lRH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lRH.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lRH.ForeColor = System.Drawing.Color.Navy;
            this.lRH.Location = new System.Drawing.Point(410, 175);
            this.lRH.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lRH.Name = "lRH";
            this.lRH.Size = new System.Drawing.Size(370, 40);
            this.lRH.TabIndex = 4;
            this.lRH.Text = "50";
            this.lRH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lRH.Click += new System.EventHandler(this.lRH_Click);
            // 
            // lTempTitle
            // 
            this.lTempTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTempTitle.Location = new System.Drawing.Point(20, 230);
            this.lTempTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTempTitle.Name = "lTempTitle";
            this.lTempTitle.Size = new System.Drawing.Size(370, 40);
            this.lTempTitle.TabIndex = 5;
            this.lTempTitle.Text = "Temperature Limit";
            this.lTempTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lTempTitle.Click += new System.EventHandler(this.lTemp_Click);
            // 
            // lTemp
            // 
            this.lTemp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lTemp.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTemp.ForeColor = System.Drawing.Color.Navy;
            this.lTemp.Location = new System.Drawing.Point(410, 230);
            this.lTemp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTemp.Name = "lTemp";
            this.lTemp.Size = new System.Drawing.Size(370, 40);
            this.lTemp.TabIndex = 6;
            this.lTemp.Text = "20";
            this.lTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lTemp.Click += new System.EventHandler(this.lTemp_Click);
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
            this.pnlBot.TabIndex = 7;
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
            this.tlpBot.TabIndex = 8;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(400, 60);
            this.btnCancel.TabIndex = 9;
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
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "OK";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgAdminDewPoint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.lEnaTitle);
            this.Controls.Add(this.lEna);
            this.Controls.Add(this.lRHTitle);
            this.Controls.Add(this.lRH);
            this.Controls.Add(this.lTempTitle);
            this.Controls.Add(this.lTemp);
            this.Controls.Add(this.pnlBot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgAdminDewPoint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "dlgAdminDewPoint";
            this.Shown += new System.EventHandler(this.dlgAdminDewPoint_Shown);
            this.tlpBot.ResumeLayout(false);
            this.pnlBot.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label lEnaTitle;
        private System.Windows.Forms.Label lEna;
        private System.Windows.Forms.Label lRHTitle;
        private System.Windows.Forms.Label lRH;
        private System.Windows.Forms.Label lTempTitle;
        private System.Windows.Forms.Label lTemp;
        private System.Windows.Forms.Panel pnlBot;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Label btnSave;
    }
}
