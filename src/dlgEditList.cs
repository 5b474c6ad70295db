using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR {
    /// <summary>
    /// The list picker behind g.getValue, getValueBool and getInt. One instance is kept by each
    /// admin dialog and shown again for every pick.
    /// </summary>
    public partial class dlgEditList : Form, IMessageFilter {
        Form owner;
        EventHandler toReset;

        public dlgEditList() {
            InitializeComponent();
        }
        /// <summary>
        /// Shows pShow with pValue's item selected. OK returns the chosen pValues item; Cancel, or
        /// OK with nothing chosen, returns pValue unchanged.
        /// </summary>
        public string _show(Form pOwner, string pTitle, string pValue, List<string> pValues, List<string> pShow, EventHandler pToReset) {
            owner = pOwner; toReset = pToReset;
            lTitle.Text = pTitle;
            lb.Items.Clear();
            lb.Items.AddRange(pShow.ToArray());
            lb.SelectedIndex = pValues.IndexOf(pValue);
            if (lb.SelectedIndex >= 0) { lb.TopIndex = lb.SelectedIndex; }
            // Touches on the scroll bar reach no event of the list, so presses are caught here.
            Application.AddMessageFilter(this);
            DialogResult r = ShowDialog(pOwner);
            Application.RemoveMessageFilter(this);
            if (r == DialogResult.OK && lb.SelectedIndex >= 0) { return pValues[lb.SelectedIndex]; }
            return pValue;
        }
        public void _close() {
            if (Visible) { Close(); }
        }
        /// <summary>
        /// Every touch restarts the owner's timeout; a null handler or a throwing subscriber is
        /// swallowed.
        /// </summary>
        private void touch(object sender, EventArgs e) {
            try { toReset?.Invoke(owner, EventArgs.Empty); } catch { }
        }
        /// <summary>
        /// Any press while shown counts as a touch: left button down or double click, in the client
        /// area or on a scroll bar (non-client).
        /// </summary>
        public bool PreFilterMessage(ref Message m) {
            if (m.Msg == 0x201 || m.Msg == 0x203 || m.Msg == 0xA1 || m.Msg == 0xA3) { touch(this, EventArgs.Empty); }
            return false;
        }
        private void lb_DrawItem(object sender, DrawItemEventArgs e) {
            if (e.Index < 0) { return; }
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, lb.Items[e.Index].ToString(), e.Font, new Rectangle(e.Bounds.X + 10, e.Bounds.Y, e.Bounds.Width - 10, e.Bounds.Height), e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
        private void btnOK_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }
    }
}
