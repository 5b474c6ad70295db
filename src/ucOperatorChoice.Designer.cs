namespace CALVETOR
{
    partial class ucOperatorChoice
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lPrompt = new System.Windows.Forms.Label();
            this.pnlFootAndOrWrist = new System.Windows.Forms.Panel();
            this.lAndOr = new System.Windows.Forms.Label();
            this.pnlW = new System.Windows.Forms.Panel();
            this.pnlF = new System.Windows.Forms.Panel();
            this.pnlWristOnly = new System.Windows.Forms.Panel();
            this.pnlFootOnly = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Label();
            this.pnlFootAndOrWrist.SuspendLayout();
            this.SuspendLayout();
            // 
            // lPrompt
            // 
            this.lPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPrompt.Location = new System.Drawing.Point(5, 9);
            this.lPrompt.Name = "lPrompt";
            this.lPrompt.Size = new System.Drawing.Size(794, 64);
            this.lPrompt.TabIndex = 1;
            this.lPrompt.Text = "Choose Test";
            this.lPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFootAndOrWrist
            // 
            this.pnlFootAndOrWrist.Controls.Add(this.lAndOr);
            this.pnlFootAndOrWrist.Controls.Add(this.pnlW);
            this.pnlFootAndOrWrist.Controls.Add(this.pnlF);
            this.pnlFootAndOrWrist.Location = new System.Drawing.Point(39, 247);
            this.pnlFootAndOrWrist.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFootAndOrWrist.Name = "pnlFootAndOrWrist";
            this.pnlFootAndOrWrist.Size = new System.Drawing.Size(438, 185);
            this.pnlFootAndOrWrist.TabIndex = 1;
            this.pnlFootAndOrWrist.Click += new System.EventHandler(this.pnlFootAndWrist_Click);
            // 
            // lAndOr
            // 
            this.lAndOr.BackColor = System.Drawing.Color.Transparent;
            this.lAndOr.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAndOr.Location = new System.Drawing.Point(160, 44);
            this.lAndOr.Name = "lAndOr";
            this.lAndOr.Size = new System.Drawing.Size(106, 98);
            this.lAndOr.TabIndex = 4;
            this.lAndOr.Text = "and/or";
            this.lAndOr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lAndOr.Click += new System.EventHandler(this.pnlFootAndWrist_Click);
            // 
            // pnlW
            // 
            this.pnlW.BackgroundImage = global::CALVETOR.Properties.Resources.IS2_WristPrompt;
            this.pnlW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlW.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlW.Location = new System.Drawing.Point(0, 0);
            this.pnlW.Margin = new System.Windows.Forms.Padding(0);
            this.pnlW.Name = "pnlW";
            this.pnlW.Size = new System.Drawing.Size(157, 185);
            this.pnlW.TabIndex = 1;
            this.pnlW.Click += new System.EventHandler(this.pnlFootAndWrist_Click);
            // 
            // pnlF
            // 
            this.pnlF.BackgroundImage = global::CALVETOR.Properties.Resources.IS2_FootPrompt;
            this.pnlF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlF.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlF.Location = new System.Drawing.Point(269, 0);
            this.pnlF.Margin = new System.Windows.Forms.Padding(0);
            this.pnlF.Name = "pnlF";
            this.pnlF.Size = new System.Drawing.Size(169, 185);
            this.pnlF.TabIndex = 1;
            this.pnlF.Click += new System.EventHandler(this.pnlFootAndWrist_Click);
            // 
            // pnlWristOnly
            // 
            this.pnlWristOnly.BackgroundImage = global::CALVETOR.Properties.Resources.IS2_WristPrompt;
            this.pnlWristOnly.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlWristOnly.Location = new System.Drawing.Point(130, 63);
            this.pnlWristOnly.Margin = new System.Windows.Forms.Padding(0);
            this.pnlWristOnly.Name = "pnlWristOnly";
            this.pnlWristOnly.Size = new System.Drawing.Size(157, 185);
            this.pnlWristOnly.TabIndex = 1;
            this.pnlWristOnly.Click += new System.EventHandler(this.pnlWristOnly_Click);
            // 
            // pnlFootOnly
            // 
            this.pnlFootOnly.BackgroundImage = global::CALVETOR.Properties.Resources.IS2_FootPrompt;
            this.pnlFootOnly.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlFootOnly.Location = new System.Drawing.Point(510, 63);
            this.pnlFootOnly.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFootOnly.Name = "pnlFootOnly";
            this.pnlFootOnly.Size = new System.Drawing.Size(169, 185);
            this.pnlFootOnly.TabIndex = 1;
            this.pnlFootOnly.Click += new System.EventHandler(this.pnlFootOnly_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.Location = new System.Drawing.Point(100, 243);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 5);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel2.Location = new System.Drawing.Point(395, 85);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(5, 160);
            this.panel2.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(510, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(257, 79);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ucOperatorChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Lavender;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lPrompt);
            this.Controls.Add(this.pnlFootOnly);
            this.Controls.Add(this.pnlFootAndOrWrist);
            this.Controls.Add(this.pnlWristOnly);
            this.Name = "ucOperatorChoice";
            this.Size = new System.Drawing.Size(800, 430);
            this.pnlFootAndOrWrist.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lPrompt;
        private System.Windows.Forms.Panel pnlFootAndOrWrist;
        private System.Windows.Forms.Label lAndOr;
        private System.Windows.Forms.Panel pnlW;
        private System.Windows.Forms.Panel pnlF;
        private System.Windows.Forms.Panel pnlFootOnly;
        private System.Windows.Forms.Panel pnlWristOnly;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label btnCancel;
    }
}
