/*
 * Shows four lists of strings, read from caret-separated preference fields, in read-only grids.
 * Only one grid is visible at a time, chosen by the radio buttons. The constructor fills the four
 * tables, and Shown formats each grid, sizes it to its full height at the top of pnlDG, then calls
 * setPanel. Scrolling never uses the grid's own scrollbar: it shifts the visible grid's Location
 * upward in steps of rowHeight, and firstRow reads the row index back from that offset. Almost
 * every click runs toReset, which clears selections and, once the form is shown, raises _toReset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR
{
    public partial class dlgAdminOAC : Form
    {
        private cG g;
        private cPrefSLPXi p;
        private cLang l;
        /// <summary>
        /// Raised by toReset on clicks after Shown; any exception from invoking it, including a
        /// null delegate, is caught and ignored.
        /// </summary>
        public EventHandler _toReset;

        public dlgAdminOAC(ref cG pG, ref cPrefSLPXi pP, ref cLang pL)
        {
            InitializeComponent();
            this.Size = new Size(800, 480);

            g = pG;
            p = pP;
            l = pL;

            l.form(this);
            rbG1.Text = l.c("Group") + " 1";
            rbG2.Text = l.c("Group") + " 2";

            dgs.AddRange(new DataGridView[] { dgD, dgG1, dgG2, dgS });
            rbs.AddRange(new RadioButton[] { rbDept, rbG1, rbG2, rbShift });

            // Empty pieces are skipped, so "a^^b^" gives rows a and b, and an empty field gives no
            // rows.
            foreach (string s in p.opacdept.Split('^')) { if (s != "") dtd.AddoacRow(s); }
            foreach (string s in p.opacg1.Split('^')) { if (s != "") dtg1.AddoacRow(s); }
            foreach (string s in p.opacg2.Split('^')) { if (s != "") dtg2.AddoacRow(s); }
            foreach (string s in p.opacshift.Split('^')) { if (s != "") dts.AddoacRow(s); }
        }

        private void dlgAdminOAC_Shown(object sender, EventArgs e)
        {
            isLoaded = true;
            Location = new Point(0, 0);
            dgFormat(dgD, dtd);
            dgFormat(dgG1, dtg1);
            dgFormat(dgG2, dtg2);
            dgFormat(dgS, dts);
            foreach (DataGridView dg in dgs)
            {
                // A grid as tall as all its rows is clipped by pnlDG, so moving its Location.Y
                // acts as scrolling.
                dg.Size = new Size(pnlDG.Width, dg.RowCount * rowHeight);
                dg.Location = new Point(0, 0);
                dg.ReadOnly = true;
            }
            setPanel();
        }

        private void ctrl_Click(object sender, EventArgs e)
        {
            toReset();
        }

        private void dgFormat(DataGridView pDG, DataTable pDT)
        {
            g.dgFormat(pDG, pDT, rbDept.Font, g.pad4);
            g.dgRowHeight(pDG, 40);
            g.dgFillLastVisibleCol(pDG);
        }

        private void toReset()
        {
            clear();
            // isLoaded becomes true only in Shown, so clicks before that clear selections without
            // raising _toReset.
            if (!isLoaded) return;
            try { _toReset.Invoke(this, new EventArgs()); } 
            catch { }
        }

        private void clear()
        {
            dgD.ClearSelection();
            dgG1.ClearSelection();
            dgG2.ClearSelection();
            dgS.ClearSelection();
            g.cursorHide(Cursor);
        }

        //hide/show panels
        private void setPanel()
        {
            foreach (DataGridView dg in dgs) { dg.Visible = false; }
            foreach (RadioButton rb in rbs) { rb.BackColor = g.colGhostWhite; }
            // With each grid hidden and every button reset above, only the checked filter's grid
            // is shown and highlighted with colHead.
            if (rbDept.Checked)
            {
                dgD.Visible = true;
                count(dgD);
                rbDept.BackColor = g.colHead;
                count(dgD);
            }
            if (rbG1.Checked)
            {
                dgG1.Visible = true;
                count(dgG1);
                rbG1.BackColor = g.colHead;
                count(dgG1);
            }
            if (rbG2.Checked)
            {
                dgG2.Visible = true;
                count(dgG2);
                rbG2.BackColor = g.colHead;
                count(dgG2);
            }
            if (rbShift.Checked)
            {
                dgS.Visible = true;
                count(dgS);
                rbShift.BackColor = g.colHead;
                count(dgS);
            }
        }

        private void count(DataGridView pDG)
        {
            clear();
            // Scroll labels appear only when there are more than rc (9) rows, which is more than
            // the panel can show.
            scrollShowHide(pDG.RowCount > rc);
            g.dgRowHeight(pDG, rowHeight);
            if (pDG.RowCount == 0) lCount.Text = "0 / 0";
            else
            {
                // Example: 20 rows with the grid at Y = -93 gives first row 3, so the label reads
                // "4 - 12 / 20"; with 5 rows at Y = 0 the last row clamps to 5, giving "1 - 5 /
                // 5".
                int vFirstRow = firstRow(pDG);
                int vLastRow = vFirstRow + rc;
                if (vLastRow > pDG.RowCount) vLastRow = pDG.RowCount;
                lCount.Text = (vFirstRow + 1).ToString() + " - " + vLastRow.ToString() + " / " + pDG.RowCount.ToString();
            }
        }

        private void scrollShowHide(bool pShow)
        {
            lUP.Visible = pShow;
            lUPPage.Visible = pShow;
            lDown.Visible = pShow;
            lDownPage.Visible = pShow;
        }

        /// <summary>
        /// The grid of the checked filter, tested in the order Dept, Group 1, Group 2, falling back
        /// to Shift.
        /// </summary>
        private DataGridView dgx { get { if (rbDept.Checked) return dgD; else if (rbG1.Checked) return dgG1; else if (rbG2.Checked) return dgG2; else return dgS; } }

        private int firstRow(DataGridView pDG)
        {
            // Y is 0 or a negative multiple of rowHeight, so -93 / 31 = -3 gives row 3.
            return Math.Abs(pDG.Location.Y / rowHeight);
        }

        private void lUPPage_Click(object sender, EventArgs e)
        {
            // Steps back a full page and clamps at row 0, so first row 5 goes to 0.
            int vRow = firstRow(dgx) - rc;
            if (vRow < 0) vRow = 0;
            setIdx(vRow);
        }

        private void lDownPage_Click(object sender, EventArgs e)
        {
            int vRow = firstRow(dgx) + rc;
            // Clamps so the last page stays full: with 20 rows, first row 9 + 9 = 18 becomes 11,
            // showing rows 12 to 20.
            if (vRow > dgx.RowCount - rc) vRow = dgx.RowCount - rc;
            setIdx(vRow);
        }

        private void lUP_Click(object sender, EventArgs e)
        {
            // Steps past either end are rejected by setIdx, so nothing moves.
            setIdx(firstRow(dgx) - 1);
        }

        private void lDown_Click(object sender, EventArgs e)
        {
            setIdx(firstRow(dgx) + 1);
        }

        private void dgScroll(int pIdx)
        {
            toReset();
            foreach (DataGridView dg in dgs)
            {
                dg.Height = dg.RowCount * rowHeight;
                dg.Width = pnlDG.Width;
            }
            // When pIdx is the last row, the offset uses pIdx - 4 instead of pIdx.
            int vInt = pIdx == dgx.RowCount - 1 ? pIdx - 4 : pIdx;
            dgx.Location = new Point(dgx.Location.X, 0 - (vInt * rowHeight));
            clear();
        }

        private void setIdx(int pIdx)
        {
            g.cursorHide(Cursor);
            if (pIdx < 0) return;
            // The largest first row allowed is RowCount - rc, which keeps a full window of rc rows
            // visible.
            if (pIdx > dgx.RowCount - rc) return;
            // X is reset to 0, and count then refreshes the range label for the new offset.
            dgx.Location = new Point(0, 0 - (pIdx * rowHeight));
            count(dgx);
        }

        //operator scroll buttons visibility
        private bool tlpScrollTop
        {
            // Write-only: shows or hides both upward labels together.
            set { lUPPage.Visible = value; lUP.Visible = value; dgD.ClearSelection(); }
        }

        //operator scroll buttons visibility
        private bool tlpScrollBottom
        {
            set { lDownPage.Visible = value; lDown.Visible = value; dgD.ClearSelection(); }
        }

        private void rbclear()
        {
        }

        private void rbG2_Click(object sender, EventArgs e)
        {
            rbclear();
            // The handler sets Checked itself, then rbModes reruns setPanel to swap the visible
            // grid and the highlight.
            rbG2.Checked = true;
            rbModes();
        }

        private void rbDept_Click(object sender, EventArgs e)
        {
            rbclear();
            rbDept.Checked = true;
            rbModes();
        }

        private void rbG1_Click(object sender, EventArgs e)
        {
            rbclear();
            rbG1.Checked = true;
            rbModes();
        }

        private void rbShift_Click(object sender, EventArgs e)
        {
            rbclear();
            rbShift.Checked = true;
            rbModes();
        }

        private void rbModes()
        {
            toReset();
            setPanel();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            toReset();
            // Closing always reports Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dgD_Click(object sender, EventArgs e)
        {
            clear();
        }

    }
}
