/*
 * Holds an operator record built from a DataRow, parsed text or files in the users folder. Each
 * operator is stored as a .tid file named after uid2, holding "uid;uid2;key=value,..." text that
 * passes through g.enc when g.encodeUsers is set. A .uid file named after uid holds that uid2. The
 * lookup constructor and getUser resolve an id through these files and hand the text to parse;
 * save writes both files from uString. isESDPass judges the last test result held in estat and
 * etdt.
 */
using System;
using System.Data;
using System.IO;


namespace CALVETOR {
public class cOp { private cG g; private cLang l; private cPrefSLPXi p;
    public DateTime cert = new DateTime();
    public DateTime etdt = new DateTime();
    public DateTime pinex = new DateTime();
    public DateTime pwex = new DateTime();
    public bool admin = false;
    public string dept = "";
    public string eloc = "";
    public string email = "";
    public string ereq = "";
    public string ereqchoice = "";
    /// <summary>
    /// Hours a passing test stays valid; isESDPass subtracts g.toInt of this from the current time.
    /// </summary>
    public string eret = "0400";
    public string estat = "";
    public string fn = "";
    public string g1 = "";
    public string g2 = "";
    public bool keypad = true;
    public string ln = "";
    public string mn = "";
    public bool periodic = false;
    public string pin = "";
    public int pinretry = 0;
    public string pw = "";
    public string shift = "";
    public bool smock = false;
    public string sms = "";
    public string uid = "";
    public string uid2 = "";
    private string ufile = "";
    /// <summary>
    /// Each isESDPass read sets this to a translated status line plus the test time.
    /// </summary>
    public string _estatusMessage = "";
        public cOp(ref cG pG, ref cLang pL) { g = pG; l = pL; }
        /// <summary>
        /// A missing .uid or .tid file leaves every field at its default. With eIDType.uid, the
        /// pointer's content is taken as read and used as the uid2 file name; any other type looks
        /// up pID.tid directly.
        /// </summary>
        public cOp(ref cG pG, ref cLang pL, string pID, cOp.eIDType pIDType) { g = pG; l = pL;
                ufile = g.appPathUsers + pID + (pIDType == cOp.eIDType.uid? ".uid" : ".tid");
                if (!File.Exists(ufile)) { 
                } else {
                    if (pIDType == cOp.eIDType.uid) { uid2 = File.ReadAllText(ufile); ufile = g.appPathUsers + uid2 + ".tid"; }
                    if (!File.Exists(ufile)) { 
                    } else { parse(g.dec(File.ReadAllText(ufile))); }
                }
            }
    public string lnf {get {
        string s = ln + ", " + fn;
        if (mn != "") { s += " " + mn; }
        return s;
    }}
    public string fnf {get {
        // Two spaces separate first and last name. Trimming removes leading spaces when fn is
        // empty, so fn "" and ln "X" give "X".
        string s = fn + "  " + ln + (mn == "" ? "" : " " + mn);
        s = s.Trim(' ').Trim(',');
        return s;
    }}

    public bool isESDPass {get{
        DateTime dt = DateTime.Now;
        // A pass needs estat starting with P and a test time inside the retention window. With
        // eret worth 4 hours, a test 3 hours old passes, while one 5 hours old reports expired.
        bool pass = estat.StartsWith("P") && dt.AddHours(0 - g.toInt(eret)) < etdt;
        if (pass) {
            _estatusMessage = l.c("Pass Valid Until") + "\n" + l.dateTime(etdt);
            return true;
        } else if (estat.StartsWith("P")) {
            _estatusMessage = l.c("Last Test Expired") +"\n" + l.dateTime(etdt);
            return false;
        } else {
            _estatusMessage = l.c("Not Tested");
            return false;
        }
    }}
    public void setTXLast(cTX pTX) {
        // isESDPass counts this result as a pass only if its text starts with P.
        etdt = pTX.dt; estat = pTX.pfOverall.ToString();
    }
    /// <summary>
    /// Tries uid2's .tid first; failing that, it decodes the uid's pointer file to get uid2 and
    /// tries that .tid. If no file is found, no field changes.
    /// </summary>
    public void getUser() {
        ufile = g.appPathUsers + uid2 + ".tid";
        if (!File.Exists(ufile)) { 
            ufile = g.appPathUsers + uid + ".uid";
            if (!File.Exists(ufile)) { 
            } else {
                uid2 = g.dec(File.ReadAllText(ufile));
                ufile = g.appPathUsers + uid2 + ".tid";
            }
        }
        if (!File.Exists(ufile)) { 
        } else parse(g.dec(File.ReadAllText(ufile)));
    }
    public bool getUser(ref cPrefSLPXi pP, string pID) { p = pP;
                // The test-id file is tried only when loginTestID is set, and the user-id pointer
                // only while ufile is empty and loginUserID is set. True means a .tid was found
                // and parsed.
                if (p.loginTestID) {
                ufile = g.appPathUsers + pID + ".tid";
                if (!File.Exists(ufile)) { 
                    ufile = "";
                }}
                if (ufile == "" && p.loginUserID) {
                ufile = g.appPathUsers + pID + ".uid";
                if (!File.Exists(ufile)) { 
                    ufile = "";
                } else {
                    uid2 = g.dec(File.ReadAllText(ufile));
                    ufile = g.appPathUsers + uid2 + ".tid";
                    if (!File.Exists(ufile)) { ufile = ""; } 
                } }
                if (ufile != "") {
                  parse(g.dec(File.ReadAllText(ufile)));
                  return true;
                }
                return false;
    }
    /// <summary>
    /// Each column is read in its own try, so a missing column or null value just leaves that
    /// field's default. Columns not listed here are not read from the row.
    /// </summary>
    public cOp(ref cG pG, ref cLang pL, DataRow pR) { g = pG; l = pL;
        try {uid = pR.Field<string>("uid").ToString();} catch {}
        try {uid2 = pR.Field<string>("uid2").ToString();} catch { try {uid2 = pR.Field<string>("uid2").ToString();} catch {}}
        try {admin = pR.Field<string>("admin").ToString() == g.bTrue;} catch {}
        try {cert = g.sToDt(pR.Field<string>("cert"));} catch {}
        try {dept = pR.Field<string>("dept");} catch {}
        try {ereq = pR.Field<string>("ereq");} catch {}
        try {eret = pR.Field<string>("eret");} catch {}
        try {fn = pR.Field<string>("fn");} catch {}
        try {g1 = pR.Field<string>("g1");} catch {}
        try {g2 = pR.Field<string>("g2");} catch {}
        try {keypad = pR.Field<string>("keypad").ToString() == g.bTrue;} catch {}
        try {ln = pR.Field<string>("ln");} catch {}
        try {mn = pR.Field<string>("mn");} catch {}
        try {pin = pR.Field<string>("pin");} catch {}
        try {pinex = g.sToDt(pR.Field<string>("pinex"));} catch {}
        try {pinretry = g.toInt(pR.Field<string>("pinretry"));} catch {}
        try {shift = pR.Field<string>("shift");} catch {}
        try {smock = pR.Field<string>("smock").ToString() == g.bTrue;} catch {}
    }
    public cOp(ref cG pG, ref cLang pL, string pS) { g = pG; l = pL; parse(pS); }
    /// <summary>
    /// Text containing ';' must follow the uString layout, with the pairs in the third segment:
    /// "7;42;fn=A," parses "fn=A,". Fewer than three segments throws.
    /// </summary>
    public void parse(string pParms) { string parms = pParms; if (parms.Contains(";")) { parms = pParms.Split(';')[2]; }
        // Items without '=' are skipped, unknown keys are ignored and a repeated key keeps its
        // last value. Values cannot contain ',' or '=', since only the text up to the next
        // separator is kept.
        foreach (string ss in parms.Split(',')) { string[] sss = ss.Split('=');
          if (sss.Length > 1) {
            if (sss[0] == cOp.parm.admin.ToString())            { admin = sss[1] == g.bTrue; }
            if (sss[0] == cOp.parm.cert.ToString())             { cert = g.sToDt(sss[1]); }
            if (sss[0] == cOp.parm.dept.ToString())             { dept = sss[1]; }
            if (sss[0] == cOp.parm.eloc.ToString())             { eloc = sss[1]; }
            if (sss[0] == cOp.parm.email.ToString())            { email = sss[1]; }
            if (sss[0] == cOp.parm.ereq.ToString())             { ereq = sss[1]; }
            if (sss[0] == cOp.parm.eret.ToString())             { eret = sss[1]; }
            if (sss[0] == cOp.parm.estat.ToString())            { estat = sss[1]; }
            if (sss[0] == cOp.parm.etdt.ToString())             { etdt = g.sToDt(sss[1]); }
            if (sss[0] == cOp.parm.fn.ToString())               { fn = sss[1]; }
            if (sss[0] == cOp.parm.g1.ToString())               { g1 = sss[1]; }
            if (sss[0] == cOp.parm.g2.ToString())               { g2 = sss[1]; }
            if (sss[0] == cOp.parm.keypad.ToString())           { keypad = sss[1] == g.bTrue; }
            if (sss[0] == cOp.parm.ln.ToString())               { ln = sss[1]; }
            if (sss[0] == cOp.parm.mn.ToString())               { mn = sss[1]; }
            if (sss[0] == cOp.parm.periodic.ToString())         { periodic = sss[1] == g.bTrue; }
            if (sss[0] == cOp.parm.pin.ToString())              { pin = sss[1]; }
            if (sss[0] == cOp.parm.pinex.ToString())            { pinex = g.sToDt(sss[1]); }
            if (sss[0] == cOp.parm.pinretry.ToString())         { pinretry = g.toInt(sss[1]); }
            if (sss[0] == cOp.parm.pw.ToString())               { pw = sss[1]; }
            if (sss[0] == cOp.parm.pwex.ToString())             { pwex = g.sToDt(sss[1]); }
            if (sss[0] == cOp.parm.shift.ToString())            { shift = sss[1]; }
            if (sss[0] == cOp.parm.smock.ToString())            { smock = sss[1] == g.bTrue; }
            if (sss[0] == cOp.parm.sms.ToString())              { sms = sss[1]; }
            if (sss[0] == cOp.parm.uid.ToString())              { uid = sss[1]; }
            if (sss[0] == cOp.parm.uid2.ToString())             { uid2 = sss[1]; }
    }}}
    public string name { get {
        if (!File.Exists(g.appPathUsers + uid2 + ".tid")) {
            // '+' binds tighter than '==', so the test is true when fn and mn are both empty: ", "
            // + "" + " " + "" equals ",  ". In that case ln alone is returned.
            return ln == "" ? "Unknown ID" : ln + (",  "==", " + fn + " " + mn ?"":", " + fn + " " + mn);
        } else { if (ln == "" && fn == "") { return ""; } else return ln + ", " + fn + " " + (mn == "" ? "" : mn);
        }
    }}
    public bool isIDValid() {
        return File.Exists(fileID);
    }
    public bool isID2Valid() {
        return File.Exists(fileID2);
    }
    public string fileID { get {
        // The user id is kept whole, as save, the login and the server's useradd name the pointer.
        return g.appPathUsers + uid + ".uid";
    }}
    public string fileID2 { get {
        // For example, uid2 "0042" gives 42.tid.
        return g.appPathUsers + uid2.TrimStart('0') + ".tid"; //zero's truncted off, if UID is not entered, zero (not exists)
    }}
    public bool save(bool pLoginUIDOK) {
        // Fails only when the users folder is missing and cannot be created.
        if (!g.dirExists(g.appPathUsers)) { if (!g.dirCreate(g.appPathUsers)) { return false; } }
        g.FileWriteAllText(fileID2, g.encodeUsers ? g.enc(uString) : uString);
        if (!File.Exists(fileID2)) { g.logSys("1 err saving file:" + fileID2,"ccUser"); }

        // The pointer is written only when uid is set and the caller allows it. It holds uid2
        // without leading zeros, matching the name fileID2 uses.
        if (uid != "" & pLoginUIDOK) { g.FileWriteAllText(g.appPathUsers + uid + ".uid",uid2.TrimStart('0')); //strip zero's off for id value
            if (!File.Exists(g.appPathUsers + uid + ".uid")) { g.logSys("2 err saving file:" + g.appPathUsers + uid + ".uid","ccUser"); }
        }
        // Success means the .tid file exists after the write; a missing pointer file is only
        // logged.
        return File.Exists(fileID2);
    }
    public string uString { get {

        // uid and uid2 lead the string so that parse can skip the first two ';' segments and read
        // the key=value list after them.
        string s = uid + ";" + uid2 + ";";
        s += addVal(cOp.parm.admin,admin.ToString());
        s += addVal(cOp.parm.cert,g.dtToS(cert));
        s += addVal(cOp.parm.dept,dept);
        s += addVal(cOp.parm.email,email);
        s += addVal(cOp.parm.ereq,ereq);
        s += addVal(cOp.parm.eret,eret);
        s += addVal(cOp.parm.estat,estat);
        s += addVal(cOp.parm.etdt,g.dtToS(etdt));
        s += addVal(cOp.parm.fn,fn);
        s += addVal(cOp.parm.g1,g1);
        s += addVal(cOp.parm.g2,g2);
        s += addVal(cOp.parm.keypad,keypad.ToString());
        s += addVal(cOp.parm.ln,ln);
        s += addVal(cOp.parm.mn,mn);
        s += addVal(cOp.parm.periodic,periodic.ToString());
        s += addVal(cOp.parm.pin,pin);
        s += addVal(cOp.parm.pinex,g.dtToS(pinex));
        s += addVal(cOp.parm.pinretry,pinretry.ToString());
        s += addVal(cOp.parm.pw,pw);
        s += addVal(cOp.parm.pwex,g.dtToS(pwex));
        s += addVal(cOp.parm.shift,shift);
        s += addVal(cOp.parm.smock,smock.ToString());
        s += addVal(cOp.parm.sms,sms);
        s += addVal(cOp.parm.uid,uid);
        s += addVal(cOp.parm.uid2,uid2);
        return s; }}
    /// <summary>
    /// Each pair ends with ',', so the list ends with an empty item that parse skips because it
    /// lacks '='.
    /// </summary>
    private string addVal(cOp.parm pP,string pVal) { return pP.ToString() + "=" + pVal + ","; }
    private int toInt(string pS) { return Convert.ToInt32(pS); }
    /// <summary>
    /// Member names become the keys in stored text through ToString. Renaming one changes the file
    /// format and stops older files from supplying that field.
    /// </summary>
    private enum parm { admin,cert,dept,eloc,email,ereq,ereqchoice,eret,estat,etdt,fn,g1,g2,keypad,ln,mgr,mn,periodic,pin,pinex,pinretry,pw,pwex,shift,smock,sms,uid,uid2 }
    /// <summary>
    /// Any value other than uid selects the direct .tid lookup in the constructor.
    /// </summary>
    public enum eIDType { uid,uid2 }
}
}
