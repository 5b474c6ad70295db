/*
 * Represents one transaction of type access control, ESD test, time clock, PIN change, admin login
 * or unknown ID, and converts it to the forms the rest of the program reads. Each of the four
 * constructors calls reset first, then fills fields from a cOp, from the live cPrefSLPXi readings
 * or from values passed in. setESD splits a raw ESD reply into flags and analog values.
 * setPFOverall or setV5 then derive pfOverall and the coded v5raw string. save writes the
 * transaction as comma-separated key=value text through g.enc and updates side files and the
 * operator record; parse reads text of that same form back. Read-only properties, txdt and
 * txexpand render the fields as pass/fail values, printable lines, table rows and a one-line
 * description.
 */
using System;
using System.Linq;

namespace CALVETOR
{
    /// <summary>
    /// Fields are public and read or changed by callers. After reset, most string fields hold "".
    /// op must be set by a constructor that takes a cOp, by setUser or by parse before setV5,
    /// setPFOverall, txexpand or save read op.uid, op.uid2 or op.pin.
    /// </summary>
    public class cTX
    {
        /// <summary>
        /// Shared helper used here for diagnostic and error logging, date formatting and parsing,
        /// paths, file writes, encoding and the transaction meter.
        /// </summary>
        private cG g;
        /// <summary>
        /// Translator; l.c wraps every user-facing label built by this class.
        /// </summary>
        public cLang l;
        /// <summary>
        /// Source of live values: last temperature and humidity, network IP, raw device reply,
        /// limit levels, unknown-login flag and login user ID. reset reads psx.netIPAddress, so psx
        /// must be assigned before reset runs, which every constructor does.
        /// </summary>
        private cPrefSLPXi psx;

        /// <summary>
        /// save writes idSource.ToString(), and sToIdSourceType lower-cases its input before
        /// comparing it with these names. The names must therefore stay all lowercase for a stored
        /// value to read back.
        /// </summary>
        public enum idSrources { none, keypad, barcode, hid, hid2, serial, serial2, extbarcode, exthid };
        /// <summary>
        /// parse decodes a stored overall value by its first letter only (C, H, L, N, P, T), so
        /// saved files depend on those initial letters. A stored name starting with any other
        /// letter leaves pfOverall unchanged on parse.
        /// </summary>
        public enum pfTypes { Cancel, High, Low, Pass, Fail, Timeout, None };
        /// <summary>
        /// Produced from requirement codes "1" to "5" by reqToTestType; it selects the branch that
        /// setPFOverall takes.
        /// </summary>
        public enum testTypes { foot, footAndWrist, footOrWrist, footWristOptional, wrist, none };
        /// <summary>
        /// save writes type.ToString() into the file and picks the file extension from it, and
        /// sToType matches these exact names on the way back, so renaming a member changes stored
        /// data.
        /// </summary>
        public enum txTypes { none, ac, adminlogin, esd, tc, pin, unknownid };

        /// <summary>
        /// Only logged by the constructors; save logs its own argument instead.
        /// </summary>
        public cG.txSaveFrom saveFrom;

        /// <summary>
        /// Full path set by save: g.appPathTxs, the dt stamp, then an extension chosen by type.
        /// </summary>
        public string file = "";
        public string fileAC = "";

        public cTX.txTypes type = cTX.txTypes.none;
        public cOp op;
        public DateTime dt;
        /// <summary>
        /// Payload that depends on type. For ac and tc it holds the raw device reply, and its first
        /// character drives setV5, txdt and txexpand. For unknownid it is "A" or "D". save replaces
        /// it for pin and for most ESD outcomes with ",key=value" pairs that start with a comma.
        /// </summary>
        public string dat = "";
        public string ip = "";
        /// <summary>
        /// Copied from psx.tempLast and psx.rhLast only by the first constructor; every other path
        /// leaves them "" from reset unless parse fills them.
        /// </summary>
        public string temp;
        public string rh;
        public cTX.idSrources idSource = cTX.idSrources.none;
        /// <summary>
        /// Short status text set by setV5 for esd, pin and adminlogin.
        /// </summary>
        public string result = "";
        /// <summary>
        /// ESD reply with "R", carriage returns and g.esc removed: four one-character flags, then
        /// four 4-character analog fields.
        /// </summary>
        public string xiraw = "";
        /// <summary>
        /// Result code string. Its prefix is dt as yyMMddHHmmss followed by op.uid2 padded with
        /// leading zeros to at least four characters; type- or outcome-specific codes are appended
        /// after it.
        /// </summary>
        public string v5raw = "";
        public cTX.pfTypes pfOverall = cTX.pfTypes.None;

        /// <summary>
        /// One-character test flags for wrist 1, wrist 2, left foot and right foot. "0" means
        /// untested, "1" low, "2" pass and "3" high, as read by txexpand and setPFOverall. The ""
        /// left by reset matches none of these.
        /// </summary>
        public string pfw1;
        public string pfw2;
        public string pfl;
        public string pfr;

        /// <summary>
        /// Requirement code copied from op.ereq. It is saved as eq, and txdt maps it through
        /// reqToTestType for the result label.
        /// </summary>
        public string esdReq = "";
        public cTX.testTypes testType = cTX.testTypes.none;

        /// <summary>
        /// Strings returned by cXiAnalog.getOhms for wrist 1, wrist 2, left foot and right foot, or
        /// the stored text after parse.
        /// </summary>
        public string a1;
        public string a2;
        public string al;
        public string ar;
        /// <summary>
        /// Copied from psx.levWL, levWH, levFL and levFH by setESD and written into the ESD save
        /// data; parse does not read them back.
        /// </summary>
        public string lwl;
        public string lwh;
        public string lfl;
        public string lfh;

        /// <summary>
        /// Builds a transaction from the current readings. reset must run first because it clears
        /// temp, rh and the test fields that the following lines fill. Requirement "7" is replaced
        /// by op.ereqchoice on the cOp object itself, so the caller's operator keeps the new value.
        /// Then ac and tc copy psx.raw into dat, unknownid stores psx.loginUnknown as "A" or "D",
        /// esd parses psx.raw through setESD, and ac, tc, pin and unknownid build v5raw through
        /// setV5.
        /// </summary>
        public cTX(cG pG, cPrefSLPXi pPSX, cLang pL, cOp pOp, cTX.idSrources pIDSource, cTX.txTypes pTxType, cG.txSaveFrom pFrom)
        {
            g = pG;
            l = pL;
            psx = pPSX;

            reset(pTxType);

            temp = psx.tempLast;
            rh = psx.rhLast;
            ip = psx.netIPAddress;

            type = pTxType;
            // op has to be in place before op.ereq is read on the next line.
            setUser(pOp);
            if (op.ereq == "7")
            {
                op.ereq = op.ereqchoice;
            }
            esdReq = op.ereq;
            idSource = pIDSource;
            switch (pTxType)
            {
                case txTypes.ac:
                    dat = psx.raw;
                    setV5(txTypes.ac);
                    break;
                case txTypes.esd:
                    // For "6" the test type follows the operator's choice while esdReq keeps the
                    // code "6".
                    string eq = op.ereq;
                    if (op.ereq == "6")
                    {
                        eq = op.ereqchoice;
                    }
                    testType = reqToTestType(eq);
                    // Passing None rather than Cancel or Timeout sends setESD down its parsing
                    // path, so psx.raw must hold a full reply.
                    setESD(psx.raw, cTX.pfTypes.None);
                    break;
                case txTypes.adminlogin:
                    break;
                case txTypes.none:
                    break;
                case txTypes.pin:
                    setV5(cTX.txTypes.pin);
                    break;
                case txTypes.tc:
                    dat = psx.raw;
                    setV5(txTypes.tc);
                    break;
                case txTypes.unknownid:
                    // The unknown-ID transaction records only whether the unknown login was
                    // accepted, and setV5 turns "A" into code 99 and anything else into 88.
                    dat = psx.loginUnknown ? "A" : "D";
                    setV5(cTX.txTypes.unknownid);
                    break;
            }
            saveFrom = pFrom;
            g.logDiag("txInit1:" + saveFrom.ToString());
        }
        /// <summary>
        /// Builds an empty transaction of type none with no operator; op stays null until parse or
        /// setUser assigns it.
        /// </summary>
        public cTX(ref cG pG, ref cPrefSLPXi pPSX, ref cLang pL, cG.txSaveFrom pFrom)
        {
            g = pG;
            psx = pPSX;
            l = pL;
            reset(cTX.txTypes.none);
            saveFrom = pFrom;
            g.logDiag("txInit2:" + saveFrom.ToString());
        }
        /// <summary>
        /// Rebuilds a transaction from a given operator, type, payload and time without live
        /// readings. temp and rh stay "" from reset, ip comes from reset, and no v5raw is computed,
        /// so save omits the v5raw key unless a caller sets it.
        /// </summary>
        public cTX(ref cG pG, ref cPrefSLPXi pPSX, cOp pOp, cTX.txTypes pType, string pData, DateTime pDT, cG.txSaveFrom pFrom)
        {
            g = pG;
            psx = pPSX;
            reset(cTX.txTypes.none);
            op = pOp;
            dt = pDT;
            dat = pData;
            idSource = cTX.idSrources.none;
            type = pType;
            saveFrom = pFrom;
            g.logDiag("txInit3:" + saveFrom.ToString());
            g.logDiag("op:" + op.uString);
            g.logDiag("dat:" + dat);
        }
        /// <summary>
        /// Starts a transaction for a known operator and ID source, with type none and the current
        /// time; type-specific fields are left for later calls.
        /// </summary>
        public cTX(ref cG pG, ref cPrefSLPXi pPSX, cOp pOp, cTX.idSrources pIDSource, cG.txSaveFrom pFrom)
        {
            g = pG;
            psx = pPSX;
            reset(cTX.txTypes.none);
            op = pOp;
            idSource = pIDSource;
            dt = DateTime.Now;
            ip = psx.netIPAddress;
            saveFrom = pFrom;
            g.logDiag("txInit4:" + saveFrom.ToString());
        }

        /// <summary>
        /// Combined wrist result. Pass when wrist 1 passed and wrist 2 passed or was untested;
        /// otherwise Fail if either flag is "1" or "3"; otherwise None. Example: pfw1 "2", pfw2 "3"
        /// is not a pass, and the "3" gives Fail. pfw1 "0", pfw2 "0" gives None.
        /// </summary>
        public cTX.pfTypes WPF
        {
            get
            {
                if ((pfw1 == "2" && pfw2 == "2") || (pfw1 == "2" && pfw2 == "0"))
                {
                    return pfTypes.Pass;
                }
                else if (pfw1 == "1" || pfw1 == "3" || pfw2 == "1" || pfw2 == "3")
                {
                    return pfTypes.Fail;
                }
                else
                {
                    return pfTypes.None;
                }
            }
        }
        /// <summary>
        /// Single-flag result for the left foot: "2" is Pass, "1" or "3" is Fail, and anything
        /// else, including "0" or the "" after reset, is None.
        /// </summary>
        public cTX.pfTypes LPF
        {
            get
            {
                if (pfl == "2")
                {
                    return pfTypes.Pass;
                }
                else if (pfl == "1" || pfl == "3")
                {
                    return pfTypes.Fail;
                }
                else
                {
                    return pfTypes.None;
                }
            }
        }
        /// <summary>
        /// Same mapping as LPF, applied to the right foot flag pfr.
        /// </summary>
        public cTX.pfTypes RPF
        {
            get
            {
                if (pfr == "2")
                {
                    return pfTypes.Pass;
                }
                else if (pfr == "1" || pfr == "3")
                {
                    return pfTypes.Fail;
                }
                else
                {
                    return pfTypes.None;
                }
            }
        }

        /// <summary>
        /// A translated name exists only for ac, esd and tc; every other type returns an
        /// untranslated "?".
        /// </summary>
        public string typeToString(cTX.txTypes pType)
        {
            switch (pType)
            {
                case cTX.txTypes.ac:
                    return l.c("Access Control");
                case cTX.txTypes.esd:
                    return l.c("ESD Test");
                case cTX.txTypes.tc:
                    return l.c("Time Clock");
                default:
                    return "?";
            }
        }
        /// <summary>
        /// Exact, case-sensitive comparison with the enum names as save writes them; any other text
        /// gives none.
        /// </summary>
        public cTX.txTypes sToType(string pS)
        {
            if (pS == cTX.txTypes.ac.ToString())
            {
                return cTX.txTypes.ac;
            }
            else if (pS == cTX.txTypes.adminlogin.ToString())
            {
                return cTX.txTypes.adminlogin;
            }
            else if (pS == cTX.txTypes.esd.ToString())
            {
                return cTX.txTypes.esd;
            }
            else if (pS == cTX.txTypes.pin.ToString())
            {
                return cTX.txTypes.pin;
            }
            else if (pS == cTX.txTypes.tc.ToString())
            {
                return cTX.txTypes.tc;
            }
            else if (pS == cTX.txTypes.unknownid.ToString())
            {
                return cTX.txTypes.unknownid;
            }
            else
            {
                return cTX.txTypes.none;
            }
        }
        /// <summary>
        /// Lower-cases the input first, so "HID" or "Hid" give hid. The comparisons are exact after
        /// that, so "hid2" does not match hid. pS must not be null.
        /// </summary>
        public cTX.idSrources sToIdSourceType(string pS)
        {
            pS = pS.ToLower();
            if (pS == cTX.idSrources.barcode.ToString())
            {
                return cTX.idSrources.barcode;
            }
            else if (pS == cTX.idSrources.hid.ToString())
            {
                return cTX.idSrources.hid;
            }
            else if (pS == cTX.idSrources.hid2.ToString())
            {
                return cTX.idSrources.hid2;
            }
            else if (pS == cTX.idSrources.keypad.ToString())
            {
                return cTX.idSrources.keypad;
            }
            else if (pS == cTX.idSrources.serial.ToString())
            {
                return cTX.idSrources.serial;
            }
            else if (pS == cTX.idSrources.serial2.ToString())
            {
                return cTX.idSrources.serial2;
            }
            else if (pS == cTX.idSrources.extbarcode.ToString())
            {
                return cTX.idSrources.extbarcode;
            }
            else if (pS == cTX.idSrources.exthid.ToString())
            {
                return cTX.idSrources.exthid;
            }
            else
            {
                return cTX.idSrources.none;
            }
        }
        /// <summary>
        /// Puts the transaction back to empty strings and None, sets type, and sets dt to now. op,
        /// testType, saveFrom and fileAC are not touched, so a reused object keeps its operator and
        /// test type.
        /// </summary>
        public void reset(cTX.txTypes pType)
        {
            dt = DateTime.Now;
            file = "";
            type = pType;
            dat = "";
            ip = psx.netIPAddress;
            temp = "";
            rh = "";
            idSource = cTX.idSrources.none;
            result = "";
            xiraw = "";
            v5raw = "";
            pfw1 = "";
            pfw2 = "";
            pfl = "";
            pfr = "";
            pfOverall = pfTypes.None;
            a1 = "";
            a2 = "";
            al = "";
            ar = "";
            lwl = "";
            lwh = "";
            lfl = "";
            lfh = "";
            esdReq = "";
        }
        /// <summary>
        /// Only stores the reference; the first constructor then reads, and may change, op.ereq on
        /// that same object.
        /// </summary>
        public void setUser(cOp pOp)
        {
            op = pOp;
        }
        /// <summary>
        /// For Cancel or Timeout no reply is parsed: the outcome is stored and setV5 builds the
        /// code from the flags as they stand. Any other pPFType parses pESDData, and its own value
        /// is then unused because setPFOverall derives pfOverall from the flags.
        /// </summary>
        public void setESD(string pESDData, cTX.pfTypes pPFType)
        {
            if (pPFType == pfTypes.Cancel || pPFType == pfTypes.Timeout)
            {
                pfOverall = pPFType;
                setV5(cTX.txTypes.esd);
            }
            else
            {
                cXiAnalog cXA = new cXiAnalog();
                // After removal, the reply needs at least 20 characters (four flags plus four
                // 4-character analog fields). A shorter reply makes Substring throw, and this
                // method does not catch it.
                xiraw = pESDData.Replace("R", "").Replace("\r", "").Replace(g.esc, "");
                pfw1 = xiraw.Substring(0, 1);
                pfw2 = xiraw.Substring(1, 1);
                pfl = xiraw.Substring(2, 1);
                pfr = xiraw.Substring(3, 1);
                // Both foot fields are converted with WristOrFoot.foot, while each wrist uses its
                // own channel value.
                a1 = cXA.getOhms(psx, xiraw.Substring(4, 4), cXiAnalog.WristOrFoot.wrist1);
                a2 = cXA.getOhms(psx, xiraw.Substring(8, 4), cXiAnalog.WristOrFoot.wrist2);
                al = cXA.getOhms(psx, xiraw.Substring(12, 4), cXiAnalog.WristOrFoot.foot);
                ar = cXA.getOhms(psx, xiraw.Substring(16, 4), cXiAnalog.WristOrFoot.foot);
                // The limits are copied at test time, so the saved record carries the levels that
                // applied when the reading was taken.
                lwl = psx.levWL;
                lwh = psx.levWH;
                lfh = psx.levFH;
                lfl = psx.levFL;

                // testType is taken again from op.ereq here, overriding what the constructor set;
                // a requirement with no test type of its own ("6") takes the operator's choice.
                esdReq = op.ereq;
                testType = reqToTestType(op.ereq);
                if (testType == testTypes.none)
                {
                    testType = reqToTestType(op.ereqchoice);
                }
                // setPFOverall rebuilds v5raw from its prefix and sets pfOverall, discarding any
                // earlier v5raw.
                setPFOverall();
            }
        }
        /// <summary>
        /// Reads comma-separated key=value pieces, the form save writes, into this object. Only the
        /// first two parts of each piece are used, so a value containing '=' or ',' is cut short.
        /// Keys with no case, such as lwl, lwh, lfl and lfh, are ignored. Because save writes the
        /// ESD and PIN fields as a dat value starting with a comma, "dat=" reads as empty and those
        /// fields arrive here as separate pieces such as e1=2 or pin=....
        /// </summary>
        public void parse(string pDat)
        {
            // A fresh cOp collects id1, id2, pin and pinex as the pieces are read.
            op = new cOp(ref g, ref l);
            string[] datas = pDat.Split(new Char[] { ',' });
            foreach (string d in datas)
            {
                string[] param = d.Split(new Char[] { '=' });
                switch (param[0])
                {
                    case "dt":
                        dt = g.sToDt(param[1]);
                        break;
                    case "type":
                        type = sToType(param[1]);
                        break;
                    case "id1":
                        op.uid = param[1];
                        break;
                    case "id2":
                        op.uid2 = param[1];
                        break;
                    case "ids":
                        idSource = sToIdSourceType(param[1]);
                        break;
                    case "ip":
                        ip = param[1];
                        break;
                    case "dat":
                        dat = param[1];
                        break;
                    case "pin":
                        op.pin = param[1];
                        break;
                    case "pinex":
                        op.pinex = g.sToDt(param[1]);
                        break;
                    case "a1":
                        a1 = param[1];
                        break;
                    case "a2":
                        a2 = param[1];
                        break;
                    case "al":
                        al = param[1];
                        break;
                    case "ar":
                        ar = param[1];
                        break;
                    case "e1":
                        pfw1 = param[1];
                        break;
                    case "e2":
                        pfw2 = param[1];
                        break;
                    case "el":
                        pfl = param[1];
                        break;
                    case "er":
                        pfr = param[1];
                        break;
                    case "eq":
                        esdReq = param[1];
                        break;
                    case "v5raw":
                        v5raw = param[1];
                        break;
                    case "xiraw":
                        xiraw = param[1];
                        break;
                    case "temp":
                        temp = param[1];
                        break;
                    case "rh":
                        rh = param[1];
                        break;
                    case "overall":
                        // Only the first letter of the stored name is used; for example "Pass"
                        // gives P and then Pass. Any other first letter leaves pfOverall
                        // unchanged, and an empty value makes Substring throw.
                        string o = param[1].Substring(0, 1);
                        if (o == "C")
                        {
                            pfOverall = pfTypes.Cancel;
                        }
                        if (o == "H")
                        {
                            pfOverall = pfTypes.High;
                        }
                        if (o == "L")
                        {
                            pfOverall = pfTypes.Low;
                        }
                        if (o == "N")
                        {
                            pfOverall = pfTypes.None;
                        }
                        if (o == "P")
                        {
                            pfOverall = pfTypes.Pass;
                        }
                        if (o == "T")
                        {
                            pfOverall = pfTypes.Timeout;
                        }
                        break;
                }
            }
            // After all pieces are read, op is replaced by a new cOp built from the parsed uid2
            // with eIDType.uid2. The uid, pin and pinex read above survive only as far as that
            // constructor supplies them.
            op = new cOp(ref g, ref l, op.uid2, cOp.eIDType.uid2);
            // An empty uid becomes "U". txexpand hides this marker, and save treats it as having
            // no user record to update.
            if (op.uid == "")
            {
                op.uid = "U";
            }
        }
        /// <summary>
        /// Builds v5raw, then "#", then colon-separated wrist 1, wrist 2, left and right analog
        /// values with N for an untested channel, then temperature and humidity. An untested wrist
        /// 1 gives N for both wrists whatever pfw2 holds. Example: v5raw "V", pfw1 "2", a1 "X1",
        /// pfw2 "0", pfl "0", pfr "2", ar "XR", temp "23°", rh "40" gives "V#X1:N:N:XR:23:40".
        /// </summary>
        public string txATH
        {
            get
            {
                string ret = v5raw + "#";
                if (pfw1 =="0")
                {
                    ret += "N:N:";
                }
                else
                {
                    ret += a1 + ":";
                    ret += pfw2 == "0" ? "N:" : a2 + ":";
                }
                ret += pfl == "0" ? "N:" : al + ":";
                ret += pfr == "0" ? "N:" : ar + ":";
                // The degree sign becomes a space and Trim removes it only when it sits at an end,
                // so "23°" becomes "23".
                ret += temp.Replace("°", " ").Trim() + ":" + rh;
                return ret;
            }
        }
        
        /// <summary>
        /// Shows each wire's value with spaces removed, or "---" when its flag is "0". Any
        /// exception returns an empty string.
        /// </summary>
        public string printAnalogWrist
        {
            get
            {
                try
                {
                    return l.c("Wire") + "1 " + (pfw1 != "0" ? a1.Replace(" ", "") : "---") + ", " + l.c("Wire") + "2 " + (pfw2 != "0" ? a2.Replace(" ", "") : "---");
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Same layout for the left and right foot; unlike printAnalogWrist it has no exception
        /// handler.
        /// </summary>
        public string printAnalogLR
        {
            get
            {
                return l.c("Left") + " " + (pfl != "0" ? al.Replace(" ", "") : "---") + ", " + l.c("Right") + " " + (pfr != "0" ? ar.Replace(" ", "") : "---");
            }
        }

        /// <summary>
        /// Maps requirement codes "1" to "5". "0" and any other text, including "6", "7" and "",
        /// give none, which is why callers fall back to op.ereqchoice for those codes.
        /// </summary>
        public cTX.testTypes reqToTestType(string pReq)
        {
            switch (pReq)
            {
                case "0":
                    return cTX.testTypes.none;
                case "1":
                    return cTX.testTypes.wrist;
                case "2":
                    return cTX.testTypes.foot;
                case "3":
                    return cTX.testTypes.footAndWrist;
                case "4":
                    return cTX.testTypes.footOrWrist;
                case "5":
                    return cTX.testTypes.footWristOptional;
                default:
                    return cTX.testTypes.none;
            }
        }
        /// <summary>
        /// Returns a translated label; none falls to the default and returns the untranslated enum
        /// name.
        /// </summary>
        public string ttToS(cTX.testTypes pTT)
        {
            switch (pTT)
            {
                case testTypes.foot:
                    return l.c("Foot");
                case testTypes.footAndWrist:
                    return l.c("Foot") + " " + l.c("and") + " " + l.c("Wrist");
                case testTypes.footOrWrist:
                    return l.c("Foot") + " " + l.c("or") + " " + l.c("Wrist");
                case testTypes.footWristOptional:
                    return l.c("Foot with Wrist Optional");
                case testTypes.wrist:
                    return l.c("Wrist");
                default:
                    return pTT.ToString();
            }
        }
        /// <summary>
        /// Adds label/value rows for the last transaction to pDT. Returns the translated caption
        /// "Last Test" for esd and "" otherwise. Name, mode and time rows come first. ac then adds
        /// a result row from the first character of dat; esd adds the requirement with the overall
        /// outcome and the four analog values. tc and unknownid add nothing more.
        /// </summary>
        public string txdt(DataSet1.lasttxDataTable pDT)
        {
            string expl = "";

            add(pDT, l.c("Name"), op.lnf);
            add(pDT, l.c("Operation Mode"), typeToString(type));
            add(pDT, l.c("Time"), g.dtdddyMdHms(dt));
            switch (type)
            {
                case txTypes.ac:
                    // dat must have at least one character here; an unrecognised first character
                    // adds no result row, and "C" is followed by the rest of dat as the code.
                    switch (dat.Substring(0, 1))
                    {
                        case "A":
                            add(pDT, "Result", "Access Granted");
                            break;
                        case "D":
                            add(pDT, "Result", "Access Denied");
                            break;
                        case "C":
                            add(pDT, "Result", l.c("Access Code") + dat.Substring(1, dat.Length - 1));
                            break;
                    }
                    break;
                case txTypes.esd:
                    expl = l.c("Last Test");
                    // The label comes from esdReq, not testType. Example: esdReq "3" gives the
                    // Foot and Wrist label, then " - " and an outcome name such as Pass; esdReq
                    // "6" gives "none".
                    add(pDT, l.c("Result"), ttToS(reqToTestType(esdReq)) + " - " + pfOverall.ToString());
                    var wrists = l.c("Analog") + "  " + l.c("Wrist") + "1, 2";
                    add(pDT, wrists, a1 + ", " + a2);
                    var lr = l.c("Analog") + "  " + l.c("Left") + ", " + l.c("Right");
                    add(pDT, lr, al + ", " + ar);
                    break;
                case txTypes.tc:
                    break;
                case txTypes.unknownid:
                    break;
            }

            return expl;

        }
        /// <summary>
        /// Both columns pass through l.c before the row is added.
        /// </summary>
        private void add(DataSet1.lasttxDataTable pDT, string pS1, string pS2)
        {
            pDT.AddlasttxRow(l.c(pS1), l.c(pS2));
        }

        /// <summary>
        /// One-line description: time, type text, user and badge IDs, ID source, IP and PIN, plus
        /// for ESD the overall result and per-channel details. The whole build sits in a try, so an
        /// exception, for example from a null op, returns the text built so far instead of
        /// throwing.
        /// </summary>
        public string txexpand
        {
            get
            {
                string pf = "";
                string ret = "";
                try
                {
                    ret = ret + "Time=" + dt.ToString("yyyy-MM-dd HH:mm:ss");
                    ret = ret + ", TX Type=";
                    switch (type)
                    {
                        case cTX.txTypes.ac:
                            // For ac the first character of dat selects the text; any other
                            // character prints the whole dat after "AC=".
                            switch (dat.Substring(0, 1))
                            {
                                case "A":
                                    ret = ret + "ACCESS GRANTED";
                                    break;
                                case "D":
                                    ret = ret + "ACCESS DENIED";
                                    break;
                                case "C":
                                    ret = ret + "ACCESS CODE: " + dat.Substring(1, dat.Length - 1);
                                    break;
                                default:
                                    ret = ret + "AC=" + dat;
                                    break;
                            }
                            break;
                        case cTX.txTypes.adminlogin:
                            ret = ret + "ADMIN LOGIN";
                            break;
                        case cTX.txTypes.esd:
                            ret = ret + "ESD " + esdReq;
                            break;
                        case cTX.txTypes.pin:
                            ret = ret + "PIN CHANGE";
                            break;
                        case cTX.txTypes.tc:
                            // The inner try keeps an empty dat from ending the description: dat[0]
                            // throws, the type text stays blank and the remaining fields are still
                            // appended. Unmatched letters also add no text.
                            try
                            {
                                string tc1 = dat[0].ToString() ?? "";
                                switch (tc1)
                                {
                                    case "I":
                                        ret = ret + "CLOCK IN";
                                        break;
                                    case "O":
                                        ret = ret + "CLOCK OUT";
                                        break;
                                    case "D":
                                        ret = ret + "ACCESS DENIED";
                                        break;
                                    case "C":
                                        ret = ret + "CLOCK IN";
                                        break;
                                    case "T":
                                        ret = ret + "TIME CLOCK TIMEOUT";
                                        break;
                                    case "X":
                                        ret = ret + "TIME CLOCK CANCELED";
                                        break;
                                }

                            }
                            catch { }
                            break;
                        case cTX.txTypes.unknownid:
                            ret = ret + "UNKNOWN ID";
                            break;
                    }
                    // User IDs starting with U in any case, such as the "U" that parse sets for an
                    // empty uid, are left out; the badge ID is written either way.
                    if (!op.uid.ToUpper().StartsWith("U"))
                    {
                        ret = ret + ", User ID=" + op.uid;
                    }
                    ret = ret + ", Badge ID=" + op.uid2;
                    ret = ret + ", ID Source=" + idSource.ToString().ToUpper();
                    ret = ret + ", IP=" + ip;
                    ret = ret + ", PIN=" + op.pin;
                    if (type == cTX.txTypes.esd)
                    {
                        ret = ret + ", Overall=" + pfOverall.ToString().ToUpper();
                        // Per-channel details are added only for a measured outcome; Cancel,
                        // Timeout and None show just the overall value.
                        if (pfOverall != pfTypes.Cancel && pfOverall != pfTypes.Timeout && pfOverall != pfTypes.None)
                        {
                            // Each flag reads "1" as Low, "2" as Pass, "3" as High and anything
                            // else as No Test, with the analog value in parentheses unless the
                            // flag is "0". Example: pfw1 "3", a1 "X" gives "Wrist 1=HIGH ( X )";
                            // pfl "0" gives "Left=NO TEST".
                            pf = (pfw1 == "1" ? "Low" : pfw1 == "2" ? "Pass" : pfw1 == "3" ? "High" : "No Test");
                            ret = ret + ", Wrist 1=" + (pf + (pfw1 != "0" ? " ( " + a1 + " )" : "")).ToUpper();
                            pf = (pfw2 == "1" ? "Low" : pfw2 == "2" ? "Pass" : pfw2 == "3" ? "High" : "No Test");
                            ret = ret + ", Wrist 2=" + (pf + (pfw2 != "0" ? " ( " + a2 + " )" : "")).ToUpper();
                            pf = (pfl == "1" ? "Low" : pfl == "2" ? "Pass" : pfl == "3" ? "High" : "No Test");
                            ret = ret + ", Left=" + (pf + (pfl != "0" ? " ( " + al + " )" : "")).ToUpper();
                            pf = (pfr == "1" ? "Low" : pfr == "2" ? "Pass" : pfr == "3" ? "High" : "No Test");
                            ret = ret + ", Right=" + (pf + (pfr != "0" ? " ( " + ar + " )" : "")).ToUpper();
                            ret = ret + ", Xi Raw=" + xiraw;
                            ret = ret + ", Temp=" + temp;
                            ret = ret + ", Humidity=" + rh;
                        }
                    }
                }
                catch { }
                return ret;
            }
        }
        /// <summary>
        /// Rebuilds v5raw for an ESD test and sets pfOverall from the flags according to testType.
        /// The prefix is dt as yyMMddHHmmss followed by op.uid2 left-padded with zeros to four
        /// characters; longer IDs are kept whole. Example: uid2 "57" gives l = 2 and "0057", and
        /// uid2 "123456" gives l = 0. The local l shadows the cLang field l inside this method.
        /// </summary>
        public void setPFOverall()
        {
            int l = op.uid2.Length >= 4 ? 0 : 4 - op.uid2.Length;
            v5raw = dt.ToString("yyMMddHHmmss") + "".PadLeft(l, '0') + op.uid2;
            // There is no case for none, so a testType of none appends nothing and leaves
            // pfOverall as it was.
            switch (testType)
            {
                case testTypes.wrist:
                    // An untested wrist 1 gives 00/None; wrist 2 is judged only after wrist 1
                    // passes, so a failed wrist 1 sets the code alone.
                    if (pfw1 == "0")
                    {
                        v5raw = v5raw + "00"; //N/N
                        pfOverall = cTX.pfTypes.None;
                    }
                    if (pfw1 == "2" && (pfw2 == "2" || pfw2 == "0"))
                    {
                        v5raw = v5raw + "11"; //P/P
                        pfOverall = cTX.pfTypes.Pass;
                    }
                    else if (pfw1 == "2")
                    {
                        if (pfw2 == "1")
                        {
                            v5raw = v5raw + "33"; //L/L
                            pfOverall = cTX.pfTypes.Low;
                        }
                        if (pfw2 == "3")
                        { //H/H
                            v5raw = v5raw + "22";
                            pfOverall = cTX.pfTypes.High;
                        }
                    }
                    if (pfw1 == "1")
                    {
                        v5raw = v5raw + "33"; //L/L
                        pfOverall = cTX.pfTypes.Low;
                    }
                    if (pfw1 == "3")
                    {
                        v5raw = v5raw + "22"; //H/H
                        pfOverall = cTX.pfTypes.High;
                    }
                    break;
                // Only the left flag decides whether the foot was tested. If the left passed, the
                // right flag decides between Pass, Low and High; otherwise the left's own Low or
                // High sets the code. Example: pfl "2", pfr "1" appends "43" with Low, and pfl "3"
                // appends "42" with High whatever pfr holds.
                case testTypes.foot:
                    if (pfl == "0")
                    {
                        v5raw = v5raw + "00"; //N/N
                        pfOverall = cTX.pfTypes.None;
                        break;
                    }//43=L/L  42=H/H  41=P/P  00=N/N
                    if (pfl == "2" && pfr == "2")
                    {
                        v5raw = v5raw + "41"; //P/P
                        pfOverall = cTX.pfTypes.Pass;
                        break;
                    }
                    if (pfl == "2" && pfr == "1")
                    {
                        v5raw = v5raw + "43"; //L/L
                        pfOverall = cTX.pfTypes.Low;
                        break;
                    }
                    if (pfl == "2" && pfr == "3")
                    {
                        v5raw = v5raw + "42"; //H/H
                        pfOverall = cTX.pfTypes.High;
                        break;
                    }
                    if (pfl == "1")
                    {
                        v5raw = v5raw + "43"; //L/L
                        pfOverall = cTX.pfTypes.Low;
                        break;
                    }
                    if (pfl == "3")
                    {
                        v5raw = v5raw + "42"; //H/H
                        pfOverall = cTX.pfTypes.High;
                    }
                    break;
                // Wrist 1 must be tested: if it is not, the result is "00" and None whatever the
                // feet show. "55" needs the wrists to pass (wrist 2 may be untested) and both feet
                // to pass. A failing wrist sets "33" or "22" before the feet are looked at.
                // Example: pfw1 "2", pfw2 "0", pfl "2", pfr "1" appends "57" with Low. Passing
                // wrists with feet that are neither pass, low nor high append nothing.
                case testTypes.footAndWrist:
                    //00 N/N              55 P/P
                    //42 H/H              56 H/N
                    //41 P/P              57 L/N
                    //43 L/L              42 H/H
                    //42 H/H              41 P/P
                    //33 L/L              43 L/L
                    //22 H/H
                    //11 P/P
                    if (pfw1 == "0")
                    {
                        v5raw = v5raw + "00";
                        pfOverall = pfTypes.None;
                        break;
                    }
                    if (pfw1 == "2" && (pfw2 == "2" || pfw2 == "0") && pfl == "2" && pfr == "2")
                    {
                        pfOverall = pfTypes.Pass;
                        v5raw = v5raw + "55";
                        break;
                    }
                    if (pfw1 == "1")
                    {
                        pfOverall = pfTypes.Low;
                        v5raw = v5raw + "33";
                        break;
                    }
                    if (pfw1 == "3")
                    {
                        pfOverall = pfTypes.High;
                        v5raw = v5raw + "22";
                        break;
                    }
                    if (pfw1 == "2")
                    {
                        if (pfw2 == "1")
                        {
                            pfOverall = pfTypes.Low;
                            v5raw = v5raw + "33";
                            break;
                        }
                        if (pfw2 == "3")
                        {
                            pfOverall = pfTypes.High;
                            v5raw = v5raw + "22";
                            break;
                        }
                        // After the wrists pass, a foot low gives 57 and a foot high gives 56. If
                        // both are present, Low wins because it is checked first.
                        if (pfl == "1" || pfr == "1")
                        {
                            pfOverall = pfTypes.Low;
                            v5raw = v5raw + "57";
                        }
                        else if (pfl == "3" || pfr == "3")
                        {
                            pfOverall = pfTypes.High;
                            v5raw = v5raw + "56";
                        }
                    }
                    break;
                // Uses the wrist rules whenever wrist 1 was tested and the foot rules otherwise.
                case testTypes.footOrWrist:
                    //42=H/H 22=H/H 43=L/L 33=L/L 11=P/P 41=P/P
                    if (pfw1 != "0")
                    {
                        if (pfw1 == "0")
                        {
                            v5raw = v5raw + "00"; //N/N
                            pfOverall = cTX.pfTypes.None;
                        }
                        if (pfw1 == "2" && (pfw2 == "2" || pfw2 == "0"))
                        {
                            v5raw = v5raw + "11"; //P/P
                            pfOverall = cTX.pfTypes.Pass;
                        }
                        else
                        {
                            if (pfw2 == "1")
                            {
                                pfOverall = cTX.pfTypes.Low;
                            }
                            if (pfw2 == "3")
                            { //H/H
                                pfOverall = cTX.pfTypes.High;
                            }
                        }
                        if (pfw1 == "1")
                        {
                            v5raw = v5raw + "33"; //L/L
                            pfOverall = cTX.pfTypes.Low;
                        }
                        if (pfw1 == "3")
                        {
                            v5raw = v5raw + "22"; //H/H
                            pfOverall = cTX.pfTypes.High;
                        }
                        break;
                    }
                    // Reached only when wrist 1 was untested; these steps give the same codes as
                    // the foot case.
                    if (pfl == "0")
                    {
                        v5raw = v5raw + "00"; //N/N
                        pfOverall = cTX.pfTypes.None;
                        break;
                    }
                    if (pfl == "2" && pfr == "2")
                    {
                        v5raw = v5raw + "41"; //P/P
                        pfOverall = cTX.pfTypes.Pass;
                        break;
                    }
                    if (pfl == "2" && pfr == "1")
                    {
                        v5raw = v5raw + "43"; //L/L
                        pfOverall = cTX.pfTypes.Low;
                        break;
                    }
                    if (pfl == "2" && pfr == "3")
                    {
                        v5raw = v5raw + "42"; //H/H
                        pfOverall = cTX.pfTypes.High;
                        break;
                    }
                    if (pfl == "1")
                    {
                        v5raw = v5raw + "43"; //L/L
                        pfOverall = cTX.pfTypes.Low;
                        break;
                    }
                    if (pfl == "3")
                    {
                        v5raw = v5raw + "42"; //H/H
                        pfOverall = cTX.pfTypes.High;
                        break;
                    }
                    break;

                // Same split as footOrWrist. With wrist 1 tested, the wrist-and-foot rules apply,
                // and "55" needs both feet to pass as well; if the wrists pass and both foot flags
                // are "0", nothing is appended. With wrist 1 untested, the foot rules alone
                // decide.
                case testTypes.footWristOptional:
                    //00 N/N              55 P/P
                    //42 H/H              56 H/N
                    //41 P/P              57 L/N
                    //43 L/L              42 H/H
                    //42 H/H              41 P/P
                    //33 L/L              43 L/L
                    //22 H/H
                    //11 P/P
                    if (pfw1 != "0")
                    {
                        if (pfw1 == "0")
                        {
                            v5raw = v5raw + "00";
                            pfOverall = pfTypes.None;
                            break;
                        }
                        if (pfw1 == "2" && (pfw2 == "2" || pfw2 == "0") && pfl == "2" && pfr == "2")
                        {
                            pfOverall = pfTypes.Pass;
                            v5raw = v5raw + "55";
                            break;
                        }
                        if (pfw1 == "1")
                        {
                            pfOverall = pfTypes.Low;
                            v5raw = v5raw + "33";
                            break;
                        }
                        if (pfw1 == "3")
                        {
                            pfOverall = pfTypes.High;
                            v5raw = v5raw + "22";
                            break;
                        }
                        if (pfw1 == "2")
                        {
                            if (pfw2 == "1")
                            {
                                pfOverall = pfTypes.Low;
                                v5raw = v5raw + "33";
                                break;
                            }
                            if (pfw2 == "3")
                            {
                                pfOverall = pfTypes.High;
                                v5raw = v5raw + "22";
                                break;
                            }
                            if (pfl == "1" || pfr == "1")
                            {
                                pfOverall = pfTypes.Low;
                                v5raw = v5raw + "57";
                            }
                            if (pfl == "3" || pfr == "3")
                            {
                                pfOverall = pfTypes.High;
                                v5raw = v5raw + "56";
                            }
                        }
                        break;
                    }
                    // Wrist 1 untested: foot-only rules, with the same codes as the foot case.
                    if (pfl == "0")
                    {
                        v5raw = v5raw + "00"; //N/N
                        pfOverall = cTX.pfTypes.None;
                        break;
                    }
                    if (pfl == "2" && pfr == "2")
                    {
                        v5raw = v5raw + "41"; //P/P
                        pfOverall = cTX.pfTypes.Pass;
                        break;
                    }
                    if (pfl == "2" && pfr == "1")
                    {
                        v5raw = v5raw + "43"; //L/L
                        pfOverall = cTX.pfTypes.Low;
                        break;
                    }
                    if (pfl == "2" && pfr == "3")
                    {
                        v5raw = v5raw + "42"; //H/H
                        pfOverall = cTX.pfTypes.High;
                        break;
                    }
                    if (pfl == "1")
                    {
                        v5raw = v5raw + "43"; //L/L
                        pfOverall = cTX.pfTypes.Low;
                        break;
                    }
                    if (pfl == "3")
                    {
                        v5raw = v5raw + "42"; //H/H
                        pfOverall = cTX.pfTypes.High;
                        break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Builds v5raw for any transaction type, using the same date and padded uid2 prefix as
        /// setPFOverall, and for esd also sets pfOverall and result. Every exception inside is
        /// swallowed, so v5raw can be left holding only the prefix or part of a code, and the
        /// caller sees no error.
        /// </summary>
        public void setV5(cTX.txTypes pType)
        {
            try
            {
                int l = op.uid2.Length >= 4 ? 0 : 4 - op.uid2.Length;
                v5raw = dt.ToString("yyMMddHHmmss") + "".PadLeft(l, '0') + op.uid2;
                string t,wpf,lr;
                switch (pType)
                {
                    case cTX.txTypes.ac:
                        // ac and unknownid both append "99" when dat starts with "A" and "88"
                        // otherwise, including when dat is empty.
                        v5raw = v5raw + (dat.StartsWith("A") ? "99" : "88");
                        break;
                    case cTX.txTypes.tc:
                        t = (dat[0].ToString() ?? "").ToUpper();
                        switch (t)
                        {
                            case "I":
                                v5raw = "T" + v5raw + "1";
                                break;
                            case "O":
                                v5raw = "T" + v5raw + "0";
                                break;
                            case "C":
                                v5raw = "";
                                break;
                            case "D":
                            case "T":
                            case "X":
                                v5raw += "88";
                                break;
                        }
                        break;
                    case cTX.txTypes.esd:
                        // Cancel               Wrist1                      Wrist2              R/FL                R/LR 
                        //86 F/F               33 L/L                      33 L/L              43 L/L              33 L/L
                        //55 P/P - P/P         33 L/L                      22 H/H              57 L/P              41 P/P
                        //22 H/H                    22 H/H
                        //11 P/P                    P/P
                        wpf = pfw1 + pfw2;
                        // lr joins the two foot flags, so "22" means both feet passed and "00"
                        // means both were untested; the foot checks further down read only this
                        // pair.
                        lr = pfl + pfr;
                        // Cancel appends "86" and Timeout appends "00". Both then force pfw1 to
                        // "0" so the wrist block is skipped, and the object keeps that changed
                        // flag.
                        if (pfOverall == pfTypes.Cancel)
                        {
                            v5raw = v5raw + "86";
                            pfw1 = "0";
                        }
                        if (pfOverall == pfTypes.Timeout)
                        {
                            v5raw = v5raw + "00";
                            pfw1 = "0";
                        }

                        // With wrist 1 tested, a failing wrist appends its code and sets wpf to L
                        // or H. A wrist pass sets wpf to P and appends its code only after
                        // checking lr. Example: pfw1 "2", pfw2 "1" appends "33" and gives Low.
                        if (pfw1 != "0")
                        {
                            if (pfw1 == "0")
                            {
                                wpf = "N"; //N/N
                                v5raw = v5raw + "00";
                                pfOverall = cTX.pfTypes.None;
                            }
                            if (pfw1 == "1")
                            {
                                wpf = "L"; //L/L
                                v5raw = v5raw + "33";
                                pfOverall = cTX.pfTypes.Low;
                            }
                            if (pfw1 == "2" && (pfw2 == "0" || pfw2 == "2"))
                            {
                                wpf = "P"; //P/P
                                pfOverall = cTX.pfTypes.Pass;
                            }
                            if (pfw1 == "2" && pfw2 == "1")
                            {
                                wpf = "L"; //L/L
                                v5raw = v5raw + "33";
                                pfOverall = cTX.pfTypes.Low;
                            }
                            if (pfw1 == "2" && pfw2 == "3")
                            {
                                wpf = "H"; //H/H
                                v5raw = v5raw + "22";
                                pfOverall = cTX.pfTypes.High;
                            }
                            if (pfw1 == "3")
                            {
                                v5raw = v5raw + "33"; //L/L
                                wpf = "H"; //H/H
                                v5raw = v5raw + "22";
                                pfOverall = cTX.pfTypes.High;
                            }
                            if (wpf == "L" || wpf == "H")
                            {
                                pfOverall = (wpf == "L" ? pfTypes.Low : pfTypes.High);
                            }

                            // A wrist pass appends "11" when lr is "00" and "55" when lr is "22".
                            if (wpf == "P" && lr == "00")
                            {
                                v5raw = v5raw + "11"; //P/P
                                pfOverall = cTX.pfTypes.Pass;
                            }
                            if (wpf == "P" && lr == "22")
                            {
                                v5raw = v5raw + "55"; //P/P
                                pfOverall = cTX.pfTypes.Pass;
                            }
                        }

                        // The foot checks run after the wrist block whatever it found, and each
                        // match appends a code and sets pfOverall again.
                        if (lr == "00")
                        {
                            v5raw = v5raw + "00"; //N/N
                            pfOverall = cTX.pfTypes.None;
                        }
                        if (lr == "22")
                        {
                            v5raw = v5raw + "41"; //P/P
                            pfOverall = cTX.pfTypes.Pass;
                        }
                        if (lr.Contains("1") || lr.Contains("3"))
                        { //H/H L/L
                            // The deciding foot is the left one unless the left passed, in which
                            // case the right one decides. Example: pfl "2", pfr "3" picks "3" and
                            // appends "42" with High; pfl "1", pfr "3" picks the left "1" and
                            // appends "43" with Low.
                            string pf = (pfl != "2" ? pfl : pfr);
                            switch (pf)
                            {
                                case "3":
                                    v5raw = v5raw + "42"; //H/H
                                    pfOverall = cTX.pfTypes.High;
                                    break;
                                case "2":
                                    v5raw = v5raw + "41"; //P/P
                                    pfOverall = cTX.pfTypes.Pass;
                                    break;
                                case "1":
                                    v5raw = v5raw + "43"; //L/L
                                    pfOverall = cTX.pfTypes.Low;
                                    break;
                            }
                        }
                        // Uses whichever outcome the steps above left last, for example "ESD Test:
                        // Low".
                        result = "ESD Test: " + pfOverall.ToString();
                        break;
                    case cTX.txTypes.pin:
                        // A PIN code is "P", then the prefix, then op.pin.
                        v5raw = "P" + v5raw + op.pin;
                        result = "PIN Change";
                        break;
                    // Nothing is appended for an admin login, so v5raw keeps just the prefix and
                    // save still writes it.
                    case cTX.txTypes.adminlogin:
                        result = "Admin Login";
                        break;
                    case cTX.txTypes.unknownid:
                        v5raw = v5raw + (dat.StartsWith("A") ? "99" : "88");
                        break;
                }
            }
            catch { }
        }
        /// <summary>
        /// Writes this transaction to its own file and records side effects. The file name is
        /// g.appPathTxs plus dt formatted by g.dtyyyyMMddHHmmss plus an extension chosen by type;
        /// type none gets no extension. Before writing, dat is rebuilt for pin and ESD so that,
        /// thanks to its leading comma, its fields become separate keys when the text is parsed.
        /// pSaveFrom is only logged.
        /// </summary>
        public void save(cG.txSaveFrom pSaveFrom)
        {
            g.logDiag("txSaveFrom:" + pSaveFrom.ToString());
            if (!System.IO.Directory.Exists(g.appPathTxs))
            {
                System.IO.Directory.CreateDirectory(g.appPathTxs);
            }
            file = g.appPathTxs + g.dtyyyyMMddHHmmss(dt);
            g.logErr("File:" + file,this.ToString());
            switch (type)
            {
                case txTypes.ac:
                    file = file + ".ATX";
                    break;
                case txTypes.adminlogin:
                    file = file + ".MTX";
                    break;
                case txTypes.esd:
                    file = file + ".ETX";
                    break;
                case txTypes.pin:
                    file = file + ".PTX";
                    break;
                case txTypes.tc:
                    file = file + ".TTX";
                    break;
                case txTypes.unknownid:
                    file = file + ".UTX";
                    break;
            }
            if (type == cTX.txTypes.pin)
            {
                // dat carries the PIN and an expiry 365 days from now passed through g.dt2359, in
                // the same stamp format as the file name; parse reads both into op.
                dat = ",pin=" + op.pin + ",pinex=" + g.dtyyyyMMddHHmmss(g.dt2359(System.DateTime.Now.AddDays(365.0)));
            }
            if (type == cTX.txTypes.esd)
            {
                // Any outcome other than Cancel or Timeout writes every flag, analog value, limit
                // and reading. None is written here too and then replaced by the next block.
                // Cancel leaves dat as it was.
                if (pfOverall != pfTypes.Cancel && pfOverall != pfTypes.Timeout)
                {
                    dat = "";
                    dat = dat + ",e1=" + pfw1;
                    dat = dat + ",e2=" + pfw2;
                    dat = dat + ",el=" + pfl;
                    dat = dat + ",er=" + pfr;
                    dat = dat + ",eq=" + esdReq;
                    dat = dat + ",a1=" + a1;
                    dat = dat + ",a2=" + a2;
                    dat = dat + ",al=" + al;
                    dat = dat + ",ar=" + ar;
                    dat = dat + ",lwl=" + lwl;
                    dat = dat + ",lwh=" + lwh;
                    dat = dat + ",lfl=" + lfl;
                    dat = dat + ",lfh=" + lfh;
                    dat = dat + ",rh=" + rh;
                    dat = dat + ",temp=" + temp;
                    dat = dat + ",xiraw=" + xiraw;
                    dat = dat + ",overall=" + pfOverall.ToString();
                }
                // Timeout and None write zero flags and analog values but keep the requirement,
                // limits, readings and raw reply.
                if (pfOverall == pfTypes.Timeout || pfOverall == pfTypes.None)
                {
                    dat = "";
                    dat = dat + ",e1=0,e2=0,el=0,er=0,eq=" + esdReq + ",a1=0,a2=0,al=0,ar=0";
                    dat = dat + ",lwl=" + lwl;
                    dat = dat + ",lwh=" + lwh;
                    dat = dat + ",lfl=" + lfl;
                    dat = dat + ",lfh=" + lfh;
                    dat = dat + ",rh=" + rh;
                    dat = dat + ",temp=" + temp;
                    dat = dat + ",xiraw=" + xiraw;
                    dat = dat + ",overall=" + pfOverall.ToString();
                }
            }
            // dt is written here as yyMMddHHmmss, separate from the file-name stamp. The v5raw key
            // appears only when v5raw is non-empty, so a tc "C" transaction has none.
            string txString = "type=" + type.ToString();
            txString = txString + ",dt=" + dt.ToString("yyMMddHHmmss");
            txString = txString + ",ids=" + idSource.ToString();
            txString = txString + ",id1=" + op.uid;
            txString = txString + ",id2=" + op.uid2;
            txString = txString + ",ip=" + ip;
            if (v5raw != "")
            {
                txString = txString + ",v5raw=" + v5raw;
            }
            txString = txString + ",dat=" + dat;
            // The whole string goes through g.enc before writing. The last-write file records the
            // clock at save time, while the sync file gets the transaction's own dt.
            g.FileWriteAllText(file, g.enc(txString));
            g.FileWriteAllText(g.appFileTxLastDT, DateTime.Now.ToString("yyMMddHHmmss"));
            g.FileWriteAllText(g.appFileTxSync, dt.ToString("yyMMddHHmmss"));
            switch (type)
            {
                case txTypes.ac:
                case txTypes.esd:
                case txTypes.tc:
                    g.FileWriteAllText(g.appFileTxLast, g.enc(txString));//Last one is for the send txs to work
                    break;
                default:
                    break;
            }
            // The meter is incremented once per save, for every type.
            g.txMeterIncrement();
            // Only a real user (not "U" or empty) with an ESD or PIN transaction has its record
            // reloaded and saved; op.getUser runs before op.eret is read.
            if (op.uid != "U" && op.uid != "")
            {
                if (type == cTX.txTypes.esd || type == cTX.txTypes.pin)
                {
                    op.getUser();

                    try
                    {
                        // eret is an hours:minutes span, and a single character is taken as whole
                        // hours, so "8" becomes "08:00".
                        if (op.eret.Length == 1)
                        {
                            op.eret = "0" + op.eret + ":00";
                        }
                        // A Pass sets etdt to dt plus that span. Example: eret "12:30" gives hours
                        // "12" from the first two characters and minutes "30" from characters 2
                        // and 3 of "1230", so dt plus 12 h 30 min. Any other outcome, or an
                        // exception while reading eret, sets etdt to now.
                        op.etdt = pfOverall == pfTypes.Pass ? dt.AddHours((double)g.toInt(op.eret.Substring(0, 2)))
                            .AddMinutes((double)g.toInt(op.eret.Replace(":", "").Substring(2, 2))) : System.DateTime.Now;
                    }
                    catch (Exception ex) { string s = ex.Message; op.etdt = System.DateTime.Now; }
                    
                    // The updated operator is saved with psx.loginUserID passed to op.save.
                    op.save(psx.loginUserID);
                }
            }
        }

    }
}
