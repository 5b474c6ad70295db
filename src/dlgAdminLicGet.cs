using System;
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR
{
    /// <summary>
    /// Asks for the licence key of this device. The owner checks the key (cDrive.isNewLicOK) and
    /// stores it; this dialog only returns it in _value with OK.
    /// </summary>
    public partial class dlgAdminLicGet : Form
    {
        cG g;
        cPrefSLPXi p;
        cLang l;
        cDrive cd;
        public string _value = "";

        public dlgAdminLicGet(ref cG pG, ref cPrefSLPXi pP, ref cLang pL, ref cDrive pCD)
        {
            InitializeComponent();
            g = pG;
            p = pP;
            l = pL;
            cd = pCD;
            l.form(this);
            // The ID is what the key is issued for.
            lSN.Text = "ID: " + cd.sn;
            kb.init(ref g, "");
            kb._key += new EventHandler(kb__key);
        }

        private void dlgAdminLicGet_Shown(object sender, EventArgs e)
        {
            this.Location = new Point(0, 0);
        }

        private void kb__key(object sender, EventArgs e)
        {
            _value = kb._value;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _value = kb._value;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
