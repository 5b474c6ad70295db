using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace CALVETOR {
    /// <summary>
    /// Screen captures of the main window, kept as *.jpg in appPathScreenCapture, where the
    /// network commands count and delete them.
    /// </summary>
    public partial class dlgAdminCamera:Form {
        cG g;
        cPrefSLPXi p;
        cLang l;
        public dlgAdminCamera(ref cG pG,ref cPrefSLPXi pP,ref cLang pL) : base() {
            InitializeComponent();
            g=pG; p=pP; l=pL;
            l.form(this);
            count();
        }
        private void dlgAdminCamera_Shown(object sender,EventArgs e) {
            this.Location=new Point(0,0);
        }
        private void count() { lCount.Text=g.FileCount(g.appPathScreenCapture,".jpg").ToString(); }
        private void btnClose_Click(object sender,EventArgs e) {
            DialogResult=DialogResult.Cancel; Close();
        }
        /// <summary>
        /// The main window is the form named f (the debug toolbar may have opened first).
        /// </summary>
        private void btnCapture_Click(object sender,EventArgs e) {
            Form f=Application.OpenForms["f"];
            g.dirCreate(g.appPathScreenCapture);
            using(Bitmap b=new Bitmap(f.Width,f.Height)) {
                f.DrawToBitmap(b,new Rectangle(0,0,f.Width,f.Height));
                b.Save(g.appPathScreenCapture+g.dtyyyyMMddHHmmss(g.dtNow)+".jpg",ImageFormat.Jpeg);
            }
            count();
        }
        private void btnDelete_Click(object sender,EventArgs e) {
            foreach(string f in g.dirFiles(g.appPathScreenCapture)) { if(f.EndsWith(".jpg")) { g.FileDelete(f); } }
            count();
        }
    }
}
