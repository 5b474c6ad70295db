/*
 * Edits the network preferences on a touch screen. The constructor copies p's values into fields
 * and labels; each tapped row changes only those copies, through g's pickers or the keyboard
 * panel. Save writes them back to p and persists them, while Cancel closes without touching p.
 * Every handler first calls toReset, so the owner hears of each tap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace CALVETOR {
    /// <summary>
    /// The network preferences. Save stores them and raises _restart, since the listeners bind
    /// the address at start.
    /// </summary>
    public partial class dlgAdminNetwork:Form {
        cG g;
        cPrefSLPXi p;
        cLang l;
        /// <summary>
        /// Raised on each user action; the same handler is passed into g's pickers.
        /// </summary>
        public EventHandler _toReset = null;
        public EventHandler _restart = null;
        dlgEditList el = null;
        // Held here until Save, so Cancel leaves p as it was.
        string mac = "";
        bool wifi = false, services = true, ntp = false;
        public dlgAdminNetwork(ref cG pG,ref cPrefSLPXi pP,ref cLang pL) : base() {
            InitializeComponent();
            g=pG; p=pP; l=pL;
            el=new dlgEditList();
            mac=p.netMac; wifi=p.netWiFi; services=p.netServices; ntp=p.ntp;
            lIP.Text=p.netIPAddress;
            lType.Text=wifi? "WiFi": "Wired";
            lServices.Text=services? "Enabled": "Disabled";
            lNTP.Text=ntp? "NTP": "TEAM Server";
            lNTPServer.Text=p.ntpServer;
            kb._key+=new EventHandler(kb_key);
            l.form(this);
        }
        private void dlgAdminNetwork_Shown(object sender,EventArgs e) {
            this.Location=new Point(0,0);
            toReset();
        }
        /// <summary>
        /// With no handler attached, invoking the null delegate throws, and the catch absorbs it,
        /// so toReset then does nothing.
        /// </summary>
        private void toReset() { try { _toReset(this,new EventArgs()); } catch { } }
        private void kb_key(object sender,EventArgs e) { toReset(); }
        private void btnCancel_Click(object sender,EventArgs e) {
            toReset(); DialogResult=DialogResult.Cancel; Close();
        }

        /// <summary>
        /// The address is one of this device's own; its adapter gives the MAC and the connection type.
        /// </summary>
        private void lIP_Click(object sender,EventArgs e) {
            toReset();
            List<cNIC> nics=new cNICReader().getNics(true);
            List<string> ips=new List<string>();
            foreach(cNIC n in nics) { if(n.ip!="") { ips.Add(n.ip); } }
            // Only addresses that are not empty are offered as choices.
            lIP.Text=g.getValue(ref el,ref l,lIP.Text,ips,lIPTitle.Text,this,_toReset,true);
            // If the chosen address matches no adapter, mac and wifi keep their earlier values; if
            // several adapters match, the last one wins.
            foreach(cNIC n in nics) {
                if(n.ip==lIP.Text) { mac=n.mac; wifi=n.type=="Wireless80211"; }
            }
            lType.Text=l.c(wifi? "WiFi": "Wired");
        }
        private void lServices_Click(object sender,EventArgs e) {
            toReset();
            // getValueBool sets services through ref, and the text it returns becomes the label.
            lServices.Text=g.getValueBool(ref el,ref l,lServices.Text,new List<string> { l.c("Enabled"),l.c("Disabled") },lServicesTitle.Text,this,ref services,_toReset);
        }
        private void lNTP_Click(object sender,EventArgs e) {
            toReset();
            lNTP.Text=g.getValueBool(ref el,ref l,lNTP.Text,new List<string> { "NTP",l.c("TEAM Server") },lNTPTitle.Text,this,ref ntp,_toReset);
        }

        // The server name is typed on the keyboard panel; its "." key is beside the keyboard.
        private void lNTPServer_Click(object sender,EventArgs e) {
            toReset();
            kb.init(ref g,lNTPServer.Text);
            pnlKB.Visible=true;
        }
        private void lDot_Click(object sender,EventArgs e) {
            toReset();
            // The dot is added to the end of the current keyboard value, for example "pool"
            // becomes "pool.".
            kb.setVal(kb._value+".");
        }
        private void lKBDone_Click(object sender,EventArgs e) {
            toReset();
            // The keyboard was seeded with the old label text, so pressing OK without typing keeps
            // the server name as it was.
            lNTPServer.Text=kb._value;
            pnlKB.Visible=false;
        }
        private void btnPing_Click(object sender,EventArgs e) {
            toReset();
            // The ping targets the text on the label, which may not be saved yet.
            lPingResult.Text=lNTPServer.Text+": "+new cPing(lNTPServer.Text).dataLine;
        }

        private void btnSave_Click(object sender,EventArgs e) {
            toReset();
            p.netIPAddress=lIP.Text;
            p.netMac=mac;
            p.netWiFi=wifi;
            p.netServices=services;
            p.ntp=ntp;
            p.ntpServer=lNTPServer.Text;
            p.save();
            // The debug toolbar subscribes no restart.
            if(_restart!=null) { _restart(this,e); }
            DialogResult=DialogResult.OK; Close();
        }
    }
}
