namespace CALVETOR
{
    partial class ucTime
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
            this.pnlManul = new System.Windows.Forms.Panel();
            this.lHour = new System.Windows.Forms.Label();
            this.lMinute = new System.Windows.Forms.Label();
            this.lHH = new System.Windows.Forms.Label();
            this.lMin = new System.Windows.Forms.Label();
            this.pnlManul.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlManul
            // 
            this.pnlManul.Controls.Add(this.lHour);
            this.pnlManul.Controls.Add(this.lMinute);
            this.pnlManul.Controls.Add(this.lHH);
            this.pnlManul.Controls.Add(this.lMin);
            this.pnlManul.Location = new System.Drawing.Point(0, 0);
            this.pnlManul.Margin = new System.Windows.Forms.Padding(0);
            this.pnlManul.Name = "pnlManul";
            this.pnlManul.Size = new System.Drawing.Size(390, 79);
            this.pnlManul.TabIndex = 5;
            // 
            // lHour
            // 
            this.lHour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHour.Location = new System.Drawing.Point(17, 0);
            this.lHour.Margin = new System.Windows.Forms.Padding(0);
            this.lHour.Name = "lHour";
            this.lHour.Size = new System.Drawing.Size(166, 40);
            this.lHour.TabIndex = 2;
            this.lHour.Text = "Hour";
            this.lHour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lHour.Click += new System.EventHandler(this.lHH_Click);
            // 
            // lMinute
            // 
            this.lMinute.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lMinute.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMinute.Location = new System.Drawing.Point(221, 0);
            this.lMinute.Margin = new System.Windows.Forms.Padding(0);
            this.lMinute.Name = "lMinute";
            this.lMinute.Size = new System.Drawing.Size(166, 40);
            this.lMinute.TabIndex = 2;
            this.lMinute.Text = "Minute";
            this.lMinute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lMinute.Click += new System.EventHandler(this.lMin_Click);
            // 
            // lHH
            // 
            this.lHH.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHH.Location = new System.Drawing.Point(17, 39);
            this.lHH.Margin = new System.Windows.Forms.Padding(0);
            this.lHH.Name = "lHH";
            this.lHH.Size = new System.Drawing.Size(166, 38);
            this.lHH.TabIndex = 3;
            this.lHH.Text = "HH";
            this.lHH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lHH.Click += new System.EventHandler(this.lHH_Click);
            // 
            // lMin
            // 
            this.lMin.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMin.Location = new System.Drawing.Point(221, 39);
            this.lMin.Margin = new System.Windows.Forms.Padding(0);
            this.lMin.Name = "lMin";
            this.lMin.Size = new System.Drawing.Size(166, 38);
            this.lMin.TabIndex = 3;
            this.lMin.Text = "mm";
            this.lMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lMin.Click += new System.EventHandler(this.lMin_Click);
            // 
            // ucTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlManul);
            this.Name = "ucTime";
            this.Size = new System.Drawing.Size(391, 79);
            this.pnlManul.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlManul;
        private System.Windows.Forms.Label lHour;
        private System.Windows.Forms.Label lMinute;
        private System.Windows.Forms.Label lHH;
        private System.Windows.Forms.Label lMin;
    }
}
