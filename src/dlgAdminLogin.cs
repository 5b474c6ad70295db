/*
 * Shows a full-screen keypad login dialog that returns OK when the typed code matches the expected
 * admin code and Cancel otherwise. The constructor fills the header and footer labels from the
 * preference and global objects and hooks the keypad events. Shown starts a timer that closes the
 * dialog with Cancel once a deadline passes. Each keypad event reloads that deadline through
 * tReset, so activity keeps the dialog open, and Enter or Cancel stop the timer before closing.
 */
#region using
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Imaging;
#endregion
namespace CALVETOR {
    public partial class dlgAdminLogin : Form
    {
        #region constructor
        private cG g;
        private cPrefSLPXi p;
        private cLang l;
        /// <summary>
        /// When true, the header reads Factory Setup and Enter compares against a fixed code
        /// instead of p.adminCode.
        /// </summary>
        private bool bFactory = false;
        private Timer t;
        private DateTime dtTimeout;
        public dlgAdminLogin(ref cG pG,ref cPrefSLPXi pP, ref cLang pL,bool pFactory) {
            InitializeComponent();
            g = pG;
            p = pP;
            lLocName.Text = p.showloc ? p.locationName : "";
            l = pL;
            l.form(this);
            bFactory = pFactory;
            if (bFactory) { lLocName.Text = "Factory Setup";  }
            lIP.Text = (p.netWiFi ? " WiFi" : "Wired") + " - " + p.netIPAddress + " - " + g.macToString(p.netMac);
            lVer.Text = g.appVer;
            lID.Text = "";
            ucKP._init(ref g);
            ucKP._keyNum += new EventHandler(ucKP__keyNum);
            // Clear is routed to the digit handler, so the label simply mirrors whatever value the
            // keypad now holds.
            ucKP._keyClear += new EventHandler(ucKP__keyNum);
            ucKP._keyEnter += new EventHandler(ucKP__keyEnter);
            clear();
        }
        #endregion      
        #region screen control
        private void dlgAdminLogin_Shown(object sender,EventArgs e) {
            lLocName.Visible = p.showloc;
            // Pins the borderless form to the top-left corner of the screen.
            this.Location = new System.Drawing.Point(0, 0);
            t = new Timer();
            t.Tick += new EventHandler(timer_Tick);
            // The deadline is polled every 100 ms, so closing can lag the deadline by up to one
            // interval.
            t.Interval = 100;
            tReset();
            t.Start();
        }
        private void timer_Tick(object sender,EventArgs e) {
            if (DateTime.Now > dtTimeout) {
                t.Stop();
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        private void tReset() {
            // The deadline comes from the preferences on each reset rather than being computed
            // here.
            dtTimeout = p.adminTimeoutDT;
        }
        #endregion
        #region user interface
        private void ucKP__keyClear(object sender,EventArgs e) {
            tReset();
            clear();
        }
        private void clear() {
            lID.Text = "";
        }
        private void ucKP__keyEnter(object sender,EventArgs e) {
            tReset();
            lID.Text = ucKP._value;
            string aCode= bFactory ? "000" : p.adminCode;
            if (aCode != lID.Text) {
                // A mismatch shows the error first, then closes with Cancel; there is no retry
                // within this dialog.
                g.mb((l.c("Invalid") + " " + l.c("Login")), l.c("Error"));
                this.DialogResult = DialogResult.Cancel;
            }
            else {
                this.DialogResult = DialogResult.OK;
            }
            // Stopping the timer before Close keeps a later tick from acting on the closing form.
            t.Stop();
            this.Close();
        }
        private void ucKP__keyNum(object sender,EventArgs e) {
            tReset();
            lID.Text = ucKP._value;
        }
        private void btnCancel_Click(object sender,EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            t.Stop();
            Close();
        }


        #endregion
    }



}
