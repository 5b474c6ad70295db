using System;
using System.Windows.Forms;

namespace CALVETOR
{
    /// <summary>
    /// Access-code entry after an access-control login; the owner reads _codeValue on _keyEnter.
    /// </summary>
    public partial class ucACCode : UserControl
    {
        cG g;
        cLang l;
        public EventHandler _keyEnter;
        public EventHandler _cancel;
        public string _codeValue = "";

        public ucACCode(ref cG pG, ref cLang pL)
        {
            InitializeComponent();
            g = pG;
            l = pL;
            ucKP._init(ref g);
            // Clear shares the digit handler, so the label shows whatever _value holds after
            // clearing.
            ucKP._keyNum += new EventHandler(ucKP__keyNum);
            ucKP._keyClear += new EventHandler(ucKP__keyNum);
            ucKP._keyEnter += new EventHandler(ucKP__keyEnter);
            _init();
        }

        /// <summary>
        /// Empties the code each time the panel is shown.
        /// </summary>
        public void _init()
        {
            l.uc(this);
            ucKP.clearData();
            _codeValue = "";
            lCode.Text = "";
        }

        void ucKP__keyNum(object sender, EventArgs e)
        {
            lCode.Text = ucKP._value;
        }

        void ucKP__keyEnter(object sender, EventArgs e)
        {
            // As on the time clock, an empty entry is refused and the panel waits for a code.
            if (ucKP._value == "") { g.mb(l.c("Enter Code"), l.c("Error"), dlgMessageBox.mode.error); return; }
            _codeValue = ucKP._value;
            _keyEnter(this, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _cancel(this, e);
        }
    }
}
