namespace CALVETOR
{
	partial class dlgPIN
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lPrompt = new System.Windows.Forms.Label();
			this.lPIN = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Label();
			this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
			this.pb = new System.Windows.Forms.ProgressBar();
			this.lDebugOpPIN = new System.Windows.Forms.Label();
			this.lPINStar = new System.Windows.Forms.Label();
			this.pbPINHide = new System.Windows.Forms.PictureBox();
			this.pbPINShow = new System.Windows.Forms.PictureBox();
			this.lDebugOpRetries = new System.Windows.Forms.Label();
			this.lDebugMaxRetry = new System.Windows.Forms.Label();
			this.ucKP = new CALVETOR.ucKepad();
			this.lDebugExpire = new System.Windows.Forms.Label();
			this.lDebugTimer = new System.Windows.Forms.Label();
			this.tlpBot.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbPINHide)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPINShow)).BeginInit();
			this.SuspendLayout();
			// 
			// lPrompt
			// 
			this.lPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
			this.lPrompt.Location = new System.Drawing.Point(0, 165);
			this.lPrompt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lPrompt.Name = "lPrompt";
			this.lPrompt.Size = new System.Drawing.Size(440, 40);
			this.lPrompt.TabIndex = 0;
			this.lPrompt.Text = "Prompt";
			this.lPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lPIN
			// 
			this.lPIN.BackColor = System.Drawing.Color.Lavender;
			this.lPIN.Font = new System.Drawing.Font("Courier New", 20F);
			this.lPIN.Location = new System.Drawing.Point(108, 223);
			this.lPIN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lPIN.Name = "lPIN";
			this.lPIN.Size = new System.Drawing.Size(219, 40);
			this.lPIN.TabIndex = 0;
			this.lPIN.Text = "0000";
			this.lPIN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
			this.btnCancel.Location = new System.Drawing.Point(0, 0);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(800, 42);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// tlpBot
			// 
			this.tlpBot.ColumnCount = 1;
			this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpBot.Controls.Add(this.pb, 0, 1);
			this.tlpBot.Controls.Add(this.btnCancel, 0, 0);
			this.tlpBot.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tlpBot.Location = new System.Drawing.Point(0, 434);
			this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
			this.tlpBot.Name = "tlpBot";
			this.tlpBot.RowCount = 2;
			this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
			this.tlpBot.Size = new System.Drawing.Size(800, 46);
			this.tlpBot.TabIndex = 12;
			// 
			// pb
			// 
			this.pb.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pb.Location = new System.Drawing.Point(0, 42);
			this.pb.Margin = new System.Windows.Forms.Padding(0);
			this.pb.Name = "pb";
			this.pb.Size = new System.Drawing.Size(800, 4);
			this.pb.Step = 1;
			this.pb.TabIndex = 0;
			// 
			// lDebugOpPIN
			// 
			this.lDebugOpPIN.AutoSize = true;
			this.lDebugOpPIN.Location = new System.Drawing.Point(44, 9);
			this.lDebugOpPIN.Name = "lDebugOpPIN";
			this.lDebugOpPIN.Size = new System.Drawing.Size(54, 13);
			this.lDebugOpPIN.TabIndex = 13;
			this.lDebugOpPIN.Text = "debug pin";
			// 
			// lPINStar
			// 
			this.lPINStar.BackColor = System.Drawing.Color.Lavender;
			this.lPINStar.Font = new System.Drawing.Font("Courier New", 20F);
			this.lPINStar.Location = new System.Drawing.Point(108, 288);
			this.lPINStar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lPINStar.Name = "lPINStar";
			this.lPINStar.Size = new System.Drawing.Size(219, 40);
			this.lPINStar.TabIndex = 0;
			this.lPINStar.Text = "****";
			this.lPINStar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pbPINHide
			// 
			this.pbPINHide.Image = global::CALVETOR.Properties.Resources.pinHide;
			this.pbPINHide.Location = new System.Drawing.Point(340, 218);
			this.pbPINHide.Name = "pbPINHide";
			this.pbPINHide.Size = new System.Drawing.Size(68, 41);
			this.pbPINHide.TabIndex = 14;
			this.pbPINHide.TabStop = false;
			this.pbPINHide.Click += new System.EventHandler(this.pbShowHide_Click);
			// 
			// pbPINShow
			// 
			this.pbPINShow.Image = global::CALVETOR.Properties.Resources.pinShow;
			this.pbPINShow.Location = new System.Drawing.Point(340, 288);
			this.pbPINShow.Name = "pbPINShow";
			this.pbPINShow.Size = new System.Drawing.Size(68, 41);
			this.pbPINShow.TabIndex = 14;
			this.pbPINShow.TabStop = false;
			this.pbPINShow.Click += new System.EventHandler(this.pbShowHide_Click);
			// 
			// lDebugOpRetries
			// 
			this.lDebugOpRetries.AutoSize = true;
			this.lDebugOpRetries.Location = new System.Drawing.Point(44, 30);
			this.lDebugOpRetries.Name = "lDebugOpRetries";
			this.lDebugOpRetries.Size = new System.Drawing.Size(60, 13);
			this.lDebugOpRetries.TabIndex = 13;
			this.lDebugOpRetries.Text = "debug retry";
			// 
			// lDebugMaxRetry
			// 
			this.lDebugMaxRetry.AutoSize = true;
			this.lDebugMaxRetry.Location = new System.Drawing.Point(137, 9);
			this.lDebugMaxRetry.Name = "lDebugMaxRetry";
			this.lDebugMaxRetry.Size = new System.Drawing.Size(60, 13);
			this.lDebugMaxRetry.TabIndex = 13;
			this.lDebugMaxRetry.Text = "debug retry";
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
			// lDebugExpire
			// 
			this.lDebugExpire.AutoSize = true;
			this.lDebugExpire.Location = new System.Drawing.Point(44, 58);
			this.lDebugExpire.Name = "lDebugExpire";
			this.lDebugExpire.Size = new System.Drawing.Size(68, 13);
			this.lDebugExpire.TabIndex = 13;
			this.lDebugExpire.Text = "debug expire";
			// 
			// lDebugTimer
			// 
			this.lDebugTimer.AutoSize = true;
			this.lDebugTimer.Location = new System.Drawing.Point(137, 30);
			this.lDebugTimer.Name = "lDebugTimer";
			this.lDebugTimer.Size = new System.Drawing.Size(62, 13);
			this.lDebugTimer.TabIndex = 13;
			this.lDebugTimer.Text = "debug timer";
			// 
			// dlgPIN
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(800, 480);
			this.ControlBox = false;
			this.Controls.Add(this.pbPINShow);
			this.Controls.Add(this.pbPINHide);
			this.Controls.Add(this.lDebugTimer);
			this.Controls.Add(this.lDebugMaxRetry);
			this.Controls.Add(this.lDebugExpire);
			this.Controls.Add(this.lDebugOpRetries);
			this.Controls.Add(this.lDebugOpPIN);
			this.Controls.Add(this.tlpBot);
			this.Controls.Add(this.ucKP);
			this.Controls.Add(this.lPINStar);
			this.Controls.Add(this.lPIN);
			this.Controls.Add(this.lPrompt);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "dlgPIN";
			this.Text = "dlgPIN";
			this.Shown += new System.EventHandler(this.dlgPIN_Shown);
			this.tlpBot.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbPINHide)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPINShow)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lPrompt;
		private System.Windows.Forms.Label lPIN;
		private ucKepad ucKP;
		private System.Windows.Forms.Label btnCancel;
		private System.Windows.Forms.TableLayoutPanel tlpBot;
		private System.Windows.Forms.ProgressBar pb;
		private System.Windows.Forms.Label lDebugOpPIN;
		private System.Windows.Forms.Label lPINStar;
		private System.Windows.Forms.PictureBox pbPINHide;
		private System.Windows.Forms.PictureBox pbPINShow;
		private System.Windows.Forms.Label lDebugOpRetries;
		private System.Windows.Forms.Label lDebugMaxRetry;
		private System.Windows.Forms.Label lDebugExpire;
		private System.Windows.Forms.Label lDebugTimer;
	}
}
