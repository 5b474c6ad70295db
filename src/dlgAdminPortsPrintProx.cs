/*
 * A full-screen admin dialog assigns serial ports to three devices and chooses an entry printer
 * and an exit printer from the installed printers, so that no two roles share a device. Each value
 * label's click handler calls toReset, builds a filtered choice list with setPortsSel or
 * setPrintersSel, lets g.getValue show el with that list, and writes the result into p at once.
 * Save copies the port labels into p again and persists them with p.save, while Cancel closes
 * without saving. The Xi port is kept in winXiPort on Windows and in xiPort elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace CALVETOR {
  public class dlgAdminPortsPrintProx : Form {


    /// <summary>
    /// Settings object read in the constructor and written on every pick as well as on Save.
    /// </summary>
    cPrefSLPXi p = null;
    cG g = null;
    cLang l = null;
    dlgEditList el = null;

    enum printerType { enter, exit };
    enum spType { bc, xi, sp2 };
    /// <summary>
    /// Every candidate port name, filled once in the constructor; portsSel is rebuilt from it on
    /// each click.
    /// </summary>
    List<string> ports = new List<string>();
    List<string> portsSel = new List<string>();
    List<string> printers = new List<string>();
    List<string> printersSel = new List<string>();

    /// <summary>
    /// Invoked before each pick and handed on to g.getValue; toReset swallows any exception,
    /// including one from a null handler.
    /// </summary>
    public EventHandler _toReset = null;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label lXiTitle;
    private System.Windows.Forms.Label lSP2Title;
    private System.Windows.Forms.Label btnCancel;
    private System.Windows.Forms.TableLayoutPanel tlpBot;
    private System.Windows.Forms.Label lXi;
    private System.Windows.Forms.Label lSP2;
    private System.Windows.Forms.Label btnSave;
    private System.Windows.Forms.Label lPrinterTitle;
    private System.Windows.Forms.Label lProxTitle;
    private System.Windows.Forms.Label lPrinter;
    private System.Windows.Forms.Label lSPTitle;
    private System.Windows.Forms.Label lBCTitle;
    private System.Windows.Forms.Label lBC;
    private System.Windows.Forms.Label lPPTitle;
    private System.Windows.Forms.Label lProx;
    private System.Windows.Forms.Label lPrinterExitTitle;
    private System.Windows.Forms.Label lPrinterExit;

    public dlgAdminPortsPrintProx(ref cG pG, ref cPrefSLPXi pP, ref cLang pL) {
      InitializeComponent();
      Size = new Size(800, 480);
      g = pG;
      p = pP;
      l = pL;
      l.form(this);
      lXiTitle.Text = "Xi " + l.c("Com Port");
      lSPTitle.Text = l.c("Serial Ports");
      lPPTitle.Text = l.c("Printer")+" / "+l.c("Prox");

      lPrinterExitTitle.Text = l.c("Exit Printer");

      lProxTitle.Text = l.c("Prox")+" / "+l.c("Setup");
      el = new dlgEditList();
      // Outside Windows, "/dev/ttyO0" is offered ahead of whatever SerialPort.GetPortNames
      // returns.
      if (!g.isWindows) ports.Add("/dev/ttyO0");
      foreach (string s in SerialPort.GetPortNames()) ports.Add(s);
      lBC.Text = p.winSE655Port;
      // Shows the Xi field that matches the platform, the same rule the click and save handlers
      // use when writing it back.
      lXi.Text = g.isWindows ? p.winXiPort : p.xiPort;
      lSP2.Text = p.sp2;
      lPrinter.Text = p.printer;
      lPrinterExit.Text = p.printerExit;
      foreach (string s in PrinterSettings.InstalledPrinters) printers.Add(s);
    }

    private void dlgAdminFactory_Shown(object sender, EventArgs e) {
      Location = new Point(0, 0);
    }

    private void toReset() {
      try { _toReset(this, new EventArgs()); } catch { }
    }

    /// <summary>
    /// Removes the printer held by the other role, so entry and exit cannot share one; e.g.
    /// installed {A, B} with printerExit = B gives entry choices {A}. Returns false after showing
    /// an error when nothing is left.
    /// </summary>
    private bool setPrintersSel(printerType pPrinterType) {
      List<string> exclude = new List<string>();
      switch (pPrinterType) {
      case printerType.enter:
        exclude.Add(p.printerExit); break;
      case printerType.exit:
        exclude.Add(p.printer); break;
      }
      // An unassigned (empty) role then excludes nothing.
      exclude.Remove("");
      printersSel.Clear();
      foreach (string s in printers) if (!exclude.Contains(s)) printersSel.Add(s);
      if (printersSel.Count < 1) g.mb("No Free Printers", "Error"); 
      return printersSel.Count > 0;
    }
    /// <summary>
    /// A role's own current port is never excluded, so it stays selectable; e.g. ports {COM1, COM2,
    /// COM3} with sp2 = COM1 and winSE655Port = COM2 leaves {COM3} for xi.
    /// </summary>
    private bool setPortsSel(spType pSPType) { 
      List<string> exclude = new List<string>();
      switch (pSPType) {
      case spType.bc:
        exclude.Add(p.sp2);
        // Both Xi fields are excluded because only one of them is in use, depending on the
        // platform.
        exclude.Add(p.xiPort);
        exclude.Add(p.winXiPort);
        break;
      case spType.sp2:
        exclude.Add(p.xiPort);
        exclude.Add(p.winXiPort);
        exclude.Add(p.winSE655Port);
        break;
      case spType.xi:
        exclude.Add(p.sp2);
        exclude.Add(p.winSE655Port);
        break;
      }
      exclude.Remove("");
      portsSel.Clear();
      foreach (string s in ports) if (!exclude.Contains(s)) portsSel.Add(s);
      if (portsSel.Count < 1) g.mb("No Free COM Ports", "Error"); 
      return portsSel.Count > 0;
    }

    private void lBC_Click(object sender, EventArgs e) {
      toReset();
      // If no port is free, the label keeps its old text, and the next line writes that unchanged
      // text back.
      if (setPortsSel(spType.bc)) lBC.Text = g.getValue(ref el, ref l, lBC.Text, portsSel, lBCTitle.Text, this, _toReset, true, true);
      p.winSE655Port = lBC.Text;
    }

    private void lSP2_Click(object sender, EventArgs e) {
      toReset();
      if (setPortsSel(spType.sp2)) lSP2.Text = g.getValue(ref el, ref l, lSP2.Text, portsSel, lSP2Title.Text, this, _toReset, true, true);
      p.sp2 = lSP2.Text;
    }

    private void lXi_Click(object sender, EventArgs e) {
      toReset();
      if (setPortsSel(spType.xi)) lXi.Text = g.getValue(ref el, ref l, lXi.Text, portsSel, lXiTitle.Text, this, _toReset, true, true);
      if (g.isWindows) p.winXiPort = lXi.Text; else p.xiPort = lXi.Text;
    }

    private void lPrint_Click(object sender, EventArgs e) {
      toReset();
      // Without installed printers, p.printer is left untouched.
      if (printers.Count < 1) g.mb("No Printers Defined", "Error");
      else {
        if (setPrintersSel(printerType.enter)) lPrinter.Text = g.getValue(ref el, ref l, lPrinter.Text, printersSel, lPrinterTitle.Text, this, _toReset, true, true);
        p.printer = lPrinter.Text;
      }
    }

    private void lPrinterExit_Click(object sender, EventArgs e) {
      toReset();
      if (printers.Count < 1) g.mb("No Printers Defined", "Error");
      else {
        if (setPrintersSel(printerType.exit)) lPrinterExit.Text = g.getValue(ref el, ref l, lPrinterExit.Text, printersSel, lPrinterExitTitle.Text, this, _toReset, true, true);
        p.printerExit = lPrinterExit.Text;
      }
    }

    private void btnCancel_Click(object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void bntSave_Click(object sender, EventArgs e) {
      // The printer fields are not copied here; their click handlers have already stored them in
      // p.
      p.sp2 = lSP2.Text;
      p.winSE655Port = lBC.Text;
      if (g.isWindows) p.winXiPort = lXi.Text; else p.xiPort = lXi.Text;
      p.save();
      DialogResult = DialogResult.OK;
      Close();
    }
    /// <summary>
    /// There is no setup action here; the click only reports that none exists.
    /// </summary>
    private void lProx_Click(object sender, EventArgs e) {
      g.mb("No Prox Setup App", "Error");
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.lXiTitle = new System.Windows.Forms.Label();
      this.lSP2Title = new System.Windows.Forms.Label();
      this.btnCancel = new System.Windows.Forms.Label();
      this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
      this.btnSave = new System.Windows.Forms.Label();
      this.lXi = new System.Windows.Forms.Label();
      this.lSP2 = new System.Windows.Forms.Label();
      this.lPrinterTitle = new System.Windows.Forms.Label();
      this.lProxTitle = new System.Windows.Forms.Label();
      this.lPrinter = new System.Windows.Forms.Label();
      this.lSPTitle = new System.Windows.Forms.Label();
      this.lBCTitle = new System.Windows.Forms.Label();
      this.lBC = new System.Windows.Forms.Label();
      this.lPPTitle = new System.Windows.Forms.Label();
      this.lProx = new System.Windows.Forms.Label();
      this.lPrinterExitTitle = new System.Windows.Forms.Label();
      this.lPrinterExit = new System.Windows.Forms.Label();
      this.tlpBot.SuspendLayout();
      this.SuspendLayout();
      // 
      // lXiTitle
      // 
      this.lXiTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lXiTitle.Location = new System.Drawing.Point(13, 47);
      this.lXiTitle.Name = "lXiTitle";
      this.lXiTitle.Size = new System.Drawing.Size(244, 50);
      this.lXiTitle.TabIndex = 0;
      this.lXiTitle.Text = "Xi Com Port";
      this.lXiTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lXiTitle.Click += new System.EventHandler(this.lXi_Click);
      // 
      // lSP2Title
      // 
      this.lSP2Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lSP2Title.Location = new System.Drawing.Point(13, 105);
      this.lSP2Title.Name = "lSP2Title";
      this.lSP2Title.Size = new System.Drawing.Size(244, 50);
      this.lSP2Title.TabIndex = 0;
      this.lSP2Title.Text = "Exit Badge Reader";
      this.lSP2Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lSP2Title.Click += new System.EventHandler(this.lSP2_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnCancel.Location = new System.Drawing.Point(3, 0);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(394, 60);
      this.btnCancel.TabIndex = 0;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // tlpBot
      // 
      this.tlpBot.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tlpBot.ColumnCount = 2;
      this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpBot.Controls.Add(this.btnSave, 1, 0);
      this.tlpBot.Controls.Add(this.btnCancel, 0, 0);
      this.tlpBot.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.tlpBot.ImeMode = System.Windows.Forms.ImeMode.Close;
      this.tlpBot.Location = new System.Drawing.Point(0, 420);
      this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
      this.tlpBot.Name = "tlpBot";
      this.tlpBot.RowCount = 1;
      this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpBot.Size = new System.Drawing.Size(800, 60);
      this.tlpBot.TabIndex = 2;
      // 
      // btnSave
      // 
      this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSave.Location = new System.Drawing.Point(403, 0);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(394, 60);
      this.btnSave.TabIndex = 0;
      this.btnSave.Text = "Save";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnSave.Click += new System.EventHandler(this.bntSave_Click);
      // 
      // lXi
      // 
      this.lXi.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lXi.Location = new System.Drawing.Point(263, 47);
      this.lXi.Name = "lXi";
      this.lXi.Size = new System.Drawing.Size(134, 50);
      this.lXi.TabIndex = 3;
      this.lXi.Text = "lXi";
      this.lXi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lXi.Click += new System.EventHandler(this.lXi_Click);
      // 
      // lSP2
      // 
      this.lSP2.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lSP2.Location = new System.Drawing.Point(263, 105);
      this.lSP2.Name = "lSP2";
      this.lSP2.Size = new System.Drawing.Size(134, 50);
      this.lSP2.TabIndex = 3;
      this.lSP2.Text = "lSP2";
      this.lSP2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lSP2.Click += new System.EventHandler(this.lSP2_Click);
      // 
      // lPrinterTitle
      // 
      this.lPrinterTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lPrinterTitle.Location = new System.Drawing.Point(417, 47);
      this.lPrinterTitle.Name = "lPrinterTitle";
      this.lPrinterTitle.Size = new System.Drawing.Size(146, 50);
      this.lPrinterTitle.TabIndex = 0;
      this.lPrinterTitle.Text = "Printer";
      this.lPrinterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lPrinterTitle.Click += new System.EventHandler(this.lPrint_Click);
      // 
      // lProxTitle
      // 
      this.lProxTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lProxTitle.Location = new System.Drawing.Point(417, 163);
      this.lProxTitle.Name = "lProxTitle";
      this.lProxTitle.Size = new System.Drawing.Size(146, 50);
      this.lProxTitle.TabIndex = 0;
      this.lProxTitle.Text = "Prox Setup";
      this.lProxTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lProxTitle.Click += new System.EventHandler(this.lProx_Click);
      // 
      // lPrinter
      // 
      this.lPrinter.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lPrinter.Location = new System.Drawing.Point(569, 47);
      this.lPrinter.Name = "lPrinter";
      this.lPrinter.Size = new System.Drawing.Size(231, 50);
      this.lPrinter.TabIndex = 3;
      this.lPrinter.Text = "Printer\r\n12";
      this.lPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lPrinter.Click += new System.EventHandler(this.lPrint_Click);
      // 
      // lSPTitle
      // 
      this.lSPTitle.BackColor = System.Drawing.Color.LightSteelBlue;
      this.lSPTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lSPTitle.Location = new System.Drawing.Point(0, 0);
      this.lSPTitle.Margin = new System.Windows.Forms.Padding(0);
      this.lSPTitle.Name = "lSPTitle";
      this.lSPTitle.Size = new System.Drawing.Size(400, 38);
      this.lSPTitle.TabIndex = 0;
      this.lSPTitle.Text = "Serial Ports";
      this.lSPTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lSPTitle.Click += new System.EventHandler(this.lXi_Click);
      // 
      // lBCTitle
      // 
      this.lBCTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lBCTitle.Location = new System.Drawing.Point(13, 163);
      this.lBCTitle.Name = "lBCTitle";
      this.lBCTitle.Size = new System.Drawing.Size(244, 50);
      this.lBCTitle.TabIndex = 0;
      this.lBCTitle.Text = "Bar Code Reader";
      this.lBCTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lBCTitle.Click += new System.EventHandler(this.lBC_Click);
      // 
      // lBC
      // 
      this.lBC.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lBC.Location = new System.Drawing.Point(263, 163);
      this.lBC.Name = "lBC";
      this.lBC.Size = new System.Drawing.Size(134, 50);
      this.lBC.TabIndex = 3;
      this.lBC.Text = "bc";
      this.lBC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lBC.Click += new System.EventHandler(this.lBC_Click);
      // 
      // lPPTitle
      // 
      this.lPPTitle.BackColor = System.Drawing.Color.LightSteelBlue;
      this.lPPTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lPPTitle.Location = new System.Drawing.Point(400, 0);
      this.lPPTitle.Margin = new System.Windows.Forms.Padding(0);
      this.lPPTitle.Name = "lPPTitle";
      this.lPPTitle.Size = new System.Drawing.Size(400, 38);
      this.lPPTitle.TabIndex = 0;
      this.lPPTitle.Text = "Printers / Prox";
      this.lPPTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lPPTitle.Click += new System.EventHandler(this.lXi_Click);
      // 
      // lProx
      // 
      this.lProx.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lProx.Location = new System.Drawing.Point(570, 163);
      this.lProx.Name = "lProx";
      this.lProx.Size = new System.Drawing.Size(231, 50);
      this.lProx.TabIndex = 3;
      this.lProx.Text = "No Prox Setup App";
      this.lProx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lProx.Click += new System.EventHandler(this.lProx_Click);
      // 
      // lPrinterExitTitle
      // 
      this.lPrinterExitTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lPrinterExitTitle.Location = new System.Drawing.Point(417, 105);
      this.lPrinterExitTitle.Name = "lPrinterExitTitle";
      this.lPrinterExitTitle.Size = new System.Drawing.Size(146, 50);
      this.lPrinterExitTitle.TabIndex = 0;
      this.lPrinterExitTitle.Text = "Exit Printer";
      this.lPrinterExitTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lPrinterExitTitle.Click += new System.EventHandler(this.lPrinterExit_Click);
      // 
      // lPrinterExit
      // 
      this.lPrinterExit.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lPrinterExit.Location = new System.Drawing.Point(569, 105);
      this.lPrinterExit.Name = "lPrinterExit";
      this.lPrinterExit.Size = new System.Drawing.Size(231, 50);
      this.lPrinterExit.TabIndex = 3;
      this.lPrinterExit.Text = "Printer\r\n12";
      this.lPrinterExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lPrinterExit.Click += new System.EventHandler(this.lPrinterExit_Click);
      // 
      // dlgAdminPortsPrintProx
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.GhostWhite;
      this.ClientSize = new System.Drawing.Size(800, 480);
      this.ControlBox = false;
      this.Controls.Add(this.lProx);
      this.Controls.Add(this.lPrinterExit);
      this.Controls.Add(this.lPrinter);
      this.Controls.Add(this.lBC);
      this.Controls.Add(this.lSP2);
      this.Controls.Add(this.lXi);
      this.Controls.Add(this.tlpBot);
      this.Controls.Add(this.lProxTitle);
      this.Controls.Add(this.lPrinterExitTitle);
      this.Controls.Add(this.lBCTitle);
      this.Controls.Add(this.lPrinterTitle);
      this.Controls.Add(this.lSP2Title);
      this.Controls.Add(this.lPPTitle);
      this.Controls.Add(this.lSPTitle);
      this.Controls.Add(this.lXiTitle);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "dlgAdminPortsPrintProx";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "dlgAdminFactory";
      this.Shown += new System.EventHandler(this.dlgAdminFactory_Shown);
      this.tlpBot.ResumeLayout(false);
      this.ResumeLayout(false);

    }

  }
}
