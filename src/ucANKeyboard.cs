/*
 * On-screen alphanumeric keyboard: each letter or digit label click appends a character to the
 * displayed text, and the back key removes the last one. After every change the text is copied
 * into _value and _key is raised. init must run before any click so that g is set.
 */
using System;
using System.Windows.Forms;

namespace CALVETOR
{
    public partial class ucANKeyboard : UserControl
    {
        cG g;
        /// <summary>
        /// Invoked with no null check, so it must be assigned before any key is clicked.
        /// </summary>
        public EventHandler _key;
        public ucANKeyboard()
        {
            InitializeComponent();
            showVal("");
        }

        public string _value = "";
        public void init(ref cG pG,string pValue)
        {
            g = pG;
            _value = pValue;
            showVal(pValue);
        }

        public void setVal(string pValue)
        {
            LValue.Text = pValue;
            _value = pValue;
        }

        private void L_Click(object sender, EventArgs e)
        {
            
            LValue.Text += g.right(sender.ToString(), 1);
            _value = LValue.Text;
            _key(this, e);
        }

        private void LBack_Click(object sender, EventArgs e)
        {
            // Text of length zero or one both become empty.
            if (LValue.Text.Length < 2)
            {
                LValue.Text = "";
                _value = LValue.Text;
                _key(this, e);
            }
            else
            {
                LValue.Text = LValue.Text.Substring(0, LValue.Text.Length - 1);
                _value = LValue.Text;
                _key(this, e);
            }
            
        }

        private void showVal(String pValue)
        {
            LValue.Text = pValue;
            LValue.Refresh();
        }
    }
}
