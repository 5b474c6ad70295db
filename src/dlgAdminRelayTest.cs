using System;
using System.Drawing;
using System.Windows.Forms;
namespace CALVETOR {
    /// <summary>
    /// Switches the relay for the chosen seconds; Save keeps them as the relay time.
    /// </summary>
    public partial class dlgAdminRelayTest:Form {
        cG g;
        cPrefSLPXi p;
        cLang l;
        public EventHandler _toReset = null;
        public EventHandler _setRelay = null;
        public EventHandler _relayTest = null;
        /// <summary>
        /// Seconds of the last test, set before _relayTest is raised.
        /// </summary>
        public string _relayTestTime = "1";
        dlgEditList el = null;
        public dlgAdminRelayTest(ref cG pG,ref cPrefSLPXi pP,ref cLang pL) : base() {
            InitializeComponent();
            g=pG; p=pP; l=pL;
            el=new dlgEditList();
            lTime.Text=p.timerRelay.ToString();
            l.form(this);
        }
        private void dlgAdminRelayTest_Shown(object sender,EventArgs e) {
            this.Location=new Point(0,0);
            toReset();
        }
        private void toReset() { try { _toReset(this,new EventArgs()); } catch { } }
        private void btnCancel_Click(object sender,EventArgs e) {
            toReset(); DialogResult=DialogResult.Cancel; Close();
        }
        private void lTime_Click(object sender,EventArgs e) {
            toReset();
            lTime.Text=g.getInt(ref el,ref l,lTime.Text,1,30,1,lTimeTitle.Text,this,_toReset);
        }
        // The debug toolbar subscribes neither event, so an unsubscribed one is skipped.
        private void btnTest_Click(object sender,EventArgs e) {
            toReset();
            _relayTestTime=lTime.Text;
            if(_relayTest!=null) { _relayTest(this,e); }
        }
        private void btnSave_Click(object sender,EventArgs e) {
            toReset();
            p.timerRelay=g.toInt(lTime.Text);
            p.save();
            if(_setRelay!=null) { _setRelay(this,e); }
            DialogResult=DialogResult.OK; Close();
        }
    }
}
