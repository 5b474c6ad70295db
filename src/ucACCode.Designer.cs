namespace CALVETOR
{
    partial class ucACCode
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
            this.ucKP = new CALVETOR.ucKepad();
            this.lPrompt = new System.Windows.Forms.Label();
            this.lCode = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.SuspendLayout();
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
            // lPrompt
            // 
            this.lPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPrompt.Location = new System.Drawing.Point(0, 117);
            this.lPrompt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lPrompt.Name = "lPrompt";
            this.lPrompt.Size = new System.Drawing.Size(440, 61);
            this.lPrompt.TabIndex = 0;
            this.lPrompt.Text = "Enter Access Code";
            this.lPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lCode
            // 
            this.lCode.BackColor = System.Drawing.Color.GhostWhite;
            this.lCode.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lCode.Location = new System.Drawing.Point(86, 193);
            this.lCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lCode.Name = "lCode";
            this.lCode.Size = new System.Drawing.Size(269, 35);
            this.lCode.TabIndex = 2;
            this.lCode.Text = "0000";
            this.lCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(86, 270);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(269, 62);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ucACCode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Lavender;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lCode);
            this.Controls.Add(this.lPrompt);
            this.Controls.Add(this.ucKP);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucACCode";
            this.Size = new System.Drawing.Size(800, 430);
            this.ResumeLayout(false);

        }

        #endregion

        private ucKepad ucKP;
        private System.Windows.Forms.Label lPrompt;
        private System.Windows.Forms.Label lCode;
        private System.Windows.Forms.Label btnCancel;
    }
}
