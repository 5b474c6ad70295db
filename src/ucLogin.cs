/*
 * Collects a user ID from the on-screen keypad or from text typed into textBox1, and passes it to
 * the owner by invoking _keyEnter while _idValue holds the ID. Preferences decide which input
 * surfaces are shown, and _resetLogin rebuilds that layout and clears the ID. Each non-empty ID
 * arms timerReset, so the control resets itself once its deadline passes without further input.
 * The owner must assign _keyEnter before input arrives, because it is invoked with no null check.
 */
using CALVETOR.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR
{
  public class ucLogin : System.Windows.Forms.UserControl
  {
    private cG g;
    private cPrefSLPXi p;
    private cLang l;
    /// <summary>
    /// Designer font of lID, kept so setID can return to it after long IDs switch lID to a smaller
    /// font.
    /// </summary>
    private System.Drawing.Font idFontRegular;
    private System.DateTime dtReset;
    public System.EventHandler _keyEnter;
    public System.EventHandler _lasttest;
    private System.Windows.Forms.Form parent;
    private System.Windows.Forms.Label lPrompt;
    private System.Windows.Forms.Label lID;
    private ucKepad ucKP;
    /// <summary>
    /// Never shown; lFontSmall and lFontSmallest only hold the 18 pt and 12 pt fonts that setID
    /// copies onto lID.
    /// </summary>
    private System.Windows.Forms.Label lFontSmall;
    private System.Windows.Forms.Label lFontSmallest;
    private System.Windows.Forms.Panel pnlBadge;
    private System.Windows.Forms.Label lLocName;
    private System.Windows.Forms.Timer timerReset;
    private System.Windows.Forms.TextBox textBox1;
    private int idLength = 0;
    private int idLengthMax = 30;
    /// <summary>
    /// The ID the owner reads while _keyEnter runs; any reset clears it through setID("").
    /// </summary>
    public string _idValue = "";
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// g, p and l must be assigned before _resetLogin, which reads all three. textBox1 is moved to
    /// the badge panel's spot and the panel is brought to the front, so the focused box sits under
    /// the badge picture.
    /// </summary>
    public ucLogin(ref cG pG, ref cPrefSLPXi pP, ref cLang pL, Form pParent)
    {
      this.InitializeComponent();
      this.idFontRegular = this.lID.Font;
      this.g = pG;
      this.p = pP;
      this.l = pL;
      this.parent = pParent;
      this.ucKP._init(ref this.g);
      this.ucKP._keyNum += new System.EventHandler(this.ucKP__keyNum);
      this.ucKP._keyClear += new System.EventHandler(this.ucKP__keyClear);
      this.ucKP._keyEnter += new System.EventHandler(this.ucKP__keyEnter);
      this._resetLogin();
      this.textBox1.Location = this.pnlBadge.Location;
      this.textBox1.Focus();
      this.pnlBadge.BringToFront();
    }

    public void lang()
    {
    }

    public void _resetLogin()
    {
      this.lLocName.BackColor = this.BackColor;
      this.lLocName.Text = this.p.showloc ? this.p.locationName : "";
      this.l.uc((Control)this);
      this.setID("");
      this.lPrompt.Text = this.l.c(this.p.loginPrompt);
      // touchDisable overrides the configured type, hiding the keypad so only textBox1 input
      // remains.
      cPrefSLPXi.loginTypes loginType = this.p.loginType;
      if (this.p.touchDisable)
        loginType = cPrefSLPXi.loginTypes.scan;
      switch (loginType)
      {
        case cPrefSLPXi.loginTypes.kp:
          this.lLocName.Dock = DockStyle.None;
          this.lPrompt.Location = new System.Drawing.Point(this.lPrompt.Location.X, 200);
          this.ucKP.Visible = true;
          this.pnlBadge.Visible = false;
          break;
        case cPrefSLPXi.loginTypes.kpscan:
          this.lLocName.Dock = DockStyle.None;
          this.ucKP.Visible = true;
          this.pnlBadge.Visible = true;
          break;
        case cPrefSLPXi.loginTypes.scan:
          this.lLocName.Dock = DockStyle.Top;
          this.ucKP.Visible = false;
          this.pnlBadge.Visible = true;
          break;
      }
      // In scan mode the badge is centred on the 800-pixel width, so a 359-pixel panel goes to x =
      // 400 - 179 = 221.
      if (loginType == cPrefSLPXi.loginTypes.scan)
      {
        this.pnlBadge.Location = new System.Drawing.Point(400 - this.pnlBadge.Width / 2, this.pnlBadge.Location.Y);
        this.lPrompt.Width = 800;
      }
      else
      {
        this.pnlBadge.Location = new System.Drawing.Point(40, this.pnlBadge.Location.Y);
        this.lPrompt.Width = 400;
      }
      this.g.ch();
      this.lang();
      this.textBox1.Focus();
    }

    private void ucKP__keyClear(object sender, EventArgs e)
    {
      this.stop();
    }

    /// <summary>
    /// stop runs after the handler and its reset clears _idValue, so the handler must read the ID
    /// during the call.
    /// </summary>
    private void ucKP__keyEnter(object sender, EventArgs e)
    {
      this.setID(this.ucKP._value);
      this._keyEnter((object) this, e);
      this.stop();
    }

    private void ucKP__keyNum(object sender, EventArgs e)
    {
      if (this.timerReset.Enabled)
      {
        this.dtReset = this.g.dtNow.AddSeconds(10.0);
        this.start();
      }
      this.setID(this.ucKP._value);
    }

    /// <summary>
    /// Font steps by length: under 16 characters use the regular font, 16 to 20 use lFontSmall's
    /// and 21 to idLengthMax (30) use lFontSmallest's; an 18-character ID gets the 18 pt font. A
    /// 31-character ID is cleared by the recursive setID("") before g.mb is called with the error
    /// text.
    /// </summary>
    private void setID(string pID)
    {
      this.textBox1.Focus();
      this.ucKP._value = pID;
      this._idValue = pID;
      if (pID == "")
      {
        this.lID.Text = "";
      }
      else
      {
        this.start();
        this.idLength = pID.Length;
        if (this.idLength < 16)
        {
          this.lID.Font = this.idFontRegular;
          this.lID.Text = pID;
        }
        else if (this.idLength < 21)
        {
          this.lID.Font = this.lFontSmall.Font;
          this.lID.Text = pID;
        }
        else if (this.idLength > 20 && this.idLength < this.idLengthMax + 1)
        {
          this.lID.Font = this.lFontSmallest.Font;
          this.lID.Text = pID;
        }
        else
        {
          this.setID("");
          this.g.mb(this.l.c("Invalid") + " ID", this.l.c("Error"));
        }
      }
    }

    private void stop()
    {
      this.timerReset.Stop();
      this._resetLogin();
    }

    private void start()
    {
      this.dtReset = this.g.dtNow.AddSeconds(5.0);
      this.timerReset.Start();
    }

    /// <summary>
    /// Fires every second; once dtReset has passed the whole login resets, while an already empty
    /// ID only stops the timer.
    /// </summary>
    private void timerReset_Tick(object sender, EventArgs e)
    {
      this.textBox1.Focus();
      if (this.dtReset < this.g.dtNow)
        this.stop();
      else if (this.lID.Text == "")
        this.timerReset.Stop();
    }

    private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
    {
      this.setID(this.textBox1.Text);
    }

    /// <summary>
    /// textBox1 is multiline, so a line break stays in its text and marks the end of an entry.
    /// Clearing the text raises TextChanged again, which finds no break and returns before
    /// _keyEnter is invoked.
    /// </summary>
    private void textBox1_TextChanged(object sender, EventArgs e)
    {
      this.lID.Text = this.textBox1.Text;
      if (!this.textBox1.Text.Contains("\r") && !this.textBox1.Text.Contains("\n"))
        return;
      this._idValue = this.g.trimBegin(this.g.trim(this.textBox1.Text), "0");
      this.textBox1.Text = "";
      this._keyEnter((object) this, e);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = (System.ComponentModel.IContainer) new System.ComponentModel.Container();
      this.lPrompt = new System.Windows.Forms.Label();
      this.lID = new System.Windows.Forms.Label();
      this.lFontSmall = new System.Windows.Forms.Label();
      this.lFontSmallest = new System.Windows.Forms.Label();
      this.pnlBadge = new System.Windows.Forms.Panel();
      this.lLocName = new System.Windows.Forms.Label();
      this.timerReset = new System.Windows.Forms.Timer(this.components);
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.ucKP = new CALVETOR.ucKepad();
      this.SuspendLayout();
      this.lPrompt.BackColor = System.Drawing.Color.Transparent;
      this.lPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lPrompt.Location = new System.Drawing.Point(0, 67);
      this.lPrompt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lPrompt.Name = "lPrompt";
      this.lPrompt.Size = new System.Drawing.Size(440, 37);
      this.lPrompt.TabIndex = 12;
      this.lPrompt.Text = "Enter ID";
      this.lPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lID.BackColor = System.Drawing.Color.Transparent;
      this.lID.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lID.Location = new System.Drawing.Point(0, 115);
      this.lID.Margin = new System.Windows.Forms.Padding(0);
      this.lID.Name = "lID";
      this.lID.Size = new System.Drawing.Size(440, 37);
      this.lID.TabIndex = 13;
      this.lID.Text = "123456789012345";
      this.lID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lFontSmall.BackColor = System.Drawing.Color.White;
      this.lFontSmall.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lFontSmall.Location = new System.Drawing.Point(99, 409);
      this.lFontSmall.Margin = new System.Windows.Forms.Padding(0);
      this.lFontSmall.Name = "lFontSmall";
      this.lFontSmall.Size = new System.Drawing.Size(67, 21);
      this.lFontSmall.TabIndex = 17;
      this.lFontSmall.Text = "12345678901234567890";
      this.lFontSmall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lFontSmall.Visible = false;
      this.lFontSmallest.BackColor = System.Drawing.Color.White;
      this.lFontSmallest.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lFontSmallest.Location = new System.Drawing.Point(0, 412);
      this.lFontSmallest.Margin = new System.Windows.Forms.Padding(0);
      this.lFontSmallest.Name = "lFontSmallest";
      this.lFontSmallest.Size = new System.Drawing.Size(63, 18);
      this.lFontSmallest.TabIndex = 16;
      this.lFontSmallest.Text = "123456789012345678901234567890";
      this.lFontSmallest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lFontSmallest.Visible = false;
      this.pnlBadge.BackgroundImage = (System.Drawing.Image) Resources.IScan_Prox;
      this.pnlBadge.BackgroundImageLayout = ImageLayout.Stretch;
      this.pnlBadge.Location = new System.Drawing.Point(41, 157);
      this.pnlBadge.Margin = new System.Windows.Forms.Padding(2);
      this.pnlBadge.Name = "pnlBadge";
      this.pnlBadge.Size = new System.Drawing.Size(359, 253);
      this.pnlBadge.TabIndex = 14;
      this.lLocName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lLocName.Location = new System.Drawing.Point(0, 0);
      this.lLocName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lLocName.Name = "lLocName";
      this.lLocName.Size = new System.Drawing.Size(440, 50);
      this.lLocName.TabIndex = 11;
      this.lLocName.Text = "location name";
      this.lLocName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.timerReset.Interval = 1000;
      this.timerReset.Tick += new System.EventHandler(this.timerReset_Tick);
      this.textBox1.Location = new System.Drawing.Point(300, 67);
      this.textBox1.Multiline = true;
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new System.Drawing.Size(100, 35);
      this.textBox1.TabIndex = 1;
      this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
      this.ucKP.BackColor = System.Drawing.Color.Transparent;
      this.ucKP.Location = new System.Drawing.Point(440, 15);
      this.ucKP.Margin = new System.Windows.Forms.Padding(1);
      this.ucKP.Name = "ucKP";
      this.ucKP.Size = new System.Drawing.Size(310, 400);
      this.ucKP.TabIndex = 15;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.Lavender;
      this.Controls.Add((System.Windows.Forms.Control) this.textBox1);
      this.Controls.Add((System.Windows.Forms.Control) this.lLocName);
      this.Controls.Add((System.Windows.Forms.Control) this.pnlBadge);
      this.Controls.Add((System.Windows.Forms.Control) this.ucKP);
      this.Controls.Add((System.Windows.Forms.Control) this.lFontSmallest);
      this.Controls.Add((System.Windows.Forms.Control) this.lFontSmall);
      this.Controls.Add((System.Windows.Forms.Control) this.lID);
      this.Controls.Add((System.Windows.Forms.Control) this.lPrompt);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "ucLogin";
      this.Size = new System.Drawing.Size(800, 430);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
