using System;
using System.Windows.Forms;

namespace CALVETOR
{
    /// <summary>
    /// Numeric keypad with no display of its own: the host shows _value in its own label.
    /// </summary>
    public partial class ucKepad : UserControl
    {
        cG g;
        public EventHandler _keyNum;
        public EventHandler _keyClear;
        public EventHandler _keyEnter;
        public string _value = "";

        public ucKepad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the first key press: the hosts subscribe all three events, which are
        /// raised without a null check.
        /// </summary>
        public void _init(ref cG pG)
        {
            g = pG;
            clearData();
        }

        public void clearData()
        {
            _value = "";
        }

        private void btnNum_Click(object sender, EventArgs e)
        {
            // The digit is the last character of the key's name (btn0 ... btn9), which translation
            // leaves alone.
            string n = g.right(((Label)sender).Name, 1);
            g.logTouch("ucKepad:" + n);
            _value += n;
            _keyNum(this, e);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            g.logTouch("ucKepad:Clear");
            clearData();
            _keyClear(this, e);
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            g.logTouch("ucKepad:Enter");
            _keyEnter(this, e);
        }
    }
}
