/*
 * Shows a log table in a borderless window placed below the parent form. The owner passes a table
 * to _update, which formats it into the grid through g.dgFormat, applies lFont's font to every
 * column, and adds one to the number shown in lFont. Clear empties the bound table, Copy puts the
 * rows on the clipboard as tab-separated text, and Reset formats the last table received again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace CALVETOR {
	public class dlg__debugBW : Form {

		cG g;
		cPrefSLPXi p;
		private Form parent;
		private DataGridView dg;
		private ToolStrip toolStrip1;
		private ToolStripLabel lFont;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnClear;
		private ToolStripButton btnCopy;
		private TableLayoutPanel tlp;
		private ToolStripButton btnReset;
		private string fmt = "HH:mm:ss.fff";
		DataSet1.comlogDataTable dt = new DataSet1.comlogDataTable();
		private IContainer components = null;

		public dlg__debugBW( ref cG pG, ref cPrefSLPXi pP, Form pParent ) {
			InitializeComponent();
			g = pG;
			p = pP;
			parent = pParent;
		}

		private void dlg__debugBW_Shown( object sender, EventArgs e ) {
			this.FormBorderStyle = FormBorderStyle.None;
			// Places the window at x 0, 15 pixels further down than the parent's height.
			this.Location = new Point( 0, this.parent.Height + 15 );
		}


		public void _update( object pData ) {
			// Any exception is dropped here, so the caller never sees a bad pData, and the steps
			// after the failing one are skipped.
			try {
				_dgFormat( pData );
				// Counts updates: the label's text is read as a number and raised by one, e.g. "3"
				// becomes "4".
				lFont.Text = ( g.toInt( lFont.Text ) + 1 ).ToString();
				dg.AutoResizeColumns();
				dg.ClearSelection();
			} catch ( Exception e ) {
				string i = e.Message;
			}
		}

		private void _dgFormat( object pData ) {
			dt = ( DataSet1.comlogDataTable ) pData;
			g.dgFormat( dg, dt );
			dg.Font = lFont.Font;
			foreach ( DataGridViewColumn c in dg.Columns ) {
				c.DefaultCellStyle.Font = lFont.Font;
			}
			// Only the "dt" column gets the time format, e.g. 14:05:09.123.
			dg.Columns["dt"].DefaultCellStyle.Format = fmt;
		}

		private void btnClear_Click( object sender, EventArgs e ) {
			DataSet1.comlogDataTable t = (DataSet1.comlogDataTable) dg.DataSource;
			t.Clear();
		}

		private void btnCopy_Click( object sender, EventArgs e ) {
			string clip = "";
			foreach ( DataGridViewRow r in dg.Rows ) {
				if ( r.IsNewRow ) continue;
				// Each row becomes time, sr and dat, separated by g.tab and ended by g.crlf.
				clip = clip + ( ( DateTime ) r.Cells["dt"].Value ).ToString( fmt ) + g.tab;
				clip = clip + r.Cells["sr"].Value.ToString() + g.tab;
				clip = clip + r.Cells["dat"].Value.ToString() + g.crlf;
			}
			// The clipboard refuses an empty text, so an empty grid copies nothing.
			if ( clip == "" ) return;
			Clipboard.SetText( clip );
			MessageBox.Show( "Copied" );
		}

		private void btnReset_Click( object sender, EventArgs e ) {
			// Reapplies the fonts and the time format to the last table received.
			_dgFormat( dt );
		}

		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager( typeof( dlg__debugBW ) );
			this.dg = new DataGridView();
			this.toolStrip1 = new ToolStrip();
			this.lFont = new ToolStripLabel();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.btnClear = new ToolStripButton();
			this.btnCopy = new ToolStripButton();
			this.tlp = new TableLayoutPanel();
			this.btnReset = new ToolStripButton();
			( ( ISupportInitialize ) ( this.dg ) ).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.tlp.SuspendLayout();
			this.SuspendLayout();
			// 
			// dg
			// 
			this.dg.BackgroundColor = Color.WhiteSmoke;
			this.dg.BorderStyle = BorderStyle.None;
			this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dg.Dock = DockStyle.Fill;
			this.dg.Location = new Point( 0, 25 );
			this.dg.Margin = new Padding( 0 );
			this.dg.Name = "dg";
			this.dg.Size = new Size( 289, 217 );
			this.dg.TabIndex = 1;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = DockStyle.Fill;
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange( new ToolStripItem[] {
				this.lFont,
				this.toolStripSeparator1,
				this.btnClear,
				this.btnCopy,
				this.btnReset} );
			this.toolStrip1.Location = new Point( 0, 0 );
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size( 289, 25 );
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// lFont
			// 
			this.lFont.Font = new Font( "Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.lFont.Name = "lFont";
			this.lFont.Size = new Size( 31, 22 );
			this.lFont.Text = "font";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size( 6, 25 );
			// 
			// btnClear
			// 
			this.btnClear.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnClear.Image = ( ( Image ) ( resources.GetObject( "btnClear.Image" ) ) );
			this.btnClear.ImageTransparentColor = Color.Magenta;
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new Size( 38, 22 );
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new EventHandler( this.btnClear_Click );
			// 
			// btnCopy
			// 
			this.btnCopy.Alignment = ToolStripItemAlignment.Right;
			this.btnCopy.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnCopy.Image = ( ( Image ) ( resources.GetObject( "btnCopy.Image" ) ) );
			this.btnCopy.ImageTransparentColor = Color.Magenta;
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new Size( 39, 22 );
			this.btnCopy.Text = "Copy";
			this.btnCopy.Click += new EventHandler( this.btnCopy_Click );
			// 
			// tlp
			// 
			this.tlp.ColumnCount = 1;
			this.tlp.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100F ) );
			this.tlp.Controls.Add( this.toolStrip1, 0, 0 );
			this.tlp.Controls.Add( this.dg, 0, 1 );
			this.tlp.Dock = DockStyle.Fill;
			this.tlp.Location = new Point( 0, 0 );
			this.tlp.Margin = new Padding( 0 );
			this.tlp.Name = "tlp";
			this.tlp.RowCount = 2;
			this.tlp.RowStyles.Add( new RowStyle( SizeType.Absolute, 25F ) );
			this.tlp.RowStyles.Add( new RowStyle( SizeType.Percent, 100F ) );
			this.tlp.Size = new Size( 289, 242 );
			this.tlp.TabIndex = 3;
			// 
			// btnReset
			// 
			this.btnReset.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnReset.Image = ( ( Image ) ( resources.GetObject( "btnReset.Image" ) ) );
			this.btnReset.ImageTransparentColor = Color.Magenta;
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new Size( 39, 22 );
			this.btnReset.Text = "Reset";
			this.btnReset.Click += new EventHandler( this.btnReset_Click );
			// 
			// dlg__debugBW
			// 
			this.AutoScaleDimensions = new SizeF( 6F, 13F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.GhostWhite;
			this.ClientSize = new Size( 289, 242 );
			this.Controls.Add( this.tlp );
			this.Name = "dlg__debugBW";
			this.Text = "bw xi";
			this.Shown += new EventHandler( this.dlg__debugBW_Shown );
			( ( ISupportInitialize ) ( this.dg ) ).EndInit();
			this.toolStrip1.ResumeLayout( false );
			this.toolStrip1.PerformLayout();
			this.tlp.ResumeLayout( false );
			this.tlp.PerformLayout();
			this.ResumeLayout( false );
		}
	}
}
