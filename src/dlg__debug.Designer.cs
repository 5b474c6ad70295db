namespace CALVETOR
{
    partial class dlg__debug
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlg__debug));
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnAdminMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dateTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.footPlateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.networkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.operationModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.relayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smartlogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.operatorsResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opPINIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.langEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.relayListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dewPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.snToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sepMenu1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMBMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnMBok = new System.Windows.Forms.ToolStripMenuItem();
            this.btnoknotitle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMBokcancel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMBokcancelnotitle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMByesno = new System.Windows.Forms.ToolStripMenuItem();
            this.btnyesnonotitle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMBerror = new System.Windows.Forms.ToolStripMenuItem();
            this.btnerrorNoTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMBblue = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMBgray = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMBgreen = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMBred = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMBwhite = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnCamera = new System.Windows.Forms.ToolStripButton();
            this.btnDemoMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnDemoCreateOperators = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.btnDemoFoot = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDemoWrist = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDemoFootAndWrist = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDemoPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSL = new System.Windows.Forms.ToolStripButton();
            this.btnIDBadge = new System.Windows.Forms.ToolStripButton();
            this.btnVer = new System.Windows.Forms.ToolStripButton();
            this.btnOAC = new System.Windows.Forms.ToolStripButton();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.ts.BackColor = System.Drawing.Color.GhostWhite;
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdminMenu,
            this.sepMenu1,
            this.btnMBMenu,
            this.btnClose,
            this.btnCamera,
            this.btnDemoMenu,
            this.btnSL,
            this.btnIDBadge,
            this.btnVer,
            this.btnOAC});
            this.ts.Location = new System.Drawing.Point(0, 0);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(703, 46);
            this.ts.TabIndex = 0;
            this.ts.Text = "toolStrip1";
            // 
            // btnAdminMenu
            // 
            this.btnAdminMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAdminMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.dateTimeToolStripMenuItem,
            this.disableToolStripMenuItem,
            this.footPlateToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.networkToolStripMenuItem,
            this.operationModeToolStripMenuItem,
            this.relayToolStripMenuItem,
            this.smartlogToolStripMenuItem,
            this.toolStripSeparator6,
            this.operatorsResetToolStripMenuItem,
            this.opPINIDToolStripMenuItem,
            this.langEditToolStripMenuItem,
            this.relayListToolStripMenuItem,
            this.dewPointToolStripMenuItem,
            this.snToolStripMenuItem});
            this.btnAdminMenu.Image = ((System.Drawing.Image)(resources.GetObject("btnAdminMenu.Image")));
            this.btnAdminMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdminMenu.Name = "btnAdminMenu";
            this.btnAdminMenu.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnAdminMenu.Size = new System.Drawing.Size(66, 43);
            this.btnAdminMenu.Text = "Admin";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
            this.toolStripMenuItem1.Text = "Admin Menu";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.btnAdmin_Click);
            // 
            // dateTimeToolStripMenuItem
            // 
            this.dateTimeToolStripMenuItem.Name = "dateTimeToolStripMenuItem";
            this.dateTimeToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.dateTimeToolStripMenuItem.Text = "Date Time";
            this.dateTimeToolStripMenuItem.Click += new System.EventHandler(this.btnDateTime_Click);
            // 
            // disableToolStripMenuItem
            // 
            this.disableToolStripMenuItem.Name = "disableToolStripMenuItem";
            this.disableToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.disableToolStripMenuItem.Text = "Disable";
            this.disableToolStripMenuItem.Click += new System.EventHandler(this.btnDisable_Click);
            // 
            // footPlateToolStripMenuItem
            // 
            this.footPlateToolStripMenuItem.Name = "footPlateToolStripMenuItem";
            this.footPlateToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.footPlateToolStripMenuItem.Text = "Foot Plate";
            this.footPlateToolStripMenuItem.Click += new System.EventHandler(this.btnFootPlateTest_Click);
            // 
            // langEditToolStripMenuItem
            // 
            this.langEditToolStripMenuItem.Name = "langEditToolStripMenuItem";
            this.langEditToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.langEditToolStripMenuItem.Text = "Language Edit";
            this.langEditToolStripMenuItem.Click += new System.EventHandler(this.btnLangEdit_Click);
            // 
            // relayListToolStripMenuItem
            // 
            this.relayListToolStripMenuItem.Name = "relayListToolStripMenuItem";
            this.relayListToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.relayListToolStripMenuItem.Text = "Relay Duration";
            this.relayListToolStripMenuItem.Click += new System.EventHandler(this.btnList_Click);
            // 
            // dewPointToolStripMenuItem
            // 
            this.dewPointToolStripMenuItem.Name = "dewPointToolStripMenuItem";
            this.dewPointToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.dewPointToolStripMenuItem.Text = "Dew Point";
            this.dewPointToolStripMenuItem.Click += new System.EventHandler(this.btnDP_Click);
            // 
            // snToolStripMenuItem
            // 
            this.snToolStripMenuItem.Name = "snToolStripMenuItem";
            this.snToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.snToolStripMenuItem.Text = "Serial Number";
            this.snToolStripMenuItem.Click += new System.EventHandler(this.btnSN_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.languageToolStripMenuItem.Text = "Language";
            this.languageToolStripMenuItem.Click += new System.EventHandler(this.btnLanguage_Click);
            // 
            // networkToolStripMenuItem
            // 
            this.networkToolStripMenuItem.Name = "networkToolStripMenuItem";
            this.networkToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.networkToolStripMenuItem.Text = "Network";
            this.networkToolStripMenuItem.Click += new System.EventHandler(this.btnNetwork_Click);
            // 
            // operationModeToolStripMenuItem
            // 
            this.operationModeToolStripMenuItem.Name = "operationModeToolStripMenuItem";
            this.operationModeToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.operationModeToolStripMenuItem.Text = "Operation Mode";
            this.operationModeToolStripMenuItem.Click += new System.EventHandler(this.btnOperationMode_Click);
            // 
            // relayToolStripMenuItem
            // 
            this.relayToolStripMenuItem.Name = "relayToolStripMenuItem";
            this.relayToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.relayToolStripMenuItem.Text = "Relay";
            this.relayToolStripMenuItem.Click += new System.EventHandler(this.btnRelayTest_Click);
            // 
            // smartlogToolStripMenuItem
            // 
            this.smartlogToolStripMenuItem.Name = "smartlogToolStripMenuItem";
            this.smartlogToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.smartlogToolStripMenuItem.Text = "Smartlog";
            this.smartlogToolStripMenuItem.Click += new System.EventHandler(this.btnSmartLogStatus_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(158, 6);
            // 
            // operatorsResetToolStripMenuItem
            // 
            this.operatorsResetToolStripMenuItem.Name = "operatorsResetToolStripMenuItem";
            this.operatorsResetToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.operatorsResetToolStripMenuItem.Text = "Operators Reset";
            this.operatorsResetToolStripMenuItem.Click += new System.EventHandler(this.operatorsResetToolStripMenuItem_Click);
            // 
            // opPINIDToolStripMenuItem
            // 
            this.opPINIDToolStripMenuItem.Name = "opPINIDToolStripMenuItem";
            this.opPINIDToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.opPINIDToolStripMenuItem.Text = "Op PIN = ID";
            this.opPINIDToolStripMenuItem.Click += new System.EventHandler(this.opPINIDToolStripMenuItem_Click);
            // 
            // sepMenu1
            // 
            this.sepMenu1.Name = "sepMenu1";
            this.sepMenu1.Size = new System.Drawing.Size(6, 46);
            // 
            // btnMBMenu
            // 
            this.btnMBMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnMBMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMBok,
            this.btnoknotitle,
            this.toolStripSeparator1,
            this.btnMBokcancel,
            this.btnMBokcancelnotitle,
            this.toolStripSeparator3,
            this.btnMByesno,
            this.btnyesnonotitle,
            this.toolStripSeparator2,
            this.btnMBerror,
            this.btnerrorNoTitle,
            this.toolStripSeparator4,
            this.btnMBblue,
            this.btnMBgray,
            this.btnMBgreen,
            this.btnMBred,
            this.btnMBwhite});
            this.btnMBMenu.Image = ((System.Drawing.Image)(resources.GetObject("btnMBMenu.Image")));
            this.btnMBMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMBMenu.Margin = new System.Windows.Forms.Padding(0);
            this.btnMBMenu.Name = "btnMBMenu";
            this.btnMBMenu.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnMBMenu.Size = new System.Drawing.Size(48, 46);
            this.btnMBMenu.Text = "mb";
            // 
            // btnMBok
            // 
            this.btnMBok.Name = "btnMBok";
            this.btnMBok.Size = new System.Drawing.Size(183, 22);
            this.btnMBok.Text = "ok";
            this.btnMBok.Click += new System.EventHandler(this.btnMBok_Click);
            // 
            // btnoknotitle
            // 
            this.btnoknotitle.Name = "btnoknotitle";
            this.btnoknotitle.Size = new System.Drawing.Size(183, 22);
            this.btnoknotitle.Text = "ok - no title";
            this.btnoknotitle.Click += new System.EventHandler(this.btnoknotitle_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(180, 6);
            // 
            // btnMBokcancel
            // 
            this.btnMBokcancel.Name = "btnMBokcancel";
            this.btnMBokcancel.Size = new System.Drawing.Size(183, 22);
            this.btnMBokcancel.Text = "okcancel";
            this.btnMBokcancel.Click += new System.EventHandler(this.btnMBokcancel_Click);
            // 
            // btnMBokcancelnotitle
            // 
            this.btnMBokcancelnotitle.Name = "btnMBokcancelnotitle";
            this.btnMBokcancelnotitle.Size = new System.Drawing.Size(183, 22);
            this.btnMBokcancelnotitle.Text = "okoncancel - no title";
            this.btnMBokcancelnotitle.Click += new System.EventHandler(this.btnMBokcancelnotitle_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(180, 6);
            // 
            // btnMByesno
            // 
            this.btnMByesno.Name = "btnMByesno";
            this.btnMByesno.Size = new System.Drawing.Size(183, 22);
            this.btnMByesno.Text = "yesno";
            this.btnMByesno.Click += new System.EventHandler(this.btnMByesno_Click);
            // 
            // btnyesnonotitle
            // 
            this.btnyesnonotitle.Name = "btnyesnonotitle";
            this.btnyesnonotitle.Size = new System.Drawing.Size(183, 22);
            this.btnyesnonotitle.Text = "yesno - no title";
            this.btnyesnonotitle.Click += new System.EventHandler(this.btnyesnonotitle_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(180, 6);
            // 
            // btnMBerror
            // 
            this.btnMBerror.Name = "btnMBerror";
            this.btnMBerror.Size = new System.Drawing.Size(183, 22);
            this.btnMBerror.Text = "error";
            this.btnMBerror.Click += new System.EventHandler(this.btnMBerror_Click);
            // 
            // btnerrorNoTitle
            // 
            this.btnerrorNoTitle.Name = "btnerrorNoTitle";
            this.btnerrorNoTitle.Size = new System.Drawing.Size(183, 22);
            this.btnerrorNoTitle.Text = "error - no title";
            this.btnerrorNoTitle.Click += new System.EventHandler(this.btnerrorNoTitle_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(180, 6);
            // 
            // btnMBblue
            // 
            this.btnMBblue.Name = "btnMBblue";
            this.btnMBblue.Size = new System.Drawing.Size(183, 22);
            this.btnMBblue.Text = "blue";
            this.btnMBblue.Click += new System.EventHandler(this.btnMBblue_Click);
            // 
            // btnMBgray
            // 
            this.btnMBgray.Name = "btnMBgray";
            this.btnMBgray.Size = new System.Drawing.Size(183, 22);
            this.btnMBgray.Text = "gray";
            this.btnMBgray.Click += new System.EventHandler(this.btnMBgray_Click);
            // 
            // btnMBgreen
            // 
            this.btnMBgreen.Name = "btnMBgreen";
            this.btnMBgreen.Size = new System.Drawing.Size(183, 22);
            this.btnMBgreen.Text = "green";
            this.btnMBgreen.Click += new System.EventHandler(this.btnMBgreen_Click);
            // 
            // btnMBred
            // 
            this.btnMBred.Name = "btnMBred";
            this.btnMBred.Size = new System.Drawing.Size(183, 22);
            this.btnMBred.Text = "red";
            this.btnMBred.Click += new System.EventHandler(this.btnMBred_Click);
            // 
            // btnMBwhite
            // 
            this.btnMBwhite.Name = "btnMBwhite";
            this.btnMBwhite.Size = new System.Drawing.Size(183, 22);
            this.btnMBwhite.Text = "white";
            this.btnMBwhite.Click += new System.EventHandler(this.btnMBwhite_Click);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 43);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCamera
            // 
            this.btnCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCamera.Image = ((System.Drawing.Image)(resources.GetObject("btnCamera.Image")));
            this.btnCamera.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCamera.Name = "btnCamera";
            this.btnCamera.Size = new System.Drawing.Size(36, 43);
            this.btnCamera.Text = "Cam";
            this.btnCamera.Click += new System.EventHandler(this.btnCamera_Click);
            // 
            // btnDemoMenu
            // 
            this.btnDemoMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDemoMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDemoCreateOperators,
            this.toolStripSeparator9,
            this.toolStripLabel1,
            this.btnDemoFoot,
            this.btnDemoWrist,
            this.btnDemoFootAndWrist,
            this.toolStripSeparator5,
            this.btnDemoPrint});
            this.btnDemoMenu.Image = ((System.Drawing.Image)(resources.GetObject("btnDemoMenu.Image")));
            this.btnDemoMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDemoMenu.Name = "btnDemoMenu";
            this.btnDemoMenu.Size = new System.Drawing.Size(86, 43);
            this.btnDemoMenu.Text = "Demo Menu";
            // 
            // btnDemoCreateOperators
            // 
            this.btnDemoCreateOperators.Name = "btnDemoCreateOperators";
            this.btnDemoCreateOperators.Size = new System.Drawing.Size(181, 22);
            this.btnDemoCreateOperators.Text = "Re-Create Operators";
            this.btnDemoCreateOperators.Click += new System.EventHandler(this.btnDemoCreateOperators_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(178, 6);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(92, 15);
            this.toolStripLabel1.Text = "Login After Pass";
            // 
            // btnDemoFoot
            // 
            this.btnDemoFoot.Name = "btnDemoFoot";
            this.btnDemoFoot.Size = new System.Drawing.Size(181, 22);
            this.btnDemoFoot.Text = "Foot Test";
            this.btnDemoFoot.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnDemoWrist
            // 
            this.btnDemoWrist.Name = "btnDemoWrist";
            this.btnDemoWrist.Size = new System.Drawing.Size(181, 22);
            this.btnDemoWrist.Text = "Wrist Test";
            this.btnDemoWrist.Click += new System.EventHandler(this.btnW_Click);
            // 
            // btnDemoFootAndWrist
            // 
            this.btnDemoFootAndWrist.Name = "btnDemoFootAndWrist";
            this.btnDemoFootAndWrist.Size = new System.Drawing.Size(181, 22);
            this.btnDemoFootAndWrist.Text = "Foot and Wrist";
            this.btnDemoFootAndWrist.Click += new System.EventHandler(this.btnWF_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(178, 6);
            // 
            // btnDemoPrint
            // 
            this.btnDemoPrint.Name = "btnDemoPrint";
            this.btnDemoPrint.Size = new System.Drawing.Size(181, 22);
            this.btnDemoPrint.Text = "Print Test";
            this.btnDemoPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSL
            // 
            this.btnSL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSL.Image = ((System.Drawing.Image)(resources.GetObject("btnSL.Image")));
            this.btnSL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSL.Name = "btnSL";
            this.btnSL.Size = new System.Drawing.Size(23, 43);
            this.btnSL.Text = "SL";
            this.btnSL.Click += new System.EventHandler(this.btnSL_Click);
            // 
            // btnIDBadge
            // 
            this.btnIDBadge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnIDBadge.Image = ((System.Drawing.Image)(resources.GetObject("btnIDBadge.Image")));
            this.btnIDBadge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIDBadge.Name = "btnIDBadge";
            this.btnIDBadge.Size = new System.Drawing.Size(23, 43);
            this.btnIDBadge.Text = "ID";
            this.btnIDBadge.Click += new System.EventHandler(this.btnIDBadge_Click);
            // 
            // btnVer
            // 
            this.btnVer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnVer.Image = ((System.Drawing.Image)(resources.GetObject("btnVer.Image")));
            this.btnVer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVer.Name = "btnVer";
            this.btnVer.Size = new System.Drawing.Size(27, 43);
            this.btnVer.Text = "Ver";
            this.btnVer.Click += new System.EventHandler(this.btnVer_Click);
            // 
            // btnOAC
            // 
            this.btnOAC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOAC.Image = ((System.Drawing.Image)(resources.GetObject("btnOAC.Image")));
            this.btnOAC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOAC.Name = "btnOAC";
            this.btnOAC.Size = new System.Drawing.Size(30, 43);
            this.btnOAC.Text = "oac";
            this.btnOAC.Click += new System.EventHandler(this.btnOAC_Click);
            // 
            // dlg__debug
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(703, 46);
            this.Controls.Add(this.ts);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlg__debug";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "debug";
            this.Shown += new System.EventHandler(this.dlg__debug_Shown);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripDropDownButton btnMBMenu;
        private System.Windows.Forms.ToolStripMenuItem btnMBok;
        private System.Windows.Forms.ToolStripMenuItem btnMBokcancel;
        private System.Windows.Forms.ToolStripMenuItem btnMByesno;
        private System.Windows.Forms.ToolStripMenuItem btnMBerror;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripMenuItem btnoknotitle;
        private System.Windows.Forms.ToolStripMenuItem btnerrorNoTitle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btnMBokcancelnotitle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnyesnonotitle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem btnMBblue;
        private System.Windows.Forms.ToolStripMenuItem btnMBgray;
        private System.Windows.Forms.ToolStripMenuItem btnMBgreen;
        private System.Windows.Forms.ToolStripMenuItem btnMBred;
        private System.Windows.Forms.ToolStripMenuItem btnMBwhite;
        private System.Windows.Forms.ToolStripDropDownButton btnAdminMenu;
        private System.Windows.Forms.ToolStripSeparator sepMenu1;
        private System.Windows.Forms.ToolStripMenuItem dateTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem footPlateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem langEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem relayListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dewPointToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem snToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem networkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem operationModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem relayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smartlogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem operatorsResetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opPINIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnCamera;
        private System.Windows.Forms.ToolStripDropDownButton btnDemoMenu;
        private System.Windows.Forms.ToolStripMenuItem btnDemoCreateOperators;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem btnDemoFoot;
        private System.Windows.Forms.ToolStripMenuItem btnDemoWrist;
        private System.Windows.Forms.ToolStripMenuItem btnDemoFootAndWrist;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem btnDemoPrint;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton btnSL;
        private System.Windows.Forms.ToolStripButton btnVer;
        private System.Windows.Forms.ToolStripButton btnIDBadge;
        private System.Windows.Forms.ToolStripButton btnOAC;
    }
}
