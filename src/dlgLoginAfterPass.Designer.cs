namespace CALVETOR
{
    partial class dlgLoginAfterPass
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
            this.lPrompt = new System.Windows.Forms.Label();
            this.lID = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.lTitle = new System.Windows.Forms.Label();
            this.pnlBadge = new System.Windows.Forms.Panel();
            this.ucKP = new CALVETOR.ucKepad();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.tlpBot.SuspendLayout();
            this.SuspendLayout();
            // 
            // lPrompt
            // 
            this.lPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPrompt.Location = new System.Drawing.Point(0, 72);
            this.lPrompt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lPrompt.Name = "lPrompt";
            this.lPrompt.Size = new System.Drawing.Size(440, 40);
            this.lPrompt.TabIndex = 0;
            this.lPrompt.Text = "Prompt";
            this.lPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lID
            // 
            this.lID.BackColor = System.Drawing.Color.Transparent;
            this.lID.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lID.Location = new System.Drawing.Point(0, 125);
            this.lID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lID.Name = "lID";
            this.lID.Size = new System.Drawing.Size(440, 40);
            this.lID.TabIndex = 0;
            this.lID.Text = "0000";
            this.lID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(800, 51);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.Transparent;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(440, 40);
            this.lTitle.TabIndex = 10;
            this.lTitle.Text = "Login After Pass";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBadge
            // 
            this.pnlBadge.BackColor = System.Drawing.Color.Transparent;
            this.pnlBadge.BackgroundImage = global::CALVETOR.Properties.Resources.IScan_Prox;
            this.pnlBadge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBadge.Location = new System.Drawing.Point(41, 163);
            this.pnlBadge.Margin = new System.Windows.Forms.Padding(2);
            this.pnlBadge.Name = "pnlBadge";
            this.pnlBadge.Size = new System.Drawing.Size(359, 253);
            this.pnlBadge.TabIndex = 11;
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
            // tlpBot
            // 
            this.tlpBot.ColumnCount = 1;
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.Controls.Add(this.pb, 0, 1);
            this.tlpBot.Controls.Add(this.btnCancel, 0, 0);
            this.tlpBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpBot.Location = new System.Drawing.Point(0, 425);
            this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBot.Name = "tlpBot";
            this.tlpBot.RowCount = 2;
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tlpBot.Size = new System.Drawing.Size(800, 55);
            this.tlpBot.TabIndex = 12;
            // 
            // pb
            // 
            this.pb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb.Location = new System.Drawing.Point(0, 51);
            this.pb.Margin = new System.Windows.Forms.Padding(0);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(800, 4);
            this.pb.Step = 1;
            this.pb.TabIndex = 0;
            // 
            // dlgLoginAfterPass
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.tlpBot);
            this.Controls.Add(this.pnlBadge);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.ucKP);
            this.Controls.Add(this.lID);
            this.Controls.Add(this.lPrompt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgLoginAfterPass";
            this.Text = "dlgLoginAfterPass";
            this.Shown += new System.EventHandler(this.dlgLoginAfterPass_Shown);
            this.tlpBot.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lPrompt;
        private System.Windows.Forms.Label lID;
        private ucKepad ucKP;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Panel pnlBadge;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.ProgressBar pb;
    }
}
