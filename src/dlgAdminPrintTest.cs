using System;
using System.Drawing;
using System.Windows.Forms;
namespace CALVETOR {
    /// <summary>
    /// The print options and a test slip. The options reach p on Print or Save; the owner takes p
    /// back through _getP and saves it.
    /// </summary>
    public partial class dlgAdminPrintTest:Form {
        cG g;
        cPrefSLPXi p;
        cLang l;
        public dlgAdminPrintTest(ref cG pG,cPrefSLPXi pP,ref cLang pL) : base() {
            InitializeComponent();
            g=pG; p=pP; l=pL;
            lPrinter.Text=p.printer;
            cbxName.Checked=p.printName;
            cbxLoc.Checked=p.printLoc;
            cbxTime.Checked=p.printTime;
            cbxESDTest.Checked=p.printESDTest;
            cbxExpires.Checked=p.printExpires;
            cbxAnalog.Checked=p.printAnalog;
            cbxDashes.Checked=p.printDashes;
            l.form(this);
        }
        public void _getP(ref cPrefSLPXi pP) { pP=p; }
        private void dlgAdminPrintTest_Shown(object sender,EventArgs e) {
            this.Location=new Point(0,0);
        }
        private void btnCancel_Click(object sender,EventArgs e) {
            DialogResult=DialogResult.Cancel; Close();
        }
        private void setP() {
            p.printName=cbxName.Checked;
            p.printLoc=cbxLoc.Checked;
            p.printTime=cbxTime.Checked;
            p.printESDTest=cbxESDTest.Checked;
            p.printExpires=cbxExpires.Checked;
            p.printAnalog=cbxAnalog.Checked;
            p.printDashes=cbxDashes.Checked;
        }
        /// <summary>
        /// Prints a passed test of the first demo operator with the options as they stand.
        /// </summary>
        private void btnPrint_Click(object sender,EventArgs e) {
            setP();
            cTX tx=new cTX(ref g,ref p,ref l,cG.txSaveFrom.testcomplete);
            tx.op=new cOpsDemo(ref g,ref l).ops[0];
            tx.type=cTX.txTypes.esd;
            tx.pfOverall=cTX.pfTypes.Pass;
            g.print(g.printString(tx,p,ref l));
        }
        private void btnSave_Click(object sender,EventArgs e) {
            setP();
            DialogResult=DialogResult.OK; Close();
        }
    }
}
