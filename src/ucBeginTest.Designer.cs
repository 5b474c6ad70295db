namespace CALVETOR
{
    partial class ucBeginTest
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lPrompt = new System.Windows.Forms.Label();
            this.pnlW = new System.Windows.Forms.Panel();
            this.pnlF = new System.Windows.Forms.Panel();
            this.lTimer = new System.Windows.Forms.Label();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Label();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.t = new System.Windows.Forms.Timer(this.components);
            this.tlpBot.SuspendLayout();
            this.SuspendLayout();
            // 
            // lPrompt
            // 
            this.lPrompt.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lPrompt.Dock = System.Windows.Forms.DockStyle.Top;
            this.lPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPrompt.Location = new System.Drawing.Point(0, 0);
            this.lPrompt.Margin = new System.Windows.Forms.Padding(0);
            this.lPrompt.Name = "lPrompt";
            this.lPrompt.Size = new System.Drawing.Size(800, 60);
            this.lPrompt.TabIndex = 0;
            this.lPrompt.Text = "Begin Test";
            this.lPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlW
            // 
            this.pnlW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlW.Location = new System.Drawing.Point(30, 75);
            this.pnlW.Margin = new System.Windows.Forms.Padding(0);
            this.pnlW.Name = "pnlW";
            this.pnlW.Size = new System.Drawing.Size(350, 280);
            this.pnlW.TabIndex = 1;
            // 
            // pnlF
            // 
            this.pnlF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlF.Location = new System.Drawing.Point(420, 75);
            this.pnlF.Margin = new System.Windows.Forms.Padding(0);
            this.pnlF.Name = "pnlF";
            this.pnlF.Size = new System.Drawing.Size(350, 280);
            this.pnlF.TabIndex = 2;
            // 
            // lTimer
            // 
            this.lTimer.BackColor = System.Drawing.Color.Transparent;
            this.lTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTimer.Location = new System.Drawing.Point(0, 362);
            this.lTimer.Margin = new System.Windows.Forms.Padding(0);
            this.lTimer.Name = "lTimer";
            this.lTimer.Size = new System.Drawing.Size(800, 55);
            this.lTimer.TabIndex = 3;
            this.lTimer.Text = "10";
            this.lTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpBot
            // 
            this.tlpBot.ColumnCount = 1;
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.Controls.Add(this.pb, 0, 1);
            this.tlpBot.Controls.Add(this.btnCancel, 0, 0);
            this.tlpBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpBot.Location = new System.Drawing.Point(0, 422);
            this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBot.Name = "tlpBot";
            this.tlpBot.RowCount = 2;
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpBot.Size = new System.Drawing.Size(800, 58);
            this.tlpBot.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(800, 52);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pb
            // 
            this.pb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb.Location = new System.Drawing.Point(0, 52);
            this.pb.Margin = new System.Windows.Forms.Padding(0);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(800, 6);
            this.pb.Step = 1;
            this.pb.TabIndex = 1;
            // 
            // t
            // 
            this.t.Interval = 100;
            this.t.Tick += new System.EventHandler(this.t_Tick);
            // 
            // ucBeginTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.Controls.Add(this.lTimer);
            this.Controls.Add(this.pnlF);
            this.Controls.Add(this.pnlW);
            this.Controls.Add(this.tlpBot);
            this.Controls.Add(this.lPrompt);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucBeginTest";
            this.Size = new System.Drawing.Size(800, 480);
            this.VisibleChanged += new System.EventHandler(this.ucBeginTest_VisibleChanged);
            this.tlpBot.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lPrompt;
        private System.Windows.Forms.Panel pnlW;
        private System.Windows.Forms.Panel pnlF;
        private System.Windows.Forms.Label lTimer;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.ProgressBar pb;
        private System.Windows.Forms.Timer t;
    }
}
