/*
 * Shows one measured value as a small meter: the value text, the low and high limit texts, an
 * arrow over a red, green and red scale, and a coloured banner for the result. Each public setter
 * takes one channel's result code and value from a cTX, formats that channel's limits with
 * pG.nToEsdLevel and passes everything to setCommon. setCommon fills every label in one pass.
 * Apart from the arrow, which a notest result leaves in place, nothing from an earlier call
 * survives, so the most recent setter call decides what is shown.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR
{
  public class ucMeter : System.Windows.Forms.UserControl
  {
    private System.Drawing.ContentAlignment low = System.Drawing.ContentAlignment.MiddleLeft;
    private System.Drawing.ContentAlignment high = System.Drawing.ContentAlignment.MiddleRight;
    private System.Drawing.ContentAlignment pass = System.Drawing.ContentAlignment.MiddleCenter;
    private System.Windows.Forms.Label lOhms;
    private System.Windows.Forms.Label lLow;
    private System.Windows.Forms.Label lHigh;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Panel meterArrow;
    private System.Windows.Forms.Label lPassFail;
    private System.Windows.Forms.Panel pnlMeter;
    private System.Windows.Forms.Label lTitle;
    private System.ComponentModel.IContainer components = null;

    public ucMeter()
    {
      this.InitializeComponent();
      this.lTitle.Text = "";
    }

    /// <summary>
    /// Codes "1", "2" and "3" mean below, within and above the limits; any other string, "0"
    /// included, gives notest.
    /// </summary>
    private ucMeter.LPHs isLPH(string pLPH)
    {
      switch (pLPH)
      {
        case "1":
          return ucMeter.LPHs.low;
        case "2":
          return ucMeter.LPHs.pass;
        case "3":
          return ucMeter.LPHs.high;
        default:
          return ucMeter.LPHs.notest;
      }
    }

    /// <summary>
    /// With lOhms 210 wide at x 21, the arrow goes to x 21 for low, to 210 / 2 + 5 = 110 for pass
    /// and to 210 for high. notest matches no case, so the arrow stays where the previous call put
    /// it.
    /// </summary>
    private void arrowLoc(ucMeter.LPHs pLPH)
    {
      switch (pLPH)
      {
        case ucMeter.LPHs.low:
          this.meterArrow.Location = new System.Drawing.Point(this.lOhms.Location.X, this.meterArrow.Location.Y);
          break;
        case ucMeter.LPHs.pass:
          this.meterArrow.Location = new System.Drawing.Point(this.lOhms.Width / 2 + 5, this.meterArrow.Location.Y);
          break;
        case ucMeter.LPHs.high:
          this.meterArrow.Location = new System.Drawing.Point(this.lOhms.Size.Width, this.meterArrow.Location.Y);
          break;
      }
    }

    /// <summary>
    /// Wire meters pass true as the first nToEsdLevel argument and foot meters pass false. The
    /// second argument is true for the low limit (levWL, levFL) and false for the high limit (levWH, levFH).
    /// </summary>
    public void setW1(cG pG, cPrefSLPXi pP, cLang pL, cTX pTX)
    {
      this.setCommon(pG, pL, pTX.pfw1, pTX.a1, pG.nToEsdLevel(true, true, pP.levWL), pG.nToEsdLevel(true, false, pP.levWH), this.isLPH(pTX.pfw1), pL.c("Wire") + " 1", ContentAlignment.TopLeft);
    }

    public void setW2(cG pG, cPrefSLPXi pP, cLang pL, cTX pTX)
    {
      this.setCommon(pG, pL, pTX.pfw2, pTX.a2, pG.nToEsdLevel(true, true, pP.levWL), pG.nToEsdLevel(true, false, pP.levWH), this.isLPH(pTX.pfw2), pL.c("Wire") + " 2", ContentAlignment.TopRight);
    }

    public void setLeft(cG pG, cPrefSLPXi pP, cLang pL, cTX pTX)
    {
      this.setCommon(pG, pL, pTX.pfl, pTX.al, pG.nToEsdLevel(false, true, pP.levFL), pG.nToEsdLevel(false, false, pP.levFH), this.isLPH(pTX.pfl), pL.c("Left"), ContentAlignment.TopLeft);
    }

    public void setRight(cG pG, cPrefSLPXi pP, cLang pL, cTX pTX)
    {
      this.setCommon(pG, pL, pTX.pfr, pTX.ar, pG.nToEsdLevel(false, true, pP.levFL), pG.nToEsdLevel(false, false, pP.levFH), this.isLPH(pTX.pfr), pL.c("Right"), ContentAlignment.TopRight);
    }

    /// <summary>
    /// Code "0" hides the meter panel and shows No Test on gray, "2" shows Pass on green, and every
    /// other code shows Fail on red. notest falls into the default branch, so its value text is
    /// right-aligned just like high.
    /// </summary>
    private void setCommon(cG pG, cLang pL, string pPFN, string pOhms, string pLevLow, string pLevHigh, ucMeter.LPHs pLPH, string pTitle, ContentAlignment pAlign)
    {
      this.pnlMeter.Visible = pPFN != "0";
      this.lOhms.Text = pOhms;
      this.lLow.Text = pLevLow;
      this.lHigh.Text = pLevHigh;
      System.Windows.Forms.Label lohms = this.lOhms;
      ContentAlignment contentAlignment;
      switch (pLPH)
      {
        case ucMeter.LPHs.low:
          contentAlignment = this.low;
          break;
        case ucMeter.LPHs.pass:
          contentAlignment = this.pass;
          break;
        default:
          contentAlignment = this.high;
          break;
      }
      lohms.TextAlign = contentAlignment;
      this.lPassFail.Text = pPFN == "0" ? pL.c("No Test") : (pPFN == "2" ? pL.c("Pass") : pL.c("Fail"));
      this.lPassFail.BackColor = pPFN == "0" ? pG.colGray : (pPFN == "2" ? pG.colGreen : pG.colRed);
      this.arrowLoc(pLPH);
      this.lTitle.Text = pTitle;
      this.lTitle.TextAlign = pAlign;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The scale is a red band, a green band from x 65 to 179 and a second red band, with black
    /// ticks at x 59 and 176 between the bands.
    /// </summary>
    private void InitializeComponent()
    {
      this.lOhms = new System.Windows.Forms.Label();
      this.lLow = new System.Windows.Forms.Label();
      this.lHigh = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.panel3 = new System.Windows.Forms.Panel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.panel5 = new System.Windows.Forms.Panel();
      this.meterArrow = new System.Windows.Forms.Panel();
      this.lPassFail = new System.Windows.Forms.Label();
      this.pnlMeter = new System.Windows.Forms.Panel();
      this.lTitle = new System.Windows.Forms.Label();
      this.pnlMeter.SuspendLayout();
      this.SuspendLayout();
      this.lOhms.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lOhms.Location = new System.Drawing.Point(21, 3);
      this.lOhms.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lOhms.Name = "lOhms";
      this.lOhms.Size = new System.Drawing.Size(210, 19);
      this.lOhms.TabIndex = 0;
      this.lOhms.Text = "ohms";
      this.lOhms.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lLow.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lLow.Location = new System.Drawing.Point(27, 64);
      this.lLow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lLow.Name = "lLow";
      this.lLow.Size = new System.Drawing.Size(70, 19);
      this.lLow.TabIndex = 0;
      this.lLow.Text = "Low";
      this.lLow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lHigh.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lHigh.Location = new System.Drawing.Point(141, 64);
      this.lHigh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lHigh.Name = "lHigh";
      this.lHigh.Size = new System.Drawing.Size(79, 19);
      this.lHigh.TabIndex = 0;
      this.lHigh.Text = "High";
      this.lHigh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.panel1.BackColor = System.Drawing.Color.Firebrick;
      this.panel1.Location = new System.Drawing.Point(0, 52);
      this.panel1.Margin = new System.Windows.Forms.Padding(2);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(61, 10);
      this.panel1.TabIndex = 1;
      this.panel2.BackColor = System.Drawing.Color.Firebrick;
      this.panel2.Location = new System.Drawing.Point(183, 52);
      this.panel2.Margin = new System.Windows.Forms.Padding(2);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(61, 10);
      this.panel2.TabIndex = 1;
      this.panel3.BackColor = System.Drawing.Color.Green;
      this.panel3.Location = new System.Drawing.Point(65, 52);
      this.panel3.Margin = new System.Windows.Forms.Padding(2);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(114, 10);
      this.panel3.TabIndex = 1;
      this.panel4.BackColor = System.Drawing.Color.Black;
      this.panel4.Location = new System.Drawing.Point(59, 42);
      this.panel4.Margin = new System.Windows.Forms.Padding(2);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(7, 20);
      this.panel4.TabIndex = 2;
      this.panel5.BackColor = System.Drawing.Color.Black;
      this.panel5.Location = new System.Drawing.Point(176, 42);
      this.panel5.Margin = new System.Windows.Forms.Padding(2);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(7, 20);
      this.panel5.TabIndex = 2;
      this.meterArrow.BackgroundImage = (System.Drawing.Image) CALVETOR.Properties.Resources.meterArrow;
      this.meterArrow.BackgroundImageLayout = ImageLayout.Zoom;
      this.meterArrow.Location = new System.Drawing.Point(113, 23);
      this.meterArrow.Margin = new System.Windows.Forms.Padding(2);
      this.meterArrow.Name = "meterArrow";
      this.meterArrow.Size = new System.Drawing.Size(20, 30);
      this.meterArrow.TabIndex = 3;
      this.lPassFail.BackColor = System.Drawing.Color.DimGray;
      this.lPassFail.Dock = DockStyle.Bottom;
      this.lPassFail.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lPassFail.ForeColor = System.Drawing.Color.White;
      this.lPassFail.Location = new System.Drawing.Point(0, 105);
      this.lPassFail.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lPassFail.Name = "lPassFail";
      this.lPassFail.Size = new System.Drawing.Size(250, 25);
      this.lPassFail.TabIndex = 4;
      this.lPassFail.Text = "Pass / Fail";
      this.lPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.pnlMeter.Controls.Add((System.Windows.Forms.Control) this.lOhms);
      this.pnlMeter.Controls.Add((System.Windows.Forms.Control) this.lLow);
      this.pnlMeter.Controls.Add((System.Windows.Forms.Control) this.lHigh);
      this.pnlMeter.Controls.Add((System.Windows.Forms.Control) this.panel5);
      this.pnlMeter.Controls.Add((System.Windows.Forms.Control) this.panel1);
      this.pnlMeter.Controls.Add((System.Windows.Forms.Control) this.panel4);
      this.pnlMeter.Controls.Add((System.Windows.Forms.Control) this.panel2);
      this.pnlMeter.Controls.Add((System.Windows.Forms.Control) this.panel3);
      this.pnlMeter.Controls.Add((System.Windows.Forms.Control) this.meterArrow);
      this.pnlMeter.Location = new System.Drawing.Point(0, 21);
      this.pnlMeter.Margin = new System.Windows.Forms.Padding(0);
      this.pnlMeter.Name = "pnlMeter";
      this.pnlMeter.Size = new System.Drawing.Size(250, 84);
      this.pnlMeter.TabIndex = 5;
      this.lTitle.Dock = DockStyle.Top;
      this.lTitle.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lTitle.Location = new System.Drawing.Point(0, 0);
      this.lTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lTitle.Name = "lTitle";
      this.lTitle.Size = new System.Drawing.Size(250, 19);
      this.lTitle.TabIndex = 0;
      this.lTitle.Text = "LRW1W2";
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.Lavender;
      this.Controls.Add((System.Windows.Forms.Control) this.lTitle);
      this.Controls.Add((System.Windows.Forms.Control) this.pnlMeter);
      this.Controls.Add((System.Windows.Forms.Control) this.lPassFail);
      this.Margin = new System.Windows.Forms.Padding(2);
      this.Name = "ucMeter";
      this.Size = new System.Drawing.Size(250, 130);
      this.pnlMeter.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Where a reading falls relative to its limits, with notest as the fallback for codes that
    /// isLPH does not know.
    /// </summary>
    private enum LPHs
    {
      low,
      pass,
      high,
      notest,
    }

    public enum footWrist
    {
      foot,
      wrist,
    }
  }
}
