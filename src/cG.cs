/*
 * Gathers the program's shared helpers behind one object that other classes hold a reference to.
 * Every path property is built from appPath, which the constructor fixes from a start-up folder.
 * The file helpers resolve bare names against it, turn read failures into empty results and turn
 * write failures into a logged false. Marker files in appPath switch modes and are checked on
 * every access. Message boxes, list pickers and date text use the language object handed in by
 * _langSet, and host commands go through one runner that starts them without waiting for them to
 * finish.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace CALVETOR
{
    /// <summary>
    /// Global helpers: paths, files, time, strings, logging, ESD rules, message boxes, pickers and
    /// the device's host commands. new cG() touches nothing; paths come from the start-up path.
    /// </summary>
    public class cG
    {
        #region Enums
        /// <summary>
        /// logCode names the line type that logDiagComXi writes into the com log.
        /// </summary>
        public enum logCode { Send, Recv, Info, Error }
        public enum meColor { blue, gray, green, red, white }
        public enum testTypes { foot, footAndWrist, wrist }
        /// <summary>
        /// reboot and shutdown write the reason's name into the sys log before acting.
        /// </summary>
        public enum restartReason { AdminLang, AdminRestart, AdminSNEdit, AdminSetTime, FootPlate, NetPrefUpdateAll, NetReboot, NetShutdown, RestartNetSD, TimeReset, dtRestartNext, licKeyGet }
        public enum txSaveFrom { ac, adminlasttestset, clockin, clockout, cretreqac, cretreqesd, invalidid, loginafterpass, rcvdata, testcomplete }
        #endregion

        #region Constants
        /// <summary>
        /// esc and cr are one-character strings; trim strips them from text, and logDiagComXi shows
        /// them as &lt;ESC&gt; and &lt;CR&gt;.
        /// </summary>
        public string esc = ((char)27).ToString();
        public string cr = ((char)13).ToString();
        public string crlf = "\r\n";
        public string tab = "\t";
        public string eot = ((char)4).ToString();
        /// <summary>
        /// bTrue is the text "True", the form a bool takes when written with ToString, for
        /// comparing stored flags.
        /// </summary>
        public string bTrue = true.ToString();
        public Padding pad4 = new Padding(4);
        public Color colBlack = Color.Black, colBlue = Color.SteelBlue, colDarkRed = Color.DarkRed, colGhostWhite = Color.GhostWhite, colGray = Color.Gray;
        public Color colGreen = Color.Green, colHead = Color.LightSteelBlue, colLavender = Color.Lavender, colRed = Color.Red, colWhite = Color.White;
        public int mbTimeout = 30;
        #endregion

        public EventHandler _closeApp = null;
        public bool adminTOEna = false;
        public bool winComPortErrorShown = false;
        public bool encodeUsers = true;
        public DateTime dtAdminOverride = new DateTime();
        public string appVer = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        private cLang l = null;
        private string printer = "";

        /// <summary>
        /// The default uses Application.StartupPath, so a bare new cG() points every path at the
        /// running program's folder.
        /// </summary>
        public cG() : this(Application.StartupPath, "CALVETOR") { }
        public cG(string pStartupPath, string pAppName)
        {
            // Both separator kinds are trimmed before one is added, so "dir/" and "dir" both give
            // "dir/" on Linux and the path properties can append names directly.
            appPath = pStartupPath.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
        }
        /// <summary>
        /// Until this runs l is null: mb hands null to dlgMessageBox, and dtLang falls back to the
        /// untranslated month.
        /// </summary>
        public void _langSet(ref cLang pL) { l = pL; }

        #region Paths
        /// <summary>
        /// The path properties below are recomputed from this field on each read, so assigning
        /// appPath moves all of them at once.
        /// </summary>
        public string appPath = "";
        public string appPathUsers { get { return appPath + "users" + Path.DirectorySeparatorChar; } }
        public string appPathTxs { get { return appPath + "txs" + Path.DirectorySeparatorChar; } }
        public string appPathLogs { get { return appPath + "logs" + Path.DirectorySeparatorChar; } }
        public string appPathImages { get { return appPath + "images" + Path.DirectorySeparatorChar; } }
        public string appPathTxArchive { get { return appPath + "txarchive" + Path.DirectorySeparatorChar; } }
        public string appPathScreenCapture { get { return appPath + "screencapture" + Path.DirectorySeparatorChar; } }
        public string appFileET { get { return appPath + "et"; } }
        public string appFileTxLast { get { return appPath + "tx_last"; } }
        public string appFileTxLastDT { get { return appPath + "tx_lastdt"; } }
        public string appFileTxSync { get { return appPath + "tx_sync"; } }
        public string appFileTxCount { get { return appPath + "tx_count"; } }
        public string appFileIdSync { get { return appPath + "id_sync"; } }
        public string appFileIdSyncDelete { get { return appPath + "id_syncdelete"; } }
        public string appFileOpAC { get { return appPath + "op_ac"; } }
        public string appFileRestartNext { get { return appPath + "restart_next"; } }
        public string appFileSetupInfo { get { return appPath + "setup_info.txt"; } }
        public string appDisableMessageFile { get { return appPath + "disable_message.txt"; } }
        #endregion

        #region Flags
        /// <summary>
        /// Platform names such as Win32NT contain "win" while Unix does not; the Windows branches
        /// elsewhere are chosen by this test.
        /// </summary>
        public bool isWindows { get { return Environment.OSVersion.Platform.ToString().ToLower().Contains("win"); } }
        /// <summary>
        /// Each flag is a marker file in appPath, checked on every access, so creating or deleting
        /// the file changes behaviour without a restart.
        /// </summary>
        public bool appDev { get { return FileExists("dev"); } }
        public bool appDoc { get { return FileExists("doc"); } }
        public bool appDemo { get { return FileExists("t6demo"); } }
        public bool appDebug { get { return FileExists("debug"); } }
        public bool stp { get { return FileExists("stp"); } }
        public bool ipv6 { get { return new cIPV6().isIPV6; } }
        public string appDate { get { return File.GetLastWriteTime(System.Reflection.Assembly.GetExecutingAssembly().Location).ToString("yyyy-MM-dd"); } }
        /// <summary>
        /// The serial text lives in the "sn" file; reading trims it, and a missing file gives "".
        /// </summary>
        public string sn { get { return FileReadAllText("sn").Trim(); } set { FileWriteAllText("sn", value); } }
        public string sdInfo
        {
            get
            {
                // Gives "sdSize=<bytes>|sdFree=<bytes>|" for the volume that holds appPath, or ""
                // if the drive can't be read.
                try { DriveInfo d = new DriveInfo(Path.GetPathRoot(appPath)); return "sdSize=" + d.TotalSize + "|sdFree=" + d.AvailableFreeSpace + "|"; }
                catch { return ""; }
            }
        }
        #endregion

        #region Files
        // A name without a folder is taken from appPath.
        private string fp(string pFile) { return Path.Combine(appPath, pFile); }
        /// <summary>
        /// Path.Combine returns a rooted pFile unchanged, so both "sn" and appPath + "sn" reach the
        /// same file; any read error gives "" rather than an exception.
        /// </summary>
        public string FileReadAllText(string pFile) { try { return File.ReadAllText(fp(pFile)); } catch { return ""; } }
        /// <summary>
        /// Failure gives an empty array, so callers can loop over the result without a null check.
        /// </summary>
        public string[] FileReadAllLines(string pFile) { try { return File.ReadAllLines(fp(pFile)); } catch { return new string[] { }; } }
        public bool FileWriteAllText(string pFile, string pData)
        {
            // Unlike the readers, a failed write is logged to the err log with the file name
            // before false comes back.
            try { File.WriteAllText(fp(pFile), pData); return true; } catch (Exception ex) { logErr(ex, "cG.FileWriteAllText:" + pFile); return false; }
        }
        public void FileDelete(string pFile) { try { File.Delete(fp(pFile)); } catch { } }
        public bool FileExists(string pFile) { return File.Exists(fp(pFile)); }
        /// <summary>
        /// pExt is appended to "*", so ".txt" counts "*.txt"; a missing folder counts as 0.
        /// </summary>
        public int FileCount(string pDir, string pExt) { try { return Directory.GetFiles(pDir, "*" + pExt).Length; } catch { return 0; } }
        public bool dirExists(string pDir) { return Directory.Exists(pDir); }
        public bool dirCreate(string pDir) { try { Directory.CreateDirectory(pDir); return true; } catch { return false; } }
        public void dirDelete(string pDir) { try { Directory.Delete(pDir, true); } catch { } }
        public string[] dirFiles(string pDir) { try { return Directory.GetFiles(pDir); } catch { return new string[] { }; } }
        /// <summary>
        /// Only files directly in the trash folder are removed; subfolders stay.
        /// </summary>
        public void trashEnpty() { foreach (string f in dirFiles(appPath + "trash")) FileDelete(f); }
        /// <summary>
        /// Removes every daily counter file except today's, so the previous day's
        /// tx_today.&lt;yyMMdd&gt; goes once the date has changed.
        /// </summary>
        public void deleteOldTxTodayFiles() { foreach (string f in dirFiles(appPath).Where(x => Path.GetFileName(x).StartsWith("tx_today.") && x != txTodayFile)) FileDelete(f); }
        /// <summary>
        /// sync flushes written files to storage on the device; Windows takes no such step here.
        /// </summary>
        public void syncFiles() { if (!isWindows) run("sync", ""); }
        #endregion

        #region Encoding
        // Transaction and user files: the text's bytes turned by a fixed key and stored as Base64
        // behind a marker. Text without the marker is plain and dec hands it back unchanged.
        private const string encMark = "~E~";
        /// <summary>
        /// Each byte is XORed with 0x5A plus its index mod 7, so the key repeats every seven bytes
        /// (bytes 0 and 7 both use 0x5A). XOR undoes itself, which is why one routine serves both
        /// enc and dec; it changes the array it is given.
        /// </summary>
        private byte[] encTurn(byte[] pB) { for (int i = 0; i < pB.Length; i++) pB[i] ^= (byte)(0x5A + i % 7); return pB; }
        public string enc(string pS) { return encMark + Convert.ToBase64String(encTurn(Encoding.UTF8.GetBytes(pS))); }
        public string dec(string pS)
        {
            // Text without the marker is returned as is, so plain and encoded files are read
            // through the same call.
            if (!pS.StartsWith(encMark)) return pS;
            // Bad Base64 after the marker returns the input unchanged instead of throwing.
            try { return Encoding.UTF8.GetString(encTurn(Convert.FromBase64String(pS.Substring(encMark.Length)))); } catch { return pS; }
        }
        // Licence key text: the bytes of the text as one number written in base 34 (no I, no O).
        private const string b34 = "0123456789ABCDEFGHJKLMNPQRSTUVWXYZ";
        public string b34Encode(string pS)
        {
            // BigInteger reads bytes little-endian, so the UTF-8 bytes are reversed to make the
            // first character most significant. The appended 0 keeps the number positive when the
            // top byte is 0x80 or more.
            BigInteger n = new BigInteger(Encoding.UTF8.GetBytes(pS).Reverse().Concat(new byte[] { 0 }).ToArray());
            string r = "";
            // Each new digit is put in front, since the lowest digit is produced first. Example:
            // "A" is byte 65 = 1*34 + 31, giving "1X". An empty string leaves n at 0 and gives "".
            while (n > 0) { r = b34[(int)(n % 34)] + r; n /= 34; }
            return r;
        }
        public string b34Decode(string pS)
        {
            BigInteger n = 0;
            foreach (char c in pS.Trim().ToUpper()) { int i = b34.IndexOf(c); if (i < 0) return ""; n = n * 34 + i; }
            // ToByteArray is little-endian and may add a zero sign byte (128 gives 80 00);
            // reversing and then skipping leading zeros removes it. So 65 gives the single byte
            // 65, which is "A", and empty input gives n = 0, whose lone zero byte is skipped,
            // leaving "".
            byte[] b = n.ToByteArray().Reverse().SkipWhile(x => x == 0).ToArray();
            return Encoding.UTF8.GetString(b);
        }
        #endregion

        #region Time
        public DateTime dtNow { get { return DateTime.Now; } }
        public DateTime dtFirst = new DateTime(2000, 1, 1);
        public DateTime dtMax = new DateTime(2099, 12, 31, 23, 59, 59);
        public string dtDebug = "yyMMdd HH:mm:ss";
        public DateTime dt0000(DateTime pDT) { return pDT.Date; }
        /// <summary>
        /// The next day's midnight less one second gives 23:59:59 of the same date, the inclusive
        /// end of a day range.
        /// </summary>
        public DateTime dt2359(DateTime pDT) { return pDT.Date.AddDays(1).AddSeconds(-1); }
        public string dtToS(DateTime pDT) { return pDT.ToString("yyyyMMddHHmmss"); }
        public string dtyyyyMMddHHmmss(DateTime pDT) { return pDT.ToString("yyyyMMddHHmmss"); }
        public string dtdddyMdHms(DateTime pDT) { return pDT.ToString("ddd yyyy-MM-dd HH:mm:ss"); }
        /// <summary>
        /// Only the month abbreviation passes through the language object; day and year stay
        /// numeric.
        /// </summary>
        public string dtLang(DateTime pDT) { return pDT.ToString("dd-") + (l == null ? pDT.ToString("MMM") : l.c(pDT.ToString("MMM"))) + pDT.ToString("-yyyy"); }
        public DateTime sToDt(string pS)
        {
            DateTime dt;
            pS = pS.Trim();
            string[] fmts = { "yyMMddHHmmss", "yyyyMMddHHmmss", "yyyy-MM-dd HH:mm:ss" };
            // The exact formats use the invariant culture, so a 12-digit string is read as
            // yyMMddHHmmss and a 14-digit one as yyyyMMddHHmmss.
            if (DateTime.TryParseExact(pS, fmts, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt)) return dt;
            // Anything else falls back to a current-culture parse; failure gives DateTime.MinValue
            // rather than an exception, so callers test for that value.
            return DateTime.TryParse(pS, out dt) ? dt : DateTime.MinValue;
        }
        #endregion

        #region Strings
        /// <summary>
        /// Null, blank or non-numeric text, and numbers beyond the int range, all give 0.
        /// </summary>
        public int toInt(string pS) { int i; return int.TryParse((pS ?? "").Trim(), out i) ? i : 0; }
        /// <summary>
        /// Convert.ToInt32 rounds halves to even, so 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        public int toInt(double pD) { return Convert.ToInt32(pD); }
        /// <summary>
        /// These parse with the current culture, so the decimal separator follows the system
        /// settings; failure gives pDefault or 0.
        /// </summary>
        public float toFloat(string pS, float pDefault) { float f; return float.TryParse(pS, out f) ? f : pDefault; }
        public decimal toDec(string pS) { decimal d; return decimal.TryParse(pS, out d) ? d : 0; }
        /// <summary>
        /// ESC, CR and LF are removed anywhere in the text, not only at the ends, before ordinary
        /// whitespace is trimmed.
        /// </summary>
        public string trim(string pS) { return pS.Replace(esc, "").Replace(cr, "").Replace("\n", "").Trim(); }
        public string trimBegin(string pS, string pChars) { return pS.TrimStart(pChars.ToCharArray()); }
        public string left(string pS, int pN) { return pS.Length <= pN ? pS : pS.Substring(0, pN); }
        public string right(string pS, int pN) { return pS.Length <= pN ? pS : pS.Substring(pS.Length - pN); }
        public List<string> stringToList(string pS, string pSep) { return pS.Split(new string[] { pSep }, StringSplitOptions.RemoveEmptyEntries).ToList(); }
        public string getS(string pText, string pKey, string pDefault)
        {
            // Lines are key=value, and the first line whose trimmed key matches wins. Only the
            // text between the first and second '=' is returned. Example: "a=1\r\nb=2" with key
            // "b" gives "2", because the CR is trimmed away.
            foreach (string s in stringToList(pText, "\n")) { string[] kv = s.Split('='); if (kv.Length > 1 && kv[0].Trim() == pKey) return kv[1].Trim(); }
            return pDefault;
        }
        public string oStr(Enum pE) { return pE.ToString().ToLower(); }
        /// <summary>
        /// Empty text is rejected explicitly because All is true for an empty sequence.
        /// </summary>
        public bool isAlphaNum(string pS) { return pS != "" && pS.All(char.IsLetterOrDigit); }
        /// <summary>
        /// The four-part check is needed because IPAddress.TryParse also accepts short forms such
        /// as "10.1".
        /// </summary>
        public bool isIPValid(string pS) { IPAddress ip; return pS.Split('.').Length == 4 && IPAddress.TryParse(pS, out ip); }
        public string macToString(string pMac)
        {
            string m = pMac.Replace(":", "").Replace("-", "");
            // Separators are stripped and the rest is cut into pairs, so "001122AABBCC" and
            // "00-11-22-AA-BB-CC" both give "00:11:22:AA:BB:CC"; an odd last character is dropped.
            return string.Join(":", Enumerable.Range(0, m.Length / 2).Select(i => m.Substring(i * 2, 2)));
        }
        public string errLine(Exception pEx)
        {
            // Takes the throwing frame's line number, which reads "0" when the build carries no
            // line information, and "" when no frame is available.
            try { return new StackTrace(pEx, true).GetFrame(0).GetFileLineNumber().ToString(); } catch { return ""; }
        }
        #endregion

        #region Counters
        /// <summary>
        /// The date in the name makes the daily count start again at 0 each day without any reset
        /// step.
        /// </summary>
        private string txTodayFile { get { return appPath + "tx_today." + DateTime.Now.ToString("yyMMdd"); } }
        public string txMeter { get { return toInt(FileReadAllText(appFileTxCount)).ToString(); } }
        public string txCountToday { get { return toInt(FileReadAllText(txTodayFile)).ToString(); } }
        public void txMeterIncrement()
        {
            // Each counter is read, parsed and written back, and a missing file reads as 0, so the
            // first transaction writes "1" to both files.
            FileWriteAllText(appFileTxCount, (toInt(txMeter) + 1).ToString());
            FileWriteAllText(txTodayFile, (toInt(txCountToday) + 1).ToString());
        }
        #endregion

        #region Logging
        // Logs go to appPathLogs as SLPC.<yyMMdd>.<type>log, one line per entry.
        private void log(string pType, string pLine)
        {
            try
            {
                // The folder is created on each call, so logging still works after the logs folder
                // was removed; any logging failure is swallowed and never reaches the caller.
                Directory.CreateDirectory(appPathLogs);
                // A sys entry written at 09:05:00 lands in SLPC.<yyMMdd>.syslog as
                // "09:05:00<TAB>text".
                File.AppendAllText(appPathLogs + "SLPC." + DateTime.Now.ToString("yyMMdd") + "." + pType + "log", DateTime.Now.ToString("HH:mm:ss") + tab + pLine + crlf);
            }
            catch { }
        }
        public void logSys(string pS) { log("sys", pS); }
        public void logSys(string pS, object pFrom) { log("sys", (pFrom ?? "").ToString() + tab + pS); }
        public void logErr(Exception pEx, string pFrom) { log("err", pFrom + tab + pEx.Message); }
        public void logErr(string pS, string pFrom) { log("err", pFrom + tab + pS); }
        public void logErr(Exception pEx, string pLine, string pFrom) { log("err", pFrom + tab + pEx.Message + tab + "line " + pLine); }
        public void logEvent(object pFrom, string pEvent) { log("event", pFrom.GetType().Name + tab + pEvent); }
        public void logDiag(string pS) { log("diag", pS); }
        /// <summary>
        /// Writes only while the diagLogCom preference is set; control characters become tokens, so
        /// each frame stays on one readable line.
        /// </summary>
        public void logDiagComXi(logCode pCode, string pS, ref cPrefSLPXi pP) { if (pP.diagLogCom) log("com", pCode.ToString() + tab + pS.Replace(esc, "<ESC>").Replace(cr, "<CR>")); }
        // Touches are logged only while the "mlog" marker that diagLogTouch writes exists.
        public void logTouch(string pS) { if (FileExists("mlog")) log("touch", pS); }
        public string logDates(string pType)
        {
            string r = "";
            foreach (string f in dirFiles(appPathLogs).Select(Path.GetFileName).OrderBy(x => x))
                if (f.EndsWith("." + pType + "log")) r += f.Split('.')[1] + ",";
            return r;
        }
        #endregion

        #region Temperature / Humidity
        // The Xi "T" reply carries the sensor's raw 16-bit temperature and humidity readings (SHT1x).
        public decimal thGetTempCRaw(decimal pHi, decimal pLo) { return -40.1m + 0.01m * (pHi * 256 + pLo); }
        public decimal thGetTemperature(char pHi, char pLo, bool pFahrenheit)
        {
            // Example: hi 25 and lo 100 give raw 6500, so -40.1 + 65.00 = 24.9 °C, or 76.8 °F
            // after conversion and rounding to one place.
            decimal c = thGetTempCRaw(pHi, pLo);
            return Math.Round(pFahrenheit ? c * 9 / 5 + 32 : c, 1);
        }
        public decimal thGetHumidity(char pHi, char pLo, decimal pTempC)
        {
            decimal so = (decimal)pHi * 256 + pLo;
            // Raw humidity is a quadratic in the reading: for so = 1500 it is -2.0468 + 55.05 -
            // 3.589875 = 49.41.
            decimal rh = -2.0468m + 0.0367m * so - 0.0000015955m * so * so;
            // The temperature term adjusts readings taken away from 25 °C; at exactly 25 °C it
            // adds nothing, so the example stays at 49.41.
            rh = (pTempC - 25) * (0.01m + 0.00008m * so) + rh;
            // The result is clamped to 0–100 before rounding to a whole percent, so the example
            // gives 49.
            return Math.Round(Math.Max(0, Math.Min(100, rh)), 0);
        }
        #endregion

        #region ESD levels and requirements
        // Limit labels by level number; the foot plate variant "A" or "B" changes the low limits.
        public List<string> EsdLevelList(bool pWrist, bool pLow, string pFPVer)
        {
            if (!pLow) return pWrist ? new List<string> { "10 MΩ", "35 MΩ" } : new List<string> { "10 MΩ", "35 MΩ", "100 MΩ", "1 GΩ" };
            if (pFPVer.StartsWith("B")) return new List<string> { "100 KΩ", "200 KΩ" };
            if (!pWrist && pFPVer.StartsWith("A")) return new List<string> { "10 KΩ", "750 KΩ" };
            return new List<string> { "100 KΩ", "750 KΩ" };
        }
        public string nToEsdLevel(bool pWrist, bool pLow, string pN)
        {
            // The lookup uses no foot plate variant, so a low-range number maps into the "100
            // KΩ"/"750 KΩ" list. Non-numeric text reads as 0, and an index past the end gives "".
            List<string> ls = EsdLevelList(pWrist, pLow, "");
            int i = toInt(pN);
            return (i >= 0 && i < ls.Count) ? ls[i] : "";
        }
        public string EsdLevelToN(bool pWrist, bool pLow, string pLevel)
        {
            // Tries each variant's list in turn and returns the first index found. Example: wrist
            // low "200 KΩ" is missing from the first two lists and sits at index 1 of the "B"
            // list, giving "1"; an unknown label gives "0".
            foreach (string v in new string[] { "", "A", "B" })
            {
                int i = EsdLevelList(pWrist, pLow, v).IndexOf(pLevel);
                if (i >= 0) return i.ToString();
            }
            return "0";
        }
        // Requirement digits as cTX.reqToTestType reads them; "-1" turns an unknown ID away untested.
        private string[] esdReqs = { "None", "Wrist", "Foot", "Foot and Wrist", "Foot or Wrist", "Foot with Wrist Optional" };
        public string nToEsdReq(string pN)
        {
            // Non-numeric text reads as 0 and shows "None", while a number past the end of the
            // list is returned as it came.
            if (pN == "-1") return "Disabled";
            int i = toInt(pN);
            return (i >= 0 && i < esdReqs.Length) ? esdReqs[i] : pN;
        }
        /// <summary>
        /// Unknown text maps to "0" ("None"), because IndexOf's -1 is raised to 0.
        /// </summary>
        public string EsdReqStringToN(string pS) { return pS == "Disabled" ? "-1" : Math.Max(0, Array.IndexOf(esdReqs, pS)).ToString(); }
        public List<string> esdReqsListNoLogin { get { return esdReqs.ToList(); } }
        /// <summary>
        /// Disabled is placed first, so it heads the picker for unknown IDs.
        /// </summary>
        public List<string> esdReqsListUnknown { get { return new List<string> { "Disabled" }.Concat(esdReqs).ToList(); } }
        #endregion

        #region Message boxes
        public DialogResult mb(string pMsg) { return mb(pMsg, "", dlgMessageBox.mode.ok); }
        public DialogResult mb(string pMsg, string pTitle) { return mb(pMsg, pTitle, dlgMessageBox.mode.ok); }
        public DialogResult mb(string pMsg, dlgMessageBox.mode pMode) { return mb(pMsg, "", pMode); }
        /// <summary>
        /// The other overloads end here or in the colour overload below, each passing the shared
        /// language object to the dialog.
        /// </summary>
        public DialogResult mb(string pMsg, string pTitle, dlgMessageBox.mode pMode) { return new dlgMessageBox(pMsg, pTitle, pMode, ref l).ShowDialog(); }
        public DialogResult mb(string pMsg, string pTitle, dlgMessageBox.mode pMode, meColor pColor) { return new dlgMessageBox(pMsg, pTitle, pMode, ref l, pColor).ShowDialog(); }
        public DialogResult mbNoTimer(string pMsg, string pTitle) { return new dlgMessageBox(pMsg, pTitle, dlgMessageBox.mode.ok, ref l, false).ShowDialog(); }
        public DialogResult mbyesno(string pMsg, string pTitle) { return mb(pMsg, pTitle, dlgMessageBox.mode.yesno); }
        #endregion

        #region List pickers
        // Items are shown translated unless pLangNo; the untranslated item is returned. Cancel
        // returns pVal.
        public string getValue(ref dlgEditList pEL, ref cLang pL, string pVal, List<string> pList, string pTitle, Form pOwner, EventHandler pToReset, bool pLangNo = false, bool pSort = false)
        {
            // The list is copied so that sorting never reorders the caller's list.
            List<string> vs = pList.ToList();
            if (pSort) vs.Sort();
            // A ref parameter can't be used inside a lambda, so the language object is copied to a
            // local first; show stays index-aligned with vs, and an item from vs is what comes
            // back.
            cLang lg = pL;
            List<string> show = vs.Select(s => pLangNo || lg == null ? s : lg.c(s)).ToList();
            // The dialog is created once and then reused through the caller's ref variable.
            if (pEL == null) pEL = new dlgEditList();
            // pToReset is called once before showing, with its errors ignored, and is also handed
            // to the dialog.
            try { if (pToReset != null) pToReset(pOwner, EventArgs.Empty); } catch { }
            return pEL._show(pOwner, pTitle, pVal, vs, show, pToReset);
        }
        // The flag is set when the first item is chosen.
        public string getValueBool(ref dlgEditList pEL, ref cLang pL, string pVal, List<string> pList, string pTitle, Form pOwner, ref bool pFlag, EventHandler pToReset, bool pLangNo = false)
        {
            string r = getValue(ref pEL, ref pL, pVal, pList, pTitle, pOwner, pToReset, pLangNo);
            // The flag changes only when the returned value is one of the items, so a cancel that
            // returns a value outside the list leaves it as it was.
            if (pList.Contains(r)) pFlag = (r == pList[0]);
            return r;
        }
        public string getInt(ref dlgEditList pEL, ref cLang pL, string pVal, int pMin, int pMax, int pStep, string pTitle, Form pOwner, EventHandler pToReset, bool pSort = false)
        {
            List<string> ls = new List<string>();
            // pStep must be above zero or the loop never ends. Example: 0 to 10 with step 5 gives
            // "0", "5" and "10".
            for (int i = pMin; i <= pMax; i += pStep) ls.Add(i.ToString());
            // pLangNo is true, so the numbers are shown untranslated.
            return getValue(ref pEL, ref pL, pVal, ls, pTitle, pOwner, pToReset, true, pSort);
        }
        #endregion

        #region Controls and grids
        public List<Control> formControls(Form pF) { return ucControls(pF); }
        public List<Control> ucControls(Control pC)
        {
            List<Control> r = new List<Control>();
            // Depth first: each control is followed by all of its descendants before its next
            // sibling.
            foreach (Control c in pC.Controls) { r.Add(c); r.AddRange(ucControls(c)); }
            return r;
        }
        /// <summary>
        /// The cursor is hidden on the device but stays visible on Windows and whenever the dev
        /// marker exists.
        /// </summary>
        public void ch() { if (!isWindows && !appDev) Cursor.Hide(); }
        /// <summary>
        /// Moves the pointer to the 800×480 corner rather than hiding it, unless the dev marker
        /// exists.
        /// </summary>
        public void cursorHide(Cursor pC) { if (!appDev) Cursor.Position = new Point(800, 480); }
        public void dgFormat(DataGridView pDG, System.Data.DataTable pDT, Font pFont = null, Padding pPad = default(Padding))
        {
            // The table is bound first, then the grid is made read-only with no headers and no row
            // adding, deleting or resizing.
            pDG.DataSource = pDT;
            pDG.ColumnHeadersVisible = false; pDG.RowHeadersVisible = false;
            pDG.AllowUserToAddRows = false; pDG.AllowUserToDeleteRows = false; pDG.AllowUserToResizeRows = false;
            pDG.ReadOnly = true;
            if (pFont != null) pDG.DefaultCellStyle.Font = pFont;
            pDG.DefaultCellStyle.Padding = pPad;
        }
        /// <summary>
        /// Setting the template covers rows added later, and the loop covers rows already present.
        /// </summary>
        public void dgRowHeight(DataGridView pDG, int pH) { pDG.RowTemplate.Height = pH; foreach (DataGridViewRow r in pDG.Rows) r.Height = pH; }
        public void dgColWidth(DataGridView pDG, string pCol, int pW, bool pVisible) { pDG.Columns[pCol].Width = pW; pDG.Columns[pCol].Visible = pVisible; }
        public string dgColNames(DataGridView pDG, string pSep) { return string.Join(pSep, pDG.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)); }
        public void dgFillLastVisibleCol(DataGridView pDG)
        {
            // Mono's GetLastColumn finds no column, so the last visible one is looked up here.
            DataGridViewColumn c = pDG.Columns.Cast<DataGridViewColumn>().LastOrDefault(x => x.Visible);
            // Fill makes the last visible column take up the remaining width.
            if (c != null) c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
        #endregion

        #region Printing
        public string printString(cTX pTX, cPrefSLPXi pP, ref cLang pL)
        {
            // The chosen printer is kept in a field that print reads, so printString must run
            // before print for the preference to apply; otherwise the default printer is used.
            printer = pP.printer;
            // The optional 32-dash rule is placed at both the top and the bottom of the ticket.
            string dash = pP.printDashes ? new string('-', 32) + crlf : "";
            string s = dash;
            if (pP.printLoc) s += pP.locationName + crlf;
            if (pP.printName) s += pTX.op.lnf + crlf;
            if (pP.printTime) s += pL.dateTime(pTX.dt) + crlf;
            if (pP.printESDTest) s += pL.c("ESD") + " " + pL.c("Test") + ": " + pL.c(pTX.pfOverall.ToString()) + crlf;
            if (pP.printAnalog) s += pTX.printAnalogWrist + crlf + pTX.printAnalogLR + crlf;
            if (pP.printExpires) s += pL.c("Expires") + ": " + dtLang(pTX.op.etdt) + crlf;
            return s + dash;
        }
        public void print(string pS)
        {
            try
            {
                PrintDocument pd = new PrintDocument();
                if (printer != "") pd.PrinterSettings.PrinterName = printer;
                // The whole ticket is drawn on one page from the top-left corner in a fixed-width
                // font, so the columns line up.
                pd.PrintPage += (o, e) => e.Graphics.DrawString(pS, new Font("Courier New", 10), Brushes.Black, 0, 0);
                pd.Print();
            }
            catch (Exception ex) { logErr(ex, "cG.print"); }
        }
        #endregion

        #region Host actions
        // The device's own commands; on a machine without them stand-ins come first on PATH.
        private void run(string pCmd, string pArgs)
        {
            // With UseShellExecute off, the command is started directly from PATH and not waited
            // for, so only a failure to start is logged here, not a failure inside the command.
            try { Process.Start(new ProcessStartInfo(pCmd, pArgs) { UseShellExecute = false }); }
            catch (Exception ex) { logErr(ex, "cG.run:" + pCmd); }
        }
        public void reboot(restartReason pReason)
        {
            // The reason is logged before the command, since the program may not keep running long
            // afterwards.
            logSys("Reboot: " + pReason.ToString(), "cG");
            if (isWindows) run("shutdown", "/r /t 0"); else run("reboot", "");
        }
        public void shutdown(restartReason pReason)
        {
            logSys("Shutdown: " + pReason.ToString(), "cG");
            if (isWindows) run("shutdown", "/s /t 0"); else run("shutdown", "-h now");
        }
        public void timeSetCur(DateTime pDT)
        {
            logSys("Time set: " + dtToS(pDT), "cG");
            // hwclock -w runs only if date succeeded (&&), and it copies the new system time into
            // the hardware clock so the time holds across power-off.
            run("sh", "-c \"date -s '" + pDT.ToString("yyyy-MM-dd HH:mm:ss") + "' && hwclock -w\"");
        }
        [StructLayout(LayoutKind.Sequential)]
        private struct SYSTEMTIME { public short y, m, dow, d, h, mi, s, ms; }
        [DllImport("kernel32.dll")]
        private static extern bool SetLocalTime(ref SYSTEMTIME pST);
        public void timeSetCurWindows(DateTime pDT)
        {
            // Only the date and the time to the second are filled in; day of week and milliseconds
            // stay at 0.
            SYSTEMTIME st = new SYSTEMTIME { y = (short)pDT.Year, m = (short)pDT.Month, d = (short)pDT.Day, h = (short)pDT.Hour, mi = (short)pDT.Minute, s = (short)pDT.Second };
            SetLocalTime(ref st);
        }
        public void netServicesStart() { linuxSH("netservicesstart.sh"); }
        public void netServicesStop() { linuxSH("netservicesstop.sh"); }
        /// <summary>
        /// The script is run from appPath through sh, and only on non-Windows hosts.
        /// </summary>
        public void linuxSH(string pScript) { if (!isWindows) run("sh", appPath + pScript); }
        #endregion
    }
}
