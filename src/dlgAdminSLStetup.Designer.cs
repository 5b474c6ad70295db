namespace CALVETOR {
    partial class dlgAdminSLStetup {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lTitleLevels = new System.Windows.Forms.Label();
            this.pnlBot = new System.Windows.Forms.Panel();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Label();
            this.bntReset = new System.Windows.Forms.Label();
            this.dgR = new System.Windows.Forms.DataGridView();
            this.lFont = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgL = new System.Windows.Forms.DataGridView();
            this.lFontSmall = new System.Windows.Forms.Label();
            this.lFontFixed = new System.Windows.Forms.Label();
            this.pnlBot.SuspendLayout();
            this.tlpBot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgL)).BeginInit();
            this.SuspendLayout();
            // 
            // lTitleLevels
            // 
            this.lTitleLevels.BackColor = System.Drawing.Color.Lavender;
            this.lTitleLevels.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleLevels.Location = new System.Drawing.Point(0, 0);
            this.lTitleLevels.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTitleLevels.Name = "lTitleLevels";
            this.lTitleLevels.Size = new System.Drawing.Size(250, 40);
            this.lTitleLevels.TabIndex = 2;
            this.lTitleLevels.Text = "ESD Test Levels";
            this.lTitleLevels.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // dgR
            // 
            this.dgR.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgR.Location = new System.Drawing.Point(251, 75);
            this.dgR.Name = "dgR";
            this.dgR.Size = new System.Drawing.Size(549, 337);
            this.dgR.TabIndex = 5;
            this.dgR.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgr_CellClick);
            // 
            // lFont
            // 
            this.lFont.AutoSize = true;
            this.lFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFont.Location = new System.Drawing.Point(11, 387);
            this.lFont.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lFont.Name = "lFont";
            this.lFont.Size = new System.Drawing.Size(55, 25);
            this.lFont.TabIndex = 19;
            this.lFont.Text = "Font";
            this.lFont.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Lavender;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(250, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(549, 40);
            this.label1.TabIndex = 2;
            this.label1.Text = "SmartLog Setup";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgL
            // 
            this.dgL.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgL.Location = new System.Drawing.Point(0, 80);
            this.dgL.Name = "dgL";
            this.dgL.Size = new System.Drawing.Size(245, 283);
            this.dgL.TabIndex = 5;
            this.dgL.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgl_CellClick);
            // 
            // lFontSmall
            // 
            this.lFontSmall.AutoSize = true;
            this.lFontSmall.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFontSmall.Location = new System.Drawing.Point(170, 388);
            this.lFontSmall.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lFontSmall.Name = "lFontSmall";
            this.lFontSmall.Size = new System.Drawing.Size(96, 24);
            this.lFontSmall.TabIndex = 19;
            this.lFontSmall.Text = "Font small";
            this.lFontSmall.Visible = false;
            // 
            // lFontFixed
            // 
            this.lFontFixed.AutoSize = true;
            this.lFontFixed.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFontFixed.Location = new System.Drawing.Point(85, 387);
            this.lFontFixed.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lFontFixed.Name = "lFontFixed";
            this.lFontFixed.Size = new System.Drawing.Size(55, 25);
            this.lFontFixed.TabIndex = 19;
            this.lFontFixed.Text = "Font";
            this.lFontFixed.Visible = false;
            // 
            // dlgAdminSLStetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lFontSmall);
            this.Controls.Add(this.lFontFixed);
            this.Controls.Add(this.lFont);
            this.Controls.Add(this.dgL);
            this.Controls.Add(this.dgR);
            this.Controls.Add(this.pnlBot);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lTitleLevels);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgAdminSLStetup";
            this.Text = "dlgAdminSLStatus";
            this.Shown += new System.EventHandler(this.dlgAdminSLStatus_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.dlgAdminSLStetup_Paint);
            this.pnlBot.ResumeLayout(false);
            this.tlpBot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lTitleLevels;
        private System.Windows.Forms.Panel pnlBot;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.Label btnSave;
        private System.Windows.Forms.Label btnClose;
        private System.Windows.Forms.Label bntReset;
        private System.Windows.Forms.DataGridView dgR;
        private System.Windows.Forms.Label lFont;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgL;
        private System.Windows.Forms.Label lFontSmall;
        private System.Windows.Forms.Label lFontFixed;
    }
}
