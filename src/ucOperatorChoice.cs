/*
 * Offers a choice of wrist-only, foot-only or combined foot and/or wrist test, plus Cancel, and
 * forwards each click to one of four public handler fields with this control as sender.
 */
using System;
using System.Windows.Forms;

namespace CALVETOR
{
    public partial class ucOperatorChoice : UserControl
    {
        /// <summary>
        /// The host must assign all four fields before any click, because each click handler
        /// invokes its field without a null check.
        /// </summary>
        public System.EventHandler _cancel;
        public System.EventHandler _wristOnly;
        public System.EventHandler _footOnly;
        public System.EventHandler _footAndwrist;

        public ucOperatorChoice()
        {
            InitializeComponent();
        }

        public void _init(ref cLang pL)
        {
            pL.uc(this);
        }

        private void pnlWristOnly_Click(object sender, EventArgs e)
        {
            _wristOnly(this, e);
        }

        private void pnlFootOnly_Click(object sender, EventArgs e)
        {
            _footOnly(this, e);
        }

        /// <summary>
        /// Shared by the combined panel, both of its images and the "and/or" label, so a click
        /// anywhere in that group chooses the combined test.
        /// </summary>
        private void pnlFootAndWrist_Click(object sender, EventArgs e)
        {
            _footAndwrist(this, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _cancel(this, e);
        }
    }
}
