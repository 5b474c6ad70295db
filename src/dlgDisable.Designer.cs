namespace CALVETOR
{
    partial class dlgDisable
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lTitle = new System.Windows.Forms.Label();
            this.lMessage = new System.Windows.Forms.Label();
            this.lEnable = new System.Windows.Forms.Label();
            this.btnAdmin = new System.Windows.Forms.Label();
            this.t = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.Firebrick;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.ForeColor = System.Drawing.Color.White;
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(800, 70);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "Station Disabled";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lMessage
            // 
            this.lMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMessage.Location = new System.Drawing.Point(20, 90);
            this.lMessage.Margin = new System.Windows.Forms.Padding(0);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(760, 160);
            this.lMessage.TabIndex = 1;
            this.lMessage.Text = "Message";
            this.lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lEnable
            // 
            this.lEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lEnable.Location = new System.Drawing.Point(20, 260);
            this.lEnable.Margin = new System.Windows.Forms.Padding(0);
            this.lEnable.Name = "lEnable";
            this.lEnable.Size = new System.Drawing.Size(760, 100);
            this.lEnable.TabIndex = 2;
            this.lEnable.Text = "Enabled at";
            this.lEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAdmin
            // 
            this.btnAdmin.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAdmin.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAdmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.btnAdmin.Location = new System.Drawing.Point(0, 420);
            this.btnAdmin.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdmin.Name = "btnAdmin";
            this.btnAdmin.Size = new System.Drawing.Size(800, 60);
            this.btnAdmin.TabIndex = 3;
            this.btnAdmin.Text = "Admin";
            this.btnAdmin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdmin.Click += new System.EventHandler(this.btnAdmin_Click);
            // 
            // t
            // 
            this.t.Interval = 1000;
            this.t.Tick += new System.EventHandler(this.t_Tick);
            // 
            // dlgDisable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lEnable);
            this.Controls.Add(this.lMessage);
            this.Controls.Add(this.btnAdmin);
            this.Controls.Add(this.lTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgDisable";
            this.Text = "dlgDisable";
            this.Shown += new System.EventHandler(this.dlgDisable_Shown);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label lMessage;
        private System.Windows.Forms.Label lEnable;
        private System.Windows.Forms.Label btnAdmin;
        private System.Windows.Forms.Timer t;
    }
}
