/*
 * Runs the admin menu: two grids list admin functions, and a click opens the matching sub-dialog
 * modally, owned by this form. Results go back to the host through the public EventHandler fields
 * and values such as _newDT and _ntp. lang fills two menu tables whose hidden columns keep each
 * row's enum name and English text, then loc lays out the grids and clear resets row heights and
 * selection. A 100 ms timer counts down to a deadline taken from p.adminTimeoutDT, which toReset
 * reloads, also when sub-dialogs raise _toReset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CALVETOR {
  public partial class dlgAdmin : Form {
    /// <summary>
    /// Shared app objects handed in by ref in the constructor and passed on to every sub-dialog.
    /// </summary>
    cG g; cPrefSLPXi p; cLang l; cDrive cd;
    List<DataGridView> dgs = new List<DataGridView>();
    /// <summary>
    /// The timer compares dtTimeout with g.dtNow on each tick, and tsTimeout holds the remaining
    /// time shown in lTO.
    /// </summary>
    Timer timerTimeout; DateTime dtTimeout; TimeSpan tsTimeout;
    /// <summary>
    /// A reused empty EventArgs for events raised from menuClick, which has no event args of its
    /// own to pass on.
    /// </summary>
    EventArgs ea = new EventArgs();
    public DateTime _newDT;
    /// <summary>
    /// Set by the host before the menu runs. _closeAdmin, _disable, _restart, _restartTOD,
    /// _relayTest and _setTime are invoked directly here, and the rest are only passed on to
    /// sub-dialogs.
    /// </summary>
    public EventHandler _closeAdmin, _disable, _restart, _restartTOD, _relayTest, _footPlateEnabled, _footPlateDisabled, _footPlateTest, _setRelay, _setTime, _setLanguage, _setSLPref;
    // dataTables
    DataSet1.menuDataTable dtL, dtR;
    // dlgAdmin Sub Forms
    dlgAdminDateTime dlgADT; dlgAdminDisable dlgAD; dlgAdminFootPlateTest dlgAFPT; dlgAdminLanguage dlgAL; dlgAdminNetwork dlgAN; dlgAdminOperationMode dlgOM; dlgAdminRelayTest dlgRT; dlgAdminStoredData dlgSD; dlgAdminSLStetup dlgASS; dlgAdminTempTimers dlgTV;
    /// <summary>
    /// Each sub-dialog is kept in a field so closeIt can shut whichever ones have been opened when
    /// the timeout expires.
    /// </summary>
    dlgAdminOAC dlgAOAC; dlgDiagLogs dlgDL; dlgAdminIDBadge dlgIDB; dlgAdminPortsPrintProx dlgAPPP; dlgAdminPrintTest dlgAPT; dlgAdminVersions dlgAV;
    // menu enum
    enum mitems { datetime, diaglogs, disable, footplatetest, idbadge, language, license, network, oac, opmode, portprinterprox, printtest, relay, storeddata, slsetup, timersvol, versions,
      none };

    // temp
    public bool _ntp = false;
    /// <summary>
    /// Copied from the relay test dialog just before _relayTest is raised, so the host can read the
    /// chosen time here.
    /// </summary>
    public string _relatTestTime = "1";
    /// <summary>
    /// Pixel height that clear applies to every row of both grids.
    /// </summary>
    int rowHeight = 50;

    /// <summary>
    /// The menu tables are created here but stay empty until lang runs in the Shown handler.
    /// </summary>
    public dlgAdmin(ref cG pG, ref cPrefSLPXi pP, ref cLang pL, ref cDrive pCD) {
      InitializeComponent(); g = pG; p = pP; if (g.appDev) { p.locationName = "Loc Name"; }; l = pL; cd = pCD;
      dgs = new List<DataGridView> { dgL, dgR };
      lIPMAC.Text = (p.netIPAddress == "") ? "IP " + l.c("Not Set") : ((p.netWiFi) ? " WiFi" : "Wired") + " - " + p.netIPAddress;
      if (p.netMac != "") { lIPMAC.Text += "\n  MAC - " + g.macToString(p.netMac); }
      lVer.Text = g.appVer;
      if (p.locationName != "") { lVer.Text += "\n" + p.locationName; }
      l.form(this);
      // In dev mode the form grows by the height of lTO so the countdown label fits below the
      // bottom panel.
      if (g.appDev) { lTO.Visible = true; this.Size = new System.Drawing.Size(800, this.Height + lTO.Height); }
      dtR = new DataSet1.menuDataTable(); dtL = new DataSet1.menuDataTable();
    } // dlgAdmin

    /// <summary>
    /// Each row holds the translated text, the enum name and the English source, in that column
    /// order. loc hides columns 1 and 2, and the click handlers read column 1.
    /// </summary>
    void menuAdd(string pEnglish, mitems pItem, DataSet1.menuDataTable pDT) {
      pDT.AddmenuRow(l.c(pEnglish), pItem.ToString(), pEnglish);
    } // menuAdd

    /// <summary>
    /// Clears and refills both menu tables, so it can run again after a language or mode change
    /// without leaving duplicate rows.
    /// </summary>
    void lang() {
      dtL.Clear(); dtR.Clear();
      btnClose.Text = l.c("Close");
      menuAdd("Date / Time", mitems.datetime, dtL);
      menuAdd("Diagnostic Logs", mitems.diaglogs, dtL);
      menuAdd("Disable", mitems.disable, dtL);
      menuAdd("Foot Plate Test", mitems.footplatetest, dtL);
      menuAdd("ID / Badge", mitems.idbadge, dtL);
      menuAdd("Language", mitems.language, dtL);
      menuAdd("Network", mitems.network, dtL);
      menuAdd("Operator Access Control", mitems.oac, dtL);
      menuAdd("Operation Mode", mitems.opmode, dtR);
      // Print Test is listed only when printing is enabled in preferences.
      if (p.print) { menuAdd("Print Test", mitems.printtest, dtR); }
      menuAdd(l.c("Ports") + " / " + l.c("Printer") + " / " + l.c("Prox"), mitems.portprinterprox, dtR);
      menuAdd("Relay Test", mitems.relay, dtR);
      menuAdd(l.c("Stored Data") + " / " + l.c("Counters"), mitems.storeddata, dtR);
      menuAdd("SmartLog Setup", mitems.slsetup, dtR);
      menuAdd(l.c("Temp / Timers"), mitems.timersvol, dtR);
      menuAdd(l.c("Versions"), mitems.versions, dtR);
      menuAdd("License", mitems.license, dtR);
      // After binding, each cell in column 0 is recomputed from the English text in column 2 and
      // sized to fit.
      g.dgFormat(dgL, dtL, lFont.Font, g.pad4); g.dgFormat(dgR, dtR, lFont.Font, g.pad4);
      foreach(DataGridView dgH in dgs) {
        // Inside this loop dgR names the row, hiding the right-hand grid field with the same name.
        foreach(DataGridViewRow dgR in dgH.Rows) {
          DataGridViewCell c = dgR.Cells[0];
          c.Value = l.c(dgR.Cells[2].Value.ToString());
          int cLen = c.Value.ToString().Length;
          // Text of 26 to 28 characters gets the smaller font; 29 or more gets the smallest font
          // and wraps; 25 or fewer keeps the grid font.
          if (cLen > 25 && cLen < 29) { c.Style.Font = lFontSmaller.Font; };
          if (cLen >= 29) { c.Style.Font = lFontSmallest.Font; c.Style.WrapMode = DataGridViewTriState.True; }
        } // foreach dgR
      } // foreach dgH
      loc();
    } // lang

    void dlgAdmin_Shown(object sender, EventArgs e) {
      lang(); loc();
      // The countdown starts only after the menu is built; toReset loads the first deadline before
      // the first tick.
      timerTimeout = new Timer(); timerTimeout.Tick += new EventHandler(timerTimeout_Tick); timerTimeout.Interval = 100; toReset(); timerTimeout.Start();
      loc();
      dgL.ReadOnly = true; dgR.ReadOnly = true;
    } // dlgAdmin_Shown

    void dlgAdmin_FormClosed(object sender, FormClosedEventArgs e) {
      // However the menu closes, its timeout stops, so no later tick raises _closeAdmin again.
      if (timerTimeout != null) { timerTimeout.Stop(); }
    } // dlgAdmin_FormClosed

    /// <summary>
    /// Pins the form to the screen origin and shows only the text column, which fills each 400 by
    /// 400 grid, with the grids placed at x 80 and x 450.
    /// </summary>
    void loc() {
      this.Location = new System.Drawing.Point(0, 0);
      foreach(DataGridView dgH in dgs) {
        dgH.Columns[2].Visible = false; dgH.Columns[1].Visible = false;
        dgH.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgH.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dgH.SelectionMode = DataGridViewSelectionMode.CellSelect;
        dgH.Size = new System.Drawing.Size(400, 400);
      } // foreach
      int colY = 10;
      dgL.Location = new System.Drawing.Point(80, colY); dgR.Location = new System.Drawing.Point(450, colY);      
      clear();
    } // loc

    /// <summary>
    /// Runs after clicks and on every paint, so no cell stays highlighted once a menu item has been
    /// handled.
    /// </summary>
    void clear() {
      foreach(DataGridView dgH in dgs) { g.dgRowHeight(dgH, rowHeight); dgH.ClearSelection(); dgH.Refresh();  }
    } // clear

    void closeIt() {
      if (dlgADT != null) { dlgADT.Close(); }
      if (dlgAD != null) { dlgAD.Close(); }
      if (dlgAFPT != null) { dlgAFPT.Close(); }
      if (dlgAL != null) { dlgAL.Close(); }
      if (dlgAN != null) { dlgAN.Close(); }
      if (dlgOM != null) { dlgOM.Close(); }
      if (dlgRT != null) { dlgRT.Close(); }
      // dlgASS gets both its own _close and Close, while dlgTV and dlgIDB are shut only through
      // _close.
      if (dlgASS != null) { dlgASS._close(); dlgASS.Close(); }
      if (dlgSD != null) { dlgSD.Close(); }
      if (dlgTV != null) { dlgTV._close(); }
      if (dlgAOAC != null) { dlgAOAC.Close(); }
      if (dlgDL != null) { dlgDL.Close(); }
      if (dlgIDB != null) { dlgIDB._close(); }
      if (dlgAPPP != null) { dlgAPPP.Close(); }
      if (dlgAPT != null) { dlgAPT.Close(); }
      if (dlgAV != null) { dlgAV.Close(); }
    } // closeIt

    void timerTimeout_Tick(object sender, EventArgs e) {
      // Remaining time is the deadline minus now, for example a deadline 30 s ahead shows 30.0 and
      // counts down by about 0.1 per tick.
      tsTimeout = new TimeSpan(dtTimeout.Ticks - g.dtNow.Ticks);
      lTO.Text = (g.appDoc) ? "60.0" : tsTimeout.TotalSeconds.ToString("0.0");
      // non doc mode returns to main form
      if (tsTimeout.TotalMilliseconds < 0) { timerTimeout.Stop(); if (g.appDoc) return; closeIt(); _closeAdmin.Invoke(this, e); }
      if (g.dtNow > dtTimeout) { timerTimeout.Stop(); DialogResult = DialogResult.Cancel; Close(); }
    } // timerTimeout_Tick

    /// <summary>
    /// Called before opening some sub-dialogs, after a cancelled one, and whenever a sub-dialog
    /// raises _toReset.
    /// </summary>
    void toReset() {
      dtTimeout = p.adminTimeoutDT;
      clear();
    } // toReset

    // event handlerts -------------------

    void eventTOReset(object sender, EventArgs e) {
      if (this.InvokeRequired) { EventHandler d = new EventHandler(eventTOReset); this.Invoke(d, new object[] { sender, e }); } // thread safe control update
      else { toReset(); }
    } // eventTOReset

    void eventRestartTOD(object sender, EventArgs e) {
      if (this.InvokeRequired) { EventHandler d = new EventHandler(eventRestartTOD); this.Invoke(d, new object[] { sender, e }); } // thread safe control update
      else { _restartTOD.Invoke(sender, e); }
    } // eventRestartTOD

    /// <summary>
    /// Raised by the disable dialog; the host is told first, then the menu closes itself.
    /// </summary>
    void eventDisable(object sender, EventArgs e) {
      if (this.InvokeRequired) { EventHandler d = new EventHandler(eventDisable); this.Invoke(d, new object[] { sender, e }); } // thread safe control update
      else { _disable.Invoke(this, e); this.Close(); }
    } // eventDisable

    void eventRelayTest(object sender, EventArgs e) {
      if (this.InvokeRequired) { EventHandler d = new EventHandler(eventRelayTest); this.Invoke(d, new object[] { sender, e }); } // thread safe control update
      else { _relatTestTime = dlgRT._relayTestTime; _relayTest.Invoke(this, e); }
    } // eventRelayTest

    /// <summary>
    /// Menu Click Events
    /// </summary>

    void btnDateTime_Click(object sender, EventArgs e) {
      // Wired only to the hidden lFont label's Click; the visible menu reaches the same steps
      // through the datetime case in menuClick.
      toReset();
      dlgADT = new dlgAdminDateTime(ref g, ref p, ref l);
      dlgADT._toReset += eventTOReset;
      if (dlgADT.ShowDialog(this) != DialogResult.OK) { toReset(); return; }
      // changed exit Admin Menu
      _ntp = dlgADT._ntp; _newDT = dlgADT._newDT;
      // _ntp and _newDT are set before _setTime is raised so the host's handler reads the new
      // values, and then the menu closes.
      _setTime.Invoke(this, e);
      this.Close();
    } // btnDateTime_Click

    /// <summary>
    /// Closing is left to the _closeAdmin handler; this method does not call Close itself.
    /// </summary>
    void btnClose_Click(object sender, EventArgs e) {
      _closeAdmin.Invoke(this, e);
    } // btnClose_Click

    void dgR_CellClick(object sender, DataGridViewCellEventArgs e) {
      clear();
      // RowIndex is -1 for a header click, which selects no menu item.
      if (e.RowIndex < 0) return;
      menuClick(dgR.Rows[e.RowIndex].Cells[1].Value.ToString());
      clear();
    } // dgR_CellClick

    void dgL_CellClick(object sender, DataGridViewCellEventArgs e) {
      clear();
      if (e.RowIndex < 0) return;
      menuClick(dgL.Rows[e.RowIndex].Cells[1].Value.ToString());
      clear();
    } // dgL_CellClick

    /// <summary>
    /// Most cases return early when the sub-dialog is not accepted, which skips the final clear; OK
    /// results then trigger follow-up events or a rebuild.
    /// </summary>
    void menuClick(string pMitem) {
      clear();
      mitems m = mitems.none;
      foreach(mitems item in Enum.GetValues(typeof(mitems))) { if (pMitem == item.ToString()) { m = item; break; } }
      switch (m) {
        case mitems.oac:
          toReset();
          dlgAOAC = new dlgAdminOAC(ref g, ref p, ref l);
          dlgAOAC._toReset += eventTOReset;
          if (dlgAOAC.ShowDialog(this) != DialogResult.OK) { toReset(); return; }
          break;
        case mitems.diaglogs:
          dlgDL = new dlgDiagLogs(ref g, ref p);
          if (dlgDL.ShowDialog(this) != DialogResult.OK) { toReset(); return; }
          break;
        case mitems.disable:
          toReset();
          dlgAD = new dlgAdminDisable(ref g, ref p, ref l);
          dlgAD._toReset += eventTOReset; dlgAD._disable += eventDisable;
          if (dlgAD.ShowDialog(this) != DialogResult.OK) { toReset(); return; }
          _disable.Invoke(this, ea);
          break;
        case mitems.datetime:
          toReset();
          dlgADT = new dlgAdminDateTime(ref g, ref p, ref l);
          dlgADT._toReset += eventTOReset;
          if (dlgADT.ShowDialog(this) != DialogResult.OK) { toReset(); return; }
          // changed exit Admin Menu
          _ntp = dlgADT._ntp; _newDT = dlgADT._newDT;
          _setTime.Invoke(this, ea);
          this.Close();
          break;
        case mitems.footplatetest:
          dlgAFPT = new dlgAdminFootPlateTest(ref g, ref p, ref l);
          dlgAFPT._footPlateDisabled += _footPlateDisabled;
          dlgAFPT._footPlateEnabled += _footPlateEnabled;
          dlgAFPT._footPlateTest += _footPlateTest;
          dlgAFPT._toReset += eventTOReset;
          if (dlgAFPT.ShowDialog(this) != DialogResult.OK) { return; }
          break;
        case mitems.idbadge:
          dlgIDB = new dlgAdminIDBadge(ref g, ref p, ref l);
          dlgIDB._toReset += eventTOReset;
          dlgIDB._restart += _restart;
          if (dlgIDB.ShowDialog(this) != DialogResult.OK) { return; }
          break;
        case mitems.language:
          dlgAL = new dlgAdminLanguage(ref g, ref p, ref l);
          dlgAL._setLanguage += _setLanguage;
          dlgAL._toReset += eventTOReset;
          if (dlgAL.ShowDialog(this) != DialogResult.OK) { return; }
          // Translates this form's own controls again and rebuilds both menus in the newly chosen
          // language.
          l.form(this); lang();
          break;
        case mitems.license:
          g.mb("ID = " + p.licSN + "\n" + "Licensed = " + p.licOK.ToString() + "\n" + "licKey=" + p.licKey + "\n" + "licKeySN=" + p.licKeySN, "License");
          break;
        case mitems.network:
          dlgAN = new dlgAdminNetwork(ref g, ref p, ref l);
          dlgAN._toReset += eventTOReset; dlgAN._restart += _restart.Invoke;
          if (dlgAN.ShowDialog(this) != DialogResult.OK) { return; }
          break;
        case mitems.opmode:
          dlgOM = new dlgAdminOperationMode(ref g, ref p, ref l);
          dlgOM._toReset += eventTOReset;
          if (dlgOM.ShowDialog(this) != DialogResult.OK) { return; }
          // Rebuilds both lists from current preferences, including the p.print check for the
          // Print Test row.
          lang();
          break;
        case mitems.portprinterprox:
          dlgAPPP = new dlgAdminPortsPrintProx(ref g, ref p, ref l);
          dlgAPPP._toReset += eventTOReset;
          if (dlgAPPP.ShowDialog(this) != DialogResult.OK) { return; }
          _restart.Invoke(this, ea);
          break;
        case mitems.printtest:
          // p is passed without ref here; on OK the settings are taken back through _getP and then
          // saved.
          dlgAPT = new dlgAdminPrintTest(ref g, p, ref l);
          if (dlgAPT.ShowDialog(this) != DialogResult.OK) { return; }
          dlgAPT._getP(ref p);
          p.save();
          break;
        case mitems.relay:
          dlgRT = new dlgAdminRelayTest(ref g, ref p, ref l);
          dlgRT._setRelay += _setRelay;
          dlgRT._toReset += eventTOReset;
          dlgRT._relayTest += eventRelayTest;
          if (dlgRT.ShowDialog(this) != DialogResult.OK) { return; }
          break;
        case mitems.storeddata:
          dlgSD = new dlgAdminStoredData(ref g, ref p, ref l);
          // The result of these two dialogs is ignored, so they end without further action.
          dlgSD.ShowDialog(this);
          break;
        case mitems.slsetup:
          dlgASS = new dlgAdminSLStetup(ref g, ref p, ref l);
          dlgASS._restart += _restart;
          dlgASS._setSLPref += _setSLPref;
          dlgASS._toReset += eventTOReset;
          if (dlgASS.ShowDialog(this) != DialogResult.OK) { return; }
          break;
        case mitems.timersvol:
          dlgTV = new dlgAdminTempTimers(ref g, ref p, ref l);
          dlgTV._restart += _restart;
          dlgTV._setSLPref += _setSLPref;
          dlgTV._toReset += eventTOReset;
          dlgTV._restartTOD += _restartTOD; // restart form for new time of day
          if (dlgTV.ShowDialog(this) != DialogResult.OK) { return; }
          break;
        case mitems.versions:
          dlgAV = new dlgAdminVersions(ref g, ref p, ref l);
          dlgAV.ShowDialog(this);
          break;
        default:
          break;
      } // switch
      clear();
    } // menuClick

    /// <summary>
    /// Every repaint resets row heights and clears any cell selection in both grids.
    /// </summary>
    private void dlgAdmin_Paint(object sender, PaintEventArgs e) {
      clear();
    }

    private void dlgAdmin_Click(object sender, EventArgs e) {
      clear();
    }

    private void lVer_Click(object sender, EventArgs e) {

    }
  } // partial dlgAdmin
} // CALVETOR
