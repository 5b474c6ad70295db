/*
 * Lets an administrator edit timer, temperature-unit, admin-timeout and daily-restart settings
 * held in the shared preferences object p. The constructor copies p into labels; each click
 * handler opens a picker through g, which reuses the editor el, and writes the pick back into its
 * label. Save parses the labels into p, saves it, and raises _setSLPref, plus _restartTOD when the
 * restart time changed. Almost every handler first calls toReset so the owner's _toReset
 * subscriber sees activity.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace CALVETOR {
    public partial class dlgAdminTempTimers:Form {
        cG g;
        cPrefSLPXi p;
        cLang l;
        public EventHandler _setSLPref = null;
        public EventHandler _toReset = null;
        public EventHandler _restartTOD = null;
        public EventHandler _restart = null;
        dlgEditList el = null;
        dlgAdminDewPoint dp = null;
        /// <summary>
        /// Restart time at open, compared on Save so _restartTOD fires only on a real change.
        /// </summary>
        string restartTODOrig = "";
        public dlgAdminTempTimers(ref cG pG,ref cPrefSLPXi pP,ref cLang pL) : base() {
            InitializeComponent();
            g=pG; p=pP; l=pL;
            el=new dlgEditList();
            lTimerLED.Text=p.timerLed.ToString();
            lTimerRelay.Text=p.timerRelay.ToString();
            lTimerESDTest.Text=p.timerTest.ToString();
            lLoginAfterPass.Text=p.timerLoginAfterPass.ToString();
            lLoginAfterPass.Visible=p.loginAfterPass;
            lLoginAfterPassTitle.Visible=p.loginAfterPass;
            lCorF.Text=p.tempC? "Celsius": "Fahrenheit";
            btnRestartTOD.Text=p.restarttod;restartTODOrig=p.restarttod;

            lAdminTimeoutTitle.Text=l.c("Admin")+" "+l.c("Timeout");
            lAdminTimeout.Text=p.adminTimeout==0? "Never": p.adminTimeout.ToString();
            // With appDoc set the hours always read Enabled; otherwise an admin override ending
            // after now takes precedence over the hoursena flag.
            if(g.appDoc) { lHursEnaDis.Text=l.c("Enabled"); } else {
                if(g.dtAdminOverride> g.dtNow) { lHursEnaDis.Text=l.c("Admin Override"); } else {
                    lHursEnaDis.Text=p.hoursena? l.c("Enabled"): l.c("Disabled");
                }
            }

            lHours.Text="";
            // Each ';'-separated entry gets its own line, so "08:00 - 18:00;1" shows as two lines
            // with a trailing newline.
            foreach(string s in p.hours.Split(';')) {
                lHours.Text+=s + "\n";
            }
            l.form(this);
        }
        private void dlgAdminSLStatus_Shown(object sender,EventArgs e) {
            this.Location=new Point(0,0);
            toReset();
            lTitle.Text=l.c("Temperature")+" / "+l.c("Timers");
        }
        /// <summary>
        /// The empty catch also absorbs the exception thrown when no _toReset handler is attached,
        /// so every handler can call this unconditionally.
        /// </summary>
        private void toReset() { try { _toReset(this,new EventArgs()); } catch { } }
        private void btnClose_Click(object sender,EventArgs e) { _close(); }
        public void _close() {
            if(el!=null) { el._close(); }
            if(dp!=null) { dp.Close(); }
            // The unit pick sets p.tempC; closing unsaved puts the saved unit back.
            p.tempC=new cPrefSLPXi(g.appPath).tempC;
            toReset(); DialogResult=DialogResult.Cancel; Close();
        }

        private void lCorF_Click(object sender,EventArgs e) {
            toReset();
            // p.tempC is passed by ref, so this pick changes the preference at once, unlike the
            // timer picks which only change label text until Save.
            lCorF.Text=g.getValueBool(ref el,ref l,lCorF.Text,new List<string> { l.c("Celsius"),l.c("Fahrenheit") },l.c("Temperature") + " " + l.c("Display"),this,ref p.tempC,_toReset,false);
        }

        private void lTimerLED_Click(object sender,EventArgs e) {
            toReset();
            // The returned text replaces the label; p.timerLed is only updated from it in
            // btnSave_Click.
            lTimerLED.Text=g.getInt(ref el,ref l,lTimerLED.Text,1,10,1,lTitleTimerLED.Text,this,_toReset,false);
        }

        private void lRelay_Click(object sender,EventArgs e) {
            toReset();
            lTimerRelay.Text=g.getInt(ref el,ref l,lTimerRelay.Text,0,30,1,lTitleRelay.Text,this,_toReset,false);
        }
        private void lTimerESDTest_Click(object sender,EventArgs e) {
            toReset();
            lTimerESDTest.Text=g.getInt(ref el,ref l,lTimerESDTest.Text,5,20,1,lTitleTimerESDTest.Text,this,_toReset,false);
        }
        private void lLAP_Click(object sender,EventArgs e) {
            toReset();
            lLoginAfterPass.Text=g.getInt(ref el,ref l,lLoginAfterPass.Text,5,30,5,lLoginAfterPassTitle.Text,this,_toReset,false);
        }
        private void lAdminTimeout_Click(object sender,EventArgs e) {
            toReset();
            // The admin timeout offers a fixed list of choices, with "Never" as the first.
            lAdminTimeout.Text=g.getValue(ref el,ref l,lAdminTimeout.Text,new List<string> { "Never","30","60","90","120"},lAdminTimeoutTitle.Text,this,_toReset,true,false);
        }


        private void btnSave_Click(object sender,EventArgs e) {
            toReset();
            p.adminTimeout=g.toInt(lAdminTimeout.Text);
            // The unit is recovered by matching the label against the translated "Celsius", so
            // lCorF must hold exactly that translation.
            p.tempC=lCorF.Text==l.c("Celsius");
            p.timerLed=g.toInt(lTimerLED.Text);
            p.timerLoginAfterPass=g.toInt(lLoginAfterPass.Text);
            p.timerRelay=g.toInt(lTimerRelay.Text);
            p.timerTest=g.toInt(lTimerESDTest.Text);
            p.restarttod=btnRestartTOD.Text;
            p.save();
            _setSLPref(this,e);
            // The original sender is forwarded, so the subscriber sees the Save label rather than
            // this form.
            if(p.restarttod!=restartTODOrig) { _restartTOD(sender, e); }
            DialogResult=DialogResult.OK; Close();
        }

        private void bntReset_Click (object sender,EventArgs e) {
            toReset();
            if(g.mbyesno("Reset SmartLog to Factory Defaults??\n\n" + l.c("Restart Required"),"Question") == DialogResult.Yes) {
                toReset();
                // A fresh default instance supplies the reset values; only the fields copied here
                // change, so admin timeout, unit and restart time keep their current values, and
                // the labels on this form are not updated.
                cPrefSLPXi xP=new cPrefSLPXi();
                p.unknownIDTest = xP.unknownIDTest;
                p.noLoginTest = xP.noLoginTest;
                p.levFH = xP.levFH;
                p.levFL = xP.levFL;
                p.levWH = xP.levWH;
                p.levWL = xP.levWL;
                p.timerLed = xP.timerLed;
                p.timerLoginAfterPass = xP.timerLoginAfterPass;
                p.timerRelay = xP.timerRelay;
                p.timerTest = xP.timerTest;
                p.volBuz = xP.volBuz;
                p.save();
                _restart(this,e);
            }
        }

        private void btnDailyRestart_Click(object sender,EventArgs e) {
            // The time editor starts from p.restarttod, the stored value, not from a time picked
            // earlier but not yet saved.
            dlgAdminTime dlg=new dlgAdminTime(ref g,ref p,ref l,p.restarttod,"Daily Restart Time");
            // On cancel the label keeps its previous value.
            if(dlg.ShowDialog()!=DialogResult.OK) { dlg.Dispose(); return; }
            btnRestartTOD.Text=dlg._value; dlg.Dispose();
        }
    }
}
