/*
 * Shows the dew point trigger state and its humidity and temperature limits as clickable labels,
 * starting from the preference values. Each click opens a picker through g and writes the chosen
 * text back into the label. On save the two limits are parsed from the label text into the public
 * fields and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace CALVETOR {
    /// <summary>
    /// The dew point trigger and its limits. The owner reads _ena, _limitRH and _limitTemp after
    /// OK and saves them itself.
    /// </summary>
    public partial class dlgAdminDewPoint:Form {
        cG g;
        cPrefSLPXi p;
        cLang l;
        /// <summary>
        /// _ena is handed by ref to the picker in lEna_Click, so it is not re-read from lEna on
        /// save.
        /// </summary>
        public bool _ena = false;
        public int _limitRH = 0;
        public int _limitTemp = 0;
        // The owner's picker, so the owner can close it.
        dlgEditList el = null;
        public dlgAdminDewPoint() : base() {
            InitializeComponent();
        }
        public dlgAdminDewPoint(ref dlgEditList pEL,ref cG pG,ref cPrefSLPXi pP,ref cLang pL) : base() {
            InitializeComponent();
            el=pEL; g=pG; p=pP; l=pL;
            // The fields start from the preferences, so saving without changes returns the stored
            // values.
            _ena=p.dewPoint; _limitRH=p.limitRH; _limitTemp=p.limitTemp;
            lEna.Text=_ena? "Enabled": "Disabled";
            lRH.Text=_limitRH.ToString();
            lTemp.Text=_limitTemp.ToString();
            l.form(this);
        }
        private void dlgAdminDewPoint_Shown(object sender,EventArgs e) {
            this.Location=new Point(0,0);
        }
        private void btnCancel_Click(object sender,EventArgs e) {
            DialogResult=DialogResult.Cancel; Close();
        }
        private void lEna_Click(object sender,EventArgs e) {
            // The picker returns the label text to show, while _ena itself travels by ref.
            lEna.Text=g.getValueBool(ref el,ref l,lEna.Text,new List<string> { l.c("Enabled"),l.c("Disabled") },lEnaTitle.Text,this,ref _ena,null);
        }
        private void lRH_Click(object sender,EventArgs e) {
            lRH.Text=g.getInt(ref el,ref l,lRH.Text,0,100,5,lRHTitle.Text,this,null);
        }
        private void lTemp_Click(object sender,EventArgs e) {
            lTemp.Text=g.getInt(ref el,ref l,lTemp.Text,0,50,1,lTempTitle.Text,this,null);
        }
        private void btnSave_Click(object sender,EventArgs e) {
            // The limits live only as label text until here, so this parse is what fills _limitRH
            // and _limitTemp.
            _limitRH=g.toInt(lRH.Text);
            _limitTemp=g.toInt(lTemp.Text);
            DialogResult=DialogResult.OK; Close();
        }
    }
}
