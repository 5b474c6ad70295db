/*
 * Translates English interface text into the selected language and restyles WinForms controls to
 * match. The constructor loads a tab-separated table from language.txt into ten parallel lists,
 * one per language. c looks phrases up, and dateTime, the prompt properties and the per-control
 * methods all go through it. form and uc walk a container's controls and recolour header
 * backgrounds. They hand labels, radio buttons and check boxes to lng, rb and cbx, which keep each
 * control's original English text in its Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CALVETOR {
public class cLang { private cG g; private cPrefSLPXi p;
    /// <summary>
    /// The constructor fills these lists together, so a phrase's index in english is the index of
    /// its translation in every other list.
    /// </summary>
    List<string> english = new List<string>(); List<string> chinese = new List<string>();
    List<string> czech = new List<string>(); List<string> german = new List<string>(); List<string> french = new List<string>();
    List<string> italian = new List<string>(); List<string> japanese = new List<string>(); List<string> korean = new List<string>();
    List<string> russian = new List<string>(); List<string> spanish = new List<string>();
    private string eng = "";
    public string ntpMessage = "Date / Time will be sychronized with the TEAM Server";

    string formParent = "None";
    public cLang(ref cG pG, ref cPrefSLPXi pP) { g = pG; p = pP;
        // Only lines containing '|' are rows. Each needs at least ten columns, in the order
        // English, Chinese, Czech, German, French, Italian, Japanese, Korean, Russian, Spanish, or
        // the indexing below throws.
        foreach (string s in langLines.Split('\n')) {
           if (s.Contains('|')) {
                string[] ss = s.Split('|');
                english.Add(ss[0]); chinese.Add(ss[1]); czech.Add(ss[2]); german.Add(ss[3]);french.Add(ss[4]);
                italian.Add(ss[5]); japanese.Add(ss[6]); korean.Add(ss[7]); russian.Add(ss[8]); spanish.Add(ss[9]);
           }
        }
    }
    /// <summary>
    /// Lookup is a case-insensitive linear scan of the english column, and the first matching row
    /// wins; unmatched text comes back unchanged.
    /// </summary>
    public string c(string pEnglish) {
        if (pEnglish == "English" || p.language == cPrefSLPXi.languages.English) { return pEnglish; }
        eng = pEnglish;
        // Table rows are single lines, so line breaks are stored as '>'. "Enter\r\nPIN" is
        // searched as "Enter>PIN", and each '>' in the translation is turned back into a line
        // break.
        if (eng.Contains("\r\n")) { eng = pEnglish.Replace("\r\n", ">"); }
        for (int i = 0; i < english.Count; i++) {
            if (english[i].ToLower() == eng.ToLower()) {
            switch (p.language) {
            case cPrefSLPXi.languages.Chinese    : return chinese[i].Replace(">", "\r\n");
            case cPrefSLPXi.languages.Czech      : return czech[i].Replace(">", "\r\n");
            case cPrefSLPXi.languages.German     : return german[i].Replace(">", "\r\n");
            case cPrefSLPXi.languages.French     : return french[i].Replace(">", "\r\n");
            case cPrefSLPXi.languages.Italian    : return italian[i].Replace(">", "\r\n");
            case cPrefSLPXi.languages.Japanese   : return japanese[i].Replace(">", "\r\n");
            case cPrefSLPXi.languages.Korean     : return korean[i].Replace(">", "\r\n");
            case cPrefSLPXi.languages.Russian    : return russian[i].Replace(">", "\r\n");
            case cPrefSLPXi.languages.Spanish    : return spanish[i].Replace(">", "\r\n");
            }}
        }
        return pEnglish; //no match, return English
    }
    public string dateTime(DateTime pDT) {
        if (p.language == cPrefSLPXi.languages.English) {
            // English uses day name, two spaces, dd-MMM-yyyy, two spaces, hh:mm:ss and the AM/PM
            // marker, formatted with the current culture.
            return pDT.ToString("ddd") + "  " + pDT.ToString("dd") + "-" + pDT.ToString("MMM") + pDT.ToString("-yyyy  hh:mm:ss ") + pDT.ToString("tt");
        }
        // Other languages translate the day name, month name and AM/PM marker through c, keep
        // three characters of the day and upper-case everything. The lookups only find rows when
        // the current culture yields the English names.
        return g.left(c(pDT.ToString("ddd")),3).ToUpper() + pDT.ToString(" dd-").ToUpper() + c(pDT.ToString("MMM")).ToUpper() + pDT.ToString("-yyyy  hh:mm:ss ").ToUpper() + c(pDT.ToString("tt")).ToUpper();
    }
    public void form(Form pF) {
        // formParent stays set after this call, so later uc calls are coloured according to the
        // last form's name.
        formParent = pF.Name;
        pF.Size = new Size(800,480); pF.Location = new Point(0,0);
        controlsFormat(g.formControls(pF));
    }
    public void fNoBorders(Form pF) { noBorders(g.formControls(pF)); }
    public void ucNoBorders(UserControl pUC) { noBorders(g.ucControls(pUC)); }
    
    public void uc(Control pUC) {
        controlsFormat(g.ucControls(pUC));
    }
    private void controlsFormat(List<Control> pCTRLS) {
        g.ch(); Type ctlLabel = new Label().GetType(); Type ctlRadioButton = new RadioButton().GetType(); Type ctlCheckBox = new CheckBox().GetType();
        foreach (Control c in pCTRLS) {
            // On forms whose name contains "admin", both LightSteelBlue and Lavender backgrounds
            // become the header colour; elsewhere only LightSteelBlue does.
            if (formParent.ToLower().Contains("admin")) {
                if (c.BackColor == Color.LightSteelBlue || c.BackColor == Color.Lavender) { c.BackColor = g.colHead; }
            } else {
                if (c.BackColor == Color.LightSteelBlue) { c.BackColor = g.colHead; }
            }
            Type ctlType = c.GetType();
            // Exact type equality, not 'is', so subclasses of Label, RadioButton or CheckBox are
            // left untouched.
            if (ctlType == ctlLabel) {
                c.Font = new Font(c.Font.FontFamily, g.toInt(c.Font.Size));
                lng((Label)c);
            } else if (ctlType == ctlRadioButton) {
                c.Font = new Font(c.Font.FontFamily, g.toInt(c.Font.Size));
                rb((RadioButton)c);
            } else if (ctlType == ctlCheckBox) {
                c.Font = new Font(c.Font.FontFamily, g.toInt(c.Font.Size));
                cbx((CheckBox)c);
            } else { }
        }
    }
    private void noBorders(List<Control> pCTRLS) { Type ctlLabel = new Label().GetType(); Type ctlPanel = new Panel().GetType();
        foreach (Control c in pCTRLS) { Type ctlType = c.GetType();
            if (ctlType == ctlLabel) { ((Label)c).BorderStyle = BorderStyle.None;
            } else if (ctlType == ctlPanel) { ((Panel)c).BorderStyle = BorderStyle.None;
            } else { }
        }
    }

    public void rb(RadioButton pRB) {
        // The first call stores "original text|original font size" in Tag, and later calls always
        // translate from that cached English. Switching language repeatedly never translates
        // translated text, and English restores the original wording. A non-string Tag makes the
        // cast throw.
        if (pRB.Tag == null) { pRB.Tag = ""; } if ((string)pRB.Tag == "") { pRB.Tag = pRB.Text + "|" + pRB.Font.Size.ToString(); }
        if (p.language == cPrefSLPXi.languages.English) {
            pRB.Text = pRB.Tag.ToString().Split('|')[0];
        } else {
            pRB.Text = c(pRB.Tag.ToString().Split('|')[0]);
            // The shrink is taken from the stored original size, so it does not accumulate across
            // calls. Radio buttons and labels lose 1 point, check boxes 1.5.
            pRB.Font = new Font(pRB.Font.FontFamily,g.toFloat(pRB.Tag.ToString().Split('|')[1],pRB.Font.Size) - 1,pRB.Font.Style);
        }
    }
    public void lng(Label pL) {
        if (pL.Tag == null) { pL.Tag = ""; } if ((string)pL.Tag == "") { pL.Tag = pL.Text + "|" + pL.Font.Size.ToString(); }
        if (p.language == cPrefSLPXi.languages.English) {
            pL.Text = pL.Tag.ToString().Split('|')[0];
        } else {
            pL.Text = c(pL.Tag.ToString().Split('|')[0]);
            pL.Font = new Font(pL.Font.FontFamily,g.toFloat(pL.Tag.ToString().Split('|')[1],pL.Font.Size) - 1,pL.Font.Style);
        }
    }
    public void cbx(CheckBox pCBX) {
        if (pCBX.Tag == null) { pCBX.Tag = ""; } if ((string)pCBX.Tag == "") { pCBX.Tag = pCBX.Text + "|" + pCBX.Font.Size.ToString(); }
        if (p.language == cPrefSLPXi.languages.English) {
            pCBX.Text = pCBX.Tag.ToString().Split('|')[0];
        } else {
            pCBX.Text = c(pCBX.Tag.ToString().Split('|')[0]);
            pCBX.Font = new Font(pCBX.Font.FontFamily,g.toFloat(pCBX.Tag.ToString().Split('|')[1],pCBX.Font.Size) - 1.5f,pCBX.Font.Style);
        }
    }

    public string langLines { get {
        // The file is read from disk on every access; the constructor reads it once.
        string ps = g.FileReadAllText(g.appPath + @"language.txt");
        // Tabs become '|', the separator the constructor splits rows on.
        ps = ps.Replace(g.crlf,"\n"); ps = ps.Replace('\t', '|');
        return ps;
    } } 
    /// <summary>
    /// Each prompt is translated at access time, so a language change shows on the next read.
    /// </summary>
    public string loginAfterPassPrompt   { get { return c("Login After Passed ESD Test"); }} 
    public string pinPrompt {get{ return c("Enter PIN"); }} 
    public string pinPromptNew {get{ return c("New PIN"); }} 
    }
}
