namespace CALVETOR
{
    partial class ucResult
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
            this.components = new System.ComponentModel.Container();
            this.lResultOverall = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBarClose = new System.Windows.Forms.ProgressBar();
            this.pnlR = new System.Windows.Forms.Panel();
            this.pnlL = new System.Windows.Forms.Panel();
            this.pnlW = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Label();
            this.pnlWrist = new System.Windows.Forms.Panel();
            this.tlpWrist = new System.Windows.Forms.TableLayoutPanel();
            this.meterW2 = new CALVETOR.ucMeter();
            this.meterW1 = new CALVETOR.ucMeter();
            this.pnlFootLR = new System.Windows.Forms.Panel();
            this.pnlFoot = new System.Windows.Forms.Panel();
            this.tlpFoot = new System.Windows.Forms.TableLayoutPanel();
            this.meterL = new CALVETOR.ucMeter();
            this.meterR = new CALVETOR.ucMeter();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnLogin = new System.Windows.Forms.Label();
            this.pnlWrist.SuspendLayout();
            this.tlpWrist.SuspendLayout();
            this.pnlFootLR.SuspendLayout();
            this.pnlFoot.SuspendLayout();
            this.tlpFoot.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lResultOverall
            // 
            this.lResultOverall.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lResultOverall.Dock = System.Windows.Forms.DockStyle.Top;
            this.lResultOverall.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lResultOverall.ForeColor = System.Drawing.Color.White;
            this.lResultOverall.Location = new System.Drawing.Point(0, 0);
            this.lResultOverall.Margin = new System.Windows.Forms.Padding(0);
            this.lResultOverall.Name = "lResultOverall";
            this.lResultOverall.Size = new System.Drawing.Size(800, 49);
            this.lResultOverall.TabIndex = 0;
            this.lResultOverall.Text = "Result";
            this.lResultOverall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lResultOverall.Click += new System.EventHandler(this.btn_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // progressBarClose
            // 
            this.progressBarClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarClose.Location = new System.Drawing.Point(0, 476);
            this.progressBarClose.Margin = new System.Windows.Forms.Padding(0);
            this.progressBarClose.Name = "progressBarClose";
            this.progressBarClose.Size = new System.Drawing.Size(800, 4);
            this.progressBarClose.TabIndex = 2;
            // 
            // pnlR
            // 
            this.pnlR.BackColor = System.Drawing.Color.Transparent;
            this.pnlR.BackgroundImage = global::CALVETOR.Properties.Resources.IS2_RightNoTest;
            this.pnlR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlR.Location = new System.Drawing.Point(83, 0);
            this.pnlR.Margin = new System.Windows.Forms.Padding(2);
            this.pnlR.Name = "pnlR";
            this.pnlR.Size = new System.Drawing.Size(89, 138);
            this.pnlR.TabIndex = 1;
            this.pnlR.Click += new System.EventHandler(this.btn_Click);
            // 
            // pnlL
            // 
            this.pnlL.BackColor = System.Drawing.Color.Transparent;
            this.pnlL.BackgroundImage = global::CALVETOR.Properties.Resources.IS2_LeftNoTest;
            this.pnlL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlL.Location = new System.Drawing.Point(0, 0);
            this.pnlL.Margin = new System.Windows.Forms.Padding(2);
            this.pnlL.Name = "pnlL";
            this.pnlL.Size = new System.Drawing.Size(89, 138);
            this.pnlL.TabIndex = 1;
            this.pnlL.Click += new System.EventHandler(this.btn_Click);
            // 
            // pnlW
            // 
            this.pnlW.BackColor = System.Drawing.Color.Transparent;
            this.pnlW.BackgroundImage = global::CALVETOR.Properties.Resources.IS2_WristNoTest;
            this.pnlW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlW.Location = new System.Drawing.Point(312, 0);
            this.pnlW.Margin = new System.Windows.Forms.Padding(0);
            this.pnlW.Name = "pnlW";
            this.pnlW.Size = new System.Drawing.Size(172, 146);
            this.pnlW.TabIndex = 1;
            this.pnlW.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(400, 70);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlWrist
            // 
            this.pnlWrist.BackColor = System.Drawing.Color.Transparent;
            this.pnlWrist.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWrist.Controls.Add(this.tlpWrist);
            this.pnlWrist.Location = new System.Drawing.Point(0, 75);
            this.pnlWrist.Margin = new System.Windows.Forms.Padding(0);
            this.pnlWrist.Name = "pnlWrist";
            this.pnlWrist.Size = new System.Drawing.Size(800, 148);
            this.pnlWrist.TabIndex = 5;
            // 
            // tlpWrist
            // 
            this.tlpWrist.BackColor = System.Drawing.Color.Transparent;
            this.tlpWrist.ColumnCount = 3;
            this.tlpWrist.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.21569F));
            this.tlpWrist.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.56863F));
            this.tlpWrist.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.21569F));
            this.tlpWrist.Controls.Add(this.meterW2, 2, 0);
            this.tlpWrist.Controls.Add(this.meterW1, 0, 0);
            this.tlpWrist.Controls.Add(this.pnlW, 1, 0);
            this.tlpWrist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpWrist.Location = new System.Drawing.Point(0, 0);
            this.tlpWrist.Margin = new System.Windows.Forms.Padding(0);
            this.tlpWrist.Name = "tlpWrist";
            this.tlpWrist.RowCount = 1;
            this.tlpWrist.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWrist.Size = new System.Drawing.Size(798, 146);
            this.tlpWrist.TabIndex = 4;
            this.tlpWrist.Click += new System.EventHandler(this.btn_Click);
            // 
            // meterW2
            // 
            this.meterW2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.meterW2.BackColor = System.Drawing.Color.Transparent;
            this.meterW2.Location = new System.Drawing.Point(516, 5);
            this.meterW2.Margin = new System.Windows.Forms.Padding(0);
            this.meterW2.Name = "meterW2";
            this.meterW2.Size = new System.Drawing.Size(250, 135);
            this.meterW2.TabIndex = 3;
            this.meterW2.Click += new System.EventHandler(this.btn_Click);
            // 
            // meterW1
            // 
            this.meterW1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.meterW1.BackColor = System.Drawing.Color.Transparent;
            this.meterW1.Location = new System.Drawing.Point(31, 5);
            this.meterW1.Margin = new System.Windows.Forms.Padding(0);
            this.meterW1.Name = "meterW1";
            this.meterW1.Size = new System.Drawing.Size(250, 135);
            this.meterW1.TabIndex = 3;
            this.meterW1.Click += new System.EventHandler(this.btn_Click);
            // 
            // pnlFootLR
            // 
            this.pnlFootLR.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlFootLR.Controls.Add(this.pnlR);
            this.pnlFootLR.Controls.Add(this.pnlL);
            this.pnlFootLR.Location = new System.Drawing.Point(312, 9);
            this.pnlFootLR.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFootLR.Name = "pnlFootLR";
            this.pnlFootLR.Size = new System.Drawing.Size(172, 138);
            this.pnlFootLR.TabIndex = 5;
            // 
            // pnlFoot
            // 
            this.pnlFoot.BackColor = System.Drawing.Color.Transparent;
            this.pnlFoot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFoot.Controls.Add(this.tlpFoot);
            this.pnlFoot.Location = new System.Drawing.Point(0, 240);
            this.pnlFoot.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFoot.Name = "pnlFoot";
            this.pnlFoot.Size = new System.Drawing.Size(800, 158);
            this.pnlFoot.TabIndex = 5;
            // 
            // tlpFoot
            // 
            this.tlpFoot.BackColor = System.Drawing.Color.Transparent;
            this.tlpFoot.ColumnCount = 3;
            this.tlpFoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.21569F));
            this.tlpFoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.56863F));
            this.tlpFoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.21569F));
            this.tlpFoot.Controls.Add(this.pnlFootLR, 1, 0);
            this.tlpFoot.Controls.Add(this.meterL, 0, 0);
            this.tlpFoot.Controls.Add(this.meterR, 2, 0);
            this.tlpFoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFoot.Location = new System.Drawing.Point(0, 0);
            this.tlpFoot.Margin = new System.Windows.Forms.Padding(0);
            this.tlpFoot.Name = "tlpFoot";
            this.tlpFoot.RowCount = 1;
            this.tlpFoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFoot.Size = new System.Drawing.Size(798, 156);
            this.tlpFoot.TabIndex = 4;
            this.tlpFoot.Click += new System.EventHandler(this.btn_Click);
            // 
            // meterL
            // 
            this.meterL.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.meterL.BackColor = System.Drawing.Color.Transparent;
            this.meterL.Location = new System.Drawing.Point(31, 10);
            this.meterL.Margin = new System.Windows.Forms.Padding(1);
            this.meterL.Name = "meterL";
            this.meterL.Size = new System.Drawing.Size(250, 135);
            this.meterL.TabIndex = 3;
            this.meterL.Click += new System.EventHandler(this.btn_Click);
            // 
            // meterR
            // 
            this.meterR.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.meterR.BackColor = System.Drawing.Color.Transparent;
            this.meterR.Location = new System.Drawing.Point(516, 10);
            this.meterR.Margin = new System.Windows.Forms.Padding(1);
            this.meterR.Name = "meterR";
            this.meterR.Size = new System.Drawing.Size(250, 135);
            this.meterR.TabIndex = 3;
            this.meterR.Click += new System.EventHandler(this.btn_Click);
            // 
            // tlpButtons
            // 
            this.tlpButtons.ColumnCount = 2;
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpButtons.Controls.Add(this.btnClose, 0, 0);
            this.tlpButtons.Controls.Add(this.btnLogin, 1, 0);
            this.tlpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpButtons.Location = new System.Drawing.Point(0, 406);
            this.tlpButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlpButtons.Name = "tlpButtons";
            this.tlpButtons.RowCount = 1;
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpButtons.Size = new System.Drawing.Size(800, 70);
            this.tlpButtons.TabIndex = 6;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.Location = new System.Drawing.Point(400, 0);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(0);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(400, 70);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "Login";
            this.btnLogin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // ucResult
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Lavender;
            this.Controls.Add(this.tlpButtons);
            this.Controls.Add(this.pnlFoot);
            this.Controls.Add(this.pnlWrist);
            this.Controls.Add(this.progressBarClose);
            this.Controls.Add(this.lResultOverall);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucResult";
            this.Size = new System.Drawing.Size(800, 480);
            this.Click += new System.EventHandler(this.btn_Click);
            this.pnlWrist.ResumeLayout(false);
            this.tlpWrist.ResumeLayout(false);
            this.pnlFootLR.ResumeLayout(false);
            this.pnlFoot.ResumeLayout(false);
            this.tlpFoot.ResumeLayout(false);
            this.tlpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lResultOverall;
        private System.Windows.Forms.Panel pnlW;
        private System.Windows.Forms.Panel pnlL;
        private System.Windows.Forms.Panel pnlR;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ProgressBar progressBarClose;
        private ucMeter meterW2;
        private ucMeter meterW1;
        private ucMeter meterL;
        private ucMeter meterR;
        private System.Windows.Forms.Label btnClose;
        private System.Windows.Forms.Panel pnlWrist;
        private System.Windows.Forms.Panel pnlFootLR;
        private System.Windows.Forms.TableLayoutPanel tlpWrist;
        private System.Windows.Forms.Panel pnlFoot;
        private System.Windows.Forms.TableLayoutPanel tlpFoot;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        private System.Windows.Forms.Label btnLogin;
    }
}
