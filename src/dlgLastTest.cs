/*
 * Loads the last stored transaction when the dialog is shown: it reads the file at
 * g.appFileTxLast, passes the text through g.dec, parses it into a cTX that fills the table dt,
 * and g.dgFormat then lays that table out in the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR
{
    /// <summary>
    /// Shows the last stored transaction (g.appFileTxLast) as name and value rows.
    /// </summary>
    public partial class dlgLastTest : Form
    {
        cG g;
        cPrefSLPXi p;
        cLang l;
        /// <summary>
        /// Passed to tx.txdt and then to g.dgFormat; it stays empty when no stored transaction file
        /// exists.
        /// </summary>
        DataSet1.lasttxDataTable dt = new DataSet1.lasttxDataTable();

        public dlgLastTest(ref cG pG, ref cPrefSLPXi pP, ref cLang pL)
        {
            InitializeComponent();
            g = pG;
            p = pP;
            l = pL;
            l.form(this);
        }

        private void dlgLastTest_Shown(object sender, EventArgs e)
        {
            this.Location = new Point(0, 0);
            // Without a stored transaction the list stays empty.
            if (g.FileExists(g.appFileTxLast))
            {
                cTX tx = new cTX(ref g, ref p, ref l, cG.txSaveFrom.adminlasttestset);
                tx.parse(g.dec(g.FileReadAllText(g.appFileTxLast)));
                tx.txdt(dt);
            }
            // Runs even when nothing was loaded, so the grid is formatted either way.
            g.dgFormat(dg, dt, lFont.Font, g.pad4);
            dg.Columns[0].Width = 300;
            dg.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            g.dgFillLastVisibleCol(dg);
            g.dgRowHeight(dg, 40);
            // Clears the grid's default selection so no cell shows highlighted when the dialog
            // opens.
            dg.ClearSelection();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
