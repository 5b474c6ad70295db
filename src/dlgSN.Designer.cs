namespace CALVETOR
{
	partial class dlgSN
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
			this.lLocName = new System.Windows.Forms.Label();
			this.lSN = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Label();
			this.lPrompt = new System.Windows.Forms.Label();
			this.ucKP = new CALVETOR.ucKepad();
			this.SuspendLayout();
			// 
			// lLocName
			// 
			this.lLocName.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
			this.lLocName.Location = new System.Drawing.Point(1, 2);
			this.lLocName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lLocName.Name = "lLocName";
			this.lLocName.Size = new System.Drawing.Size(440, 40);
			this.lLocName.TabIndex = 14;
			this.lLocName.Text = "Factory Setup - Serail Number";
			this.lLocName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lSN
			// 
			this.lSN.BackColor = System.Drawing.Color.Transparent;
			this.lSN.Font = new System.Drawing.Font("Courier New", 20F);
			this.lSN.Location = new System.Drawing.Point(97, 195);
			this.lSN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lSN.Name = "lSN";
			this.lSN.Size = new System.Drawing.Size(269, 35);
			this.lSN.TabIndex = 11;
			this.lSN.Text = "123456789012";
			this.lSN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.GhostWhite;
			this.btnCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
			this.btnCancel.Location = new System.Drawing.Point(0, 430);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(800, 50);
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lPrompt
			// 
			this.lPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
			this.lPrompt.Location = new System.Drawing.Point(5, 119);
			this.lPrompt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lPrompt.Name = "lPrompt";
			this.lPrompt.Size = new System.Drawing.Size(430, 61);
			this.lPrompt.TabIndex = 13;
			this.lPrompt.Text = "Enter 12 Digit SN";
			this.lPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ucKP
			// 
			this.ucKP.BackColor = System.Drawing.Color.Transparent;
			this.ucKP.Location = new System.Drawing.Point(440, 15);
			this.ucKP.Margin = new System.Windows.Forms.Padding(0);
			this.ucKP.Name = "ucKP";
			this.ucKP.Size = new System.Drawing.Size(315, 401);
			this.ucKP.TabIndex = 0;
			// 
			// dlgSN
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.SkyBlue;
			this.ClientSize = new System.Drawing.Size(800, 480);
			this.ControlBox = false;
			this.Controls.Add(this.lLocName);
			this.Controls.Add(this.lSN);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lPrompt);
			this.Controls.Add(this.ucKP);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "dlgSN";
			this.Text = "dlgSN";
			this.Shown += new System.EventHandler(this.dlgSN_Shown);
			this.ResumeLayout(false);

		}

		#endregion

		private ucKepad ucKP;
		private System.Windows.Forms.Label lLocName;
		private System.Windows.Forms.Label lSN;
		private System.Windows.Forms.Label btnCancel;
		private System.Windows.Forms.Label lPrompt;
	}
}
