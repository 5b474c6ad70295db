/*
 * Shows a borderless message dialog whose buttons, title text and title colors depend on a mode.
 * Each constructor calls InitializeComponent and then init, which either switches to a fixed-font
 * layout with a Copy button or lets initBtns reveal the matching button set and pick a title
 * color; one overload then overrides that color. When shown, the form moves to the top-left
 * corner, is passed to the cLang object, recolors titles that start with certain looked-up words,
 * and can start a polling timer that closes it with Abort once a deadline passes. Each button
 * handler sets a DialogResult and closes the form.
 */
using System;
using System.Windows.Forms;

namespace CALVETOR
{
    public partial class dlgMessageBox : Form
    {
        private cG g = new cG();
        private cLang l;
        private Timer t;
        /// <summary>
        /// Deadline written by tReset and checked on every timer tick.
        /// </summary>
        private DateTime dtTimeout;

        public enum mode
        {
            error,
            none,
            ok,
            okcancel,
            yesno,
            fixedFont
        }

        private mode dlgMode = mode.ok;
        /// <summary>
        /// Only the overload taking pTimer can turn the timeout off; every other constructor leaves
        /// it on.
        /// </summary>
        private bool timer = true;

        /// <summary>
        /// setColor runs after init, so pTitleColor replaces the color initBtns picked; the Shown
        /// handler's title checks run later still and can override it again.
        /// </summary>
        public dlgMessageBox(string pMessage, string pTitle, mode pMode, ref cLang pL, cG.meColor pTitleColor)
        {
            InitializeComponent();
            init(pMessage, pTitle, pMode, ref pL);
            setColor(pTitleColor);
        }

        public dlgMessageBox(string pMessage, string pTitle, mode pMode, ref cLang pL)
        {
            InitializeComponent();
            init(pMessage, pTitle, pMode, ref pL);
        }

        public dlgMessageBox(string pMessage, string pTitle, mode pMode, ref cLang pL, bool pTimer)
        {
            InitializeComponent();
            timer = pTimer;
            init(pMessage, pTitle, pMode, ref pL);
        }

        public dlgMessageBox(string pMessage, mode pMode, ref cLang pL)
        {
            InitializeComponent();
            init(pMessage, "", pMode, ref pL);
        }

        private void init(string pMessage, string pTitle, mode pMode, ref cLang pL)
        {
            l = pL;
            dlgMode = pMode;
            lMessage.Text = pMessage;

            // Fixed-font mode ignores pTitle and skips initBtns, so no button panel is revealed
            // and the title row is never collapsed; the message takes the font of the hidden
            // lFontFixed label.
            if (pMode == mode.fixedFont)
            {
                lTitle.Text = "Print Test";
                lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                lMessage.Font = lFontFixed.Font;
                btnCopy.AutoSize = false;
                btnCopy.Visible = true;
                btnCopy.Dock = DockStyle.Fill;
            }
            else
            {
                lTitle.Text = pTitle;
                initBtns();
            }
        }

        private void dlgMessageBox_Shown(object sender, EventArgs e)
        {
            lFontFixed.Visible = false;

            this.Location = new System.Drawing.Point(0, 0); // Top left corner

            l.form(this);
            btnOK2.Dock = DockStyle.Fill;

            // These two checks run independently after any constructor color, so a title starting
            // with the looked-up word always ends up with these colors.
            if (lTitle.Text.StartsWith(l.c("Error")))
            {
                lTitle.ForeColor = g.colWhite;
                lTitle.BackColor = g.colDarkRed;
            }

            if (lTitle.Text.StartsWith(l.c("Enabled")))
            {
                lTitle.ForeColor = g.colWhite;
                lTitle.BackColor = g.colGreen;
            }

            // The timer polls every 100 ms instead of firing once at the deadline.
            if (timer)
            {
                t = new Timer();
                t.Tick += new EventHandler(timer_Tick);
                t.Interval = 100;

                tReset();
                t.Start();
            }
        }

        private void setColor(cG.meColor pColor)
        {
            switch (pColor)
            {
                case cG.meColor.gray:
                    lTitle.BackColor = g.colGray;
                    lTitle.ForeColor = g.colWhite;
                    break;
                case cG.meColor.green:
                    lTitle.BackColor = g.colGreen;
                    lTitle.ForeColor = g.colWhite;
                    break;
                case cG.meColor.red:
                    lTitle.BackColor = g.colDarkRed;
                    lTitle.ForeColor = g.colWhite;
                    break;
                case cG.meColor.blue:
                    lTitle.BackColor = g.colBlue;
                    lTitle.ForeColor = g.colWhite;
                    break;
                default:
                    lTitle.BackColor = g.colLavender;
                    lTitle.ForeColor = g.colBlack;
                    break;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            //bypass timeout
            if (g.appDoc) return;

            if (DateTime.Now > dtTimeout)
            {
                t.Stop();
                // Abort lets callers tell a timeout apart from any button choice.
                DialogResult = DialogResult.Abort;
                Close();
            }
        }

        private void tReset()
        {
            // In demo mode the deadline is g.dtNow plus one minute; otherwise it is the current
            // time plus g.mbTimeout seconds, e.g. 30 gives 30 s after showing. The tick always
            // compares against DateTime.Now.
            dtTimeout = g.appDemo ? g.dtNow.AddMinutes(1) : DateTime.Now.AddSeconds(g.mbTimeout);
        }

        private void initBtns()
        {
            // Both panels fill pnlBot; only the one made visible and brought to front below is
            // seen.
            pnlOKCancel.Dock = DockStyle.Fill;
            pnlYesNo.Dock = DockStyle.Fill;

            switch (dlgMode)
            {
                case mode.none:
                    btnOK2.Visible = true;
                    btnOK2.BringToFront();
                    setColor(cG.meColor.white);
                    break;
                case mode.ok:
                    btnOK2.Visible = true;
                    btnOK2.BringToFront();
                    setColor(cG.meColor.white);
                    break;
                case mode.yesno:
                    pnlYesNo.Visible = true;
                    pnlYesNo.BringToFront();
                    setColor(cG.meColor.blue);
                    // A default title is used only when the caller passed an empty one.
                    if (lTitle.Text == "") lTitle.Text = l.c("Question");
                    break;
                case mode.okcancel:
                    pnlOKCancel.Visible = true;
                    pnlOKCancel.BringToFront();
                    setColor(cG.meColor.blue);
                    if (lTitle.Text == "") lTitle.Text = l.c("Question");
                    break;
                case mode.error:
                    btnOK2.Visible = true;
                    btnOK2.BringToFront();
                    setColor(cG.meColor.red);
                    if (lTitle.Text == "") lTitle.Text = l.c("Error");
                    break;
                default:
                    //for safety
                    btnOK2.Visible = true;
                    btnOK2.BringToFront();
                    break;
            }

            // With an empty title the first row shrinks to 0 px, e.g. mode.ok with title "" leaves
            // the message row (100%) to take the freed 80 px.
            if (lTitle.Text == "") tlp.RowStyles[0].Height = 0;
        }

        private void lBtnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void lBtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void lBtnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void lBtnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        /// <summary>
        /// This handler sets no DialogResult before closing.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(lMessage.Text);
            Close();
        }
    }
}
