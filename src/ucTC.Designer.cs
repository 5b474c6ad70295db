namespace CALVETOR
{
    partial class ucTC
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
            this.btnIN = new System.Windows.Forms.Label();
            this.btnOut = new System.Windows.Forms.Label();
            this.btnESDTest = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.lCode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ucKP
            // 
            this.ucKP.BackColor = System.Drawing.Color.Transparent;
            this.ucKP.Location = new System.Drawing.Point(458, 18);
            this.ucKP.Margin = new System.Windows.Forms.Padding(2);
            this.ucKP.Name = "ucKP";
            this.ucKP.Size = new System.Drawing.Size(310, 400);
            this.ucKP.TabIndex = 2;
            // 
            // lPrompt
            // 
            this.lPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPrompt.Location = new System.Drawing.Point(3, 18);
            this.lPrompt.Name = "lPrompt";
            this.lPrompt.Size = new System.Drawing.Size(453, 42);
            this.lPrompt.TabIndex = 3;
            this.lPrompt.Text = "Time Clock";
            this.lPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnIN
            // 
            this.btnIN.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIN.Location = new System.Drawing.Point(10, 131);
            this.btnIN.Name = "btnIN";
            this.btnIN.Size = new System.Drawing.Size(206, 62);
            this.btnIN.TabIndex = 3;
            this.btnIN.Text = "IN";
            this.btnIN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIN.Click += new System.EventHandler(this.btnIN_Click);
            // 
            // btnOut
            // 
            this.btnOut.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOut.Location = new System.Drawing.Point(243, 131);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(206, 62);
            this.btnOut.TabIndex = 3;
            this.btnOut.Text = "OUT";
            this.btnOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnESDTest
            // 
            this.btnESDTest.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnESDTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnESDTest.Location = new System.Drawing.Point(123, 221);
            this.btnESDTest.Name = "btnESDTest";
            this.btnESDTest.Size = new System.Drawing.Size(206, 62);
            this.btnESDTest.TabIndex = 3;
            this.btnESDTest.Text = "ESD Test";
            this.btnESDTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnESDTest.Click += new System.EventHandler(this.btnESDTest_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(123, 318);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(206, 62);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lCode
            // 
            this.lCode.BackColor = System.Drawing.Color.Transparent;
            this.lCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lCode.Location = new System.Drawing.Point(10, 60);
            this.lCode.Margin = new System.Windows.Forms.Padding(0);
            this.lCode.Name = "lCode";
            this.lCode.Size = new System.Drawing.Size(435, 56);
            this.lCode.TabIndex = 4;
            this.lCode.Text = "123456789012345";
            this.lCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucTC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.Controls.Add(this.lCode);
            this.Controls.Add(this.lPrompt);
            this.Controls.Add(this.ucKP);
            this.Controls.Add(this.btnESDTest);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnIN);
            this.Controls.Add(this.btnOut);
            this.Name = "ucTC";
            this.Size = new System.Drawing.Size(800, 420);
            this.ResumeLayout(false);

        }

        #endregion

        private ucKepad ucKP;
        private System.Windows.Forms.Label lPrompt;
        private System.Windows.Forms.Label btnIN;
        private System.Windows.Forms.Label btnOut;
        private System.Windows.Forms.Label btnESDTest;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Label lCode;
    }
}
