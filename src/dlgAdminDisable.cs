using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace CALVETOR {
    /// <summary>
    /// Disables the station until the chosen date and time.
    /// </summary>
    public partial class dlgAdminDisable:Form {
        cG g;
        cPrefSLPXi p;
        cLang l;
        public EventHandler _toReset = null;
        public EventHandler _disable = null;
        dlgEditList el = null;
        public dlgAdminDisable(ref cG pG,ref cPrefSLPXi pP,ref cLang pL) : base() {
            InitializeComponent();
            g=pG; p=pP; l=pL;
            el=new dlgEditList();
            // The next full hour is offered first.
            DateTime dt=g.dtNow.AddHours(1);
            lDate.Text=dt.ToString("yyyy-MM-dd");
            // ucTM is set after l.form, which would put its labels back to their designer text.
            l.form(this);
            ucTM._init(ref g,ref p,ref l,dt.ToString("HH:00"),this);
            ucTM._toReset+=new EventHandler(ucTM_toReset);
        }
        private void dlgAdminDisable_Shown(object sender,EventArgs e) {
            this.Location=new Point(0,0);
            toReset();
        }
        private void toReset() { try { _toReset(this,new EventArgs()); } catch { } }
        private void ucTM_toReset(object sender,EventArgs e) { toReset(); }
        private void btnCancel_Click(object sender,EventArgs e) {
            toReset(); DialogResult=DialogResult.Cancel; Close();
        }

        private void lDate_Click(object sender,EventArgs e) {
            toReset();
            List<string> days=new List<string>();
            for(int i=0;i<31;i++) { days.Add(g.dtNow.AddDays(i).ToString("yyyy-MM-dd")); }
            lDate.Text=g.getValue(ref el,ref l,lDate.Text,days,lDateTitle.Text,this,_toReset,true);
        }

        /// <summary>
        /// The re-enable time is written to appFileET before _disable is raised, because the
        /// owner reads that file then. The dialog closes without OK: dlgAdmin raises its own
        /// _disable after OK as well, and the station must be disabled once.
        /// </summary>
        private void btnSave_Click(object sender,EventArgs e) {
            toReset();
            g.FileWriteAllText(g.appFileET,g.dtToS(g.sToDt(lDate.Text+" "+ucTM._value+":00")));
            DialogResult=DialogResult.Cancel; Close();
            _disable(this,e);
        }
    }
}
