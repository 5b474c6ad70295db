namespace CALVETOR {
    partial class dlgAdminCamera {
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
            this.lCountTitle = new System.Windows.Forms.Label();
            this.lCount = new System.Windows.Forms.Label();
            this.pnlBot = new System.Windows.Forms.Panel();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Label();
            this.btnCapture = new System.Windows.Forms.Label();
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
            this.lTitle.Text = "Camera";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lCountTitle
            // 
            this.lCountTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lCountTitle.Location = new System.Drawing.Point(20, 180);
            this.lCountTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lCountTitle.Name = "lCountTitle";
            this.lCountTitle.Size = new System.Drawing.Size(370, 40);
            this.lCountTitle.TabIndex = 1;
            this.lCountTitle.Text = "Screen Captures";
            this.lCountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lCount
            // 
            this.lCount.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lCount.ForeColor = System.Drawing.Color.Navy;
            this.lCount.Location = new System.Drawing.Point(410, 180);
            this.lCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lCount.Name = "lCount";
            this.lCount.Size = new System.Drawing.Size(370, 40);
            this.lCount.TabIndex = 2;
            this.lCount.Text = "0";
            this.lCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpBot.Controls.Add(this.btnClose, 0, 0);
            this.tlpBot.Controls.Add(this.btnDelete, 1, 0);
            this.tlpBot.Controls.Add(this.btnCapture, 2, 0);
            this.tlpBot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBot.Location = new System.Drawing.Point(0, 0);
            this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBot.RowCount = 1;
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.Name = "tlpBot";
            this.tlpBot.Size = new System.Drawing.Size(800, 60);
            this.tlpBot.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(266, 60);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(266, 0);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(266, 60);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCapture
            // 
            this.btnCapture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCapture.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapture.Location = new System.Drawing.Point(532, 0);
            this.btnCapture.Margin = new System.Windows.Forms.Padding(0);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(266, 60);
            this.btnCapture.TabIndex = 7;
            this.btnCapture.Text = "Capture";
            this.btnCapture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // dlgAdminCamera
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.lCountTitle);
            this.Controls.Add(this.lCount);
            this.Controls.Add(this.pnlBot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgAdminCamera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "dlgAdminCamera";
            this.Shown += new System.EventHandler(this.dlgAdminCamera_Shown);
            this.tlpBot.ResumeLayout(false);
            this.pnlBot.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label lCountTitle;
        private System.Windows.Forms.Label lCount;
        private System.Windows.Forms.Panel pnlBot;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.Label btnClose;
        private System.Windows.Forms.Label btnDelete;
        private System.Windows.Forms.Label btnCapture;
    }
}
