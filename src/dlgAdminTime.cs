/*
 * Borderless dialog for entering a time, built around a ucTime control. Both constructors run the
 * designer setup and then init. init stores the shared objects, applies l.form and l.fNoBorders,
 * shows the title and prompt labels only when they are non-empty, and starts ucTM with the given
 * time. A _toReset event from ucTM is passed on to this form's own _toReset subscribers. Save
 * copies ucTM's hour, minute and value into the public fields and closes with OK, while Cancel
 * closes with Cancel and leaves them at their defaults.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace CALVETOR {
  public class dlgAdminTime : System.Windows.Forms.Form {
    private cG g;
    private cPrefSLPXi p;
    private cLang l;

    /// <summary>
    /// Raised with this form as sender whenever ucTM raises its own _toReset; a null value means
    /// nobody is listening.
    /// </summary>
    public EventHandler _toReset = null;
    public EventHandler _restartTODChanged = null;
    
    /// <summary>
    /// Set only by Save, so after Cancel these stay 0, 0 and "".
    /// </summary>
    public int _hr = 0;
    public int _min = 0;
    public string _value = "";


    public dlgAdminTime(ref cG pG, ref cPrefSLPXi pP, ref cLang pL, string pTime, string pTitle, string pPrompt){
      InitializeComponent();
      init(ref pG, ref pP, ref pL, pTime, pTitle, pPrompt);
    }
    
    public dlgAdminTime(ref cG pG, ref cPrefSLPXi pP, ref cLang pL, string pTime, string pTitle){
      InitializeComponent();
      init(ref pG, ref pP, ref pL, pTime, pTitle, "");
    }
    
    private void init(ref cG pG, ref cPrefSLPXi pP, ref cLang pL, string pTime, string pTitle, string pPrompt){
      g = pG;
      p = pP;
      l = pL;
      
      l.form(this);
      l.fNoBorders(this);
      
      // An empty title or prompt hides its label, but the text is still translated through l.c.
      lTitle.Visible = pTitle != "";
      lTitle.Text = l.c(pTitle);
      
      lPrompt.Visible = pPrompt != "";
      lPrompt.Text = l.c(pPrompt);
 
      // Runs after g, p and l are assigned, because those fields are what ucTM receives by ref.
      ucTM._init(ref g,ref p,ref l, pTime, this);
      ucTM._toReset += new System.EventHandler(this.eventTOReset);
          
    }
    
    private void dlgAdminTime_Shown(object sender, System.EventArgs e) {
      // StartPosition is Manual, so the form is moved to the top-left corner here once it is
      // shown.
      Location = new Point(0,0);
      setMode();
    }

    private void eventTOReset(System.Object sender, System.EventArgs e){
      // Any exception thrown by a subscriber is swallowed, so a failing handler cannot propagate
      // back into ucTM.
      try {
        if (_toReset != null){
          _toReset(this,e);
        }
      } catch {
      }
    }
    
    private void btnCancel_Click(object sender, System.EventArgs e) {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void btnSave_Click(object sender, System.EventArgs e) {
      _hr = ucTM._hr;
      _min = ucTM._min;
      _value = ucTM._value;
      DialogResult = DialogResult.OK;
      Close();
    }
    
    private void rb_Click(object sender, System.EventArgs e) {
      setMode();
    }
    
    private void setMode() {
    }
    
    protected override void Dispose( bool disposing ) {
      if( disposing )  if (components != null) components.Dispose();
      base.Dispose( disposing );
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.lTitle = new System.Windows.Forms.Label();
      this.pnlBot = new System.Windows.Forms.Panel();
      this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
      this.btnSave = new System.Windows.Forms.Label();
      this.btnCancel = new System.Windows.Forms.Label();
      this.ucTM = new CALVETOR.ucTime();
      this.lPrompt = new System.Windows.Forms.Label();
      this.pnlBot.SuspendLayout();
      this.tlpBot.SuspendLayout();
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
      this.lTitle.Size = new System.Drawing.Size(800, 30);
      this.lTitle.TabIndex = 0;
      this.lTitle.Text = "Time";
      this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
      this.pnlBot.TabIndex = 1;
      // 
      // tlpBot
      // 
      this.tlpBot.ColumnCount = 2;
      this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpBot.Controls.Add(this.btnSave, 1, 0);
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
      // btnSave
      // 
      this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
      this.btnSave.Location = new System.Drawing.Point(400, 0);
      this.btnSave.Margin = new System.Windows.Forms.Padding(0);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(400, 60);
      this.btnSave.TabIndex = 0;
      this.btnSave.Text = "Save";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
      this.btnCancel.Location = new System.Drawing.Point(0, 0);
      this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(400, 60);
      this.btnCancel.TabIndex = 0;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // ucTM
      // 
      this.ucTM.BackColor = System.Drawing.Color.Transparent;
      this.ucTM.Location = new System.Drawing.Point(201, 167);
      this.ucTM.Name = "ucTM";
      this.ucTM.Size = new System.Drawing.Size(398, 85);
      this.ucTM.TabIndex = 2;
      // 
      // lPrompt
      // 
      this.lPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F);
      this.lPrompt.Location = new System.Drawing.Point(0, 83);
      this.lPrompt.Name = "lPrompt";
      this.lPrompt.Size = new System.Drawing.Size(800, 37);
      this.lPrompt.TabIndex = 3;
      this.lPrompt.Text = "Prompt";
      this.lPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lPrompt.Visible = false;
      // 
      // dlgAdminTime
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.GhostWhite;
      this.ClientSize = new System.Drawing.Size(800, 480);
      this.ControlBox = false;
      this.Controls.Add(this.lPrompt);
      this.Controls.Add(this.ucTM);
      this.Controls.Add(this.pnlBot);
      this.Controls.Add(this.lTitle);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Margin = new System.Windows.Forms.Padding(2);
      this.Name = "dlgAdminTime";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "dlgAdminTime";
      this.Shown += new System.EventHandler(this.dlgAdminTime_Shown);
      this.pnlBot.ResumeLayout(false);
      this.tlpBot.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.Label lTitle;
    private System.Windows.Forms.Panel pnlBot;
    private System.Windows.Forms.Label btnCancel;
    private System.Windows.Forms.Label btnSave;
    private System.Windows.Forms.TableLayoutPanel tlpBot;
    private ucTime ucTM;
    private System.Windows.Forms.Label lPrompt;
    private System.ComponentModel.IContainer components = null;


  }
}
