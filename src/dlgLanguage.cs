using System;
using System.Drawing;
using System.Windows.Forms;
namespace CALVETOR {
    /// <summary>
    /// Edits language.txt, the translation table that cLang reads: one line per English text,
    /// then the nine languages, separated by tabs.
    /// </summary>
    public partial class dlgLanguage:Form {
        cG g;
        cPrefSLPXi p;
        public dlgLanguage(ref cG pG,ref cPrefSLPXi pP) : base() {
            InitializeComponent();
            g=pG; p=pP;
            tb.Text=g.FileReadAllText(g.appPath+"language.txt");
        }
        private void dlgLanguage_Shown(object sender,EventArgs e) {
            this.Location=new Point(0,0);
        }
        private void btnClose_Click(object sender,EventArgs e) {
            DialogResult=DialogResult.Cancel; Close();
        }
        private void btnSave_Click(object sender,EventArgs e) {
            g.FileWriteAllText(g.appPath+"language.txt",tb.Text);
            DialogResult=DialogResult.OK; Close();
        }
    }
}
