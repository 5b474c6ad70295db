namespace CALVETOR
{
    partial class dlgMessageBox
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

        private void InitializeComponent()
        {
            this.lTitle = new System.Windows.Forms.Label();
            this.lMessage = new System.Windows.Forms.Label();
            this.btnOK1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.btnYes = new System.Windows.Forms.Label();
            this.btnNo = new System.Windows.Forms.Label();
            this.pnlOKCancel = new System.Windows.Forms.Panel();
            this.tlpokcancel = new System.Windows.Forms.TableLayoutPanel();
            this.pnlYesNo = new System.Windows.Forms.Panel();
            this.tlpyesno = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK2 = new System.Windows.Forms.Label();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBot = new System.Windows.Forms.Panel();
            this.btnCopy = new System.Windows.Forms.Label();
            this.lFontFixed = new System.Windows.Forms.Label();
            this.pnlOKCancel.SuspendLayout();
            this.tlpokcancel.SuspendLayout();
            this.pnlYesNo.SuspendLayout();
            this.tlpyesno.SuspendLayout();
            this.tlp.SuspendLayout();
            this.pnlBot.SuspendLayout();
            this.SuspendLayout();
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.Lavender;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(800, 80);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "Title";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lMessage
            // 
            this.lMessage.BackColor = System.Drawing.Color.GhostWhite;
            this.lMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMessage.Location = new System.Drawing.Point(30, 80);
            this.lMessage.Margin = new System.Windows.Forms.Padding(30, 0, 30, 0);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(740, 320);
            this.lMessage.TabIndex = 0;
            this.lMessage.Text = "message";
            this.lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOK1
            // 
            this.btnOK1.AutoSize = true;
            this.btnOK1.BackColor = System.Drawing.Color.Lavender;
            this.btnOK1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK1.Location = new System.Drawing.Point(0, 0);
            this.btnOK1.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK1.Name = "btnOK1";
            this.btnOK1.Size = new System.Drawing.Size(78, 32);
            this.btnOK1.TabIndex = 1;
            this.btnOK1.Text = "OK";
            this.btnOK1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK1.Click += new System.EventHandler(this.lBtnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.BackColor = System.Drawing.Color.Lavender;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(78, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 32);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.lBtnCancel_Click);
            // 
            // btnYes
            // 
            this.btnYes.AutoSize = true;
            this.btnYes.BackColor = System.Drawing.Color.Lavender;
            this.btnYes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYes.Location = new System.Drawing.Point(0, 0);
            this.btnYes.Margin = new System.Windows.Forms.Padding(0);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(67, 29);
            this.btnYes.TabIndex = 1;
            this.btnYes.Text = "Yes";
            this.btnYes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnYes.Click += new System.EventHandler(this.lBtnYes_Click);
            // 
            // btnNo
            // 
            this.btnNo.AutoSize = true;
            this.btnNo.BackColor = System.Drawing.Color.Lavender;
            this.btnNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNo.Location = new System.Drawing.Point(67, 0);
            this.btnNo.Margin = new System.Windows.Forms.Padding(0);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(68, 29);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "No";
            this.btnNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNo.Click += new System.EventHandler(this.lBtnNo_Click);
            // 
            // pnlOKCancel
            // 
            this.pnlOKCancel.Controls.Add(this.tlpokcancel);
            this.pnlOKCancel.Location = new System.Drawing.Point(208, 18);
            this.pnlOKCancel.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOKCancel.Name = "pnlOKCancel";
            this.pnlOKCancel.Size = new System.Drawing.Size(156, 32);
            this.pnlOKCancel.TabIndex = 2;
            this.pnlOKCancel.Visible = false;
            // 
            // tlpokcancel
            // 
            this.tlpokcancel.ColumnCount = 2;
            this.tlpokcancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpokcancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpokcancel.Controls.Add(this.btnCancel, 1, 0);
            this.tlpokcancel.Controls.Add(this.btnOK1, 0, 0);
            this.tlpokcancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpokcancel.Location = new System.Drawing.Point(0, 0);
            this.tlpokcancel.Margin = new System.Windows.Forms.Padding(0);
            this.tlpokcancel.Name = "tlpokcancel";
            this.tlpokcancel.RowCount = 1;
            this.tlpokcancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpokcancel.Size = new System.Drawing.Size(156, 32);
            this.tlpokcancel.TabIndex = 0;
            // 
            // pnlYesNo
            // 
            this.pnlYesNo.Controls.Add(this.tlpyesno);
            this.pnlYesNo.Location = new System.Drawing.Point(386, 18);
            this.pnlYesNo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlYesNo.Name = "pnlYesNo";
            this.pnlYesNo.Size = new System.Drawing.Size(135, 29);
            this.pnlYesNo.TabIndex = 2;
            this.pnlYesNo.Visible = false;
            // 
            // tlpyesno
            // 
            this.tlpyesno.ColumnCount = 2;
            this.tlpyesno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpyesno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpyesno.Controls.Add(this.btnNo, 1, 0);
            this.tlpyesno.Controls.Add(this.btnYes, 0, 0);
            this.tlpyesno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpyesno.Location = new System.Drawing.Point(0, 0);
            this.tlpyesno.Margin = new System.Windows.Forms.Padding(0);
            this.tlpyesno.Name = "tlpyesno";
            this.tlpyesno.RowCount = 1;
            this.tlpyesno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpyesno.Size = new System.Drawing.Size(135, 29);
            this.tlpyesno.TabIndex = 0;
            // 
            // btnOK2
            // 
            this.btnOK2.BackColor = System.Drawing.Color.Lavender;
            this.btnOK2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK2.Location = new System.Drawing.Point(44, 19);
            this.btnOK2.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK2.Name = "btnOK2";
            this.btnOK2.Size = new System.Drawing.Size(63, 37);
            this.btnOK2.TabIndex = 1;
            this.btnOK2.Text = "OK";
            this.btnOK2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK2.Click += new System.EventHandler(this.lBtnOK_Click);
            // 
            // tlp
            // 
            this.tlp.BackColor = System.Drawing.Color.GhostWhite;
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.lTitle, 0, 0);
            this.tlp.Controls.Add(this.lMessage, 0, 1);
            this.tlp.Controls.Add(this.pnlBot, 0, 2);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 3;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlp.Size = new System.Drawing.Size(800, 480);
            this.tlp.TabIndex = 3;
            // 
            // pnlBot
            // 
            this.pnlBot.BackColor = System.Drawing.Color.Lavender;
            this.pnlBot.Controls.Add(this.btnCopy);
            this.pnlBot.Controls.Add(this.lFontFixed);
            this.pnlBot.Controls.Add(this.btnOK2);
            this.pnlBot.Controls.Add(this.pnlYesNo);
            this.pnlBot.Controls.Add(this.pnlOKCancel);
            this.pnlBot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBot.Location = new System.Drawing.Point(0, 400);
            this.pnlBot.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBot.Name = "pnlBot";
            this.pnlBot.Size = new System.Drawing.Size(800, 80);
            this.pnlBot.TabIndex = 1;
            // 
            // btnCopy
            // 
            this.btnCopy.AutoSize = true;
            this.btnCopy.BackColor = System.Drawing.Color.Lavender;
            this.btnCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopy.Location = new System.Drawing.Point(673, 16);
            this.btnCopy.Margin = new System.Windows.Forms.Padding(0);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(91, 37);
            this.btnCopy.TabIndex = 4;
            this.btnCopy.Text = "Copy";
            this.btnCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCopy.Visible = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // lFontFixed
            // 
            this.lFontFixed.AutoSize = true;
            this.lFontFixed.Font = new System.Drawing.Font("Courier New", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFontFixed.Location = new System.Drawing.Point(649, 60);
            this.lFontFixed.Name = "lFontFixed";
            this.lFontFixed.Size = new System.Drawing.Size(140, 23);
            this.lFontFixed.TabIndex = 3;
            this.lFontFixed.Text = "Fixed Font";
            // 
            // dlgMessageBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.tlp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "dlgMessageBox";
            this.Text = "dlgMessageBox";
            this.Shown += new System.EventHandler(this.dlgMessageBox_Shown);
            this.pnlOKCancel.ResumeLayout(false);
            this.tlpokcancel.ResumeLayout(false);
            this.tlpokcancel.PerformLayout();
            this.pnlYesNo.ResumeLayout(false);
            this.tlpyesno.ResumeLayout(false);
            this.tlpyesno.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.pnlBot.ResumeLayout(false);
            this.pnlBot.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label lMessage;
        private System.Windows.Forms.Label btnOK1;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Label btnYes;
        private System.Windows.Forms.Label btnNo;
        private System.Windows.Forms.Panel pnlOKCancel;
        private System.Windows.Forms.Panel pnlYesNo;
        private System.Windows.Forms.Label btnOK2;
        private System.Windows.Forms.TableLayoutPanel tlpokcancel;
        private System.Windows.Forms.TableLayoutPanel tlpyesno;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Panel pnlBot;
        private System.Windows.Forms.Label btnCopy;
        private System.Windows.Forms.Label lFontFixed;
    }
}
