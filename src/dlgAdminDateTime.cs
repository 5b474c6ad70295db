using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace CALVETOR {
    /// <summary>
    /// A manual date and time, or synchronisation with the time server. The owner reads _ntp and
    /// _newDT after OK and sets the clock itself.
    /// </summary>
    public partial class dlgAdminDateTime:Form {
        cG g;
        cPrefSLPXi p;
        cLang l;
        public EventHandler _toReset = null;
        public bool _ntp = false;
        public DateTime _newDT;
        dlgEditList el = null;
        public dlgAdminDateTime(ref cG pG,ref cPrefSLPXi pP,ref cLang pL) : base() {
            InitializeComponent();
            g=pG; p=pP; l=pL;
            el=new dlgEditList();
            DateTime dt=g.dtNow;
            lYear.Text=dt.Year.ToString();
            lMonth.Text=dt.Month.ToString("00");
            lDay.Text=dt.Day.ToString("00");
            // ucTM is set after l.form, which would put its labels back to their designer text.
            l.form(this);
            ucTM._init(ref g,ref p,ref l,dt.ToString("HH:mm"),this);
            ucTM._toReset+=new EventHandler(ucTM_toReset);
        }
        private void dlgAdminDateTime_Shown(object sender,EventArgs e) {
            this.Location=new Point(0,0);
            toReset();
        }
        private void toReset() { try { _toReset(this,new EventArgs()); } catch { } }
        private void ucTM_toReset(object sender,EventArgs e) { toReset(); }
        private void btnCancel_Click(object sender,EventArgs e) {
            toReset(); DialogResult=DialogResult.Cancel; Close();
        }

        private void lSync_Click(object sender,EventArgs e) {
            toReset();
            lSync.Text=g.getValueBool(ref el,ref l,lSync.Text,new List<string> { l.c("Time Server"),l.c("Manual") },lSyncTitle.Text,this,ref _ntp,_toReset);
            // The date and time parts are hidden while the time server is chosen.
            pnlManual.Visible=!_ntp;
        }
        private void lYear_Click(object sender,EventArgs e) {
            toReset();
            lYear.Text=g.getInt(ref el,ref l,lYear.Text,2020,2050,1,lYearTitle.Text,this,_toReset);
        }
        private void lMonth_Click(object sender,EventArgs e) {
            toReset();
            lMonth.Text=g.getInt(ref el,ref l,g.toInt(lMonth.Text).ToString(),1,12,1,lMonthTitle.Text,this,_toReset);
        }
        private void lDay_Click(object sender,EventArgs e) {
            toReset();
            lDay.Text=g.getInt(ref el,ref l,g.toInt(lDay.Text).ToString(),1,31,1,lDayTitle.Text,this,_toReset);
        }

        private void btnSave_Click(object sender,EventArgs e) {
            toReset();
            int y=g.toInt(lYear.Text), m=g.toInt(lMonth.Text);
            // A day past the end of the month is taken as its last day, e.g. 31 February gives 28 or 29.
            _newDT=new DateTime(y,m,Math.Min(g.toInt(lDay.Text),DateTime.DaysInMonth(y,m)),ucTM._hr,ucTM._min,0);
            DialogResult=DialogResult.OK; Close();
        }
    }
}
