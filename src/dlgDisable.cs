using System;
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR
{
    /// <summary>
    /// "Station disabled" screen. It closes itself at the enable time; an admin login closes it
    /// early and raises _disableAdminOverride with _dtAdminOverride set.
    /// </summary>
    public partial class dlgDisable : Form
    {
        cG g;
        cPrefSLPXi p;
        cLang l;
        DateTime dtEnable;
        public EventHandler _disableAdminOverride = null;
        public DateTime _dtAdminOverride;

        public dlgDisable(ref cG pG, ref cPrefSLPXi pP, ref cLang pL, DateTime pEnable)
        {
            InitializeComponent();
            g = pG;
            p = pP;
            l = pL;
            l.form(this);
            dtEnable = pEnable;
            lMessage.Text = g.FileReadAllText(g.appDisableMessageFile).Trim();
            lEnable.Text = l.c("Enabled at") + "\n" + l.dateTime(dtEnable);
        }

        private void dlgDisable_Shown(object sender, EventArgs e)
        {
            this.Location = new Point(0, 0);
            t.Start();
        }

        private void t_Tick(object sender, EventArgs e)
        {
            if (g.dtNow >= dtEnable)
            {
                t.Stop();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnAdmin_Click(object sender, EventArgs e)
        {
            // Held while the login is open, so the screen cannot close under it.
            t.Stop();
            if (new dlgAdminLogin(ref g, ref p, ref l, false).ShowDialog(this) != DialogResult.OK) { t.Start(); return; }
            // The hours-of-operation check stays off until the station would have been enabled
            // anyway.
            _dtAdminOverride = dtEnable;
            // The owner may dispose this form in its handler, so the modal result is set first
            // and Close is not called afterwards.
            DialogResult = DialogResult.OK;
            _disableAdminOverride(this, e);
        }
    }
}
