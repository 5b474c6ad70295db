namespace CALVETOR {
    partial class dlgAdminDisable {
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
            this.lDateTitle = new System.Windows.Forms.Label();
            this.lDate = new System.Windows.Forms.Label();
            this.lTimeTitle = new System.Windows.Forms.Label();
            this.ucTM = new CALVETOR.ucTime();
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
            this.lTitle.Text = "Disable";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lDateTitle
            // 
            this.lDateTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDateTitle.Location = new System.Drawing.Point(20, 100);
            this.lDateTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lDateTitle.Name = "lDateTitle";
            this.lDateTitle.Size = new System.Drawing.Size(370, 40);
            this.lDateTitle.TabIndex = 1;
            this.lDateTitle.Text = "Disable Until";
            this.lDateTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lDateTitle.Click += new System.EventHandler(this.lDate_Click);
            // 
            // lDate
            // 
            this.lDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lDate.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDate.ForeColor = System.Drawing.Color.Navy;
            this.lDate.Location = new System.Drawing.Point(410, 100);
            this.lDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lDate.Name = "lDate";
            this.lDate.Size = new System.Drawing.Size(370, 40);
            this.lDate.TabIndex = 2;
            this.lDate.Text = "2000-01-01";
            this.lDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lDate.Click += new System.EventHandler(this.lDate_Click);
            // 
            // lTimeTitle
            // 
            this.lTimeTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTimeTitle.Location = new System.Drawing.Point(20, 194);
            this.lTimeTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTimeTitle.Name = "lTimeTitle";
            this.lTimeTitle.Size = new System.Drawing.Size(370, 40);
            this.lTimeTitle.TabIndex = 3;
            this.lTimeTitle.Text = "Time";
            this.lTimeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTM
            // 
            this.ucTM.BackColor = System.Drawing.Color.Transparent;
            this.ucTM.Location = new System.Drawing.Point(400, 155);
            this.ucTM.Name = "ucTM";
            this.ucTM.Size = new System.Drawing.Size(391, 79);
            this.ucTM.TabIndex = 4;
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
            this.pnlBot.TabIndex = 5;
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
            this.tlpBot.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(400, 60);
            this.btnCancel.TabIndex = 7;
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
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Disable";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgAdminDisable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.lDateTitle);
            this.Controls.Add(this.lDate);
            this.Controls.Add(this.lTimeTitle);
            this.Controls.Add(this.ucTM);
            this.Controls.Add(this.pnlBot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgAdminDisable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "dlgAdminDisable";
            this.Shown += new System.EventHandler(this.dlgAdminDisable_Shown);
            this.tlpBot.ResumeLayout(false);
            this.pnlBot.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label lDateTitle;
        private System.Windows.Forms.Label lDate;
        private System.Windows.Forms.Label lTimeTitle;
        private CALVETOR.ucTime ucTM;
        private System.Windows.Forms.Panel pnlBot;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Label btnSave;
    }
}
