/*
 * Collects a serial number on the numeric keypad and returns it in _sn with OK, accepting only a
 * value of exactly 12 characters; Cancel leaves _sn empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR
{
	public partial class dlgSN : Form
	{
		cG g;
		public string _sn = "";

		public dlgSN(ref cG pG)
		{
			InitializeComponent();
			g = pG;
			ucKP._init(ref g);
			ucKP._keyNum += ucKP__keyNum;
			ucKP._keyClear += ucKP__keyClear;
			ucKP._keyEnter += ucKP__keyEnter;
		}

		private void dlgSN_Shown(object sender, EventArgs e)
		{
			this.Location = new Point(0, 0);
			clear();
		}

		void ucKP__keyNum(object sender, EventArgs e)
		{
			lSN.Text = ucKP._value;
		}
		void ucKP__keyClear(object sender, EventArgs e)
		{
			clear();
		}

		void clear()
		{
			ucKP._value = "";
			lSN.Text = "";
		}

		void ucKP__keyEnter(object sender, EventArgs e)
		{
			// A wrong length keeps the dialog open with the entry as typed, after a message shown
			// through g.mbNoTimer.
			if (ucKP._value.Length != 12) { g.mbNoTimer("Invalid Serial Number\n\nMust be 12 digits", "Error"); }
			else
			{
				_sn = ucKP._value;
				DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			}
		}

		void btnCancel_Click(object sender, EventArgs e)
		{
			_sn = "";
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}
	}
}
