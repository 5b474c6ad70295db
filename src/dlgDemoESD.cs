/*
 * A borderless demo dialog where the user picks a simulated ESD result (Low, Pass, High or No
 * Test) for each of two wrist channels and the left and right foot channels. The constructor fills
 * the threshold labels from the preferences object, preselects a level per channel according to
 * the test type and hides unused rows. Each radio click logs the touch and calls the channel's set
 * method, which syncs the radios, a read-only gauge and a resistance label. On Log Test, getDigits
 * turns the four selections into one command string stored in _digits before the dialog closes
 * with OK. The Shown handler then shows and positions the wrist and foot panels for the test type.
 */
namespace CALVETOR {
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Diagnostics;
  using System.IO.Ports;

  /// <summary>
  /// The caller should read _digits only after ShowDialog returns OK; on Cancel it keeps its
  /// previous value.
  /// </summary>
  public class dlgDemoESD : Form {
    /// <summary>
    /// Supplies the low and high threshold texts shown beside each gauge; it is read only in the
    /// constructor.
    /// </summary>
    private cPrefSLPXi psx;
    /// <summary>
    /// Shared object used here for touch logging and for the esc and cr strings that frame the
    /// command from getDigits.
    /// </summary>
    private cG g;
    /// <summary>
    /// Read again by the Shown handler, after the constructor, to decide which panels are visible
    /// and where they sit.
    /// </summary>
    public cG.testTypes testType;
    #region "Form Designer Generated Code"
    //Form overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
      // Designer components are released only on an explicit Dispose, not from finalization.
      if (disposing) {
        if ((components != null)) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    //Required by the Windows Form Designer
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.TableLayoutPanel tlpL;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.RadioButton rbLL;
    private System.Windows.Forms.RadioButton rbLP;
    private System.Windows.Forms.RadioButton rbLH;
    private System.Windows.Forms.Panel panel10;
    private System.Windows.Forms.RadioButton rbLN;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Panel pnlL;
    private System.Windows.Forms.Label lLOhm;
    private System.Windows.Forms.Label lLL;
    private System.Windows.Forms.Label lLH;
    private System.Windows.Forms.Panel panel12;
    private System.Windows.Forms.Panel panel13;
    /// <summary>
    /// The four trackbars are disabled and range from 0 to 1000; they serve only as gauges whose
    /// Value is set by the matching set method.
    /// </summary>
    private System.Windows.Forms.TrackBar tbL;
    private System.Windows.Forms.TableLayoutPanel tlpR;
    private System.Windows.Forms.Panel panel14;
    private System.Windows.Forms.RadioButton rbRL;
    private System.Windows.Forms.RadioButton rbRP;
    private System.Windows.Forms.RadioButton rbRH;
    private System.Windows.Forms.Panel panel15;
    private System.Windows.Forms.RadioButton rbRN;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Panel pnlR;
    private System.Windows.Forms.Label lROhm;
    private System.Windows.Forms.Label lRL;
    private System.Windows.Forms.Label lRH;
    private System.Windows.Forms.Panel panel17;
    private System.Windows.Forms.Panel panel18;
    private System.Windows.Forms.TrackBar tbR;
    private System.Windows.Forms.Panel pnlBot;
    private System.Windows.Forms.TableLayoutPanel tlpBot;
    /// <summary>
    /// The two bottom buttons are Labels that act as buttons through their Click handlers.
    /// </summary>
    private System.Windows.Forms.Label btnLogTest;
    private System.Windows.Forms.Label btnCancel;
    private System.Windows.Forms.TableLayoutPanel tlpW2;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.RadioButton rbW2L;
    private System.Windows.Forms.RadioButton rbW2P;
    private System.Windows.Forms.RadioButton rbW2H;
    private System.Windows.Forms.Panel panel6;
    private System.Windows.Forms.RadioButton rbW2N;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel pnlW2;
    private System.Windows.Forms.Label lW2Ohm;
    private System.Windows.Forms.Label lWL2;
    private System.Windows.Forms.Label lWH2;
    private System.Windows.Forms.Panel panel8;
    private System.Windows.Forms.Panel panel9;
    private System.Windows.Forms.TrackBar tbW2;
    private System.Windows.Forms.TableLayoutPanel tlpW1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.RadioButton rbW1L;
    private System.Windows.Forms.RadioButton rbW1P;
    private System.Windows.Forms.RadioButton rbW1H;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.RadioButton rbW1N;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Panel pnlW1;
    private System.Windows.Forms.Label lW1Ohm;
    private System.Windows.Forms.Label lWL1;
    private System.Windows.Forms.Label lWH1;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.TrackBar tbW1;
    /// <summary>
    /// pnlWrist and pnlFoot are the containers the Shown handler hides or moves; the per-channel
    /// tables inside them can also be hidden by the constructor.
    /// </summary>
    private System.Windows.Forms.Panel pnlWrist;
    private System.Windows.Forms.Panel pnlFoot;
    /// <summary>
    /// Its height is used in the Shown handler to place the wrist panel below it.
    /// </summary>
    private System.Windows.Forms.Label lResultOverall;
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
      this.tlpL = new System.Windows.Forms.TableLayoutPanel();
      this.panel7 = new System.Windows.Forms.Panel();
      this.rbLL = new System.Windows.Forms.RadioButton();
      this.rbLP = new System.Windows.Forms.RadioButton();
      this.rbLH = new System.Windows.Forms.RadioButton();
      this.panel10 = new System.Windows.Forms.Panel();
      this.rbLN = new System.Windows.Forms.RadioButton();
      this.label2 = new System.Windows.Forms.Label();
      this.pnlL = new System.Windows.Forms.Panel();
      this.lLOhm = new System.Windows.Forms.Label();
      this.lLL = new System.Windows.Forms.Label();
      this.lLH = new System.Windows.Forms.Label();
      this.panel12 = new System.Windows.Forms.Panel();
      this.panel13 = new System.Windows.Forms.Panel();
      this.tbL = new System.Windows.Forms.TrackBar();
      this.tlpR = new System.Windows.Forms.TableLayoutPanel();
      this.panel14 = new System.Windows.Forms.Panel();
      this.rbRL = new System.Windows.Forms.RadioButton();
      this.rbRP = new System.Windows.Forms.RadioButton();
      this.rbRH = new System.Windows.Forms.RadioButton();
      this.panel15 = new System.Windows.Forms.Panel();
      this.rbRN = new System.Windows.Forms.RadioButton();
      this.label9 = new System.Windows.Forms.Label();
      this.pnlR = new System.Windows.Forms.Panel();
      this.lROhm = new System.Windows.Forms.Label();
      this.lRL = new System.Windows.Forms.Label();
      this.lRH = new System.Windows.Forms.Label();
      this.panel17 = new System.Windows.Forms.Panel();
      this.panel18 = new System.Windows.Forms.Panel();
      this.tbR = new System.Windows.Forms.TrackBar();
      this.pnlBot = new System.Windows.Forms.Panel();
      this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
      this.btnLogTest = new System.Windows.Forms.Label();
      this.btnCancel = new System.Windows.Forms.Label();
      this.tlpW2 = new System.Windows.Forms.TableLayoutPanel();
      this.panel5 = new System.Windows.Forms.Panel();
      this.rbW2L = new System.Windows.Forms.RadioButton();
      this.rbW2P = new System.Windows.Forms.RadioButton();
      this.rbW2H = new System.Windows.Forms.RadioButton();
      this.panel6 = new System.Windows.Forms.Panel();
      this.rbW2N = new System.Windows.Forms.RadioButton();
      this.label1 = new System.Windows.Forms.Label();
      this.pnlW2 = new System.Windows.Forms.Panel();
      this.lW2Ohm = new System.Windows.Forms.Label();
      this.lWL2 = new System.Windows.Forms.Label();
      this.lWH2 = new System.Windows.Forms.Label();
      this.panel8 = new System.Windows.Forms.Panel();
      this.panel9 = new System.Windows.Forms.Panel();
      this.tbW2 = new System.Windows.Forms.TrackBar();
      this.tlpW1 = new System.Windows.Forms.TableLayoutPanel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.rbW1L = new System.Windows.Forms.RadioButton();
      this.rbW1P = new System.Windows.Forms.RadioButton();
      this.rbW1H = new System.Windows.Forms.RadioButton();
      this.panel4 = new System.Windows.Forms.Panel();
      this.rbW1N = new System.Windows.Forms.RadioButton();
      this.label3 = new System.Windows.Forms.Label();
      this.pnlW1 = new System.Windows.Forms.Panel();
      this.lW1Ohm = new System.Windows.Forms.Label();
      this.lWL1 = new System.Windows.Forms.Label();
      this.lWH1 = new System.Windows.Forms.Label();
      this.panel3 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.tbW1 = new System.Windows.Forms.TrackBar();
      this.pnlWrist = new System.Windows.Forms.Panel();
      this.pnlFoot = new System.Windows.Forms.Panel();
      this.lResultOverall = new System.Windows.Forms.Label();
      this.tlpL.SuspendLayout();
      this.panel7.SuspendLayout();
      this.panel10.SuspendLayout();
      this.pnlL.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbL)).BeginInit();
      this.tlpR.SuspendLayout();
      this.panel14.SuspendLayout();
      this.panel15.SuspendLayout();
      this.pnlR.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbR)).BeginInit();
      this.pnlBot.SuspendLayout();
      this.tlpBot.SuspendLayout();
      this.tlpW2.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panel6.SuspendLayout();
      this.pnlW2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbW2)).BeginInit();
      this.tlpW1.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panel4.SuspendLayout();
      this.pnlW1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbW1)).BeginInit();
      this.pnlWrist.SuspendLayout();
      this.pnlFoot.SuspendLayout();
      this.SuspendLayout();
      //
      //tlpL
      //
      this.tlpL.ColumnCount = 1;
      this.tlpL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpL.Controls.Add(this.panel7, 0, 1);
      this.tlpL.Controls.Add(this.panel10, 0, 3);
      this.tlpL.Controls.Add(this.label2, 0, 0);
      this.tlpL.Controls.Add(this.pnlL, 0, 2);
      this.tlpL.Location = new System.Drawing.Point(118, 3);
      this.tlpL.Margin = new System.Windows.Forms.Padding(2);
      this.tlpL.Name = "tlpL";
      this.tlpL.RowCount = 4;
      this.tlpL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tlpL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tlpL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tlpL.Size = new System.Drawing.Size(253, 113);
      this.tlpL.TabIndex = 2;
      //
      //panel7
      //
      this.panel7.BackColor = System.Drawing.Color.GhostWhite;
      this.panel7.Controls.Add(this.rbLL);
      this.panel7.Controls.Add(this.rbLP);
      this.panel7.Controls.Add(this.rbLH);
      this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel7.Location = new System.Drawing.Point(0, 27);
      this.panel7.Margin = new System.Windows.Forms.Padding(0);
      this.panel7.Name = "panel7";
      this.panel7.Size = new System.Drawing.Size(253, 27);
      this.panel7.TabIndex = 3;
      //
      //rbLL
      //
      this.rbLL.AutoSize = true;
      this.rbLL.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbLL.ForeColor = System.Drawing.Color.Maroon;
      this.rbLL.Location = new System.Drawing.Point(31, 3);
      this.rbLL.Margin = new System.Windows.Forms.Padding(2);
      this.rbLL.Name = "rbLL";
      this.rbLL.Size = new System.Drawing.Size(54, 23);
      this.rbLL.TabIndex = 0;
      this.rbLL.TabStop = true;
      this.rbLL.Text = "Low";
      this.rbLL.UseVisualStyleBackColor = true;
      this.rbLL.Click += new System.EventHandler(this.rbLL_Click);
      //
      //rbLP
      //
      this.rbLP.AutoSize = true;
      this.rbLP.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbLP.ForeColor = System.Drawing.Color.Green;
      this.rbLP.Location = new System.Drawing.Point(105, 3);
      this.rbLP.Margin = new System.Windows.Forms.Padding(2);
      this.rbLP.Name = "rbLP";
      this.rbLP.Size = new System.Drawing.Size(63, 23);
      this.rbLP.TabIndex = 0;
      this.rbLP.TabStop = true;
      this.rbLP.Text = "Pass";
      this.rbLP.UseVisualStyleBackColor = true;
      this.rbLP.Click += new System.EventHandler(this.rbLP_Click);
      //
      //rbLH
      //
      this.rbLH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.rbLH.AutoSize = true;
      this.rbLH.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbLH.ForeColor = System.Drawing.Color.Maroon;
      this.rbLH.Location = new System.Drawing.Point(172, 3);
      this.rbLH.Margin = new System.Windows.Forms.Padding(2);
      this.rbLH.Name = "rbLH";
      this.rbLH.Size = new System.Drawing.Size(63, 23);
      this.rbLH.TabIndex = 0;
      this.rbLH.TabStop = true;
      this.rbLH.Text = "High";
      this.rbLH.UseVisualStyleBackColor = true;
      this.rbLH.Click += new System.EventHandler(this.rbLH_Click);
      //
      //panel10
      //
      this.panel10.BackColor = System.Drawing.Color.Gainsboro;
      this.panel10.Controls.Add(this.rbLN);
      this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel10.Location = new System.Drawing.Point(0, 86);
      this.panel10.Margin = new System.Windows.Forms.Padding(0);
      this.panel10.Name = "panel10";
      this.panel10.Size = new System.Drawing.Size(253, 27);
      this.panel10.TabIndex = 3;
      //
      //rbLN
      //
      this.rbLN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
      this.rbLN.AutoSize = true;
      this.rbLN.BackColor = System.Drawing.Color.Gainsboro;
      this.rbLN.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbLN.ForeColor = System.Drawing.Color.Black;
      this.rbLN.Location = new System.Drawing.Point(87, 1);
      this.rbLN.Margin = new System.Windows.Forms.Padding(2);
      this.rbLN.Name = "rbLN";
      this.rbLN.Size = new System.Drawing.Size(90, 23);
      this.rbLN.TabIndex = 0;
      this.rbLN.TabStop = true;
      this.rbLN.Text = "No Test";
      this.rbLN.UseVisualStyleBackColor = false;
      this.rbLN.Click += new System.EventHandler(this.rbLN_Click);
      //
      //label2
      //
      this.label2.BackColor = System.Drawing.Color.Black;
      this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label2.Font = new System.Drawing.Font("Courier New", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.ForeColor = System.Drawing.Color.White;
      this.label2.Location = new System.Drawing.Point(0, 0);
      this.label2.Margin = new System.Windows.Forms.Padding(0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(253, 27);
      this.label2.TabIndex = 2;
      this.label2.Text = "Left Foot";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //pnlL
      //
      this.pnlL.BackColor = System.Drawing.Color.GhostWhite;
      this.pnlL.Controls.Add(this.lLOhm);
      this.pnlL.Controls.Add(this.lLL);
      this.pnlL.Controls.Add(this.lLH);
      this.pnlL.Controls.Add(this.panel12);
      this.pnlL.Controls.Add(this.panel13);
      this.pnlL.Controls.Add(this.tbL);
      this.pnlL.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlL.ForeColor = System.Drawing.Color.Black;
      this.pnlL.Location = new System.Drawing.Point(0, 54);
      this.pnlL.Margin = new System.Windows.Forms.Padding(0);
      this.pnlL.Name = "pnlL";
      this.pnlL.Size = new System.Drawing.Size(253, 32);
      this.pnlL.TabIndex = 0;
      //
      //lLOhm
      //
      this.lLOhm.BackColor = System.Drawing.Color.Transparent;
      this.lLOhm.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lLOhm.ForeColor = System.Drawing.Color.Navy;
      this.lLOhm.Location = new System.Drawing.Point(14, 15);
      this.lLOhm.Margin = new System.Windows.Forms.Padding(0);
      this.lLOhm.Name = "lLOhm";
      this.lLOhm.Size = new System.Drawing.Size(50, 15);
      this.lLOhm.TabIndex = 4;
      this.lLOhm.Text = "100K";
      this.lLOhm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      //
      //lLL
      //
      this.lLL.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lLL.Location = new System.Drawing.Point(69, 11);
      this.lLL.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lLL.Name = "lLL";
      this.lLL.Size = new System.Drawing.Size(37, 16);
      this.lLL.TabIndex = 2;
      this.lLL.Text = "750K";
      this.lLL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //lLH
      //
      this.lLH.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lLH.Location = new System.Drawing.Point(158, 11);
      this.lLH.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lLH.Name = "lLH";
      this.lLH.Size = new System.Drawing.Size(37, 16);
      this.lLH.TabIndex = 2;
      this.lLH.Text = "35M";
      this.lLH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //panel12
      //
      this.panel12.BackColor = System.Drawing.Color.Gray;
      this.panel12.Location = new System.Drawing.Point(86, 1);
      this.panel12.Margin = new System.Windows.Forms.Padding(0);
      this.panel12.Name = "panel12";
      this.panel12.Size = new System.Drawing.Size(1, 13);
      this.panel12.TabIndex = 3;
      //
      //panel13
      //
      this.panel13.BackColor = System.Drawing.Color.Gray;
      this.panel13.Location = new System.Drawing.Point(175, 1);
      this.panel13.Margin = new System.Windows.Forms.Padding(0);
      this.panel13.Name = "panel13";
      this.panel13.Size = new System.Drawing.Size(1, 13);
      this.panel13.TabIndex = 3;
      //
      //tbL
      //
      this.tbL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
      | System.Windows.Forms.AnchorStyles.Right)));
      this.tbL.AutoSize = false;
      this.tbL.Enabled = false;
      this.tbL.Location = new System.Drawing.Point(0, 1);
      this.tbL.Margin = new System.Windows.Forms.Padding(0);
      this.tbL.Maximum = 1000;
      this.tbL.Name = "tbL";
      this.tbL.Size = new System.Drawing.Size(253, 20);
      this.tbL.TabIndex = 1;
      this.tbL.TickStyle = System.Windows.Forms.TickStyle.None;
      //
      //tlpR
      //
      this.tlpR.ColumnCount = 1;
      this.tlpR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpR.Controls.Add(this.panel14, 0, 1);
      this.tlpR.Controls.Add(this.panel15, 0, 3);
      this.tlpR.Controls.Add(this.label9, 0, 0);
      this.tlpR.Controls.Add(this.pnlR, 0, 2);
      this.tlpR.Location = new System.Drawing.Point(426, 3);
      this.tlpR.Margin = new System.Windows.Forms.Padding(2);
      this.tlpR.Name = "tlpR";
      this.tlpR.RowCount = 4;
      this.tlpR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tlpR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tlpR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tlpR.Size = new System.Drawing.Size(253, 113);
      this.tlpR.TabIndex = 2;
      //
      //panel14
      //
      this.panel14.BackColor = System.Drawing.Color.GhostWhite;
      this.panel14.Controls.Add(this.rbRL);
      this.panel14.Controls.Add(this.rbRP);
      this.panel14.Controls.Add(this.rbRH);
      this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel14.Location = new System.Drawing.Point(0, 27);
      this.panel14.Margin = new System.Windows.Forms.Padding(0);
      this.panel14.Name = "panel14";
      this.panel14.Size = new System.Drawing.Size(253, 27);
      this.panel14.TabIndex = 3;
      //
      //rbRL
      //
      this.rbRL.AutoSize = true;
      this.rbRL.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbRL.ForeColor = System.Drawing.Color.Maroon;
      this.rbRL.Location = new System.Drawing.Point(31, 3);
      this.rbRL.Margin = new System.Windows.Forms.Padding(2);
      this.rbRL.Name = "rbRL";
      this.rbRL.Size = new System.Drawing.Size(54, 23);
      this.rbRL.TabIndex = 0;
      this.rbRL.TabStop = true;
      this.rbRL.Text = "Low";
      this.rbRL.UseVisualStyleBackColor = true;
      this.rbRL.Click += new System.EventHandler(this.rbRL_Click);
      //
      //rbRP
      //
      this.rbRP.AutoSize = true;
      this.rbRP.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbRP.ForeColor = System.Drawing.Color.Green;
      this.rbRP.Location = new System.Drawing.Point(105, 3);
      this.rbRP.Margin = new System.Windows.Forms.Padding(2);
      this.rbRP.Name = "rbRP";
      this.rbRP.Size = new System.Drawing.Size(63, 23);
      this.rbRP.TabIndex = 0;
      this.rbRP.TabStop = true;
      this.rbRP.Text = "Pass";
      this.rbRP.UseVisualStyleBackColor = true;
      this.rbRP.Click += new System.EventHandler(this.rbRP_Click);
      //
      //rbRH
      //
      this.rbRH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.rbRH.AutoSize = true;
      this.rbRH.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbRH.ForeColor = System.Drawing.Color.Maroon;
      this.rbRH.Location = new System.Drawing.Point(172, 3);
      this.rbRH.Margin = new System.Windows.Forms.Padding(2);
      this.rbRH.Name = "rbRH";
      this.rbRH.Size = new System.Drawing.Size(63, 23);
      this.rbRH.TabIndex = 0;
      this.rbRH.TabStop = true;
      this.rbRH.Text = "High";
      this.rbRH.UseVisualStyleBackColor = true;
      this.rbRH.Click += new System.EventHandler(this.rbRH_Click);
      //
      //panel15
      //
      this.panel15.BackColor = System.Drawing.Color.Gainsboro;
      this.panel15.Controls.Add(this.rbRN);
      this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel15.Location = new System.Drawing.Point(0, 86);
      this.panel15.Margin = new System.Windows.Forms.Padding(0);
      this.panel15.Name = "panel15";
      this.panel15.Size = new System.Drawing.Size(253, 27);
      this.panel15.TabIndex = 3;
      //
      //rbRN
      //
      this.rbRN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
      this.rbRN.AutoSize = true;
      this.rbRN.BackColor = System.Drawing.Color.Gainsboro;
      this.rbRN.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbRN.ForeColor = System.Drawing.Color.Black;
      this.rbRN.Location = new System.Drawing.Point(87, 1);
      this.rbRN.Margin = new System.Windows.Forms.Padding(2);
      this.rbRN.Name = "rbRN";
      this.rbRN.Size = new System.Drawing.Size(90, 23);
      this.rbRN.TabIndex = 0;
      this.rbRN.TabStop = true;
      this.rbRN.Text = "No Test";
      this.rbRN.UseVisualStyleBackColor = false;
      this.rbRN.Click += new System.EventHandler(this.rbRN_Click);
      //
      //label9
      //
      this.label9.BackColor = System.Drawing.Color.Black;
      this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label9.Font = new System.Drawing.Font("Courier New", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label9.ForeColor = System.Drawing.Color.White;
      this.label9.Location = new System.Drawing.Point(0, 0);
      this.label9.Margin = new System.Windows.Forms.Padding(0);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(253, 27);
      this.label9.TabIndex = 2;
      this.label9.Text = "Right Foot";
      this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //pnlR
      //
      this.pnlR.BackColor = System.Drawing.Color.GhostWhite;
      this.pnlR.Controls.Add(this.lROhm);
      this.pnlR.Controls.Add(this.lRL);
      this.pnlR.Controls.Add(this.lRH);
      this.pnlR.Controls.Add(this.panel17);
      this.pnlR.Controls.Add(this.panel18);
      this.pnlR.Controls.Add(this.tbR);
      this.pnlR.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlR.ForeColor = System.Drawing.Color.Black;
      this.pnlR.Location = new System.Drawing.Point(0, 54);
      this.pnlR.Margin = new System.Windows.Forms.Padding(0);
      this.pnlR.Name = "pnlR";
      this.pnlR.Size = new System.Drawing.Size(253, 32);
      this.pnlR.TabIndex = 0;
      //
      //lROhm
      //
      this.lROhm.BackColor = System.Drawing.Color.Transparent;
      this.lROhm.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lROhm.ForeColor = System.Drawing.Color.Navy;
      this.lROhm.Location = new System.Drawing.Point(14, 15);
      this.lROhm.Margin = new System.Windows.Forms.Padding(0);
      this.lROhm.Name = "lROhm";
      this.lROhm.Size = new System.Drawing.Size(50, 15);
      this.lROhm.TabIndex = 4;
      this.lROhm.Text = "100K";
      this.lROhm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      //
      //lRL
      //
      this.lRL.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lRL.Location = new System.Drawing.Point(69, 11);
      this.lRL.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lRL.Name = "lRL";
      this.lRL.Size = new System.Drawing.Size(37, 16);
      this.lRL.TabIndex = 2;
      this.lRL.Text = "750K";
      this.lRL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //lRH
      //
      this.lRH.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lRH.Location = new System.Drawing.Point(158, 11);
      this.lRH.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lRH.Name = "lRH";
      this.lRH.Size = new System.Drawing.Size(37, 16);
      this.lRH.TabIndex = 2;
      this.lRH.Text = "35M";
      this.lRH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //panel17
      //
      this.panel17.BackColor = System.Drawing.Color.Gray;
      this.panel17.Location = new System.Drawing.Point(86, 1);
      this.panel17.Margin = new System.Windows.Forms.Padding(0);
      this.panel17.Name = "panel17";
      this.panel17.Size = new System.Drawing.Size(1, 13);
      this.panel17.TabIndex = 3;
      //
      //panel18
      //
      this.panel18.BackColor = System.Drawing.Color.Gray;
      this.panel18.Location = new System.Drawing.Point(175, 1);
      this.panel18.Margin = new System.Windows.Forms.Padding(0);
      this.panel18.Name = "panel18";
      this.panel18.Size = new System.Drawing.Size(1, 13);
      this.panel18.TabIndex = 3;
      //
      //tbR
      //
      this.tbR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
      | System.Windows.Forms.AnchorStyles.Right)));
      this.tbR.AutoSize = false;
      this.tbR.Enabled = false;
      this.tbR.Location = new System.Drawing.Point(0, 1);
      this.tbR.Margin = new System.Windows.Forms.Padding(0);
      this.tbR.Maximum = 1000;
      this.tbR.Name = "tbR";
      this.tbR.Size = new System.Drawing.Size(253, 20);
      this.tbR.TabIndex = 1;
      this.tbR.TickStyle = System.Windows.Forms.TickStyle.None;
      //
      //pnlBot
      //
      this.pnlBot.BackColor = System.Drawing.Color.Lavender;
      this.pnlBot.Controls.Add(this.tlpBot);
      this.pnlBot.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBot.Location = new System.Drawing.Point(0, 420);
      this.pnlBot.Margin = new System.Windows.Forms.Padding(0);
      this.pnlBot.Name = "pnlBot";
      this.pnlBot.Size = new System.Drawing.Size(800, 60);
      this.pnlBot.TabIndex = 4;
      //
      //tlpBot
      //
      this.tlpBot.ColumnCount = 2;
      this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpBot.Controls.Add(this.btnLogTest, 1, 0);
      this.tlpBot.Controls.Add(this.btnCancel, 0, 0);
      this.tlpBot.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpBot.Location = new System.Drawing.Point(0, 0);
      this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
      this.tlpBot.Name = "tlpBot";
      this.tlpBot.RowCount = 1;
      this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpBot.Size = new System.Drawing.Size(800, 60);
      this.tlpBot.TabIndex = 1;
      //
      //btnLogTest
      //
      this.btnLogTest.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnLogTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnLogTest.Location = new System.Drawing.Point(400, 0);
      this.btnLogTest.Margin = new System.Windows.Forms.Padding(0);
      this.btnLogTest.Name = "btnLogTest";
      this.btnLogTest.Size = new System.Drawing.Size(400, 60);
      this.btnLogTest.TabIndex = 0;
      this.btnLogTest.Text = "Log Test";
      this.btnLogTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnLogTest.Click += new System.EventHandler(this.btnLogTest_Click);
      //
      //btnCancel
      //
      this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnCancel.Location = new System.Drawing.Point(0, 0);
      this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(400, 60);
      this.btnCancel.TabIndex = 0;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      //
      //tlpW2
      //
      this.tlpW2.ColumnCount = 1;
      this.tlpW2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpW2.Controls.Add(this.panel5, 0, 1);
      this.tlpW2.Controls.Add(this.panel6, 0, 3);
      this.tlpW2.Controls.Add(this.label1, 0, 0);
      this.tlpW2.Controls.Add(this.pnlW2, 0, 2);
      this.tlpW2.Location = new System.Drawing.Point(426, 2);
      this.tlpW2.Margin = new System.Windows.Forms.Padding(2);
      this.tlpW2.Name = "tlpW2";
      this.tlpW2.RowCount = 4;
      this.tlpW2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tlpW2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tlpW2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpW2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tlpW2.Size = new System.Drawing.Size(253, 113);
      this.tlpW2.TabIndex = 2;
      //
      //panel5
      //
      this.panel5.BackColor = System.Drawing.Color.GhostWhite;
      this.panel5.Controls.Add(this.rbW2L);
      this.panel5.Controls.Add(this.rbW2P);
      this.panel5.Controls.Add(this.rbW2H);
      this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel5.Location = new System.Drawing.Point(0, 27);
      this.panel5.Margin = new System.Windows.Forms.Padding(0);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(253, 27);
      this.panel5.TabIndex = 3;
      //
      //rbW2L
      //
      this.rbW2L.AutoSize = true;
      this.rbW2L.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbW2L.ForeColor = System.Drawing.Color.Maroon;
      this.rbW2L.Location = new System.Drawing.Point(31, 3);
      this.rbW2L.Margin = new System.Windows.Forms.Padding(2);
      this.rbW2L.Name = "rbW2L";
      this.rbW2L.Size = new System.Drawing.Size(54, 23);
      this.rbW2L.TabIndex = 0;
      this.rbW2L.TabStop = true;
      this.rbW2L.Text = "Low";
      this.rbW2L.UseVisualStyleBackColor = true;
      this.rbW2L.Click += new System.EventHandler(this.rbW2L_Click);
      //
      //rbW2P
      //
      this.rbW2P.AutoSize = true;
      this.rbW2P.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbW2P.ForeColor = System.Drawing.Color.Green;
      this.rbW2P.Location = new System.Drawing.Point(105, 3);
      this.rbW2P.Margin = new System.Windows.Forms.Padding(2);
      this.rbW2P.Name = "rbW2P";
      this.rbW2P.Size = new System.Drawing.Size(63, 23);
      this.rbW2P.TabIndex = 0;
      this.rbW2P.TabStop = true;
      this.rbW2P.Text = "Pass";
      this.rbW2P.UseVisualStyleBackColor = true;
      this.rbW2P.Click += new System.EventHandler(this.rbW2P_Click);
      //
      //rbW2H
      //
      this.rbW2H.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.rbW2H.AutoSize = true;
      this.rbW2H.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbW2H.ForeColor = System.Drawing.Color.Maroon;
      this.rbW2H.Location = new System.Drawing.Point(172, 3);
      this.rbW2H.Margin = new System.Windows.Forms.Padding(2);
      this.rbW2H.Name = "rbW2H";
      this.rbW2H.Size = new System.Drawing.Size(63, 23);
      this.rbW2H.TabIndex = 0;
      this.rbW2H.TabStop = true;
      this.rbW2H.Text = "High";
      this.rbW2H.UseVisualStyleBackColor = true;
      this.rbW2H.Click += new System.EventHandler(this.rbW2H_Click);
      //
      //panel6
      //
      this.panel6.BackColor = System.Drawing.Color.Gainsboro;
      this.panel6.Controls.Add(this.rbW2N);
      this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel6.Location = new System.Drawing.Point(0, 86);
      this.panel6.Margin = new System.Windows.Forms.Padding(0);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(253, 27);
      this.panel6.TabIndex = 3;
      //
      //rbW2N
      //
      this.rbW2N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
      this.rbW2N.AutoSize = true;
      this.rbW2N.BackColor = System.Drawing.Color.Gainsboro;
      this.rbW2N.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbW2N.ForeColor = System.Drawing.Color.Black;
      this.rbW2N.Location = new System.Drawing.Point(87, 1);
      this.rbW2N.Margin = new System.Windows.Forms.Padding(2);
      this.rbW2N.Name = "rbW2N";
      this.rbW2N.Size = new System.Drawing.Size(90, 23);
      this.rbW2N.TabIndex = 0;
      this.rbW2N.TabStop = true;
      this.rbW2N.Text = "No Test";
      this.rbW2N.UseVisualStyleBackColor = false;
      this.rbW2N.Click += new System.EventHandler(this.rbW2N_Click);
      //
      //label1
      //
      this.label1.BackColor = System.Drawing.Color.Black;
      this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label1.Font = new System.Drawing.Font("Courier New", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = System.Drawing.Color.White;
      this.label1.Location = new System.Drawing.Point(0, 0);
      this.label1.Margin = new System.Windows.Forms.Padding(0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(253, 27);
      this.label1.TabIndex = 2;
      this.label1.Text = "Wrist 2";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //pnlW2
      //
      this.pnlW2.BackColor = System.Drawing.Color.GhostWhite;
      this.pnlW2.Controls.Add(this.lW2Ohm);
      this.pnlW2.Controls.Add(this.lWL2);
      this.pnlW2.Controls.Add(this.lWH2);
      this.pnlW2.Controls.Add(this.panel8);
      this.pnlW2.Controls.Add(this.panel9);
      this.pnlW2.Controls.Add(this.tbW2);
      this.pnlW2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlW2.ForeColor = System.Drawing.Color.Black;
      this.pnlW2.Location = new System.Drawing.Point(0, 54);
      this.pnlW2.Margin = new System.Windows.Forms.Padding(0);
      this.pnlW2.Name = "pnlW2";
      this.pnlW2.Size = new System.Drawing.Size(253, 32);
      this.pnlW2.TabIndex = 0;
      //
      //lW2Ohm
      //
      this.lW2Ohm.BackColor = System.Drawing.Color.Transparent;
      this.lW2Ohm.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lW2Ohm.ForeColor = System.Drawing.Color.Navy;
      this.lW2Ohm.Location = new System.Drawing.Point(14, 15);
      this.lW2Ohm.Margin = new System.Windows.Forms.Padding(0);
      this.lW2Ohm.Name = "lW2Ohm";
      this.lW2Ohm.Size = new System.Drawing.Size(50, 15);
      this.lW2Ohm.TabIndex = 4;
      this.lW2Ohm.Text = "100K";
      this.lW2Ohm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      //
      //lWL2
      //
      this.lWL2.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lWL2.Location = new System.Drawing.Point(69, 11);
      this.lWL2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lWL2.Name = "lWL2";
      this.lWL2.Size = new System.Drawing.Size(37, 16);
      this.lWL2.TabIndex = 2;
      this.lWL2.Text = "750K";
      this.lWL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //lWH2
      //
      this.lWH2.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lWH2.Location = new System.Drawing.Point(158, 11);
      this.lWH2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lWH2.Name = "lWH2";
      this.lWH2.Size = new System.Drawing.Size(37, 16);
      this.lWH2.TabIndex = 2;
      this.lWH2.Text = "35M";
      this.lWH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //panel8
      //
      this.panel8.BackColor = System.Drawing.Color.Gray;
      this.panel8.Location = new System.Drawing.Point(86, 1);
      this.panel8.Margin = new System.Windows.Forms.Padding(0);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(1, 13);
      this.panel8.TabIndex = 3;
      //
      //panel9
      //
      this.panel9.BackColor = System.Drawing.Color.Gray;
      this.panel9.Location = new System.Drawing.Point(175, 1);
      this.panel9.Margin = new System.Windows.Forms.Padding(0);
      this.panel9.Name = "panel9";
      this.panel9.Size = new System.Drawing.Size(1, 13);
      this.panel9.TabIndex = 3;
      //
      //tbW2
      //
      this.tbW2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
      | System.Windows.Forms.AnchorStyles.Right)));
      this.tbW2.AutoSize = false;
      this.tbW2.Enabled = false;
      this.tbW2.Location = new System.Drawing.Point(0, 1);
      this.tbW2.Margin = new System.Windows.Forms.Padding(0);
      this.tbW2.Maximum = 1000;
      this.tbW2.Name = "tbW2";
      this.tbW2.Size = new System.Drawing.Size(253, 20);
      this.tbW2.TabIndex = 1;
      this.tbW2.TickStyle = System.Windows.Forms.TickStyle.None;
      //
      //tlpW1
      //
      this.tlpW1.ColumnCount = 1;
      this.tlpW1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpW1.Controls.Add(this.panel1, 0, 1);
      this.tlpW1.Controls.Add(this.panel4, 0, 3);
      this.tlpW1.Controls.Add(this.label3, 0, 0);
      this.tlpW1.Controls.Add(this.pnlW1, 0, 2);
      this.tlpW1.Location = new System.Drawing.Point(118, 2);
      this.tlpW1.Margin = new System.Windows.Forms.Padding(2);
      this.tlpW1.Name = "tlpW1";
      this.tlpW1.RowCount = 4;
      this.tlpW1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tlpW1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tlpW1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpW1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tlpW1.Size = new System.Drawing.Size(253, 113);
      this.tlpW1.TabIndex = 2;
      //
      //panel1
      //
      this.panel1.BackColor = System.Drawing.Color.GhostWhite;
      this.panel1.Controls.Add(this.rbW1L);
      this.panel1.Controls.Add(this.rbW1P);
      this.panel1.Controls.Add(this.rbW1H);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 27);
      this.panel1.Margin = new System.Windows.Forms.Padding(0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(253, 27);
      this.panel1.TabIndex = 3;
      //
      //rbW1L
      //
      this.rbW1L.AutoSize = true;
      this.rbW1L.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbW1L.ForeColor = System.Drawing.Color.Maroon;
      this.rbW1L.Location = new System.Drawing.Point(31, 3);
      this.rbW1L.Margin = new System.Windows.Forms.Padding(2);
      this.rbW1L.Name = "rbW1L";
      this.rbW1L.Size = new System.Drawing.Size(54, 23);
      this.rbW1L.TabIndex = 0;
      this.rbW1L.TabStop = true;
      this.rbW1L.Text = "Low";
      this.rbW1L.UseVisualStyleBackColor = true;
      this.rbW1L.Click += new System.EventHandler(this.rbW1L_Click);
      //
      //rbW1P
      //
      this.rbW1P.AutoSize = true;
      this.rbW1P.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbW1P.ForeColor = System.Drawing.Color.Green;
      this.rbW1P.Location = new System.Drawing.Point(105, 3);
      this.rbW1P.Margin = new System.Windows.Forms.Padding(2);
      this.rbW1P.Name = "rbW1P";
      this.rbW1P.Size = new System.Drawing.Size(63, 23);
      this.rbW1P.TabIndex = 0;
      this.rbW1P.TabStop = true;
      this.rbW1P.Text = "Pass";
      this.rbW1P.UseVisualStyleBackColor = true;
      this.rbW1P.Click += new System.EventHandler(this.rbW1P_Click);
      //
      //rbW1H
      //
      this.rbW1H.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.rbW1H.AutoSize = true;
      this.rbW1H.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbW1H.ForeColor = System.Drawing.Color.Maroon;
      this.rbW1H.Location = new System.Drawing.Point(172, 3);
      this.rbW1H.Margin = new System.Windows.Forms.Padding(2);
      this.rbW1H.Name = "rbW1H";
      this.rbW1H.Size = new System.Drawing.Size(63, 23);
      this.rbW1H.TabIndex = 0;
      this.rbW1H.TabStop = true;
      this.rbW1H.Text = "High";
      this.rbW1H.UseVisualStyleBackColor = true;
      this.rbW1H.Click += new System.EventHandler(this.rbW1H_Click);
      //
      //panel4
      //
      this.panel4.BackColor = System.Drawing.Color.Gainsboro;
      this.panel4.Controls.Add(this.rbW1N);
      this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel4.Location = new System.Drawing.Point(0, 86);
      this.panel4.Margin = new System.Windows.Forms.Padding(0);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(253, 27);
      this.panel4.TabIndex = 3;
      //
      //rbW1N
      //
      this.rbW1N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
      this.rbW1N.AutoSize = true;
      this.rbW1N.BackColor = System.Drawing.Color.Gainsboro;
      this.rbW1N.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbW1N.ForeColor = System.Drawing.Color.Black;
      this.rbW1N.Location = new System.Drawing.Point(87, 1);
      this.rbW1N.Margin = new System.Windows.Forms.Padding(2);
      this.rbW1N.Name = "rbW1N";
      this.rbW1N.Size = new System.Drawing.Size(90, 23);
      this.rbW1N.TabIndex = 0;
      this.rbW1N.TabStop = true;
      this.rbW1N.Text = "No Test";
      this.rbW1N.UseVisualStyleBackColor = false;
      this.rbW1N.Click += new System.EventHandler(this.rbW1N_Click);
      //
      //label3
      //
      this.label3.BackColor = System.Drawing.Color.Black;
      this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label3.Font = new System.Drawing.Font("Courier New", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.ForeColor = System.Drawing.Color.White;
      this.label3.Location = new System.Drawing.Point(0, 0);
      this.label3.Margin = new System.Windows.Forms.Padding(0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(253, 27);
      this.label3.TabIndex = 2;
      this.label3.Text = "Wrist 1";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //pnlW1
      //
      this.pnlW1.BackColor = System.Drawing.Color.GhostWhite;
      this.pnlW1.Controls.Add(this.lW1Ohm);
      this.pnlW1.Controls.Add(this.lWL1);
      this.pnlW1.Controls.Add(this.lWH1);
      this.pnlW1.Controls.Add(this.panel3);
      this.pnlW1.Controls.Add(this.panel2);
      this.pnlW1.Controls.Add(this.tbW1);
      this.pnlW1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlW1.ForeColor = System.Drawing.Color.Black;
      this.pnlW1.Location = new System.Drawing.Point(0, 54);
      this.pnlW1.Margin = new System.Windows.Forms.Padding(0);
      this.pnlW1.Name = "pnlW1";
      this.pnlW1.Size = new System.Drawing.Size(253, 32);
      this.pnlW1.TabIndex = 0;
      //
      //lW1Ohm
      //
      this.lW1Ohm.BackColor = System.Drawing.Color.Transparent;
      this.lW1Ohm.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lW1Ohm.ForeColor = System.Drawing.Color.Navy;
      this.lW1Ohm.Location = new System.Drawing.Point(14, 15);
      this.lW1Ohm.Margin = new System.Windows.Forms.Padding(0);
      this.lW1Ohm.Name = "lW1Ohm";
      this.lW1Ohm.Size = new System.Drawing.Size(50, 15);
      this.lW1Ohm.TabIndex = 4;
      this.lW1Ohm.Text = "100K";
      this.lW1Ohm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      //
      //lWL1
      //
      this.lWL1.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lWL1.Location = new System.Drawing.Point(69, 11);
      this.lWL1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lWL1.Name = "lWL1";
      this.lWL1.Size = new System.Drawing.Size(37, 16);
      this.lWL1.TabIndex = 2;
      this.lWL1.Text = "750K";
      this.lWL1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //lWH1
      //
      this.lWH1.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lWH1.Location = new System.Drawing.Point(158, 11);
      this.lWH1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lWH1.Name = "lWH1";
      this.lWH1.Size = new System.Drawing.Size(37, 16);
      this.lWH1.TabIndex = 2;
      this.lWH1.Text = "35M";
      this.lWH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //panel3
      //
      this.panel3.BackColor = System.Drawing.Color.Gray;
      this.panel3.Location = new System.Drawing.Point(86, 1);
      this.panel3.Margin = new System.Windows.Forms.Padding(0);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(1, 13);
      this.panel3.TabIndex = 3;
      //
      //panel2
      //
      this.panel2.BackColor = System.Drawing.Color.Gray;
      this.panel2.Location = new System.Drawing.Point(175, 1);
      this.panel2.Margin = new System.Windows.Forms.Padding(0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(1, 13);
      this.panel2.TabIndex = 3;
      //
      //tbW1
      //
      this.tbW1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
      | System.Windows.Forms.AnchorStyles.Right)));
      this.tbW1.AutoSize = false;
      this.tbW1.Enabled = false;
      this.tbW1.Location = new System.Drawing.Point(0, 1);
      this.tbW1.Margin = new System.Windows.Forms.Padding(0);
      this.tbW1.Maximum = 1000;
      this.tbW1.Name = "tbW1";
      this.tbW1.Size = new System.Drawing.Size(253, 20);
      this.tbW1.TabIndex = 1;
      this.tbW1.TickStyle = System.Windows.Forms.TickStyle.None;
      //
      //pnlWrist
      //
      this.pnlWrist.Controls.Add(this.tlpW1);
      this.pnlWrist.Controls.Add(this.tlpW2);
      this.pnlWrist.Location = new System.Drawing.Point(-12, 56);
      this.pnlWrist.Name = "pnlWrist";
      this.pnlWrist.Size = new System.Drawing.Size(817, 121);
      this.pnlWrist.TabIndex = 5;
      //
      //pnlFoot
      //
      this.pnlFoot.Controls.Add(this.tlpL);
      this.pnlFoot.Controls.Add(this.tlpR);
      this.pnlFoot.Location = new System.Drawing.Point(-12, 200);
      this.pnlFoot.Name = "pnlFoot";
      this.pnlFoot.Size = new System.Drawing.Size(817, 121);
      this.pnlFoot.TabIndex = 6;
      //
      //lResultOverall
      //
      this.lResultOverall.BackColor = System.Drawing.Color.LightSteelBlue;
      this.lResultOverall.Dock = System.Windows.Forms.DockStyle.Top;
      this.lResultOverall.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lResultOverall.ForeColor = System.Drawing.Color.Black;
      this.lResultOverall.Location = new System.Drawing.Point(0, 0);
      this.lResultOverall.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lResultOverall.Name = "lResultOverall";
      this.lResultOverall.Size = new System.Drawing.Size(800, 50);
      this.lResultOverall.TabIndex = 7;
      this.lResultOverall.Text = "Demo Mode - Select Test Result Values";
      this.lResultOverall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //dlgDemoESD
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.GhostWhite;
      this.ClientSize = new System.Drawing.Size(800, 480);
      this.Controls.Add(this.lResultOverall);
      this.Controls.Add(this.pnlFoot);
      this.Controls.Add(this.pnlWrist);
      this.Controls.Add(this.pnlBot);
      this.Font = new System.Drawing.Font("Ubuntu Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.Black;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Margin = new System.Windows.Forms.Padding(2);
      this.Name = "dlgDemoESD";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "dlgESDDemo";
      this.Shown += new System.EventHandler(this.dlgDemoESD_Shown);
      this.tlpL.ResumeLayout(false);
      this.panel7.ResumeLayout(false);
      this.panel7.PerformLayout();
      this.panel10.ResumeLayout(false);
      this.panel10.PerformLayout();
      this.pnlL.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbL)).EndInit();
      this.tlpR.ResumeLayout(false);
      this.panel14.ResumeLayout(false);
      this.panel14.PerformLayout();
      this.panel15.ResumeLayout(false);
      this.panel15.PerformLayout();
      this.pnlR.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbR)).EndInit();
      this.pnlBot.ResumeLayout(false);
      this.tlpBot.ResumeLayout(false);
      this.tlpW2.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.panel5.PerformLayout();
      this.panel6.ResumeLayout(false);
      this.panel6.PerformLayout();
      this.pnlW2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbW2)).EndInit();
      this.tlpW1.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panel4.ResumeLayout(false);
      this.panel4.PerformLayout();
      this.pnlW1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbW1)).EndInit();
      this.pnlWrist.ResumeLayout(false);
      this.pnlFoot.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// Holds the command built by getDigits; it stays empty until Log Test is clicked.
    /// </summary>
    public string _digits = "";

    /// <summary>
    /// pG and pPSX are only stored. InitializeComponent must run first because every later line
    /// touches designer controls.
    /// </summary>
    public dlgDemoESD(ref cG pG, ref cPrefSLPXi pPSX, cG.testTypes pTestType)
    {
      InitializeComponent();

      g = pG; psx = pPSX; testType = pTestType;

      // Both wrists share one pair of threshold texts and both feet share another.
      lWL1.Text = psx.levWLOhm;
      lWH1.Text = psx.levWHOhm;
      lWL2.Text = psx.levWLOhm;
      lWH2.Text = psx.levWHOhm;
      lLL.Text = psx.levFLOhm;
      lLH.Text = psx.levFHOhm;
      lRL.Text = psx.levFLOhm;
      lRH.Text = psx.levFHOhm;

      // Hidden channels are still set to "N", so getDigits emits a 0 digit and the "0000" group
      // for them. For example, a wrist test yields digits 2200.
      if (pTestType == cG.testTypes.wrist) {
        //Wrist ESD wizard - { N - Pass - 2M }, with foot options disabled
        w1Set("P", "2M");
        w2Set("P", "2M");
        lSet("N", "");
        rSet("N", "");
        tlpL.Visible = false;
        tlpR.Visible = false;
      } else if (pTestType == cG.testTypes.foot) {
        //Foot ESD wizard -{ N - Pass - 5M }, with wrist options disabled
        w1Set("N", "");
        w2Set("N", "");
        lSet("P", "5M");
        rSet("P", "5M");
        tlpW1.Visible = false;
        tlpW2.Visible = false;
      } else {
        //Other ESD wizard - { Pass - 2M }, { Pass - Pass - 5M }
        w1Set("P", "2M");
        w2Set("P", "2M");
        lSet("P", "5M");
        rSet("P", "5M");
      }
    }

    #region "RadioButton Functions - Wrist 1, 2, Foot Left and Right"

    private void rbW1L_Click(System.Object sender, System.EventArgs e)
    {
      // Each click handler logs the touch first, then applies the level with a fixed resistance
      // text; the wrist Pass text is 2M, the foot Pass text is 5M, and High is 2.0G for every
      // channel.
      g.logTouch("dlgDemoESD:rbW1L_Click");
      w1Set("L", "512K");
    }

    private void rbW1P_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbW1P_Click");
      w1Set("P", "2M");
    }

    private void rbW1H_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbW1H_Click");
      w1Set("H", "2.0G");
    }

    private void rbW1N_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbW1N_Click");
      w1Set("N", "");
    }

    /// <summary>
    /// Expects "H", "L", "P" or "N". Any other code unchecks all four radios, leaves the gauge
    /// value unchanged and moves the label to x 0. getDigits then appends nothing for this channel
    /// and returns a shorter string.
    /// </summary>
    private void w1Set(string pHLPN, string pOhm)
    {
      //Control value & labels, given H/L/P/N
      rbW1H.Checked = pHLPN == "H";
      rbW1L.Checked = pHLPN == "L";
      rbW1P.Checked = pHLPN == "P";
      rbW1N.Checked = pHLPN == "N";
      // Greys out the gauge and its labels when No Test is chosen.
      pnlW1.Enabled = !(rbW1N.Checked);
      int c = 0;
      if (pHLPN == "H") {
        // High puts the gauge at 900 of 1000; Low gives 100, Pass gives 500 and No Test gives 0.
        tbW1.Value = Convert.ToInt32((tbW1.Maximum) * 0.9);
        // Right-aligns the resistance label under the gauge, at 253 - 50 = 203 with the designer
        // widths. The gauge is anchored left and right, so this uses the current width.
        c = tbW1.Width - (lW1Ohm.Width);
      }
      if (pHLPN == "L") {
        tbW1.Value = Convert.ToInt32((tbW1.Maximum) * 0.1);
        c = 0;
      }
      if (pHLPN == "P") {
        tbW1.Value = Convert.ToInt32((tbW1.Maximum) * 0.5);
        // Centres the label using integer division, so 253 / 2 - 50 / 2 = 126 - 25 = 101 with the
        // designer widths.
        c = Convert.ToInt32(((tbW1.Width) / 2) - (lW1Ohm.Width / 2));
      }
      if (pHLPN == "N") {
        tbW1.Value = 0;
        c = 0;
      }
      // Only X changes; the label keeps its designer Y.
      lW1Ohm.Location = new System.Drawing.Point(c, lW1Ohm.Location.Y);
      lW1Ohm.Text = pOhm;
    }

    private void rbW2L_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbW2L_Click");
      w2Set("L", "512K");
    }

    private void rbW2P_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbW2P_Click");
      w2Set("P", "2M");
    }

    private void rbW2H_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbW2H_Click");
      w2Set("H", "2.0G");
    }

    private void rbW2N_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbW2N_Click");
      w2Set("N", "");
    }

    /// <summary>
    /// Same logic as w1Set, applied to the wrist 2 controls.
    /// </summary>
    private void w2Set(string pHLPN, string pOhm)
    {
      //Control value & labels, given H/L/P/N
      rbW2H.Checked = pHLPN == "H";
      rbW2L.Checked = pHLPN == "L";
      rbW2P.Checked = pHLPN == "P";
      rbW2N.Checked = pHLPN == "N";
      pnlW2.Enabled = !(rbW2N.Checked);
      int c = 0;
      if (pHLPN == "H") {
        tbW2.Value = Convert.ToInt32((tbW2.Maximum) * 0.9);
        c = tbW2.Width - (lW2Ohm.Width);
      }
      if (pHLPN == "L") {
        tbW2.Value = Convert.ToInt32((tbW2.Maximum) * 0.1);
        c = 0;
      }
      if (pHLPN == "P") {
        tbW2.Value = Convert.ToInt32((tbW2.Maximum) * 0.5);
        c = Convert.ToInt32(((tbW2.Width) / 2) - (lW2Ohm.Width / 2));
      }
      if (pHLPN == "N") {
        tbW2.Value = 0;
        c = 0;
      }
      lW2Ohm.Location = new System.Drawing.Point(c, lW2Ohm.Location.Y);
      lW2Ohm.Text = pOhm;
    }

    private void rbLL_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbLL_Click");
      lSet("L", "512K");
    }

    private void rbLP_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbLP_Click");
      lSet("P", "5M");
    }

    private void rbLH_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbLH_Click");
      lSet("H", "2.0G");
    }

    private void rbLN_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbLN_Click");
      lSet("N", "");
    }

    /// <summary>
    /// Same logic as w1Set, applied to the left foot controls.
    /// </summary>
    private void lSet(string pHLPN, string pOhm)
    {
      //Control value & labels, given H/L/P/N
      rbLH.Checked = pHLPN == "H";
      rbLL.Checked = pHLPN == "L";
      rbLP.Checked = pHLPN == "P";
      rbLN.Checked = pHLPN == "N";
      pnlL.Enabled = !(rbLN.Checked);
      int c = 0;
      if (pHLPN == "H") {
        tbL.Value = Convert.ToInt32((tbL.Maximum) * 0.9);
        c = tbL.Width - (lLOhm.Width);
      }
      if (pHLPN == "L") {
        tbL.Value = Convert.ToInt32((tbL.Maximum) * 0.1);
        c = 0;
      }
      if (pHLPN == "P") {
        tbL.Value = Convert.ToInt32((tbL.Maximum) * 0.5);
        c = Convert.ToInt32(((tbL.Width) / 2) - (lLOhm.Width / 2));
      }
      if (pHLPN == "N") {
        tbL.Value = 0;
        c = 0;
      }
      lLOhm.Location = new System.Drawing.Point(c, lLOhm.Location.Y);
      lLOhm.Text = pOhm;
    }

    private void rbRL_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbRL_Click");
      rSet("L", "512K");
    }

    private void rbRP_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbRP_Click");
      rSet("P", "5M");
    }

    private void rbRH_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbRH_Click");
      rSet("H", "2.0G");
    }

    private void rbRN_Click(System.Object sender, System.EventArgs e)
    {
      g.logTouch("dlgDemoESD:rbRN_Click");
      rSet("N", "");
    }

    /// <summary>
    /// Same logic as w1Set, applied to the right foot controls.
    /// </summary>
    private void rSet(string pHLPN, string pOhm)
    {
      //Control value & labels, given H/L/P/N
      rbRH.Checked = pHLPN == "H";
      rbRL.Checked = pHLPN == "L";
      rbRP.Checked = pHLPN == "P";
      rbRN.Checked = pHLPN == "N";
      pnlR.Enabled = !(rbRN.Checked);
      int c = 0;
      if (pHLPN == "H") {
        tbR.Value = Convert.ToInt32((tbR.Maximum) * 0.9);
        c = tbR.Width - (lROhm.Width);
      }
      if (pHLPN == "L") {
        tbR.Value = Convert.ToInt32((tbR.Maximum) * 0.1);
        c = 0;
      }
      if (pHLPN == "P") {
        tbR.Value = Convert.ToInt32((tbR.Maximum) * 0.5);
        c = Convert.ToInt32(((tbR.Width) / 2) - (lROhm.Width / 2));
      }
      if (pHLPN == "N") {
        tbR.Value = 0;
        c = 0;
      }
      lROhm.Location = new System.Drawing.Point(c, lROhm.Location.Y);
      lROhm.Text = pOhm;
    }
    #endregion
    #region "getDigits - Wrist 1, 2, Foot Left and Right"
    /// <summary>
    /// Builds g.esc, "R", one digit per channel (0 for N, 1 for L, 2 for P, 3 for H) and then one
    /// four-character group per channel, ending with g.cr. Channels always appear in the order
    /// wrist 1, wrist 2, left foot, right foot. For example, all channels on Pass give esc R2222
    /// 22212221 12311231 cr.
    /// </summary>
    public string getDigits()
    {
      string cmdSetwRES = g.esc + "R";
      if (rbW1N.Checked) { cmdSetwRES += (0).ToString(); }
      if (rbW1L.Checked) { cmdSetwRES += (1).ToString(); }
      if (rbW1P.Checked) { cmdSetwRES += (2).ToString(); }
      if (rbW1H.Checked) { cmdSetwRES += (3).ToString(); }

      if (rbW2N.Checked) { cmdSetwRES += (0).ToString(); }
      if (rbW2L.Checked) { cmdSetwRES += (1).ToString(); }
      if (rbW2P.Checked) { cmdSetwRES += (2).ToString(); }
      if (rbW2H.Checked) { cmdSetwRES += (3).ToString(); }

      if (rbLN.Checked) { cmdSetwRES += (0).ToString(); }
      if (rbLL.Checked) { cmdSetwRES += (1).ToString(); }
      if (rbLP.Checked) { cmdSetwRES += (2).ToString(); }
      if (rbLH.Checked) { cmdSetwRES += (3).ToString(); }

      if (rbRN.Checked) { cmdSetwRES += (0).ToString(); }
      if (rbRL.Checked) { cmdSetwRES += (1).ToString(); }
      if (rbRP.Checked) { cmdSetwRES += (2).ToString(); }
      if (rbRH.Checked) { cmdSetwRES += (3).ToString(); }

      // The groups come from a fixed table per level. Foot channels use different groups from
      // wrist channels for the same level, and No Test gives "0000" on every channel.
      string cmdSetRES = "";
      if (rbW1N.Checked) { cmdSetRES += "0000"; }
      if (rbW1L.Checked) { cmdSetRES += "0232"; }
      if (rbW1P.Checked) { cmdSetRES += "2221"; }
      if (rbW1H.Checked) { cmdSetRES += "2493"; }

      if (rbW2N.Checked) { cmdSetRES += "0000"; }
      if (rbW2L.Checked) { cmdSetRES += "0232"; }
      if (rbW2P.Checked) { cmdSetRES += "2221"; }
      if (rbW2H.Checked) { cmdSetRES += "2493"; }

      if (rbLN.Checked) { cmdSetRES += "0000"; }
      if (rbLL.Checked) { cmdSetRES += "0231"; }
      if (rbLP.Checked) { cmdSetRES += "1231"; }
      if (rbLH.Checked) { cmdSetRES += "2033"; }

      if (rbRN.Checked) { cmdSetRES += "0000"; }
      if (rbRL.Checked) { cmdSetRES += "0231"; }
      if (rbRP.Checked) { cmdSetRES += "1231"; }
      if (rbRH.Checked) { cmdSetRES += "2033"; }
      return cmdSetwRES + cmdSetRES + g.cr;
    }
    #endregion
    private void btnLogTest_Click(System.Object sender, System.EventArgs e)
    {
      // _digits is set before DialogResult so the caller can read it as soon as ShowDialog returns
      // OK.
      _digits = getDigits();
      DialogResult = DialogResult.OK;
      Close();
    }

    private void btnCancel_Click(System.Object sender, System.EventArgs e)
    {
      // _digits is left untouched, so a caller must not use it after Cancel.
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void dlgDemoESD_Shown(object sender, EventArgs e)
    {
      // Test types other than these three leave the panels with their designer visibility.
      switch (testType) {
        case cG.testTypes.foot:
          pnlFoot.Visible = true;
          pnlWrist.Visible = false;
          break;
        case cG.testTypes.footAndWrist:
          pnlFoot.Visible = true;
          pnlWrist.Visible = true;
          break;
        case cG.testTypes.wrist:
          pnlFoot.Visible = false;
          pnlWrist.Visible = true;
          break;
      }
      // The designer places both panels at x -12; each case used here moves them to x 0.
      Point locFoot = new Point(0, 200);
      // 50 + 70 = 120 with the designer height of lResultOverall.
      Point locWrist = new Point(0, lResultOverall.Height + 70);
      Point locBoth = new Point(0, 250);
      switch (testType) {
        case cG.testTypes.foot:
          pnlFoot.Location = locFoot;
          break;
        case cG.testTypes.footAndWrist:
          pnlFoot.Location = locBoth;
          pnlWrist.Location = locWrist;
          break;
        case cG.testTypes.wrist:
          // In a wrist-only test the wrist panel takes the slot at y 200 that the foot panel uses
          // in a foot-only test.
          pnlWrist.Location = locFoot;
          break;
      }
    }
  }
}
