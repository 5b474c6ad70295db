namespace CALVETOR
{
    partial class ucANKeyboard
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
            this.P3 = new System.Windows.Forms.Panel();
            this.L3 = new System.Windows.Forms.Label();
            this.P1 = new System.Windows.Forms.Panel();
            this.L1 = new System.Windows.Forms.Label();
            this.P2 = new System.Windows.Forms.Panel();
            this.L2 = new System.Windows.Forms.Label();
            this.P6 = new System.Windows.Forms.Panel();
            this.L6 = new System.Windows.Forms.Label();
            this.P4 = new System.Windows.Forms.Panel();
            this.L4 = new System.Windows.Forms.Label();
            this.P5 = new System.Windows.Forms.Panel();
            this.L5 = new System.Windows.Forms.Label();
            this.P7 = new System.Windows.Forms.Panel();
            this.L7 = new System.Windows.Forms.Label();
            this.P8 = new System.Windows.Forms.Panel();
            this.L8 = new System.Windows.Forms.Label();
            this.P9 = new System.Windows.Forms.Panel();
            this.L9 = new System.Windows.Forms.Label();
            this.P0 = new System.Windows.Forms.Panel();
            this.L0 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LE = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LQ = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LW = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.LY = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.LU = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.LI = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.LO = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.LR = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.LT = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.LD = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.LA = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.LS = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.LH = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.LJ = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.LK = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.LL = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.LF = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.LG = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.LC = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.LZ = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.LX = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.LN = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.LM = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.LV = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.LB = new System.Windows.Forms.Label();
            this.LValue = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.LP = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.LBack = new System.Windows.Forms.Label();
            this.P3.SuspendLayout();
            this.P1.SuspendLayout();
            this.P2.SuspendLayout();
            this.P6.SuspendLayout();
            this.P4.SuspendLayout();
            this.P5.SuspendLayout();
            this.P7.SuspendLayout();
            this.P8.SuspendLayout();
            this.P9.SuspendLayout();
            this.P0.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel26.SuspendLayout();
            this.SuspendLayout();
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.White;
            this.P3.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.P3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P3.Controls.Add(this.L3);
            this.P3.Location = new System.Drawing.Point(178, 65);
            this.P3.Margin = new System.Windows.Forms.Padding(0);
            this.P3.Name = "P3";
            this.P3.Size = new System.Drawing.Size(65, 50);
            this.P3.TabIndex = 5;
            // 
            // L3
            // 
            this.L3.BackColor = System.Drawing.Color.Transparent;
            this.L3.Dock = System.Windows.Forms.DockStyle.Top;
            this.L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L3.Location = new System.Drawing.Point(0, 0);
            this.L3.Margin = new System.Windows.Forms.Padding(0);
            this.L3.Name = "L3";
            this.L3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.L3.Size = new System.Drawing.Size(65, 48);
            this.L3.TabIndex = 1;
            this.L3.Text = "3";
            this.L3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L3.Click += new System.EventHandler(this.L_Click);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.White;
            this.P1.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.P1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P1.Controls.Add(this.L1);
            this.P1.Location = new System.Drawing.Point(32, 65);
            this.P1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(65, 50);
            this.P1.TabIndex = 5;
            // 
            // L1
            // 
            this.L1.BackColor = System.Drawing.Color.Transparent;
            this.L1.Dock = System.Windows.Forms.DockStyle.Top;
            this.L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1.Location = new System.Drawing.Point(0, 0);
            this.L1.Margin = new System.Windows.Forms.Padding(0);
            this.L1.Name = "L1";
            this.L1.Size = new System.Drawing.Size(65, 48);
            this.L1.TabIndex = 1;
            this.L1.Text = "1";
            this.L1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L1.Click += new System.EventHandler(this.L_Click);
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.White;
            this.P2.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.P2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P2.Controls.Add(this.L2);
            this.P2.Location = new System.Drawing.Point(105, 65);
            this.P2.Margin = new System.Windows.Forms.Padding(0);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(65, 50);
            this.P2.TabIndex = 5;
            // 
            // L2
            // 
            this.L2.BackColor = System.Drawing.Color.Transparent;
            this.L2.Dock = System.Windows.Forms.DockStyle.Top;
            this.L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L2.Location = new System.Drawing.Point(0, 0);
            this.L2.Margin = new System.Windows.Forms.Padding(0);
            this.L2.Name = "L2";
            this.L2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.L2.Size = new System.Drawing.Size(65, 48);
            this.L2.TabIndex = 1;
            this.L2.Text = "2";
            this.L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L2.Click += new System.EventHandler(this.L_Click);
            // 
            // P6
            // 
            this.P6.BackColor = System.Drawing.Color.White;
            this.P6.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.P6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P6.Controls.Add(this.L6);
            this.P6.Location = new System.Drawing.Point(397, 65);
            this.P6.Margin = new System.Windows.Forms.Padding(0);
            this.P6.Name = "P6";
            this.P6.Size = new System.Drawing.Size(65, 50);
            this.P6.TabIndex = 5;
            // 
            // L6
            // 
            this.L6.BackColor = System.Drawing.Color.Transparent;
            this.L6.Dock = System.Windows.Forms.DockStyle.Top;
            this.L6.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L6.Location = new System.Drawing.Point(0, 0);
            this.L6.Margin = new System.Windows.Forms.Padding(0);
            this.L6.Name = "L6";
            this.L6.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.L6.Size = new System.Drawing.Size(65, 48);
            this.L6.TabIndex = 1;
            this.L6.Text = "6";
            this.L6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L6.Click += new System.EventHandler(this.L_Click);
            // 
            // P4
            // 
            this.P4.BackColor = System.Drawing.Color.White;
            this.P4.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.P4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P4.Controls.Add(this.L4);
            this.P4.Location = new System.Drawing.Point(251, 65);
            this.P4.Margin = new System.Windows.Forms.Padding(0);
            this.P4.Name = "P4";
            this.P4.Size = new System.Drawing.Size(65, 50);
            this.P4.TabIndex = 5;
            // 
            // L4
            // 
            this.L4.BackColor = System.Drawing.Color.Transparent;
            this.L4.Dock = System.Windows.Forms.DockStyle.Top;
            this.L4.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L4.Location = new System.Drawing.Point(0, 0);
            this.L4.Margin = new System.Windows.Forms.Padding(0);
            this.L4.Name = "L4";
            this.L4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.L4.Size = new System.Drawing.Size(65, 48);
            this.L4.TabIndex = 1;
            this.L4.Text = "4";
            this.L4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L4.Click += new System.EventHandler(this.L_Click);
            // 
            // P5
            // 
            this.P5.BackColor = System.Drawing.Color.White;
            this.P5.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.P5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P5.Controls.Add(this.L5);
            this.P5.Location = new System.Drawing.Point(324, 65);
            this.P5.Margin = new System.Windows.Forms.Padding(0);
            this.P5.Name = "P5";
            this.P5.Size = new System.Drawing.Size(65, 50);
            this.P5.TabIndex = 5;
            // 
            // L5
            // 
            this.L5.BackColor = System.Drawing.Color.Transparent;
            this.L5.Dock = System.Windows.Forms.DockStyle.Top;
            this.L5.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L5.Location = new System.Drawing.Point(0, 0);
            this.L5.Margin = new System.Windows.Forms.Padding(0);
            this.L5.Name = "L5";
            this.L5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.L5.Size = new System.Drawing.Size(65, 48);
            this.L5.TabIndex = 1;
            this.L5.Text = "5";
            this.L5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L5.Click += new System.EventHandler(this.L_Click);
            // 
            // P7
            // 
            this.P7.BackColor = System.Drawing.Color.White;
            this.P7.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.P7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P7.Controls.Add(this.L7);
            this.P7.Location = new System.Drawing.Point(470, 65);
            this.P7.Margin = new System.Windows.Forms.Padding(0);
            this.P7.Name = "P7";
            this.P7.Size = new System.Drawing.Size(65, 50);
            this.P7.TabIndex = 5;
            // 
            // L7
            // 
            this.L7.BackColor = System.Drawing.Color.Transparent;
            this.L7.Dock = System.Windows.Forms.DockStyle.Top;
            this.L7.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L7.Location = new System.Drawing.Point(0, 0);
            this.L7.Margin = new System.Windows.Forms.Padding(0);
            this.L7.Name = "L7";
            this.L7.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.L7.Size = new System.Drawing.Size(65, 48);
            this.L7.TabIndex = 1;
            this.L7.Text = "7";
            this.L7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L7.Click += new System.EventHandler(this.L_Click);
            // 
            // P8
            // 
            this.P8.BackColor = System.Drawing.Color.White;
            this.P8.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.P8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P8.Controls.Add(this.L8);
            this.P8.Location = new System.Drawing.Point(543, 65);
            this.P8.Margin = new System.Windows.Forms.Padding(0);
            this.P8.Name = "P8";
            this.P8.Size = new System.Drawing.Size(65, 50);
            this.P8.TabIndex = 5;
            // 
            // L8
            // 
            this.L8.BackColor = System.Drawing.Color.Transparent;
            this.L8.Dock = System.Windows.Forms.DockStyle.Top;
            this.L8.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L8.Location = new System.Drawing.Point(0, 0);
            this.L8.Margin = new System.Windows.Forms.Padding(0);
            this.L8.Name = "L8";
            this.L8.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.L8.Size = new System.Drawing.Size(65, 48);
            this.L8.TabIndex = 1;
            this.L8.Text = "8";
            this.L8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L8.Click += new System.EventHandler(this.L_Click);
            // 
            // P9
            // 
            this.P9.BackColor = System.Drawing.Color.White;
            this.P9.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.P9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P9.Controls.Add(this.L9);
            this.P9.Location = new System.Drawing.Point(616, 65);
            this.P9.Margin = new System.Windows.Forms.Padding(0);
            this.P9.Name = "P9";
            this.P9.Size = new System.Drawing.Size(65, 50);
            this.P9.TabIndex = 5;
            // 
            // L9
            // 
            this.L9.BackColor = System.Drawing.Color.Transparent;
            this.L9.Dock = System.Windows.Forms.DockStyle.Top;
            this.L9.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L9.Location = new System.Drawing.Point(0, 0);
            this.L9.Margin = new System.Windows.Forms.Padding(0);
            this.L9.Name = "L9";
            this.L9.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.L9.Size = new System.Drawing.Size(65, 48);
            this.L9.TabIndex = 1;
            this.L9.Text = "9";
            this.L9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L9.Click += new System.EventHandler(this.L_Click);
            // 
            // P0
            // 
            this.P0.BackColor = System.Drawing.Color.White;
            this.P0.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.P0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P0.Controls.Add(this.L0);
            this.P0.Location = new System.Drawing.Point(689, 65);
            this.P0.Margin = new System.Windows.Forms.Padding(0);
            this.P0.Name = "P0";
            this.P0.Size = new System.Drawing.Size(65, 50);
            this.P0.TabIndex = 5;
            // 
            // L0
            // 
            this.L0.BackColor = System.Drawing.Color.Transparent;
            this.L0.Dock = System.Windows.Forms.DockStyle.Top;
            this.L0.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L0.Location = new System.Drawing.Point(0, 0);
            this.L0.Margin = new System.Windows.Forms.Padding(0);
            this.L0.Name = "L0";
            this.L0.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.L0.Size = new System.Drawing.Size(65, 48);
            this.L0.TabIndex = 1;
            this.L0.Text = "0";
            this.L0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L0.Click += new System.EventHandler(this.L_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.LE);
            this.panel1.Location = new System.Drawing.Point(178, 135);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(65, 50);
            this.panel1.TabIndex = 5;
            // 
            // LE
            // 
            this.LE.BackColor = System.Drawing.Color.Transparent;
            this.LE.Dock = System.Windows.Forms.DockStyle.Top;
            this.LE.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LE.Location = new System.Drawing.Point(0, 0);
            this.LE.Margin = new System.Windows.Forms.Padding(0);
            this.LE.Name = "LE";
            this.LE.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LE.Size = new System.Drawing.Size(65, 48);
            this.LE.TabIndex = 1;
            this.LE.Text = "E";
            this.LE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LE.Click += new System.EventHandler(this.L_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.LQ);
            this.panel2.Location = new System.Drawing.Point(32, 135);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(65, 50);
            this.panel2.TabIndex = 5;
            // 
            // LQ
            // 
            this.LQ.BackColor = System.Drawing.Color.Transparent;
            this.LQ.Dock = System.Windows.Forms.DockStyle.Top;
            this.LQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LQ.Location = new System.Drawing.Point(0, 0);
            this.LQ.Margin = new System.Windows.Forms.Padding(0);
            this.LQ.Name = "LQ";
            this.LQ.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LQ.Size = new System.Drawing.Size(65, 48);
            this.LQ.TabIndex = 1;
            this.LQ.Text = "Q";
            this.LQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LQ.Click += new System.EventHandler(this.L_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.LW);
            this.panel3.Location = new System.Drawing.Point(105, 135);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(65, 50);
            this.panel3.TabIndex = 5;
            // 
            // LW
            // 
            this.LW.BackColor = System.Drawing.Color.Transparent;
            this.LW.Dock = System.Windows.Forms.DockStyle.Top;
            this.LW.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LW.Location = new System.Drawing.Point(0, 0);
            this.LW.Margin = new System.Windows.Forms.Padding(0);
            this.LW.Name = "LW";
            this.LW.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LW.Size = new System.Drawing.Size(65, 48);
            this.LW.TabIndex = 1;
            this.LW.Text = "W";
            this.LW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LW.Click += new System.EventHandler(this.L_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.LY);
            this.panel4.Location = new System.Drawing.Point(397, 135);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(65, 50);
            this.panel4.TabIndex = 5;
            // 
            // LY
            // 
            this.LY.BackColor = System.Drawing.Color.Transparent;
            this.LY.Dock = System.Windows.Forms.DockStyle.Top;
            this.LY.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LY.Location = new System.Drawing.Point(0, 0);
            this.LY.Margin = new System.Windows.Forms.Padding(0);
            this.LY.Name = "LY";
            this.LY.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LY.Size = new System.Drawing.Size(65, 48);
            this.LY.TabIndex = 1;
            this.LY.Text = "Y";
            this.LY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LY.Click += new System.EventHandler(this.L_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.LU);
            this.panel5.Location = new System.Drawing.Point(470, 135);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(65, 50);
            this.panel5.TabIndex = 5;
            // 
            // LU
            // 
            this.LU.BackColor = System.Drawing.Color.Transparent;
            this.LU.Dock = System.Windows.Forms.DockStyle.Top;
            this.LU.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LU.Location = new System.Drawing.Point(0, 0);
            this.LU.Margin = new System.Windows.Forms.Padding(0);
            this.LU.Name = "LU";
            this.LU.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LU.Size = new System.Drawing.Size(65, 48);
            this.LU.TabIndex = 1;
            this.LU.Text = "U";
            this.LU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LU.Click += new System.EventHandler(this.L_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Controls.Add(this.LI);
            this.panel6.Location = new System.Drawing.Point(543, 135);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(65, 50);
            this.panel6.TabIndex = 5;
            // 
            // LI
            // 
            this.LI.BackColor = System.Drawing.Color.Transparent;
            this.LI.Dock = System.Windows.Forms.DockStyle.Top;
            this.LI.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LI.Location = new System.Drawing.Point(0, 0);
            this.LI.Margin = new System.Windows.Forms.Padding(0);
            this.LI.Name = "LI";
            this.LI.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LI.Size = new System.Drawing.Size(65, 48);
            this.LI.TabIndex = 1;
            this.LI.Text = "I";
            this.LI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LI.Click += new System.EventHandler(this.L_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel7.Controls.Add(this.LO);
            this.panel7.Location = new System.Drawing.Point(616, 135);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(65, 50);
            this.panel7.TabIndex = 5;
            // 
            // LO
            // 
            this.LO.BackColor = System.Drawing.Color.Transparent;
            this.LO.Dock = System.Windows.Forms.DockStyle.Top;
            this.LO.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LO.Location = new System.Drawing.Point(0, 0);
            this.LO.Margin = new System.Windows.Forms.Padding(0);
            this.LO.Name = "LO";
            this.LO.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LO.Size = new System.Drawing.Size(65, 48);
            this.LO.TabIndex = 1;
            this.LO.Text = "O";
            this.LO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LO.Click += new System.EventHandler(this.L_Click);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel9.Controls.Add(this.LR);
            this.panel9.Location = new System.Drawing.Point(251, 135);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(65, 50);
            this.panel9.TabIndex = 5;
            // 
            // LR
            // 
            this.LR.BackColor = System.Drawing.Color.Transparent;
            this.LR.Dock = System.Windows.Forms.DockStyle.Top;
            this.LR.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LR.Location = new System.Drawing.Point(0, 0);
            this.LR.Margin = new System.Windows.Forms.Padding(0);
            this.LR.Name = "LR";
            this.LR.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LR.Size = new System.Drawing.Size(65, 48);
            this.LR.TabIndex = 1;
            this.LR.Text = "R";
            this.LR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LR.Click += new System.EventHandler(this.L_Click);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel10.Controls.Add(this.LT);
            this.panel10.Location = new System.Drawing.Point(324, 135);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(65, 50);
            this.panel10.TabIndex = 5;
            // 
            // LT
            // 
            this.LT.BackColor = System.Drawing.Color.Transparent;
            this.LT.Dock = System.Windows.Forms.DockStyle.Top;
            this.LT.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LT.Location = new System.Drawing.Point(0, 0);
            this.LT.Margin = new System.Windows.Forms.Padding(0);
            this.LT.Name = "LT";
            this.LT.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LT.Size = new System.Drawing.Size(65, 48);
            this.LT.TabIndex = 1;
            this.LT.Text = "T";
            this.LT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LT.Click += new System.EventHandler(this.L_Click);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel11.Controls.Add(this.LD);
            this.panel11.Location = new System.Drawing.Point(229, 200);
            this.panel11.Margin = new System.Windows.Forms.Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(65, 50);
            this.panel11.TabIndex = 5;
            // 
            // LD
            // 
            this.LD.BackColor = System.Drawing.Color.Transparent;
            this.LD.Dock = System.Windows.Forms.DockStyle.Top;
            this.LD.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LD.Location = new System.Drawing.Point(0, 0);
            this.LD.Margin = new System.Windows.Forms.Padding(0);
            this.LD.Name = "LD";
            this.LD.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LD.Size = new System.Drawing.Size(65, 48);
            this.LD.TabIndex = 1;
            this.LD.Text = "D";
            this.LD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LD.Click += new System.EventHandler(this.L_Click);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.White;
            this.panel12.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel12.Controls.Add(this.LA);
            this.panel12.Location = new System.Drawing.Point(83, 200);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(65, 50);
            this.panel12.TabIndex = 5;
            // 
            // LA
            // 
            this.LA.BackColor = System.Drawing.Color.Transparent;
            this.LA.Dock = System.Windows.Forms.DockStyle.Top;
            this.LA.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LA.Location = new System.Drawing.Point(0, 0);
            this.LA.Margin = new System.Windows.Forms.Padding(0);
            this.LA.Name = "LA";
            this.LA.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LA.Size = new System.Drawing.Size(65, 48);
            this.LA.TabIndex = 1;
            this.LA.Text = "A";
            this.LA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LA.Click += new System.EventHandler(this.L_Click);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.White;
            this.panel13.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel13.Controls.Add(this.LS);
            this.panel13.Location = new System.Drawing.Point(156, 200);
            this.panel13.Margin = new System.Windows.Forms.Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(65, 50);
            this.panel13.TabIndex = 5;
            // 
            // LS
            // 
            this.LS.BackColor = System.Drawing.Color.Transparent;
            this.LS.Dock = System.Windows.Forms.DockStyle.Top;
            this.LS.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LS.Location = new System.Drawing.Point(0, 0);
            this.LS.Margin = new System.Windows.Forms.Padding(0);
            this.LS.Name = "LS";
            this.LS.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LS.Size = new System.Drawing.Size(65, 48);
            this.LS.TabIndex = 1;
            this.LS.Text = "S";
            this.LS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LS.Click += new System.EventHandler(this.L_Click);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.White;
            this.panel14.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel14.Controls.Add(this.LH);
            this.panel14.Location = new System.Drawing.Point(448, 200);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(65, 50);
            this.panel14.TabIndex = 5;
            // 
            // LH
            // 
            this.LH.BackColor = System.Drawing.Color.Transparent;
            this.LH.Dock = System.Windows.Forms.DockStyle.Top;
            this.LH.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LH.Location = new System.Drawing.Point(0, 0);
            this.LH.Margin = new System.Windows.Forms.Padding(0);
            this.LH.Name = "LH";
            this.LH.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LH.Size = new System.Drawing.Size(65, 48);
            this.LH.TabIndex = 1;
            this.LH.Text = "H";
            this.LH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LH.Click += new System.EventHandler(this.L_Click);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel15.Controls.Add(this.LJ);
            this.panel15.Location = new System.Drawing.Point(521, 200);
            this.panel15.Margin = new System.Windows.Forms.Padding(0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(65, 50);
            this.panel15.TabIndex = 5;
            // 
            // LJ
            // 
            this.LJ.BackColor = System.Drawing.Color.Transparent;
            this.LJ.Dock = System.Windows.Forms.DockStyle.Top;
            this.LJ.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LJ.Location = new System.Drawing.Point(0, 0);
            this.LJ.Margin = new System.Windows.Forms.Padding(0);
            this.LJ.Name = "LJ";
            this.LJ.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LJ.Size = new System.Drawing.Size(65, 48);
            this.LJ.TabIndex = 1;
            this.LJ.Text = "J";
            this.LJ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LJ.Click += new System.EventHandler(this.L_Click);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.White;
            this.panel16.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel16.Controls.Add(this.LK);
            this.panel16.Location = new System.Drawing.Point(594, 200);
            this.panel16.Margin = new System.Windows.Forms.Padding(0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(65, 50);
            this.panel16.TabIndex = 5;
            // 
            // LK
            // 
            this.LK.BackColor = System.Drawing.Color.Transparent;
            this.LK.Dock = System.Windows.Forms.DockStyle.Top;
            this.LK.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LK.Location = new System.Drawing.Point(0, 0);
            this.LK.Margin = new System.Windows.Forms.Padding(0);
            this.LK.Name = "LK";
            this.LK.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LK.Size = new System.Drawing.Size(65, 48);
            this.LK.TabIndex = 1;
            this.LK.Text = "K";
            this.LK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LK.Click += new System.EventHandler(this.L_Click);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.White;
            this.panel17.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel17.Controls.Add(this.LL);
            this.panel17.Location = new System.Drawing.Point(667, 200);
            this.panel17.Margin = new System.Windows.Forms.Padding(0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(65, 50);
            this.panel17.TabIndex = 5;
            // 
            // LL
            // 
            this.LL.BackColor = System.Drawing.Color.Transparent;
            this.LL.Dock = System.Windows.Forms.DockStyle.Top;
            this.LL.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL.Location = new System.Drawing.Point(0, 0);
            this.LL.Margin = new System.Windows.Forms.Padding(0);
            this.LL.Name = "LL";
            this.LL.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LL.Size = new System.Drawing.Size(65, 48);
            this.LL.TabIndex = 1;
            this.LL.Text = "L";
            this.LL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LL.Click += new System.EventHandler(this.L_Click);
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.White;
            this.panel19.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel19.Controls.Add(this.LF);
            this.panel19.Location = new System.Drawing.Point(302, 200);
            this.panel19.Margin = new System.Windows.Forms.Padding(0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(65, 50);
            this.panel19.TabIndex = 5;
            // 
            // LF
            // 
            this.LF.BackColor = System.Drawing.Color.Transparent;
            this.LF.Dock = System.Windows.Forms.DockStyle.Top;
            this.LF.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LF.Location = new System.Drawing.Point(0, 0);
            this.LF.Margin = new System.Windows.Forms.Padding(0);
            this.LF.Name = "LF";
            this.LF.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LF.Size = new System.Drawing.Size(65, 48);
            this.LF.TabIndex = 1;
            this.LF.Text = "F";
            this.LF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LF.Click += new System.EventHandler(this.L_Click);
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.White;
            this.panel20.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel20.Controls.Add(this.LG);
            this.panel20.Location = new System.Drawing.Point(375, 200);
            this.panel20.Margin = new System.Windows.Forms.Padding(0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(65, 50);
            this.panel20.TabIndex = 5;
            // 
            // LG
            // 
            this.LG.BackColor = System.Drawing.Color.Transparent;
            this.LG.Dock = System.Windows.Forms.DockStyle.Top;
            this.LG.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LG.Location = new System.Drawing.Point(0, 0);
            this.LG.Margin = new System.Windows.Forms.Padding(0);
            this.LG.Name = "LG";
            this.LG.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LG.Size = new System.Drawing.Size(65, 48);
            this.LG.TabIndex = 1;
            this.LG.Text = "G";
            this.LG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LG.Click += new System.EventHandler(this.L_Click);
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.White;
            this.panel21.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel21.Controls.Add(this.LC);
            this.panel21.Location = new System.Drawing.Point(277, 270);
            this.panel21.Margin = new System.Windows.Forms.Padding(0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(65, 50);
            this.panel21.TabIndex = 5;
            // 
            // LC
            // 
            this.LC.BackColor = System.Drawing.Color.Transparent;
            this.LC.Dock = System.Windows.Forms.DockStyle.Top;
            this.LC.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LC.Location = new System.Drawing.Point(0, 0);
            this.LC.Margin = new System.Windows.Forms.Padding(0);
            this.LC.Name = "LC";
            this.LC.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LC.Size = new System.Drawing.Size(65, 48);
            this.LC.TabIndex = 1;
            this.LC.Text = "C";
            this.LC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LC.Click += new System.EventHandler(this.L_Click);
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.White;
            this.panel22.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel22.Controls.Add(this.LZ);
            this.panel22.Location = new System.Drawing.Point(131, 270);
            this.panel22.Margin = new System.Windows.Forms.Padding(0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(65, 50);
            this.panel22.TabIndex = 5;
            // 
            // LZ
            // 
            this.LZ.BackColor = System.Drawing.Color.Transparent;
            this.LZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.LZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LZ.Location = new System.Drawing.Point(0, 0);
            this.LZ.Margin = new System.Windows.Forms.Padding(0);
            this.LZ.Name = "LZ";
            this.LZ.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LZ.Size = new System.Drawing.Size(65, 48);
            this.LZ.TabIndex = 1;
            this.LZ.Text = "Z";
            this.LZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LZ.Click += new System.EventHandler(this.L_Click);
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.White;
            this.panel23.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel23.Controls.Add(this.LX);
            this.panel23.Location = new System.Drawing.Point(204, 270);
            this.panel23.Margin = new System.Windows.Forms.Padding(0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(65, 50);
            this.panel23.TabIndex = 5;
            // 
            // LX
            // 
            this.LX.BackColor = System.Drawing.Color.Transparent;
            this.LX.Dock = System.Windows.Forms.DockStyle.Top;
            this.LX.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LX.Location = new System.Drawing.Point(0, 0);
            this.LX.Margin = new System.Windows.Forms.Padding(0);
            this.LX.Name = "LX";
            this.LX.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LX.Size = new System.Drawing.Size(65, 48);
            this.LX.TabIndex = 1;
            this.LX.Text = "X";
            this.LX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LX.Click += new System.EventHandler(this.L_Click);
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.White;
            this.panel24.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel24.Controls.Add(this.LN);
            this.panel24.Location = new System.Drawing.Point(496, 270);
            this.panel24.Margin = new System.Windows.Forms.Padding(0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(65, 50);
            this.panel24.TabIndex = 5;
            // 
            // LN
            // 
            this.LN.BackColor = System.Drawing.Color.Transparent;
            this.LN.Dock = System.Windows.Forms.DockStyle.Top;
            this.LN.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LN.Location = new System.Drawing.Point(0, 0);
            this.LN.Margin = new System.Windows.Forms.Padding(0);
            this.LN.Name = "LN";
            this.LN.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LN.Size = new System.Drawing.Size(65, 48);
            this.LN.TabIndex = 1;
            this.LN.Text = "N";
            this.LN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LN.Click += new System.EventHandler(this.L_Click);
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.White;
            this.panel25.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel25.Controls.Add(this.LM);
            this.panel25.Location = new System.Drawing.Point(569, 270);
            this.panel25.Margin = new System.Windows.Forms.Padding(0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(65, 50);
            this.panel25.TabIndex = 5;
            // 
            // LM
            // 
            this.LM.BackColor = System.Drawing.Color.Transparent;
            this.LM.Dock = System.Windows.Forms.DockStyle.Top;
            this.LM.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LM.Location = new System.Drawing.Point(0, 0);
            this.LM.Margin = new System.Windows.Forms.Padding(0);
            this.LM.Name = "LM";
            this.LM.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LM.Size = new System.Drawing.Size(65, 48);
            this.LM.TabIndex = 1;
            this.LM.Text = "M";
            this.LM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LM.Click += new System.EventHandler(this.L_Click);
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.Color.White;
            this.panel29.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel29.Controls.Add(this.LV);
            this.panel29.Location = new System.Drawing.Point(350, 270);
            this.panel29.Margin = new System.Windows.Forms.Padding(0);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(65, 50);
            this.panel29.TabIndex = 5;
            // 
            // LV
            // 
            this.LV.BackColor = System.Drawing.Color.Transparent;
            this.LV.Dock = System.Windows.Forms.DockStyle.Top;
            this.LV.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LV.Location = new System.Drawing.Point(0, 0);
            this.LV.Margin = new System.Windows.Forms.Padding(0);
            this.LV.Name = "LV";
            this.LV.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LV.Size = new System.Drawing.Size(65, 48);
            this.LV.TabIndex = 1;
            this.LV.Text = "V";
            this.LV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LV.Click += new System.EventHandler(this.L_Click);
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.White;
            this.panel30.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel30.Controls.Add(this.LB);
            this.panel30.Location = new System.Drawing.Point(423, 270);
            this.panel30.Margin = new System.Windows.Forms.Padding(0);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(65, 50);
            this.panel30.TabIndex = 5;
            // 
            // LB
            // 
            this.LB.BackColor = System.Drawing.Color.Transparent;
            this.LB.Dock = System.Windows.Forms.DockStyle.Top;
            this.LB.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB.Location = new System.Drawing.Point(0, 0);
            this.LB.Margin = new System.Windows.Forms.Padding(0);
            this.LB.Name = "LB";
            this.LB.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LB.Size = new System.Drawing.Size(65, 48);
            this.LB.TabIndex = 1;
            this.LB.Text = "B";
            this.LB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LB.Click += new System.EventHandler(this.L_Click);
            // 
            // LValue
            // 
            this.LValue.BackColor = System.Drawing.Color.Transparent;
            this.LValue.Font = new System.Drawing.Font("Consolas", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LValue.Location = new System.Drawing.Point(105, 0);
            this.LValue.Margin = new System.Windows.Forms.Padding(0);
            this.LValue.Name = "LValue";
            this.LValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LValue.Size = new System.Drawing.Size(576, 48);
            this.LValue.TabIndex = 1;
            this.LValue.Text = "VALUE";
            this.LValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.White;
            this.panel18.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel18.Controls.Add(this.LP);
            this.panel18.Location = new System.Drawing.Point(689, 135);
            this.panel18.Margin = new System.Windows.Forms.Padding(0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(65, 50);
            this.panel18.TabIndex = 5;
            // 
            // LP
            // 
            this.LP.BackColor = System.Drawing.Color.Transparent;
            this.LP.Dock = System.Windows.Forms.DockStyle.Top;
            this.LP.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LP.Location = new System.Drawing.Point(0, 0);
            this.LP.Margin = new System.Windows.Forms.Padding(0);
            this.LP.Name = "LP";
            this.LP.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LP.Size = new System.Drawing.Size(65, 48);
            this.LP.TabIndex = 1;
            this.LP.Text = "P";
            this.LP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LP.Click += new System.EventHandler(this.L_Click);
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.White;
            this.panel26.BackgroundImage = global::CALVETOR.Properties.Resources.btnKeypadS;
            this.panel26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel26.Controls.Add(this.LBack);
            this.panel26.Location = new System.Drawing.Point(689, 0);
            this.panel26.Margin = new System.Windows.Forms.Padding(0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(65, 50);
            this.panel26.TabIndex = 8;
            // 
            // LBack
            // 
            this.LBack.BackColor = System.Drawing.Color.Transparent;
            this.LBack.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBack.Location = new System.Drawing.Point(0, 0);
            this.LBack.Margin = new System.Windows.Forms.Padding(0);
            this.LBack.Name = "LBack";
            this.LBack.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LBack.Size = new System.Drawing.Size(65, 48);
            this.LBack.TabIndex = 1;
            this.LBack.Text = "<";
            this.LBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBack.Click += new System.EventHandler(this.LBack_Click);
            // 
            // ucANKeyboard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel26);
            this.Controls.Add(this.LValue);
            this.Controls.Add(this.panel30);
            this.Controls.Add(this.panel20);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.P5);
            this.Controls.Add(this.panel29);
            this.Controls.Add(this.panel19);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.P4);
            this.Controls.Add(this.panel17);
            this.Controls.Add(this.panel18);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.P0);
            this.Controls.Add(this.panel25);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.P9);
            this.Controls.Add(this.panel24);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.P8);
            this.Controls.Add(this.panel23);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.P7);
            this.Controls.Add(this.panel22);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.P6);
            this.Controls.Add(this.panel21);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.P2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.P1);
            this.Controls.Add(this.P3);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucANKeyboard";
            this.Size = new System.Drawing.Size(800, 320);
            this.P3.ResumeLayout(false);
            this.P1.ResumeLayout(false);
            this.P2.ResumeLayout(false);
            this.P6.ResumeLayout(false);
            this.P4.ResumeLayout(false);
            this.P5.ResumeLayout(false);
            this.P7.ResumeLayout(false);
            this.P8.ResumeLayout(false);
            this.P9.ResumeLayout(false);
            this.P0.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel P3;
        private System.Windows.Forms.Label L3;
        private System.Windows.Forms.Panel P1;
        private System.Windows.Forms.Label L1;
        private System.Windows.Forms.Panel P2;
        private System.Windows.Forms.Label L2;
        private System.Windows.Forms.Panel P6;
        private System.Windows.Forms.Label L6;
        private System.Windows.Forms.Panel P4;
        private System.Windows.Forms.Label L4;
        private System.Windows.Forms.Panel P5;
        private System.Windows.Forms.Label L5;
        private System.Windows.Forms.Panel P7;
        private System.Windows.Forms.Label L7;
        private System.Windows.Forms.Panel P8;
        private System.Windows.Forms.Label L8;
        private System.Windows.Forms.Panel P9;
        private System.Windows.Forms.Label L9;
        private System.Windows.Forms.Panel P0;
        private System.Windows.Forms.Label L0;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LE;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label LQ;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label LW;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label LY;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label LU;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label LI;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label LO;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label LR;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label LT;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label LD;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label LA;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label LS;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label LH;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label LJ;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label LK;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label LL;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label LF;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label LG;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label LC;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label LZ;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label LX;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label LN;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label LM;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label LV;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label LB;
        private System.Windows.Forms.Label LValue;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label LP;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Label LBack;
    }
}
