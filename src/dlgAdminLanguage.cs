/*
 * Shows a borderless 800×480 dialog where an admin picks the interface language from ten radio
 * buttons. The constructor keeps the cG, cPrefSLPXi and cLang values it is given and checks the
 * button matching p.language. Each radio click writes that language into p at once, and Cancel
 * reloads the stored value. Save persists p, runs a shell script through g.linuxSH and raises
 * _setLanguage, then closes on Windows or calls g.reboot elsewhere. Every handler first calls
 * toReset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CALVETOR {
    public class dlgAdminLanguage : Form {

        public dlgAdminLanguage(ref cG pG, ref cPrefSLPXi pP, ref cLang pL) {
            InitializeComponent();
            g = pG;
            p = pP;
            l = pL;
            l.form( this );

            // If p.language matches one of the ten languages, exactly that button is checked; any
            // other value leaves every button unchecked.
            rbChinese.Checked = (p.language == cPrefSLPXi.languages.Chinese);
            rbCzech.Checked = (p.language == cPrefSLPXi.languages.Czech);
            rbEnglish.Checked = (p.language == cPrefSLPXi.languages.English);
            rbFrench.Checked = (p.language == cPrefSLPXi.languages.French);
            rbGerman.Checked = (p.language == cPrefSLPXi.languages.German);
            rbItalian.Checked = (p.language == cPrefSLPXi.languages.Italian);
            rbJapanese.Checked = (p.language == cPrefSLPXi.languages.Japanese);
            rbKorean.Checked = (p.language == cPrefSLPXi.languages.Korean);
            rbRussian.Checked = (p.language == cPrefSLPXi.languages.Russian);
            rbSpanish.Checked = (p.language == cPrefSLPXi.languages.Spanish);

            // The designer hides the Korean and Chinese buttons and captions, so those two
            // languages can be chosen only when g.isWindows is true.
            rbKorean.Visible = g.isWindows;
            lKorean.Visible = g.isWindows;
            rbChinese.Visible = g.isWindows;
            lChinese.Visible = g.isWindows;
        }

        /// <summary>
        /// On Windows lang() runs both before and after the form moves to the top-left corner and
        /// toReset is called; elsewhere it runs only afterwards.
        /// </summary>
        private void dlgAdminLanguage_Shown(object sender, EventArgs e) {
            if ( g.isWindows ) {
                lang();
            }
            Location = new Point( 0, 0 );
            toReset();
            lang();
        }

        /// <summary>
        /// On Windows the strings go through l.c; elsewhere the English literal is used, so the
        /// Japanese, Korean and Chinese buttons lose their native-script designer text. The other
        /// seven buttons keep their designer text in either case.
        /// </summary>
        private void lang() {
            string s = "";
            s = "Language";
            lTitle.Text = g.isWindows ? l.c( s ) : s;
            s = "Cancel";
            btnCancel.Text = g.isWindows ? l.c( s ) : s;
            s = "Save";
            btnSave.Text = g.isWindows ? l.c( s ) : s;

            s = "Japanese";
            rbJapanese.Text = g.isWindows ? l.c( s ) : s;
            s = "Korean";
            rbKorean.Text = g.isWindows ? l.c( s ) : s;
            s = "Chinese";
            rbChinese.Text = g.isWindows ? l.c( s ) : s;
        }

        /// <summary>
        /// Raises _toReset. Any exception is swallowed, including the NullReferenceException thrown
        /// when no handler is assigned.
        /// </summary>
        private void toReset() {
            try {
                _toReset( this, new EventArgs() );
            }
            catch {
            }
        }

        /// <summary>
        /// All ten radio buttons share this handler. They sit in the same container, so at most one
        /// is checked and at most one branch assigns p.language. Nothing is saved here.
        /// </summary>
        private void rbLanguages_Click( object sender, EventArgs e ) {
            toReset();
            if ( rbChinese.Checked ) {
                p.language = cPrefSLPXi.languages.Chinese;
            }
            if ( rbCzech.Checked ) {
                p.language = cPrefSLPXi.languages.Czech;
            }
            if ( rbEnglish.Checked ) {
                p.language = cPrefSLPXi.languages.English;
            }
            if ( rbFrench.Checked ) {
                p.language = cPrefSLPXi.languages.French;
            }
            if ( rbGerman.Checked ) {
                p.language = cPrefSLPXi.languages.German;
            }
            if ( rbItalian.Checked ) {
                p.language = cPrefSLPXi.languages.Italian;
            }
            if ( rbJapanese.Checked ) {
                p.language = cPrefSLPXi.languages.Japanese;
            }
            if ( rbKorean.Checked ) {
                p.language = cPrefSLPXi.languages.Korean;
            }
            if ( rbRussian.Checked ) {
                p.language = cPrefSLPXi.languages.Russian;
            }
            if ( rbSpanish.Checked ) {
                p.language = cPrefSLPXi.languages.Spanish;
            }
            lang();
        }

        private void btnCancel_Click( object sender, EventArgs e ) {
            toReset();
            // The clicks set p.language; Cancel puts the saved language back.
            p.language = new cPrefSLPXi( g.appPath ).language;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnSave_Click( object sender, EventArgs e ) {
            toReset();
            // lE stays true unless Japanese is checked. For example, French runs english.sh, while
            // Japanese runs only japanese.sh.
            bool lE = true;
            if ( rbChinese.Checked ) {
                p.language = cPrefSLPXi.languages.Chinese;
            }
            if ( rbCzech.Checked ) {
                p.language = cPrefSLPXi.languages.Czech;
            }
            if ( rbEnglish.Checked ) {
                p.language = cPrefSLPXi.languages.English;
            }
            if ( rbFrench.Checked ) {
                p.language = cPrefSLPXi.languages.French;
            }
            if ( rbGerman.Checked ) {
                p.language = cPrefSLPXi.languages.German;
            }
            if ( rbItalian.Checked ) {
                p.language = cPrefSLPXi.languages.Italian;
            }
            if ( rbJapanese.Checked ) {
                p.language = cPrefSLPXi.languages.Japanese;
                g.linuxSH( "japanese.sh" );
                lE = false;
            }
            if ( rbKorean.Checked ) {
                p.language = cPrefSLPXi.languages.Korean;
            }
            if ( rbRussian.Checked ) {
                p.language = cPrefSLPXi.languages.Russian;
            }
            if ( rbSpanish.Checked ) {
                p.language = cPrefSLPXi.languages.Spanish;
            }
            if ( lE ) {
                g.linuxSH( "english.sh" );
            }
            // p is saved before _setLanguage is raised. Unlike _toReset, _setLanguage is invoked
            // without a guard, so it must be assigned before Save is clicked.
            p.save();
            _setLanguage(this, e);
            lang();

            // On Windows the dialog closes with OK. On other systems it stays open and g.reboot is
            // called with the AdminLang reason instead.
            if ( g.isWindows ) {
                DialogResult = DialogResult.OK;
                Close();
            } else {
                g.reboot( cG.restartReason.AdminLang );
            }
        }

        /// <summary>
        /// Public callbacks assigned by the caller. _setLanguage is raised after a save, and
        /// _toReset is raised at the start of every handler.
        /// </summary>
        public EventHandler _setLanguage;
        public EventHandler _toReset;

        /// <summary>
        /// Layout: the title is docked at the top, and Cancel and Save are clickable Labels
        /// splitting the bottom panel 50/50. The radio buttons sit in two columns at x 213 and 512,
        /// each with an English caption to its left. All ten buttons are wired to
        /// rbLanguages_Click.
        /// </summary>
        private void InitializeComponent() {
            lTitle = new Label();
            rbEnglish = new RadioButton();
            rbSpanish = new RadioButton();
            rbJapanese = new RadioButton();
            pnlBot = new Panel();
            tlpBot = new TableLayoutPanel();
            btnSave = new Label();
            btnCancel = new Label();
            rbChinese = new RadioButton();
            rbFrench = new RadioButton();
            rbItalian = new RadioButton();
            rbKorean = new RadioButton();
            rbRussian = new RadioButton();
            rbCzech = new RadioButton();
            rbGerman = new RadioButton();
            lChinese = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            lKorean = new Label();
            label9 = new Label();
            pnlBot.SuspendLayout();
            tlpBot.SuspendLayout();
            SuspendLayout();
            // 
            // lTitle
            // 
            lTitle.BackColor = Color.Lavender;
            lTitle.Dock = DockStyle.Top;
            lTitle.Font = new Font( "Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            lTitle.Location = new Point( 0, 0 );
            lTitle.Margin = new Padding( 2, 0, 2, 0 );
            lTitle.Name = "lTitle";
            lTitle.Size = new Size( 800, 30 );
            lTitle.TabIndex = 0;
            lTitle.Text = "Language";
            lTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // rbEnglish
            // 
            rbEnglish.AutoSize = true;
            rbEnglish.Font = new Font( "Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            rbEnglish.Location = new Point( 213, 138 );
            rbEnglish.Margin = new Padding( 2 );
            rbEnglish.Name = "rbEnglish";
            rbEnglish.Size = new Size( 121, 35 );
            rbEnglish.TabIndex = 2;
            rbEnglish.TabStop = true;
            rbEnglish.Text = "English";
            rbEnglish.UseVisualStyleBackColor = true;
            rbEnglish.Click += rbLanguages_Click;
            // 
            // rbSpanish
            // 
            rbSpanish.AutoSize = true;
            rbSpanish.Font = new Font( "Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            rbSpanish.Location = new Point( 213, 205 );
            rbSpanish.Margin = new Padding( 2 );
            rbSpanish.Name = "rbSpanish";
            rbSpanish.Size = new Size( 130, 35 );
            rbSpanish.TabIndex = 2;
            rbSpanish.TabStop = true;
            rbSpanish.Text = "Español";
            rbSpanish.UseVisualStyleBackColor = true;
            rbSpanish.Click += rbLanguages_Click;
            // 
            // rbJapanese
            // 
            rbJapanese.AutoSize = true;
            rbJapanese.Font = new Font( "Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            rbJapanese.Location = new Point( 512, 205 );
            rbJapanese.Margin = new Padding( 2 );
            rbJapanese.Name = "rbJapanese";
            rbJapanese.Size = new Size( 113, 35 );
            rbJapanese.TabIndex = 2;
            rbJapanese.TabStop = true;
            rbJapanese.Text = "日本人";
            rbJapanese.UseVisualStyleBackColor = true;
            rbJapanese.Click += rbLanguages_Click;
            // 
            // pnlBot
            // 
            pnlBot.BackColor = Color.Lavender;
            pnlBot.Controls.Add( tlpBot );
            pnlBot.Dock = DockStyle.Bottom;
            pnlBot.Location = new Point( 0, 420 );
            pnlBot.Margin = new Padding( 0 );
            pnlBot.Name = "pnlBot";
            pnlBot.Size = new Size( 800, 60 );
            pnlBot.TabIndex = 4;
            // 
            // tlpBot
            // 
            tlpBot.ColumnCount = 2;
            tlpBot.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
            tlpBot.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
            tlpBot.Controls.Add( btnSave, 1, 0 );
            tlpBot.Controls.Add( btnCancel, 0, 0 );
            tlpBot.Dock = DockStyle.Fill;
            tlpBot.Location = new Point( 0, 0 );
            tlpBot.Margin = new Padding( 0 );
            tlpBot.Name = "tlpBot";
            tlpBot.RowCount = 1;
            tlpBot.RowStyles.Add( new RowStyle( SizeType.Percent, 50F ) );
            tlpBot.Size = new Size( 800, 60 );
            tlpBot.TabIndex = 1;
            // 
            // btnSave
            // 
            btnSave.Dock = DockStyle.Fill;
            btnSave.Font = new Font( "Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            btnSave.Location = new Point( 400, 0 );
            btnSave.Margin = new Padding( 0 );
            btnSave.Name = "btnSave";
            btnSave.Size = new Size( 400, 60 );
            btnSave.TabIndex = 0;
            btnSave.Text = "Save";
            btnSave.TextAlign = ContentAlignment.MiddleCenter;
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.Dock = DockStyle.Fill;
            btnCancel.Font = new Font( "Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            btnCancel.Location = new Point( 0, 0 );
            btnCancel.Margin = new Padding( 0 );
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size( 400, 60 );
            btnCancel.TabIndex = 0;
            btnCancel.Text = "Cancel";
            btnCancel.TextAlign = ContentAlignment.MiddleCenter;
            btnCancel.Click += btnCancel_Click;
            // 
            // rbChinese
            // 
            rbChinese.AutoSize = true;
            rbChinese.Font = new Font( "Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            rbChinese.Location = new Point( 512, 339 );
            rbChinese.Margin = new Padding( 2 );
            rbChinese.Name = "rbChinese";
            rbChinese.Size = new Size( 86, 35 );
            rbChinese.TabIndex = 2;
            rbChinese.TabStop = true;
            rbChinese.Text = "中文";
            rbChinese.UseVisualStyleBackColor = true;
            rbChinese.Visible = false;
            rbChinese.Click += rbLanguages_Click;
            // 
            // rbFrench
            // 
            rbFrench.AutoSize = true;
            rbFrench.Font = new Font( "Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            rbFrench.Location = new Point( 512, 71 );
            rbFrench.Margin = new Padding( 2 );
            rbFrench.Name = "rbFrench";
            rbFrench.Size = new Size( 152, 35 );
            rbFrench.TabIndex = 2;
            rbFrench.TabStop = true;
            rbFrench.Text = "Française";
            rbFrench.UseVisualStyleBackColor = true;
            rbFrench.Click += rbLanguages_Click;
            // 
            // rbItalian
            // 
            rbItalian.AutoSize = true;
            rbItalian.Font = new Font( "Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            rbItalian.Location = new Point( 512, 138 );
            rbItalian.Margin = new Padding( 2 );
            rbItalian.Name = "rbItalian";
            rbItalian.Size = new Size( 120, 35 );
            rbItalian.TabIndex = 2;
            rbItalian.TabStop = true;
            rbItalian.Text = "Italiano";
            rbItalian.UseVisualStyleBackColor = true;
            rbItalian.Click += rbLanguages_Click;
            // 
            // rbKorean
            // 
            rbKorean.AutoSize = true;
            rbKorean.Font = new Font( "Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            rbKorean.Location = new Point( 213, 339 );
            rbKorean.Margin = new Padding( 2 );
            rbKorean.Name = "rbKorean";
            rbKorean.Size = new Size( 95, 35 );
            rbKorean.TabIndex = 2;
            rbKorean.TabStop = true;
            rbKorean.Text = "한국어";
            rbKorean.UseVisualStyleBackColor = true;
            rbKorean.Visible = false;
            rbKorean.Click += rbLanguages_Click;
            // 
            // rbRussian
            // 
            rbRussian.AutoSize = true;
            rbRussian.Font = new Font( "Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            rbRussian.Location = new Point( 512, 272 );
            rbRussian.Margin = new Padding( 2 );
            rbRussian.Name = "rbRussian";
            rbRussian.Size = new Size( 136, 35 );
            rbRussian.TabIndex = 2;
            rbRussian.TabStop = true;
            rbRussian.Text = "Pусский";
            rbRussian.UseVisualStyleBackColor = true;
            rbRussian.Click += rbLanguages_Click;
            // 
            // rbCzech
            // 
            rbCzech.AutoSize = true;
            rbCzech.Font = new Font( "Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            rbCzech.Location = new Point( 213, 71 );
            rbCzech.Margin = new Padding( 2 );
            rbCzech.Name = "rbCzech";
            rbCzech.Size = new Size( 109, 35 );
            rbCzech.TabIndex = 2;
            rbCzech.TabStop = true;
            rbCzech.Text = "Český";
            rbCzech.UseVisualStyleBackColor = true;
            rbCzech.Click += rbLanguages_Click;
            // 
            // rbGerman
            // 
            rbGerman.AutoSize = true;
            rbGerman.Font = new Font( "Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            rbGerman.Location = new Point( 213, 272 );
            rbGerman.Margin = new Padding( 2 );
            rbGerman.Name = "rbGerman";
            rbGerman.Size = new Size( 148, 35 );
            rbGerman.TabIndex = 2;
            rbGerman.TabStop = true;
            rbGerman.Text = "Deutsche";
            rbGerman.UseVisualStyleBackColor = true;
            rbGerman.Click += rbLanguages_Click;
            // 
            // lChinese
            // 
            lChinese.AutoSize = true;
            lChinese.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            lChinese.Location = new Point( 368, 346 );
            lChinese.Name = "lChinese";
            lChinese.Size = new Size( 139, 20 );
            lChinese.TabIndex = 5;
            lChinese.Text = "Simplified Chinese";
            lChinese.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            label2.Location = new Point( 154, 78 );
            label2.Name = "label2";
            label2.Size = new Size( 54, 20 );
            label2.TabIndex = 5;
            label2.Text = "Czech";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            label3.Location = new Point( 141, 212 );
            label3.Name = "label3";
            label3.Size = new Size( 67, 20 );
            label3.TabIndex = 5;
            label3.Text = "Spanish";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            label4.Location = new Point( 141, 279 );
            label4.Name = "label4";
            label4.Size = new Size( 67, 20 );
            label4.TabIndex = 5;
            label4.Text = "German";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            label5.Location = new Point( 448, 78 );
            label5.Name = "label5";
            label5.Size = new Size( 59, 20 );
            label5.TabIndex = 5;
            label5.Text = "French";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            label6.Location = new Point( 455, 145 );
            label6.Name = "label6";
            label6.Size = new Size( 52, 20 );
            label6.TabIndex = 5;
            label6.Text = "Italian";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            label7.Location = new Point( 428, 212 );
            label7.Name = "label7";
            label7.Size = new Size( 79, 20 );
            label7.TabIndex = 5;
            label7.Text = "Japanese";
            // 
            // lKorean
            // 
            lKorean.AutoSize = true;
            lKorean.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            lKorean.Location = new Point( 148, 346 );
            lKorean.Name = "lKorean";
            lKorean.Size = new Size( 60, 20 );
            lKorean.TabIndex = 5;
            lKorean.Text = "Korean";
            lKorean.Visible = false;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            label9.Location = new Point( 440, 279 );
            label9.Name = "label9";
            label9.Size = new Size( 67, 20 );
            label9.TabIndex = 5;
            label9.Text = "Russian";
            // 
            // dlgAdminLanguage
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.GhostWhite;
            ClientSize = new Size( 800, 480 );
            ControlBox = false;
            Controls.Add( label9 );
            Controls.Add( lKorean );
            Controls.Add( label7 );
            Controls.Add( label6 );
            Controls.Add( label5 );
            Controls.Add( label4 );
            Controls.Add( label3 );
            Controls.Add( label2 );
            Controls.Add( lChinese );
            Controls.Add( pnlBot );
            Controls.Add( rbJapanese );
            Controls.Add( rbGerman );
            Controls.Add( rbSpanish );
            Controls.Add( rbChinese );
            Controls.Add( rbItalian );
            Controls.Add( rbFrench );
            Controls.Add( rbCzech );
            Controls.Add( rbRussian );
            Controls.Add( rbKorean );
            Controls.Add( rbEnglish );
            Controls.Add( lTitle );
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding( 2 );
            Name = "dlgAdminLanguage";
            Text = "dlgAdminLanguage";
            Shown += dlgAdminLanguage_Shown;
            pnlBot.ResumeLayout( false );
            tlpBot.ResumeLayout( false );
            ResumeLayout( false );
            PerformLayout();

        }

        private Label lTitle;
        private RadioButton rbEnglish;
        private RadioButton rbSpanish;
        private RadioButton rbJapanese;
        private Panel pnlBot;
        private TableLayoutPanel tlpBot;
        private Label btnSave;
        private Label btnCancel;


        /// <summary>
        /// Stays null because no components are created, so Dispose only runs the base disposal.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose( bool disposing ) {
            if ( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Set once in the constructor; every handler reads and updates these values.
        /// </summary>
        private cG g;
        private cPrefSLPXi p;
        private cLang l;


        private RadioButton rbChinese;
        private RadioButton rbFrench;
        private RadioButton rbItalian;
        private RadioButton rbKorean;
        private RadioButton rbRussian;
        private RadioButton rbCzech;
        private RadioButton rbGerman;

        private Label lChinese;

        private Label label2;

        private Label label3;

        private Label label4;

        private Label label5;

        private Label label6;

        private Label label7;

        private Label lKorean;

        private Label label9;
    }
}
