/*
 * Hour-and-minute picker. Tapping the hour or minute area opens a list dialog through g.getValue
 * and writes the choice back into the matching label. _init must run first, since it supplies g, l
 * and the parent form and fills the 00–23 and 00–59 choice lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CALVETOR
{
    public partial class ucTime : UserControl
    {
        cG g;
        cPrefSLPXi p;
        cLang l;
        Form parent;
        List<string> hrs = new List<string>();
        List<string> mins = new List<string>();
        dlgEditList del;
        public EventHandler _toReset;

        public int _hr { get { return g.toInt(lHH.Text); } }
        public int _min { get { return g.toInt(lMin.Text); } }
        public string _valueTime { get { return lHH.Text + ":" + lMin.Text; } }
        public string _value 
        { 
            // Normalizes each part through g.toInt and two-digit formatting, so labels "7" and "5"
            // read as "07:05". _valueTime returns the label text as shown.
            get { return g.toInt(lHH.Text).ToString("00") + ":" + g.toInt(lMin.Text).ToString("00"); }
            set
            {
                // The value must contain a colon; without one, Split yields a single element and
                // index [1] throws.
                lHH.Text = value.Split(':')[0];
                lMin.Text = value.Split(':')[1];
        }
        }

        public ucTime()
        {
            InitializeComponent();
        }

        public void _init(ref cG pG, ref cPrefSLPXi pP, ref cLang pL, string pHHmm, Form pParent)
        {
            g = pG;
            p = pP;
            l = pL;
            parent = pParent;
            l.uc(this);
            l.ucNoBorders(this);
            _value = pHHmm;
            for (int c = 0; c < 24; c++) hrs.Add(c.ToString("00"));
            for (int i = 0; i < 60; i++) mins.Add(i.ToString("00"));
        }

        private void toReset()
        {
            _toReset(this, new EventArgs());
        }

        private void lHH_Click(object sender, EventArgs e)
        {
            // A new dialog is created on each tap, and _toReset is passed through to g.getValue.
            del = new dlgEditList();
            lHH.Text = g.getValue(ref del, ref l, lHH.Text, hrs, l.c("Hour"), parent, _toReset, false, false);
        }
        private void lMin_Click(object sender, EventArgs e)
        {
            del = new dlgEditList();
            lMin.Text = g.getValue(ref del, ref l, lMin.Text, mins, l.c("Minute"), parent, _toReset, false, false);
        }

    }
}
