/*
 * Runs the operator PIN prompt on a numeric keypad. It checks the entry against op, counts failed
 * tries against p.pinRetry, and walks a two-entry flow for choosing a new PIN when the stored one
 * is "0000", empty or expired. Each key press restarts an inactivity deadline that a 100 ms timer
 * watches, and the timer closes the dialog with Cancel once the deadline passes. lPrompt.Text
 * doubles as the state: the login prompt means the stored PIN is being checked, and any other text
 * means a new PIN is being chosen. The result is OK on success, Abort or Cancel when retries run
 * out, Abort when the error box returns Abort, and Cancel on timeout or from the Cancel label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR
{
	public partial class dlgPIN : Form
	{
		cG g;
		cPrefSLPXi p;
		cLang l;
		Timer t;
		DateTime dtTimeout;
		cOp op;
		//
		int pinretryOrig = 0;
		/// <summary>
		/// First entry of a new PIN, kept until the second entry confirms it; it is emptied on any
		/// failure.
		/// </summary>
		string pinNew1 = "";

		public string _idValue = "";

		public dlgPIN(ref cG pG,ref cPrefSLPXi pP,ref cLang pL,ref cOp pOP)
		{
			InitializeComponent();
			g = pG;
			p = pP;
			l = pL;
			l.form(this);

			op = pOP;
			// An empty PIN is treated as the "0000" placeholder, which forces the new-PIN flow.
			if (op.pin == "") { op.pin = "0000"; }

			lPrompt.Text = op.pin == "0000" ? l.pinPromptNew : l.pinPrompt;

			pinretryOrig = op.pinretry;

			debugSetOp();

			lPIN.Text = "";
			ucKP._init(ref g);
			ucKP._keyNum += ucKP__keyNum;
			ucKP._keyClear += ucKP__keyClear;
			ucKP._keyEnter += ucKP__keyEnter;

			lPIN.Text = "";
			lPINStar.Text = "";
			lPIN.Visible = false;
			// Places the masked label and the show icon on top of their plain counterparts so the
			// pinShown setter can swap each pair in place.
			lPINStar.Location = lPIN.Location;
			pbPINShow.Location = pbPINHide.Location;
			lPINStar.Visible = true;
			lPIN.Visible = false;
		}

		void debugSetOp()
		{
			lDebugOpPIN.Visible = g.appDev;
			lDebugOpRetries.Visible = g.appDev;
			lDebugExpire.Visible = g.appDev;
			lDebugMaxRetry.Visible = g.appDev;
			lDebugTimer.Visible = g.appDev;
			if (!g.appDev) { return; }

			lDebugOpPIN.Text = op.pin;
			lDebugOpRetries.Text = op.pinretry.ToString();
			lDebugExpire.Text = op.pinex.ToString();
			lDebugMaxRetry.Text = p.pinRetry.ToString();
		}

		private void dlgPIN_Shown(object sender, EventArgs e)
		{
			this.Location = new Point(0, 0);

			t = new Timer();
			t.Tick += new EventHandler(timer_Tick);
			t.Interval = 100;

			tReset();

			t.Start();

			lPINStar.Visible = true;
			pbPINShow.Visible = false;
		}

		void timer_Tick(object sender, EventArgs e)
		{
			if (g.appDev)
			{
				// Seconds left until the deadline, shown only in developer mode.
				lDebugTimer.Text = new TimeSpan(dtTimeout.Ticks - g.dtNow.Ticks).TotalSeconds.ToString("0.0");
			}
			if (DateTime.Now > dtTimeout)
			{
				t.Stop();
				DialogResult = System.Windows.Forms.DialogResult.Cancel;
				Close();
			}
			// Each 100 ms tick takes one step off the bar, so a value of 30 for
			// timerTest gives 300 steps. The catch absorbs the step that would fall
			// below the minimum.
			try { pb.Value--; }
			catch { }
		}

		void tReset()
		{
			// Restarted on every key press, so the deadline measures inactivity; the bar maximum
			// of timerTest * 10 matches the ten 100 ms ticks per second, so 30 seconds gives a
			// full bar of 300.
			dtTimeout = DateTime.Now.AddSeconds(p.timerTest);
			pb.Step = 10;
			pb.Maximum = p.timerTest * 10;
			pb.Value = pb.Maximum;
		}

		void ucKP__keyClear(object sender, EventArgs e)
		{
			tReset();
			clear();
		}

		void clear()
		{
			ucKP.clearData();
			lPIN.Text = "";
			lPINStar.Text = "";
		}

		bool pinCheck()
		{
			string s = "";
			if (lPIN.Text == "0000") { s = l.c("Invalid") + " PIN"; }
			if (s == "")
			{
				// The minimum length applies only while a new PIN is being chosen; at the login
				// prompt only a match with the stored PIN counts.
				if (lPrompt.Text != l.pinPrompt && (lPIN.Text.Length < p.pinMinimum)) { s = l.c("Minimum PIN Length") + " >= " + p.pinMinimum.ToString(); }
			}
			if (s == "")
			{
				// A mismatch counts as a retry only at the plain login prompt, when a real PIN exists.
				if ((lPrompt.Text == l.pinPrompt) && (op.pin != "") & (op.pin != "0000") && (op.pin != lPIN.Text))
				{
					s = l.c("Invalid") + " PIN";
					op.pinretry++;
				}
			}
			if (s != "")
			{
				// Every failure saves op, so a counted retry outlasts the dialog closing.
				op.save(true);
				if (mbe(s) == DialogResult.Abort) { t.Stop(); DialogResult = System.Windows.Forms.DialogResult.Abort; Close(); }
			}
			return s == "";
		}

		DialogResult mbe(string pMsg) { return g.mb(pMsg, l.c("Error")); }

		bool pinNew()
		{
			clear();
			reset();
			lPrompt.Text = l.pinPromptNew;
			return false;
		}

		bool isNewReq()
		{
			return (op.pin == "0000") || (op.pin == "") || (op.pinex < g.dtNow);
		}
		
		void ucKP__keyEnter(object sender, EventArgs e)
		{
			tReset();
			setText();
			if (!pinCheck())
			{
				pinNew1 = "";
				// With p.pinRetry 3 and two earlier failures, this miss raises op.pinretry to 3,
				// and 3 < 3 fails, so the dialog aborts.
				if (!(op.pinretry < p.pinRetry)) { t.Stop(); DialogResult = System.Windows.Forms.DialogResult.Abort; Close(); }
				else
				{
					// While a new PIN is still being chosen, both entries start over; otherwise
					// the dialog returns to the login prompt.
					if (isNewReq() && (lPrompt.Text != l.pinPrompt)) { pinNew(); }
					else
					{
						clear();
						lPrompt.Text = l.pinPrompt;
						debugSetOp();
					}
				}
			}
			else
			{
				if (isNewReq())
				{
					// An expired PIN, once entered, is followed by the prompt for the new one.
					if (lPrompt.Text == l.pinPrompt) { pinNew(); return; }
					// First of the two entries of the new PIN; the second must match it exactly.
					if ((pinNew1 == "") && (lPIN.Text.Length >= p.pinMinimum))
					{
						pinNew1 = lPIN.Text;
						pinNew();
						lPrompt.Text = l.c("Re-Enter PIN");
						return;
					}
					else if ((pinNew1 != "") && (pinNew1 == lPIN.Text))
					{
						op.pin = lPIN.Text;
						op.pinretry = 0;
						// A p.pinDays of zero gives the PIN the g.dtMax expiry; otherwise it
						// expires that many days after g.dtNow.
						op.pinex = (p.pinDays == 0) ? g.dtMax : g.dtNow.AddDays(p.pinDays);
						op.save(true);
					}
					else
					{
						if (mbe(l.c("Invalid") + " PIN") == DialogResult.Abort) { t.Stop(); DialogResult = System.Windows.Forms.DialogResult.Abort; Close(); }
						pinNew1 = "";
						op.pinretry++;
						op.save(true);
						// Failed confirmations use the same retry limit but close with Cancel
						// rather than Abort.
						if (!(op.pinretry < p.pinRetry))
						{
							t.Stop();
							DialogResult = DialogResult.Cancel;
							Close();
							return;
						}
						debugSetOp();
						if (isNewReq())
						{
							pinNew();
							return;
						}
					}
				}
				else if (op.pinretry != 0)
				{
					// A correct login clears earlier failures, and op is saved only when there is
					// something to clear.
					op.pinretry = 0;
					op.save(true);
				}
				t.Stop();
				DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			}
		}

		void reset()
		{
			lPIN.Text = "";
			lPINStar.Text = "";
		}

		// =======================================
		// ===== Start Key Events ================
		// =======================================

		void ucKP__keyNum(object sender, EventArgs e)
		{
			tReset();
			setText();
		}

		void setText()
		{
			lPIN.Text = ucKP._value;
			// Masked copy of the same length, so "1234" shows as "****".
			lPINStar.Text = "".PadLeft(lPIN.Text.Length,'*');
		}
		// ===== End Key Events ================

		// =======================================
		// ===== Start Footer Events =============
		// =======================================

		void btnCancel_Click(object sender, EventArgs e)
		{
			t.Stop();
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		bool pinShown
		{
			get { return pbPINShow.Visible; }
			set
			{
				// One icon and one label of each pair are visible at a time; hiding the hide icon
				// shows the plain PIN.
				pbPINHide.Visible = !value;
				pbPINShow.Visible = value;
				lPINStar.Visible = pbPINHide.Visible;
				lPIN.Visible = pbPINShow.Visible;
			}
		}

		void pbShowHide_Click(object sender, EventArgs e)
		{
			pinShown = !pinShown;
		}
	}
}
