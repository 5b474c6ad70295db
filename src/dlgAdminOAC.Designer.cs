namespace CALVETOR
{
    partial class dlgAdminOAC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private bool isLoaded = false;
        private System.Windows.Forms.Label lTitle;
        private DataSet1.oacDataTable dtd = new DataSet1.oacDataTable();
        private DataSet1.oacDataTable dtg1 = new DataSet1.oacDataTable();
        private DataSet1.oacDataTable dtg2 = new DataSet1.oacDataTable();
        private DataSet1.oacDataTable dts = new DataSet1.oacDataTable();
        private System.Windows.Forms.RadioButton rbG1;
        private System.Windows.Forms.RadioButton rbDept;
        private System.Windows.Forms.RadioButton rbShift;
        private System.Collections.Generic.List<System.Windows.Forms.DataGridView> dgs = new System.Collections.Generic.List<System.Windows.Forms.DataGridView>();
        private System.Windows.Forms.Panel pnlBot;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.Label btnClose;
        private System.Windows.Forms.Panel panel4;
        private System.Collections.Generic.List<System.Windows.Forms.Panel> pnls = new System.Collections.Generic.List<System.Windows.Forms.Panel>();
        private System.Windows.Forms.Label lDownPage;
        private System.Windows.Forms.Label lDown;
        private System.Windows.Forms.Label lUP;
        private System.Windows.Forms.Label lUPPage;
        private System.Windows.Forms.TableLayoutPanel tlpDat;
        private System.Collections.Generic.List<System.Windows.Forms.RadioButton> rbs = new System.Collections.Generic.List<System.Windows.Forms.RadioButton>();
        private int rc = 9; //row count
        private System.Windows.Forms.DataGridView dgD;
        private System.Windows.Forms.Label lCount;
        private int rowHeight = 31;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlDG;
        private System.Windows.Forms.DataGridView dgS;
        private System.Windows.Forms.DataGridView dgG2;
        private System.Windows.Forms.RadioButton rbG2;
        private System.Windows.Forms.DataGridView dgG1;
        private System.Windows.Forms.TableLayoutPanel tlpLeft;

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
            this.lTitle = new System.Windows.Forms.Label();
            this.rbG1 = new System.Windows.Forms.RadioButton();
            this.rbDept = new System.Windows.Forms.RadioButton();
            this.rbShift = new System.Windows.Forms.RadioButton();
            this.pnlBot = new System.Windows.Forms.Panel();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Label();
            this.lCount = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbG2 = new System.Windows.Forms.RadioButton();
            this.lDownPage = new System.Windows.Forms.Label();
            this.lDown = new System.Windows.Forms.Label();
            this.lUP = new System.Windows.Forms.Label();
            this.lUPPage = new System.Windows.Forms.Label();
            this.tlpDat = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDG = new System.Windows.Forms.Panel();
            this.dgS = new System.Windows.Forms.DataGridView();
            this.dgG2 = new System.Windows.Forms.DataGridView();
            this.dgG1 = new System.Windows.Forms.DataGridView();
            this.dgD = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpLeft = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBot.SuspendLayout();
            this.tlpBot.SuspendLayout();
            this.tlpDat.SuspendLayout();
            this.pnlDG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgG2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgG1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgD)).BeginInit();
            this.tlpLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.Lavender;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(800, 40);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "Operator Access Control";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitle.Click += new System.EventHandler(this.ctrl_Click);
            // 
            // rbG1
            // 
            this.rbG1.AutoSize = true;
            this.rbG1.BackColor = System.Drawing.Color.Transparent;
            this.rbG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.rbG1.Location = new System.Drawing.Point(20, 150);
            this.rbG1.Margin = new System.Windows.Forms.Padding(0);
            this.rbG1.Name = "rbG1";
            this.rbG1.Size = new System.Drawing.Size(216, 75);
            this.rbG1.TabIndex = 2;
            this.rbG1.Text = "Group 1";
            this.rbG1.UseVisualStyleBackColor = false;
            this.rbG1.Click += new System.EventHandler(this.rbG1_Click);
            // 
            // rbDept
            // 
            this.rbDept.AutoSize = true;
            this.rbDept.BackColor = System.Drawing.Color.Transparent;
            this.rbDept.Checked = true;
            this.rbDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.rbDept.Location = new System.Drawing.Point(20, 75);
            this.rbDept.Margin = new System.Windows.Forms.Padding(0);
            this.rbDept.Name = "rbDept";
            this.rbDept.Size = new System.Drawing.Size(216, 75);
            this.rbDept.TabIndex = 2;
            this.rbDept.TabStop = true;
            this.rbDept.Text = "Dept";
            this.rbDept.UseVisualStyleBackColor = false;
            this.rbDept.Click += new System.EventHandler(this.rbDept_Click);
            // 
            // rbShift
            // 
            this.rbShift.AutoSize = true;
            this.rbShift.BackColor = System.Drawing.Color.Transparent;
            this.rbShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.rbShift.Location = new System.Drawing.Point(20, 300);
            this.rbShift.Margin = new System.Windows.Forms.Padding(0);
            this.rbShift.Name = "rbShift";
            this.rbShift.Size = new System.Drawing.Size(216, 78);
            this.rbShift.TabIndex = 2;
            this.rbShift.Text = "Shift";
            this.rbShift.UseVisualStyleBackColor = false;
            this.rbShift.Click += new System.EventHandler(this.rbShift_Click);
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
            this.tlpBot.ColumnCount = 2;
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 238F));
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.Controls.Add(this.btnClose, 1, 0);
            this.tlpBot.Controls.Add(this.lCount, 0, 0);
            this.tlpBot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBot.Location = new System.Drawing.Point(0, 0);
            this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBot.Name = "tlpBot";
            this.tlpBot.RowCount = 1;
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.Size = new System.Drawing.Size(800, 60);
            this.tlpBot.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.btnClose.Location = new System.Drawing.Point(238, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(562, 60);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lCount
            // 
            this.lCount.AutoSize = true;
            this.lCount.BackColor = System.Drawing.Color.GhostWhite;
            this.lCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lCount.Location = new System.Drawing.Point(3, 0);
            this.lCount.Name = "lCount";
            this.lCount.Size = new System.Drawing.Size(232, 60);
            this.lCount.TabIndex = 1;
            this.lCount.Text = "0 / 0";
            this.lCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Location = new System.Drawing.Point(236, 42);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(3, 370);
            this.panel4.TabIndex = 6;
            // 
            // rbG2
            // 
            this.rbG2.AutoSize = true;
            this.rbG2.BackColor = System.Drawing.Color.Transparent;
            this.rbG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbG2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.rbG2.Location = new System.Drawing.Point(20, 225);
            this.rbG2.Margin = new System.Windows.Forms.Padding(0);
            this.rbG2.Name = "rbG2";
            this.rbG2.Size = new System.Drawing.Size(216, 75);
            this.rbG2.TabIndex = 2;
            this.rbG2.Text = "Group 2";
            this.rbG2.UseVisualStyleBackColor = false;
            this.rbG2.Click += new System.EventHandler(this.rbG2_Click);
            // 
            // lDownPage
            // 
            this.lDownPage.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lDownPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lDownPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F);
            this.lDownPage.Location = new System.Drawing.Point(464, 330);
            this.lDownPage.Margin = new System.Windows.Forms.Padding(0);
            this.lDownPage.Name = "lDownPage";
            this.lDownPage.Size = new System.Drawing.Size(100, 50);
            this.lDownPage.TabIndex = 10;
            this.lDownPage.Text = "\\/ \\/";
            this.lDownPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lDownPage.Click += new System.EventHandler(this.lDownPage_Click);
            // 
            // lDown
            // 
            this.lDown.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F);
            this.lDown.Location = new System.Drawing.Point(0, 330);
            this.lDown.Margin = new System.Windows.Forms.Padding(0);
            this.lDown.Name = "lDown";
            this.lDown.Size = new System.Drawing.Size(464, 50);
            this.lDown.TabIndex = 10;
            this.lDown.Text = "\\/";
            this.lDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lDown.Click += new System.EventHandler(this.lDown_Click);
            // 
            // lUP
            // 
            this.lUP.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lUP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F);
            this.lUP.Location = new System.Drawing.Point(0, 0);
            this.lUP.Margin = new System.Windows.Forms.Padding(0);
            this.lUP.Name = "lUP";
            this.lUP.Size = new System.Drawing.Size(464, 50);
            this.lUP.TabIndex = 10;
            this.lUP.Text = "/\\";
            this.lUP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lUP.Click += new System.EventHandler(this.lUP_Click);
            // 
            // lUPPage
            // 
            this.lUPPage.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lUPPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lUPPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F);
            this.lUPPage.Location = new System.Drawing.Point(464, 0);
            this.lUPPage.Margin = new System.Windows.Forms.Padding(0);
            this.lUPPage.Name = "lUPPage";
            this.lUPPage.Size = new System.Drawing.Size(100, 50);
            this.lUPPage.TabIndex = 10;
            this.lUPPage.Text = "/\\ /\\";
            this.lUPPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lUPPage.Click += new System.EventHandler(this.lUPPage_Click);
            // 
            // tlpDat
            // 
            this.tlpDat.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tlpDat.ColumnCount = 2;
            this.tlpDat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpDat.Controls.Add(this.lUPPage, 1, 0);
            this.tlpDat.Controls.Add(this.lUP, 0, 0);
            this.tlpDat.Controls.Add(this.lDownPage, 1, 2);
            this.tlpDat.Controls.Add(this.lDown, 0, 2);
            this.tlpDat.Controls.Add(this.pnlDG, 0, 1);
            this.tlpDat.Location = new System.Drawing.Point(236, 40);
            this.tlpDat.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDat.Name = "tlpDat";
            this.tlpDat.RowCount = 3;
            this.tlpDat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpDat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpDat.Size = new System.Drawing.Size(564, 380);
            this.tlpDat.TabIndex = 14;
            // 
            // pnlDG
            // 
            this.pnlDG.Controls.Add(this.dgS);
            this.pnlDG.Controls.Add(this.dgG2);
            this.pnlDG.Controls.Add(this.dgG1);
            this.pnlDG.Controls.Add(this.dgD);
            this.pnlDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDG.Location = new System.Drawing.Point(0, 50);
            this.pnlDG.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDG.Name = "pnlDG";
            this.pnlDG.Size = new System.Drawing.Size(464, 280);
            this.pnlDG.TabIndex = 11;
            // 
            // dgS
            // 
            this.dgS.BackgroundColor = System.Drawing.Color.White;
            this.dgS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgS.Location = new System.Drawing.Point(39, 216);
            this.dgS.Margin = new System.Windows.Forms.Padding(0);
            this.dgS.Name = "dgS";
            this.dgS.Size = new System.Drawing.Size(102, 46);
            this.dgS.TabIndex = 11;
            this.dgS.Click += new System.EventHandler(this.dgD_Click);
            // 
            // dgG2
            // 
            this.dgG2.BackgroundColor = System.Drawing.Color.White;
            this.dgG2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgG2.Location = new System.Drawing.Point(22, 157);
            this.dgG2.Margin = new System.Windows.Forms.Padding(0);
            this.dgG2.Name = "dgG2";
            this.dgG2.Size = new System.Drawing.Size(102, 46);
            this.dgG2.TabIndex = 11;
            this.dgG2.Click += new System.EventHandler(this.dgD_Click);
            // 
            // dgG1
            // 
            this.dgG1.BackgroundColor = System.Drawing.Color.White;
            this.dgG1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgG1.Location = new System.Drawing.Point(53, 79);
            this.dgG1.Margin = new System.Windows.Forms.Padding(0);
            this.dgG1.Name = "dgG1";
            this.dgG1.Size = new System.Drawing.Size(102, 46);
            this.dgG1.TabIndex = 11;
            this.dgG1.Click += new System.EventHandler(this.dgD_Click);
            // 
            // dgD
            // 
            this.dgD.BackgroundColor = System.Drawing.Color.White;
            this.dgD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgD.Location = new System.Drawing.Point(39, 21);
            this.dgD.Margin = new System.Windows.Forms.Padding(0);
            this.dgD.Name = "dgD";
            this.dgD.Size = new System.Drawing.Size(102, 46);
            this.dgD.TabIndex = 11;
            this.dgD.Click += new System.EventHandler(this.dgD_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.GhostWhite;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.label1.Location = new System.Drawing.Point(23, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(210, 75);
            this.label1.TabIndex = 15;
            this.label1.Text = "Filters";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpLeft
            // 
            this.tlpLeft.ColumnCount = 2;
            this.tlpLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLeft.Controls.Add(this.rbShift, 1, 4);
            this.tlpLeft.Controls.Add(this.label1, 1, 0);
            this.tlpLeft.Controls.Add(this.rbG2, 1, 3);
            this.tlpLeft.Controls.Add(this.rbDept, 1, 1);
            this.tlpLeft.Controls.Add(this.rbG1, 1, 2);
            this.tlpLeft.Location = new System.Drawing.Point(0, 42);
            this.tlpLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tlpLeft.Name = "tlpLeft";
            this.tlpLeft.RowCount = 5;
            this.tlpLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpLeft.Size = new System.Drawing.Size(236, 378);
            this.tlpLeft.TabIndex = 16;
            // 
            // dlgAdminOAC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.tlpLeft);
            this.Controls.Add(this.tlpDat);
            this.Controls.Add(this.pnlBot);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.lTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgAdminOAC";
            this.Text = "dlgAdminOAC";
            this.Shown += new System.EventHandler(this.dlgAdminOAC_Shown);
            this.Click += new System.EventHandler(this.ctrl_Click);
            this.pnlBot.ResumeLayout(false);
            this.tlpBot.ResumeLayout(false);
            this.tlpBot.PerformLayout();
            this.tlpDat.ResumeLayout(false);
            this.pnlDG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgG2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgG1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgD)).EndInit();
            this.tlpLeft.ResumeLayout(false);
            this.tlpLeft.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
