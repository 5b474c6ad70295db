/*
 * Holds a device's settings as public fields with defaults, and moves them between a pref file,
 * host strings and a fixed serial record. The path-taking constructor reads the pref file, joins
 * its lines with '|' and passes the result to parse. Host strings in the same
 * "key=value|key=value" form also go through parse, which sets only the fields whose keys it
 * recognizes and skips items it cannot handle. save writes one "key=value" line per setting and
 * verifies the write through FileWriteAllText. prefSLP, hostString and slpPrefString build
 * delimited strings, updateXi and updateXiSet encode and decode a 14-character record, and the
 * derived properties turn stored codes into login modes, prompts, resistance labels and restart
 * time parts.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.IO;
using System.Net.Mail;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Management;
using System.Diagnostics;

namespace CALVETOR
{
    /// <summary>
    /// Each instance carries its own copy of every setting and its own prefFile path, so two
    /// instances built from different paths never share state.
    /// </summary>
    public class cPrefSLPXi
    {
        #region Enums

        /// <summary>
        /// parse matches an incoming imageScan value case-sensitively against these names; any
        /// other text leaves the imageScan field as it was.
        /// </summary>
        public enum imageScanType
        {
            Custom,
            BarCode,
            HID
        }

        /// <summary>
        /// Saved and sent by member name; parse matches names case-insensitively and falls back to
        /// English for a name it does not know, so renaming a member breaks files that already hold
        /// the old name.
        /// </summary>
        public enum languages
        {
            English, 
            Spanish,
            Japanese,
            Chinese,
            Czech,
            German,
            French,
            Italian,
            Korean,
            Russian
        }

        /// <summary>
        /// Never stored: loginType works the value out each time from rkeypad, barcode and rhid,
        /// and loginPrompt turns it into the text shown to the user.
        /// </summary>
        public enum loginTypes
        {
            kp,
            kpscan,
            scan
        }

        /// <summary>
        /// parse accepts only the exact names AccessControl and TimeClock; every other value,
        /// including a wrong-case name, becomes ESDTest.
        /// </summary>
        public enum operationModeType
        {
            AccessControl,
            ESDTest,
            TimeClock
        }

        /// <summary>
        /// Preference keys for the .pref file
        /// </summary>
        public enum p
        {
            /// <summary>
            /// stringToP returns this when no key matches; save, prefSLP and hostString never write
            /// it. The other member names are the literal keys in pref files and host strings, so
            /// renaming a member changes the key that is written and stops older data with that key
            /// from being read.
            /// </summary>
            none,
            acCode,
            acESDPassCurrent,
            acESDPrompt,
            acVerifyMode,
            adminBarcode,
            adminCode,
            adminTimeout,
            altTestMode,
            analogShow,
            barcode,
            debugMode,
            dewPoint,
            diagLogBarcode,
            diagLogCom,
            diagLogHID,
            diagLogNet,
            diagLogTouch,
            esdOverride,
            footPlate,
            footPlateVer,
            hoursena,
            hours,
            humiditylast,
            idLength,
            idStart,
            idSync,
            imageScan,
            imageScanBarCode,
            imageScanFile,
            imageScanHID,
            imageScanSet,
            language,
            leadZerosRemove,
            levFH,
            levFL,
            levWH,
            levWL,
            limitRH,
            limitTemp,
            locationName,
            logBarcode,
            logCom,
            logDays,
            logDeleteLast,
            loginAfterPass,
            loginTestID,
            loginUnknown,
            loginUserID,
            logNet,
            netEna,
            netIPAddress,
            netMac,
            netPort,
            netServices,
            netwiFi,
            noLoginTest,
            ntp,
            ntpServer,
            opacena,
            opacdept,
            opacg1,
            opacg2,
            opacshift,
            opCertReq,
            opCertReqAC,
            operationMode,
            pinChecking,
            pinDays,
            pinMinimum,
            pinRetry,
            print,
            printer,
            printerExit,
            printAnalog,
            printDashes,
            printESDTest,
            printExpires,
            printLoc,
            printName,
            printTime,
            restarttod,
            rhid,
            rkeypad,
            rserial,
            screenscapture,
            showloc,
            smartLogSerialNumber,
            sp2,
            tempC,
            tempFreq,
            tempLast,
            timeClockCode,
            timeClockESDTest,
            timeClockIn,
            timeClockOut,
            timeFormat,
            timeOffset,
            timerLed,
            timerLoginAfterPass,
            timerRelay,
            timerTest,
            touchDisable,
            transactionArchive,
            unknownidpreventrelay,
            unknownIDTest,
            unknownShowID,
            unknownShowNothing,
            unknownShowUnknown,
            v5IDMax,
            v5IDMin,
            v5SN,
            volBuz,
            volSpk,
            winSE655Port,
            winXiPort,
            xiPort,
            xiVer
        }

        /// <summary>
        /// Member names become the keys in slpPrefString. parse compares keys in lower case, so
        /// admincode and netservices still map to adminCode and netServices, and pinRetries has its
        /// own branch there; hid has no matching branch in parse.
        /// </summary>
        public enum slpVal
        {
            acCode,
            acESDPassCurrent,
            acESDPrompt,
            adminBarcode,
            admincode,
            adminTimeout,
            altTestMode,
            analogShow,
            barcode,
            clientVer,
            dewPoint,
            diagLogBarcode,
            diagLogCom,
            diagLogNet,
            diagLogTouch,
            diagnetservices,
            esdOverride,
            footPlate,
            footPlateVer,
            hid,
            humiditylast,
            icCount,
            idLength,
            idStart,
            idsync,
            language,
            levFH,
            levFL,
            levWH,
            levWL,
            limitRH,
            limitTemp,
            locationName,
            loginAfterPass,
            loginTestID,
            loginUnknown,
            loginUserID,
            model,
            netservices,
            NetworkMACAddress,
            noLoginTest,
            ntp,
            ntpServer,
            opacena,
            opacdept,
            opacg1,
            opacg2,
            opacshift,
            opCertReq,
            operationMode,
            pinChecking,
            pinDays,
            pinMinimum,
            pinRetries,
            print,
            printer,
            printerExit,
            printAnalog,
            printESDTest,
            printExpires,
            printDashes,
            printLoc,
            printName,
            printTime,
            restarttod,
            rkeypad,
            slpsn,
            showloc,
            sp2,
            smartLogSerialNumber,
            /// <summary>
            /// templast and tempLast differ only in case, which C# allows, so they are distinct
            /// members with distinct names.
            /// </summary>
            templast,
            tempLast,
            timeClockCode,
            timeClockESDTest,
            timeClockIn,
            timeClockOut,
            timeFormat,
            timeOffset,
            timerLed,
            timerLoginAfterPass,
            timerRelay,
            timerTest,
            touchDisable,
            unknownIDTest,
            volBuz
        }

        public enum unknowndisp
        {
            id,
            unknown,
            nothing
        }

        #endregion

        #region Properties

        /// <summary>
        /// Compares lower-cased names, so "ACCODE" and "acCode" both return p.acCode; an unknown
        /// name returns p.none, and pP must not be null because ToLower is called on it.
        /// </summary>
        public p stringToP(string pP)
        {
            foreach (p parm in Enum.GetValues(typeof(p)))
                if (parm.ToString().ToLower() == pP.ToLower())
                    return parm;

            return p.none;
        }

        #region Parameters

        /// <summary>
        /// Gives the moment the admin session should end, counted from now. With adminTimeout 60 it
        /// is one minute ahead; with 0 or a negative value it is 9999 seconds ahead, about 2 hours
        /// 47 minutes.
        /// </summary>
        public DateTime adminTimeoutDT
        {
            get
            {
                DateTime cTS = DateTime.Now;
                return cTS.AddSeconds(adminTimeout < 1 ? 9999 : adminTimeout);
            }
        }

        /// <summary>
        /// True when footPlateVer begins with "A"; levFLOhm checks this before footWrist200K, so it
        /// decides the foot-low labels first.
        /// </summary>
        public bool foot10K
        {
            get
            {
                return footPlateVer.StartsWith("A");
            }
        }

        /// <summary>
        /// True when footPlateVer begins with "B"; an empty footPlateVer makes both this and
        /// foot10K false, which selects the default label pairs.
        /// </summary>
        public bool footWrist200K
        {
            get { return footPlateVer.StartsWith("B"); }
        }

        /// <summary>
        /// Returns the part of restarttod before the colon, so "01:00" gives 1 and "23:30" gives
        /// 23; a non-numeric hour comes back as 0 through toInt.
        /// </summary>
        public int restarttodhr
        {
            get
            {
                // This getter writes the field: a restarttod with no colon is replaced by "1:00"
                // before splitting, so the later Split always has an index 1.
                if (!restarttod.Contains(":")) restarttod = "1:00";
                return toInt(restarttod.Split(':')[0]);
            }
        }

        /// <summary>
        /// Returns the part after the first colon, so "23:30" gives 30; text such as "23:3x" gives
        /// 0 because toInt swallows the format error.
        /// </summary>
        public int restarttodmin
        {
            get
            {
                if (!restarttod.Contains(":")) restarttod = "1:00";
                return toInt(restarttod.Split(':')[1]);
            }
        }

        /// <summary>
        /// Reads the whole file named "sn" under appPath on every access; with no such file the
        /// result is an empty string, and with the parameterless constructor appPath is empty, so
        /// the name is resolved against the working directory.
        /// </summary>
        public string smartLogSerialNumber
        {
            get
            {
                if (File.Exists(appPath + "sn"))
                    return File.ReadAllText(appPath + "sn");

                return "";
            }
        }

        #endregion

        #endregion

        #region Local Fields

        /// <summary>
        /// Used as a plain prefix to file names ("SLPXI.pref", "sn", "mlog"), so it must already
        /// end with a directory separator.
        /// </summary>
        private string appPath = "";
        /// <summary>
        /// Public and used by every save call; saveCustom overwrites it with the custom file path,
        /// after which plain save also writes to that file.
        /// </summary>
        public string prefFile = "";
        /// <summary>
        /// Chooses between the standard and custom pref file names in the constructor; nothing in
        /// this class changes it from true.
        /// </summary>
        bool isDefault = true;
        /// <summary>
        /// Set only by the path-taking constructor; when false, FileWriteAllText runs the external
        /// sync command after writing.
        /// </summary>
        bool isWindows = false;

        // constant values
        string bTrue = true.ToString();
        /// <summary>
        /// Ends each line in save; File.ReadAllLines in the constructor splits on it again, so
        /// saved files read back line for line.
        /// </summary>
        string crlf = "\r\n";
        /// <summary>
        /// ESC and CR are stripped out of every parsed value, so stray control bytes from a serial
        /// or network source do not end up stored in a field.
        /// </summary>
        string esc = ((char)27).ToString();
        string cr = ((char)13).ToString();
        string eot = ((char)4).ToString();

        #endregion

        #region Public Fields

        //PX1
        public bool acCode = false;
        public bool acESDPassCurrent = true;
        public bool acESDPrompt = true;
        public string adminBarcode = "";
        /// <summary>
        /// Kept as a string, so leading zeros and non-numeric codes survive parse and save
        /// unchanged.
        /// </summary>
        public string adminCode = "0";
        /// <summary>
        /// Seconds. adminTimeoutDT treats values below 1 as 9999 seconds, and hostString sends 0 as
        /// "Never", which parse reads back as 0 through toInt.
        /// </summary>
        public int adminTimeout = 60;
        public bool altTestMode = false;

        public bool analogShow = true; //PX3
        public bool barcode = false;
        public bool debugMode = false;
        public bool dewPoint = false;
        public bool diagLogBarcode = false;
        public bool diagLogCom = false;
        public bool diagLogHID = false;
        public bool diagLogNet = false;
        public bool diagLogTouch = false;
        public bool esdOverride = false;
        public bool footPlate = true;
        /// <summary>
        /// Only its first letter matters to the shown code: "A" and "B" select different label
        /// pairs in levFLOhm and levWLOhm.
        /// </summary>
        public string footPlateVer = "";
        /// <summary>
        /// The hlp and ohm strings below are joined, in a fixed order, into the comma-separated
        /// logString; the ohm values are trimmed there and the hlp values are not.
        /// </summary>
        public string hlpL = "";
        public string hlpR = "";
        public string hlpW1 = "";
        public string hlpW2 = "";
        public string hlpWRL = "";

        public bool hoursena = false; // Xi - hours

        public string hours = "";

        //PX2
        public string hrDisable = "";

        public string hrEnable = "";

        /// <summary>
        /// Parsed with toInt, so a non-numeric value in the file becomes 0 rather than keeping the
        /// default of 8.
        /// </summary>
        public int idLength = 8;
        public int idStart = 1;
        public string idSync = "";

        //PX2
        public string imageFootPrompt = "";

        public string imageLeftFail = "";
        public string imageLeftNoTest = "";
        public string imageLeftPass = "";
        public string imageRightFail = "";
        public string imageRightNoTest = "";
        public string imageRightPass = "";
        /// <summary>
        /// Stored and sent by enum name; see imageScanType for how parse reads it back.
        /// </summary>
        public imageScanType imageScan = imageScanType.HID;

        public string imageScanBarCode = "";
        public string imageScanFile = "";
        public string imageScanHID = "";
        public string imageScanMagStripe = "";

        //PX2
        public string imageScanSet = "1";
        public string imageWristFail = "";
        public string imageWristNoTest = "";
        public string imageWristPass = "";
        public string imageWristPrompt = "";
        public languages language = languages.English;
        public bool leadZerosRemove = true;
        public string licSN = "";
        public bool licOK = false;
        public string licKey = "";
        public string licKeySN = "";
        /// <summary>
        /// Saved and sent as yyMMddHHmmss and read back by toDateTime, which prefixes "20" to the
        /// two-digit year.
        /// </summary>
        public DateTime logDeleteLast = new DateTime();
        /// <summary>
        /// Each is expected to be a one-character code: updateXi packs them one character each, and
        /// the Ohm properties map "0", "1" and so on to resistance labels.
        /// </summary>
        public string levFH = "1", levFL = "1", levWH = "0", levWL = "1";
        public int limitRH = 50;
        public int limitTemp = 20;
        public string locationName = "";
        public int logDays = 31;

        public bool loginAfterPass = false;
        public bool loginTestID = true, loginUnknown = true, loginUserID = false;
        public bool netEna = false;
        public string netIPAddress = "";
        public string netMac = "";
        /// <summary>
        /// Kept as text, so it is sent and saved exactly as entered and never checked as a number
        /// here.
        /// </summary>
        public string netPort = "909"; //PX2
        public bool netServices = true; //PX2
        public bool netWiFi = false;
        /// <summary>
        /// A one-character digit string in the serial record; parse and updateXiSet both lower any
        /// value above 5 to "5", and parse forces "1" when footPlate is false.
        /// </summary>
        public string noLoginTest = "5";
        public bool ntp = false;
        public string ntpServer = "";
        public string ohmL = "";
        public string ohmR = "";
        public string ohmW1 = "";
        public string ohmW2 = "";
        public bool opacena = false;
        public string opacdept = "";
        public string opacg1 = "";
        public string opacg2 = "";

        //PX2
        public string opacshift = "";

        public bool opCertReq = false;
        public bool opCertReqAC = false;
        public operationModeType operationMode = operationModeType.ESDTest; //PX2
        public string overallResult = "";
        public bool pinChecking = false;
        public int pinDays = 0;
        public int pinMinimum = 4;

        public int pinRetry = 3;
        public bool print = false, printDashes = true, printESDTest = true;
        public String printer = "";
        public string printerExit = "";

        public bool printAnalog = false;
        public bool printExpires = true; //PX1

        public bool printLoc = true;
        public bool printName = true;
        public bool printTime = true;

        /// <summary>
        /// Together with tempLast and rhLast, this is copied as-is to the end of logString.
        /// </summary>
        public string raw = "";
        /// <summary>
        /// Expected as "H:MM" or "HH:MM"; restarttodhr and restarttodmin reset it to "1:00" when it
        /// has no colon.
        /// </summary>
        public string restarttod = "01:00";

        public bool rhid = true;
        /// <summary>
        /// Written and read under the key humiditylast, not under a key with its own name.
        /// </summary>
        public string rhLast = "";

        public bool rkeypad = true;

        public bool rserial = false;

        /// <summary>
        /// Written and read under the key screenscapture.
        /// </summary>
        public bool screencapture = false;

        public bool showloc = false;


        //PX2
        public string sp2 = "";

        public bool tempC = false;
        public int tempFreq = 10;
        public string tempLast = "";

        //PX3
        public bool timeClockCode = false;

        //PX3
        public bool timeClockESDTest = false;

        //PX3
        public bool timeClockIn = true;

        public bool timeClockOut = true;
        /// <summary>
        /// Kept as a format string for DateTime output; parse takes only the text before the first
        /// '=' sign, and a '|' would split it.
        /// </summary>
        public string timeFormat = "ddd dd-MMM-yyyy  hh:mm:ss tt";
        public int timeOffset = 0;
        /// <summary>
        /// Packed as a single digit in updateXi, so values from 0 to 9 keep the record at 14
        /// characters.
        /// </summary>
        public int timerLed = 3;
        public int timerLoginAfterPass = 15;
        /// <summary>
        /// Packed with two digits ("00" format) in updateXi, so 1 becomes "01"; values above 99
        /// make the record longer than 14 characters.
        /// </summary>
        public int timerRelay = 1;
        /// <summary>
        /// Also packed with two digits in updateXi, so the default 10 gives "10".
        /// </summary>
        public int timerTest = 10;
        public bool touchDisable = false;

        public bool transactionArchive = false;
        public bool unknownidpreventrelay = false;
        /// <summary>
        /// Kept as text; parse replaces any number above 9 with "6", and when footPlate is false it
        /// sets "1" unless the value is "-1".
        /// </summary>
        public string unknownIDTest = "5";
        public bool unknownShowID = false, unknownShowNothing = false, unknownShowUnknown = false;

        public string v5IDMax = "";
        public string v5IDMin = "";
        public string v5SN = "";

        /// <summary>
        /// Packed as a single character in updateXi after conversion to a 16-bit integer.
        /// </summary>
        public int volBuz = 1;

        //PX1
        public string winSE655Port = "";

        //PX2
        public string winXiPort = "";

        /// <summary>
        /// Default serial device path; hostString sends it only when pBClient is true.
        /// </summary>
        public string xiPort = "/dev/ttyO0";
        public string xiVer = "";

        #endregion

        #region Class Constructors

        /// <summary>
        /// Leaves every field at its declared default; appPath and prefFile stay empty and
        /// isWindows stays false, so a later save writes to a relative empty name.
        /// </summary>
        public cPrefSLPXi()
        {
            // loads the default values for pref, no pref files
        }

        /// <summary>
        /// Builds the instance from the pref file under pAppPath; a missing or unreadable file
        /// leaves all defaults in place with no error raised.
        /// </summary>
        public cPrefSLPXi(string pAppPath)
        {
            // The platform name is lower-cased and searched for "win", so Win32NT gives true and
            // Unix gives false.
            isWindows = Environment.OSVersion.Platform.ToString().ToLower().Contains("win");

            appPath = pAppPath;

            // isDefault is true here, so the standard "SLPXI.pref" file is read; the custom file
            // name is reached only through saveCustom.
            prefFile = (isDefault) ? appPath + "SLPXI.pref" : appPath + "SLPXI.custom.pref";

            // Any exception from reading or parsing is swallowed, so a corrupt or missing file
            // just means defaults.
            try
            {
                string f = "";
                // Each line gets a trailing '|', so lines "acCode=True" and "adminTimeout=30"
                // become "acCode=True|adminTimeout=30|", the same form parse takes from a host.
                foreach (string l in File.ReadAllLines(prefFile))
                    f += l + "|";

                cG cG = new cG();
                List<string> parms = cG.stringToList(f, "|");
                parse(f);
            }
            catch { }

            string lang = language.ToString();
        }

        #endregion

        #region Conversions
        /// <summary>
        /// Starts from kpscan, then a disabled keypad gives scan, and having neither barcode nor
        /// rhid gives kp, which wins over scan. With rkeypad true, barcode false and rhid true the
        /// result stays kpscan; with all three false it is kp.
        /// </summary>
        public loginTypes loginType
        {
            get
            {
                loginTypes lt = loginTypes.kpscan;

                if (!rkeypad)
                    lt = loginTypes.scan;

                if (!barcode)
                    if (!rhid)
                        lt = loginTypes.kp;

                return lt;
            }
        }

        /// <summary>
        /// Maps scan to "Scan ID" and kpscan to "Enter or Scan ID"; kp falls through to "Enter ID".
        /// </summary>
        public string loginPrompt
        {
            get
            {
                switch (loginType)
                {
                    case loginTypes.scan:
                        return "Scan ID";
                    case loginTypes.kpscan:
                        return "Enter or Scan ID";
                }

                return "Enter ID";
            }
        }

        /// <summary>
        /// Converts with Convert.ToInt32 and returns 0 for text that is empty, not a number or
        /// outside the Int32 range, so callers cannot tell a bad value from a real 0.
        /// </summary>
        private int toInt(string pS)
        {

            try
            {
                return Convert.ToInt32(pS);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads a twelve-digit yyMMddHHmmss string in two-character slices and treats the year as
        /// 20yy. A string shorter than twelve characters, or one that yields an impossible date,
        /// ends in the catch and gives default(DateTime).
        /// </summary>
        private DateTime toDateTime(string pS)
        {
            try
            {
                // toInt turns a bad slice into 0, and a month or day of 0 then makes the DateTime
                // constructor throw, which the catch handles.
                return new DateTime(toInt("20" + pS.Substring(0, 2)), toInt(pS.Substring(2, 2)), toInt(pS.Substring(4, 2)), toInt(pS.Substring(6, 2)), toInt(pS.Substring(8, 2)), toInt(pS.Substring(10, 2)));
            }
            catch
            {
                return new DateTime();
            }
        }

        /// <summary>
        /// Maps codes "0" to "3" onto 10 MΩ, 35 MΩ, 100 MΩ and 1 GΩ; any other code gives an empty
        /// label.
        /// </summary>
        public string levFHOhm
        {
            get
            {
                switch (levFH)
                {
                    case "0":
                        return "10 MΩ";
                    case "1":
                        return "35 MΩ";
                    case "2":
                        return "100 MΩ";
                    case "3":
                        return "1 GΩ";
                }

                return "";
            }
        }

        /// <summary>
        /// Picks a label pair by footPlateVer: "A" gives 10 KΩ or 750 KΩ, "B" gives 100 KΩ or 200
        /// KΩ, and anything else gives 100 KΩ or 750 KΩ. Code "0" takes the first label and every
        /// other code takes the second.
        /// </summary>
        public string levFLOhm
        {
            get
            {
                if (foot10K)
                    return (levFL == "0") ? "10 KΩ" : "750 KΩ";
                else
                    if (footWrist200K)
                    return (levFL == "0") ? "100 KΩ" : "200 KΩ";
                else
                    return (levFL == "0") ? "100 KΩ" : "750 KΩ";

            }
        }

        /// <summary>
        /// Only "0" gives 10 MΩ; every other code, including an empty one, gives 35 MΩ.
        /// </summary>
        public string levWHOhm
        {
            get { return (levWH == "0") ? "10 MΩ" : "35 MΩ"; }
        }

        /// <summary>
        /// Like levFLOhm, except that only footPlateVer starting with "B" changes the pair, so "A"
        /// versions get 100 KΩ or 750 KΩ.
        /// </summary>
        public string levWLOhm
        {
            get
            {
                if (footWrist200K)
                    return (levWL == "0") ? "100 KΩ" : "200 KΩ";
                else
                    return (levWL == "0") ? "100 KΩ" : "750 KΩ";
            }
        }
        #endregion

        #region Serial String

        /// <summary>
        /// Builds the 14-character record read back by updateXiSet: "U", the four level codes,
        /// timerLed, timerRelay in two digits, volBuz, timerTest in two digits, noLoginTest,
        /// altTestMode as 1/0 and footPlate as 0 for true.
        /// </summary>
        public string updateXi
        {
            get
            {

                // With the defaults this gives "U0111301110500": levels 0,1,1,1, LED 3, relay
                // "01", buzzer 1, test "10", no-login 5, alt 0, foot plate 0. Note that footPlate
                // true is sent as "0".
                return "U" + levWH + levWL + levFH + levFL + timerLed + timerRelay.ToString("00") + Convert.ToInt16(volBuz) + Convert.ToInt16(timerTest).ToString("00") + noLoginTest + ((altTestMode) ? "1" : "0") + ((footPlate) ? "0" : "1");
            }
        }

        /// <summary>
        /// Decodes the layout produced by updateXi; character 0 is not checked, so any leading
        /// letter is accepted.
        /// </summary>
        public void updateXiSet(string pS)
        {
            // Any length other than exactly 14 leaves every field unchanged, so a partial record
            // cannot set only part of the fields.
            if (!(pS.Length == 14))
                return;

            levWH = pS[1].ToString();
            levWL = pS[2].ToString();
            levFH = pS[3].ToString();
            levFL = pS[4].ToString();
            timerLed = toInt(pS[5].ToString());
            timerRelay = toInt(pS.Substring(6, 2));
            volBuz = toInt(pS[8].ToString());
            timerTest = toInt(pS.Substring(9, 2));
            // The same upper bound of 5 that parse applies, so both input paths keep noLoginTest
            // in the same range.
            noLoginTest = pS[11].ToString(); if (toInt(noLoginTest) > 5) noLoginTest = "5";
            altTestMode = (pS[12].ToString() == "1");
            // The inverse of updateXi: a "0" means the foot plate is in use, and any other
            // character turns it off.
            footPlate = (pS[13].ToString() == "0");
        }

        /// <summary>
        /// Fifteen values joined with commas and no header or escaping; a comma inside any value
        /// shifts the columns after it.
        /// </summary>
        public string logString
        {
            get { return hlpW1 + "," + hlpW2 + "," + hlpL + "," + hlpR + "," + ohmW1.Trim() + "," + ohmW2.Trim() + "," + ohmL.Trim() + "," + ohmR.Trim() + "," + levWH + ","
                     + levWL + "," + levFH + "," + levFL + "," + raw + "," + tempLast + "," + rhLast; }
        }
        #endregion

        #region Admin Form Strings

        /// <summary>
        /// Gives the "key=value|" list that parse reads, using p member names as keys. Bools come
        /// out as "True" or "False" and enums by name, which is what parse expects.
        /// </summary>
        public string prefSLP
        {
            get
            {
                string s = "";
                s += hostStringAdd(p.acCode, acCode);
                s += hostStringAdd(p.acESDPassCurrent, acESDPassCurrent);
                s += hostStringAdd(p.acESDPrompt, acESDPrompt);
                s += hostStringAdd(p.adminBarcode, adminBarcode);
                s += hostStringAdd(p.adminCode, adminCode);
                s += hostStringAdd(p.adminTimeout, adminTimeout);
                s += hostStringAdd(p.altTestMode, altTestMode);
                s += hostStringAdd(p.analogShow, analogShow);
                s += hostStringAdd(p.barcode, barcode);
                s += hostStringAdd(p.debugMode, debugMode);
                s += hostStringAdd(p.dewPoint, dewPoint);
                s += hostStringAdd(p.diagLogBarcode, diagLogBarcode);
                s += hostStringAdd(p.diagLogCom, diagLogCom);
                s += hostStringAdd(p.diagLogNet, diagLogNet);
                s += hostStringAdd(p.esdOverride, esdOverride);
                s += hostStringAdd(p.footPlate, footPlate);
                s += hostStringAdd(p.rhid, rhid);
                s += hostStringAdd(p.hoursena, hoursena);
                s += hostStringAdd(p.hours, hours);
                s += hostStringAdd(p.idLength, idLength);
                s += hostStringAdd(p.idStart, idStart);
                s += hostStringAdd(p.idSync, idSync);
                s += hostStringAdd(p.imageScan, imageScan);
                s += hostStringAdd(p.imageScanFile, imageScanFile);
                s += hostStringAdd(p.imageScanSet, imageScanSet);
                s += hostStringAdd(p.language, language);
                s += hostStringAdd(p.leadZerosRemove, leadZerosRemove);
                s += hostStringAdd(p.limitRH, limitRH);
                s += hostStringAdd(p.limitTemp, limitTemp);
                s += hostStringAdd(p.levFH, levFH);
                s += hostStringAdd(p.levFL, levFL);
                s += hostStringAdd(p.levWH, levWH);
                s += hostStringAdd(p.levWL, levWL);
                s += hostStringAdd(p.locationName, locationName);
                s += hostStringAdd(p.logDays, logDays);
                s += hostStringAdd(p.loginAfterPass, loginAfterPass);
                s += hostStringAdd(p.loginTestID, loginTestID);
                s += hostStringAdd(p.loginUserID, loginUserID);
                s += hostStringAdd(p.loginUnknown, loginUnknown);
                s += hostStringAdd(p.netServices, netServices);
                s += hostStringAdd(p.noLoginTest, noLoginTest);
                s += hostStringAdd(p.ntp, ntp);
                s += hostStringAdd(p.ntpServer, ntpServer);
                s += hostStringAdd(p.opacena, opacena);
                s += hostStringAdd(p.opacdept, opacdept);
                s += hostStringAdd(p.opacg1, opacg1);
                s += hostStringAdd(p.opacg2, opacg2);
                s += hostStringAdd(p.opacshift, opacshift);
                s += hostStringAdd(p.operationMode, operationMode);
                s += hostStringAdd(p.opCertReq, opCertReq);
                s += hostStringAdd(p.opCertReqAC, opCertReqAC);
                s += hostStringAdd(p.pinDays, pinDays);
                s += hostStringAdd(p.pinChecking, pinChecking);
                s += hostStringAdd(p.pinMinimum, pinMinimum);
                s += hostStringAdd(p.pinRetry, pinRetry);
                s += hostStringAdd(p.print, print);
                s += hostStringAdd(p.printer, printer);
                s += hostStringAdd(p.printerExit, printerExit);
                s += hostStringAdd(p.printAnalog, printAnalog);
                s += hostStringAdd(p.printDashes, printDashes);
                s += hostStringAdd(p.printESDTest, printESDTest);
                s += hostStringAdd(p.printExpires, printExpires);
                s += hostStringAdd(p.printLoc, printLoc);
                s += hostStringAdd(p.printName, printName);
                s += hostStringAdd(p.printTime, printTime);
                s += hostStringAdd(p.restarttod, restarttod);
                s += hostStringAdd(p.rkeypad, rkeypad);
                s += hostStringAdd(p.rserial, rserial);
                s += hostStringAdd(p.screenscapture, screencapture);
                s += hostStringAdd(p.sp2, sp2);
                s += hostStringAdd(p.showloc, showloc);
                s += hostStringAdd(p.tempC, tempC);
                s += hostStringAdd(p.tempFreq, tempFreq);
                s += hostStringAdd(p.timeClockCode, timeClockCode);
                s += hostStringAdd(p.timeClockESDTest, timeClockESDTest);
                s += hostStringAdd(p.timeClockIn, timeClockIn);
                s += hostStringAdd(p.timeClockOut, timeClockOut);
                s += hostStringAdd(p.timeFormat, timeFormat);
                s += hostStringAdd(p.timeOffset, timeOffset);
                s += hostStringAdd(p.timerLed, timerLed);
                s += hostStringAdd(p.timerLoginAfterPass, timerLoginAfterPass);
                s += hostStringAdd(p.timerRelay, timerRelay);
                s += hostStringAdd(p.timerTest, timerTest);
                s += hostStringAdd(p.transactionArchive, transactionArchive);
                s += hostStringAdd(p.touchDisable, touchDisable);
                s += hostStringAdd(p.unknownidpreventrelay, unknownidpreventrelay);
                s += hostStringAdd(p.unknownIDTest, unknownIDTest);
                s += hostStringAdd(p.unknownShowID, unknownShowID);
                s += hostStringAdd(p.unknownShowNothing, unknownShowNothing);
                s += hostStringAdd(p.unknownShowUnknown, unknownShowUnknown);
                s += hostStringAdd(p.volBuz, volBuz);
                // Only the separators at the end are removed, so the string has no empty item at
                // its end.
                return s.TrimEnd('|');
            }
        }

        /// <summary>
        /// Builds the same kind of list as prefSLP and adds readings such as humiditylast,
        /// logDeleteLast and tempLast. With pBClient true it also adds network and port settings;
        /// netServices and winXiPort then appear twice with the same value, and parse keeps the
        /// last.
        /// </summary>
        public string hostString(bool pBClient)
        {
            string s = "";
            s += hostStringAdd(p.acCode, acCode);
            s += hostStringAdd(p.acESDPassCurrent, acESDPassCurrent);
            s += hostStringAdd(p.acESDPrompt, acESDPrompt);
            s += hostStringAdd(p.adminBarcode, adminBarcode);
            s += hostStringAdd(p.adminCode, adminCode);
            // A timeout of 0 is sent as "Never"; toInt turns that back into 0 when parse reads it.
            s += hostStringAdd(p.adminTimeout, (adminTimeout == 0) ? "Never" : adminTimeout.ToString());
            s += hostStringAdd(p.altTestMode, altTestMode);
            s += hostStringAdd(p.analogShow, analogShow);
            s += hostStringAdd(p.debugMode, debugMode);
            s += hostStringAdd(p.barcode, barcode);
            s += hostStringAdd(p.dewPoint, dewPoint);
            s += hostStringAdd(p.diagLogBarcode, diagLogBarcode);
            s += hostStringAdd(p.diagLogCom, diagLogCom);
            s += hostStringAdd(p.diagLogNet, diagLogNet);
            s += hostStringAdd(p.esdOverride, esdOverride);
            s += hostStringAdd(p.footPlate, footPlate);
            s += hostStringAdd(p.rhid, rhid);
            s += hostStringAdd(p.hoursena, hoursena);
            s += hostStringAdd(p.hours, hours);
            // rhLast is sent under the humiditylast key, the same name parse uses to fill it.
            s += hostStringAdd(p.humiditylast, rhLast);
            s += hostStringAdd(p.idLength, idLength);
            s += hostStringAdd(p.idStart, idStart);
            s += hostStringAdd(p.idSync, idSync);
            s += hostStringAdd(p.imageScan, imageScan);
            s += hostStringAdd(p.imageScanFile, imageScanFile);
            s += hostStringAdd(p.imageScanSet, imageScanSet);
            s += hostStringAdd(p.language, language);
            s += hostStringAdd(p.leadZerosRemove, leadZerosRemove);
            s += hostStringAdd(p.limitRH, limitRH);
            s += hostStringAdd(p.limitTemp, limitTemp);
            s += hostStringAdd(p.levFH, levFH);
            s += hostStringAdd(p.levFL, levFL);
            s += hostStringAdd(p.levWH, levWH);
            s += hostStringAdd(p.levWL, levWL);
            s += hostStringAdd(p.locationName, locationName);
            s += hostStringAdd(p.logDays, logDays);
            // Uses the same twelve-digit layout that toDateTime parses, so the value survives the
            // round trip through parse.
            s += hostStringAdd(p.logDeleteLast, logDeleteLast.ToString("yyMMddHHmmss"));
            s += hostStringAdd(p.loginAfterPass, loginAfterPass);
            s += hostStringAdd(p.loginTestID, loginTestID);
            s += hostStringAdd(p.loginUserID, loginUserID);
            s += hostStringAdd(p.loginUnknown, loginUnknown);
            s += hostStringAdd(p.netServices, netServices);
            // These network and port keys are only sent to a client; prefSLP omits them.
            if (pBClient)
            {
                s += hostStringAdd(p.netwiFi, netWiFi);
                s += hostStringAdd(p.netIPAddress, netIPAddress);
                s += hostStringAdd(p.netMac, netMac);
                s += hostStringAdd(p.netPort, netPort);
                s += hostStringAdd(p.netServices, netServices);
                s += hostStringAdd(p.winXiPort, winXiPort);

            }
            s += hostStringAdd(p.noLoginTest, noLoginTest);
            s += hostStringAdd(p.ntp, ntp);
            s += hostStringAdd(p.ntpServer, ntpServer);
            s += hostStringAdd(p.opacena, opacena);
            s += hostStringAdd(p.opacdept, opacdept);
            s += hostStringAdd(p.opacg1, opacg1);
            s += hostStringAdd(p.opacg2, opacg2);
            s += hostStringAdd(p.opacshift, opacshift);
            s += hostStringAdd(p.operationMode, operationMode);
            s += hostStringAdd(p.opCertReq, opCertReq);
            s += hostStringAdd(p.opCertReqAC, opCertReqAC);
            s += hostStringAdd(p.rkeypad, rkeypad);
            s += hostStringAdd(p.rserial, rserial);
            s += hostStringAdd(p.restarttod, restarttod);
            s += hostStringAdd(p.pinDays, pinDays);
            s += hostStringAdd(p.pinMinimum, pinMinimum);
            s += hostStringAdd(p.pinChecking, pinChecking);
            s += hostStringAdd(p.pinRetry, pinRetry);
            s += hostStringAdd(p.print, print);
            s += hostStringAdd(p.printer, printer);
            s += hostStringAdd(p.printerExit, printerExit);
            s += hostStringAdd(p.printAnalog, printAnalog);
            s += hostStringAdd(p.printDashes, printDashes);
            s += hostStringAdd(p.printESDTest, printESDTest);
            s += hostStringAdd(p.printExpires, printExpires);
            s += hostStringAdd(p.printLoc, printLoc);
            s += hostStringAdd(p.printName, printName);
            s += hostStringAdd(p.printTime, printTime);
            s += hostStringAdd(p.screenscapture, screencapture);
            s += hostStringAdd(p.sp2, sp2);
            s += hostStringAdd(p.showloc, showloc);
            s += hostStringAdd(p.tempLast, tempLast);
            s += hostStringAdd(p.tempC, tempC);
            s += hostStringAdd(p.tempFreq, tempFreq);
            s += hostStringAdd(p.timeClockCode, timeClockCode);
            s += hostStringAdd(p.timeClockESDTest, timeClockESDTest);
            s += hostStringAdd(p.timeClockIn, timeClockIn);
            s += hostStringAdd(p.timeClockOut, timeClockOut);
            s += hostStringAdd(p.timeFormat, timeFormat);
            s += hostStringAdd(p.timeOffset, timeOffset);
            s += hostStringAdd(p.timerLed, timerLed);
            s += hostStringAdd(p.timerLoginAfterPass, timerLoginAfterPass);
            s += hostStringAdd(p.timerRelay, timerRelay);
            s += hostStringAdd(p.timerTest, timerTest);
            s += hostStringAdd(p.touchDisable, touchDisable);
            s += hostStringAdd(p.transactionArchive, transactionArchive);
            s += hostStringAdd(p.unknownidpreventrelay, unknownidpreventrelay);
            s += hostStringAdd(p.unknownIDTest, unknownIDTest);
            s += hostStringAdd(p.unknownShowID, unknownShowID);
            s += hostStringAdd(p.unknownShowNothing, unknownShowNothing);
            s += hostStringAdd(p.unknownShowUnknown, unknownShowUnknown);
            s += hostStringAdd(p.volBuz, volBuz);

            // Port and version details follow the rest, again only for a client.
            if (pBClient)
            {
                s += hostStringAdd(p.winXiPort, winXiPort);
                s += hostStringAdd(p.winSE655Port, winSE655Port);

                s += hostStringAdd(p.xiPort, xiPort);
                s += hostStringAdd(p.xiVer, xiVer);
            }

            return s.TrimEnd('|');
        }

        /// <summary>
        /// The object overload calls ToString, so a null value throws here; string arguments bind
        /// to the overload below, where null just gives an empty value.
        /// </summary>
        private string hostStringAdd(p pP, object pV)
        {
            return pP.ToString() + "=" + pV.ToString() + '|';
        }

        /// <summary>
        /// Chosen at compile time for string arguments, so strings are copied as they are.
        /// </summary>
        private string hostStringAdd(p pP, string pV)
        {
            return pP.ToString() + "=" + pV + '|';
        }

        /// <summary>
        /// Lower-cased key name used by parse, whose incoming key is lower-cased too, making key
        /// matching case-insensitive.
        /// </summary>
        private string ps(p pP)
        {
            return pP.ToString().ToLower();
        }
        #endregion

        #region Parse

        /// <summary>
        /// Parses a string based list of preferences in the "pref=val|pref=val|..." format
        /// used by both SLP and host computers.
        /// </summary>
        /// <param name="pS">SLP Preferences</param>
        public void parse(string pS)
        {
            int l = 0;
            // Items are split on '|' and an item without '=' is skipped, so empty pieces and the
            // empty piece after a trailing '|' do nothing.
            foreach (string s in pS.Split('|'))
            {
                l++;
                try
                {

                    // Only sS[1] is used, so a value is cut off at its first '=' ("timeFormat=a=b"
                    // stores "a").
                    string[] sS = s.Split('=');

                    if (sS.Length > 1)
                    {
                        string sL = sS[0].ToLower();
                        // The value is trimmed, then CR, CRLF and ESC are removed; the key is only
                        // lower-cased, not trimmed, so " acCode" matches nothing.
                        string sV = sS[1].Trim();
                        sV = sV.Replace(cr, "");
                        sV = sV.Replace(crlf, "");
                        sV = sV.Replace(esc, "");

                        // Booleans are true only when the value equals bTrue, which is "True";
                        // "true", "1" or "yes" all give false. Each branch sets one field and
                        // continues to the next item, and unknown keys fall through harmlessly.
                        if (sL == ps(p.acCode)) { acCode = (sV == bTrue); continue; }
                        if (sL == ps(p.acESDPassCurrent)) { acESDPassCurrent = (sV == bTrue); continue; }
                        if (sL == ps(p.acESDPrompt)) { acESDPrompt = (sV == bTrue); continue; }
                        if (sL == ps(p.adminBarcode)) { adminBarcode = sV; continue; }
                        if (sL == ps(p.adminCode)) { adminCode = sV; continue; }
                        if (sL == ps(p.adminTimeout)) { adminTimeout = toInt(sV); continue; }
                        if (sL == ps(p.altTestMode)) { altTestMode = (sV == bTrue); continue; }
                        if (sL == ps(p.analogShow)) { analogShow = (sV == bTrue); continue; }
                        if (sL == ps(p.barcode)) { barcode = (sV == bTrue); continue; }
                        if (sL == ps(p.debugMode)) { debugMode = (sV == bTrue); continue; }
                        if (sL == ps(p.dewPoint)) { dewPoint = (sV == bTrue); continue; }

                        if (sL == ps(p.diagLogBarcode)) { diagLogBarcode = (sV == bTrue); continue; }
                        if (sL == ps(p.diagLogCom)) { diagLogCom = (sV == bTrue); continue; }
                        if (sL == ps(p.diagLogHID)) { diagLogHID = (sV == bTrue); continue; }
                        if (sL == ps(p.diagLogNet)) { diagLogNet = (sV == bTrue); continue; }
                        if (sL == ps(p.diagLogTouch)) { diagLogTouch = (sV == bTrue); continue; }

                        if (sL == ps(p.esdOverride)) { esdOverride = (sV == bTrue); continue; }
                        if (sL == ps(p.footPlate)) { footPlate = (sV == bTrue); continue; }
                        if (sL == ps(p.footPlateVer)) { footPlateVer = sV; continue; }
                        if (sL == ps(p.rhid)) { rhid = (sV == bTrue); continue; }
                        if (sL == ps(p.hoursena)) { hoursena = (sV == bTrue); continue; }
                        if (sL == ps(p.hours)) { hours = sV; continue; }
                        if (sL == ps(p.humiditylast)) { rhLast = sV; continue; }
                        if (sL == ps(p.idLength)) { idLength = toInt(sV); continue; }
                        if (sL == ps(p.idStart)) { idStart = toInt(sV); continue; }
                        if (sL == ps(p.idSync)) { idSync = sV; continue; }

                        // A value other than the three names matches no branch and falls out of
                        // the block; no later key test matches "imagescan", so the field keeps its
                        // value.
                        if (sL == ps(p.imageScan))
                            {
                              if (sV == imageScanType.BarCode.ToString()) { imageScan = imageScanType.BarCode; continue;}
                              if (sV == imageScanType.Custom.ToString()) { imageScan = imageScanType.Custom; continue;}
                              if (sV == imageScanType.HID.ToString()) { imageScan = imageScanType.HID; continue;}
                            }
                        if (sL == ps(p.imageScanFile)) { imageScanFile = sV; continue; }
                        if (sL == ps(p.imageScanBarCode)) { imageScanBarCode = sV; continue; }
                        if (sL == ps(p.imageScanHID)) { imageScanHID = sV; continue; }
                        if (sL == ps(p.imageScanSet)) { imageScanSet = sV; continue; }
                        if (sL == ps(p.limitRH)) { limitRH = toInt(sV); continue; }
                        if (sL == ps(p.limitTemp)) { limitTemp = toInt(sV); continue; }

                        // Compared case-insensitively; any unknown name sets English, and control
                        // then falls through the remaining tests without effect.
                        if (sL == ps(p.language))
                        {
                            if (sV.ToLower() == languages.English.ToString().ToLower()) { language = languages.English; continue; }
                            if (sV.ToLower() == languages.Chinese.ToString().ToLower()) { language = languages.Chinese; continue; }
                            if (sV.ToLower() == languages.Czech.ToString().ToLower()) { language = languages.Czech; continue; }
                            if (sV.ToLower() == languages.German.ToString().ToLower()) { language = languages.German; continue; }
                            if (sV.ToLower() == languages.French.ToString().ToLower()) { language = languages.French; continue; }
                            if (sV.ToLower() == languages.Italian.ToString().ToLower()) { language = languages.Italian; continue; }
                            if (sV.ToLower() == languages.Japanese.ToString().ToLower()) { language = languages.Japanese; continue; }
                            if (sV.ToLower() == languages.Korean.ToString().ToLower()) { language = languages.Korean; continue; }
                            if (sV.ToLower() == languages.Russian.ToString().ToLower()) { language = languages.Russian; continue; }
                            if (sV.ToLower() == languages.Spanish.ToString().ToLower()) { language = languages.Spanish; continue; }
                            language = languages.English;
                        }

                        if (sL == ps(p.leadZerosRemove)) { leadZerosRemove = (sV == bTrue); continue; }
                        if (sL == ps(p.locationName)) { locationName = sV; continue; }
                        if (sL == ps(p.levFH)) { levFH = sV; continue; }
                        if (sL == ps(p.levFL)) { levFL = sV; continue; }
                        if (sL == ps(p.levWH)) { levWH = sV; continue; }
                        if (sL == ps(p.levWL)) { levWL = sV; continue; }

                        if (sL == ps(p.logDays)) { logDays = toInt(sV); continue; }
                        // Expects the twelve-digit form written by save and hostString; a
                        // malformed value sets default(DateTime) and does not keep the old value.
                        if (sL == ps(p.logDeleteLast)) { logDeleteLast = toDateTime(sV); continue; }

                        if (sL == ps(p.loginAfterPass)) { loginAfterPass = (sV == bTrue); continue; }
                        if (sL == ps(p.loginTestID)) { loginTestID = (sV == bTrue); continue; }
                        if (sL == ps(p.loginUserID)) { loginUserID = (sV == bTrue); continue; }
                        if (sL == ps(p.loginUnknown)) { loginUnknown = (sV == bTrue); continue; }

                        if (sL == ps(p.ntp)) { ntp = (sV == bTrue); continue; }
                        if (sL == ps(p.ntpServer)) { ntpServer = sV; continue; }
                        if (sL == ps(p.netServices)) { netServices = (sV == bTrue); continue; }

                        if (sL == ps(p.opacena)) { opacena = (sV == bTrue); continue; }
                        if (sL == ps(p.opacdept)) { opacdept = sV; continue; }
                        if (sL == ps(p.opacg1)) { opacg1 = sV; continue; }
                        if (sL == ps(p.opacg2)) { opacg2 = sV; continue; }
                        if (sL == ps(p.opacshift)) { opacshift = sV; continue; }
                        // Exact, case-sensitive names; anything else, including an empty value,
                        // selects ESDTest.
                        if (sL == ps(p.operationMode)) { operationMode = (sV == operationModeType.AccessControl.ToString()) ? operationModeType.AccessControl : (sV == operationModeType.TimeClock.ToString()) ? operationModeType.TimeClock : operationModeType.ESDTest; continue; }
                        if (sL == ps(p.opCertReq)) { opCertReq = (sV == bTrue); continue; }
                        if (sL == ps(p.opCertReqAC)) { opCertReqAC = (sV == bTrue); continue; }

                        if (sL == ps(p.pinDays)) { pinDays = toInt(sV); continue; }
                        if (sL == ps(p.pinChecking)) { pinChecking = (sV == bTrue); continue; }
                        if (sL == ps(p.pinMinimum)) { pinMinimum = toInt(sV); continue; }
                        // Also accepts "pinretries", the key slpPrefString writes through
                        // slpVal.pinRetries.
                        if (sL == ps(p.pinRetry) || sL.ToLower() == "pinretries") { pinRetry = toInt(sV); continue; }
                        if (sL == ps(p.print)) { print = (sV == bTrue); continue; }
                        if (sL == ps(p.printer)) { printer = sV; continue; }
                        if (sL == ps(p.printerExit)) { printerExit = sV; continue; }
                        if (sL == ps(p.printAnalog)) { printAnalog = (sV == bTrue); continue; }
                        if (sL == ps(p.printDashes)) { printDashes = (sV == bTrue); continue; }
                        if (sL == ps(p.printESDTest)) { printESDTest = (sV == bTrue); continue; }
                        if (sL == ps(p.printExpires)) { printExpires = (sV == bTrue); continue; }
                        if (sL == ps(p.printLoc)) { printLoc = (sV == bTrue); continue; }
                        if (sL == ps(p.printName)) { printName = (sV == bTrue); continue; }
                        if (sL == ps(p.printTime)) { printTime = (sV == bTrue); continue; }
                        if (sL == ps(p.restarttod)) { restarttod = sV; continue; }
                        if (sL == ps(p.rkeypad)) { rkeypad = (sV == bTrue); continue; }
                        if (sL == ps(p.rserial)) { rserial = (sV == bTrue); continue; }
                        if (sL == ps(p.netEna)) { netEna = (sV == bTrue); continue; }
                        if (sL == ps(p.netIPAddress)) { netIPAddress = sV; continue; }
                        if (sL == ps(p.netMac)) { netMac = sV; continue; }
                        if (sL == ps(p.netPort)) { netPort = sV; continue; }
                        if (sL == ps(p.netwiFi)) { netWiFi = (sV == bTrue); continue; }
                        // Values above 5 are lowered to "5"; a non-numeric value is kept as text
                        // because toInt gives 0 for it.
                        if (sL == ps(p.noLoginTest))
                        {
                            noLoginTest = sV;
                            if (toInt(noLoginTest) > 5) noLoginTest = "5";
                            continue;
                        }
                        if (sL == ps(p.screenscapture)) { screencapture = (sV == bTrue); continue; }
                        if (sL == ps(p.showloc)) { showloc = (sV == bTrue); continue; }
                        if (sL == ps(p.sp2)) { sp2 = sV; continue; }
                        if (sL == ps(p.timeClockCode)) { timeClockCode = (sV == bTrue); continue; }
                        if (sL == ps(p.timeClockESDTest)) { timeClockESDTest = (sV == bTrue); continue; }
                        if (sL == ps(p.timeClockIn)) { timeClockIn = (sV == bTrue); continue; }
                        if (sL == ps(p.timeClockOut)) { timeClockOut = (sV == bTrue); continue; }
                        if (sL == ps(p.tempLast)) { tempLast = sV; continue; }
                        if (sL == ps(p.tempC)) { tempC = (sV == bTrue); continue; }
                        if (sL == ps(p.tempFreq)) { tempFreq = toInt(sV); continue; }
                        if (sL == ps(p.timeFormat)) { timeFormat = sV; continue; }
                        if (sL == ps(p.timeOffset)) { timeOffset = toInt(sV); continue; }
                        if (sL == ps(p.timerLed)) { timerLed = toInt(sV); continue; }
                        if (sL == ps(p.timerLoginAfterPass)) { timerLoginAfterPass = toInt(sV); continue; }
                        if (sL == ps(p.timerRelay)) { timerRelay = toInt(sV); continue; }
                        if (sL == ps(p.timerTest)) { timerTest = toInt(sV); continue; }
                        if (sL == ps(p.touchDisable)) { touchDisable = (sV == bTrue); continue; }
                        if (sL == ps(p.transactionArchive)) { transactionArchive = (sV == bTrue); continue; }
                        if (sL == ps(p.unknownidpreventrelay)) { unknownidpreventrelay = (sV == bTrue); continue; }
                        // A number above 9 is replaced with "6" before it is stored, so "12"
                        // becomes "6" while "9" and "-1" are kept.
                        if (sL == ps(p.unknownIDTest))
                        {
                            if (toInt(sV) > 9) sV = "6";
                            unknownIDTest = sV;
                            continue;
                        }

                        if (sL == ps(p.unknownShowID)) { unknownShowID = (sV == bTrue); continue; }
                        if (sL == ps(p.unknownShowNothing)) { unknownShowNothing = (sV == bTrue); continue; }
                        if (sL == ps(p.unknownShowUnknown)) { unknownShowUnknown = (sV == bTrue); continue; }
                        if (sL == ps(p.volBuz)) { volBuz = toInt(sV); continue; }

                        // An empty value is stored as "?" for the three v5 fields, so they never
                        // hold an empty string after parsing.
                        if (sL == ps(p.v5IDMax)) { v5IDMax = (sV == "") ? "?" : sV; continue; }
                        if (sL == ps(p.v5IDMin)) { v5IDMin = (sV == "") ? "?" : sV; continue; }
                        if (sL == ps(p.v5SN)) { v5SN = (sV == "") ? "?" : sV; continue; }
                        if (sL == ps(p.winXiPort)) { winXiPort = sV; continue; }
                        if (sL == ps(p.winSE655Port)) { winSE655Port = sV; continue; }
                        if (sL == ps(p.xiPort)) { xiPort = sV; continue; }
                        if (sL == ps(p.xiVer)) { xiVer = sV; continue; }
                    }
                }
                catch { }
            }

            // Runs after every parse, including the one in the constructor, and uses the current
            // footPlate even when the input had no footPlate key. Without a foot plate both test
            // settings become "1", except that unknownIDTest keeps "-1".
            if (!footPlate)
            {
                if (unknownIDTest != "-1")
                    unknownIDTest = "1";

                noLoginTest = "1";
            }
        }

        #endregion


        /// <summary>
        /// Returns "Line:N: Error:message" from the top stack frame, with CR characters in the
        /// message replaced by '|'. N is 0 when no line information is available, and if building
        /// the trace throws, only the message is returned.
        /// </summary>
        public string errLine(Exception x)
        {
            try
            {
                StackTrace trace = new StackTrace(x, true);
                StackFrame frame = trace.GetFrame(0);
                return ("Line:" + frame.GetFileLineNumber() + ": Error:" + x.Message.Replace('\r', '|'));
            }
            catch { }

            return x.Message;
        }

        /// <summary>
        /// Points prefFile at "SLPXI.custom.pref" before saving; the change stays on the instance,
        /// so later save calls also write the custom file.
        /// </summary>
        public void saveCustom()
        {
            prefFile = appPath + "SLPXI.custom.pref";
            save("");
        }

        /// <summary>
        /// Same as save(string) with an empty caller name.
        /// </summary>
        public void save()
        {
            save("");

        }

        /// <summary>
        /// Save the preferences file
        /// </summary>
        public void save(string pCallFrom)
        {

            string lang = language.ToString();



            // The existing file is deleted before the new text is built and written, so if the
            // write fails nothing is left at prefFile and the next constructor starts from
            // defaults.
            if (File.Exists(prefFile))
                File.Delete(prefFile);

            // One "key=value" line per setting, in a fixed order; since parse looks keys up by
            // name, the order only matters when a key appears twice, where the last one wins.
            string s = "";
            s += getLine(p.acCode, acCode);
            s += getLine(p.acESDPassCurrent, acESDPassCurrent);
            s += getLine(p.acESDPrompt, acESDPrompt);
            s += getLine(p.adminBarcode, adminBarcode);
            s += getLine(p.adminCode, adminCode);
            s += getLine(p.adminTimeout, adminTimeout);
            s += getLine(p.altTestMode, altTestMode);
            s += getLine(p.analogShow, analogShow);
            s += getLine(p.barcode, barcode);
            s += getLine(p.debugMode, debugMode);
            s += getLine(p.dewPoint, dewPoint);
            s += getLine(p.diagLogBarcode, diagLogBarcode);
            s += getLine(p.diagLogCom, diagLogCom);
            s += getLine(p.diagLogHID, diagLogHID);
            s += getLine(p.diagLogNet, diagLogNet);
            s += getLine(p.diagLogTouch, diagLogTouch);
            s += getLine(p.esdOverride, esdOverride);
            s += getLine(p.footPlate, footPlate);
            s += getLine(p.footPlateVer, footPlateVer);
            s += getLine(p.rhid, rhid);
            s += getLine(p.hoursena, hoursena);
            s += getLine(p.hours, hours);
            s += getLine(p.humiditylast, rhLast);
            s += getLine(p.idLength, idLength);
            s += getLine(p.idStart, idStart);
            s += getLine(p.idSync, idSync);
            s += getLine(p.imageScan, imageScan);
            s += getLine(p.imageScanFile, imageScanFile);
            s += getLine(p.imageScanBarCode, imageScanBarCode);
            s += getLine(p.imageScanHID, imageScanHID);
            s += getLine(p.imageScanSet, imageScanSet);
            s += getLine(p.operationMode, operationMode);
            s += getLine(p.language, language);
            s += getLine(p.leadZerosRemove, leadZerosRemove);
            s += getLine(p.locationName, locationName);
            s += getLine(p.limitRH, limitRH);
            s += getLine(p.limitTemp, limitTemp);
            s += getLine(p.levFH, levFH);
            s += getLine(p.levFL, levFL);
            s += getLine(p.levWH, levWH);
            s += getLine(p.levWL, levWL);
            s += getLine(p.logDays, logDays);
            // Written in the twelve-digit form that toDateTime reads back in parse.
            s += getLine(p.logDeleteLast, logDeleteLast.ToString("yyMMddHHmmss"));
            s += getLine(p.loginAfterPass, loginAfterPass);
            s += getLine(p.loginTestID, loginTestID);
            s += getLine(p.loginUserID, loginUserID);
            s += getLine(p.loginUnknown, loginUnknown);
            s += getLine(p.ntp, ntp);
            s += getLine(p.ntpServer, ntpServer);
            s += getLine(p.netEna, netEna);
            s += getLine(p.netIPAddress, netIPAddress);
            s += getLine(p.netMac, netMac);
            s += getLine(p.netPort, netPort);
            s += getLine(p.netServices, netServices);
            s += getLine(p.netwiFi, netWiFi);
            s += getLine(p.opacena, opacena);
            s += getLine(p.opacdept, opacdept);
            s += getLine(p.opacg1, opacg1);
            s += getLine(p.opacg2, opacg2);
            s += getLine(p.opacshift, opacshift);
            s += getLine(p.opCertReq, opCertReq);
            s += getLine(p.opCertReqAC, opCertReqAC);
            s += getLine(p.pinDays, pinDays);
            s += getLine(p.pinChecking, pinChecking);
            s += getLine(p.pinMinimum, pinMinimum);
            s += getLine(p.pinRetry, pinRetry);
            s += getLine(p.print, print);
            s += getLine(p.printer, printer);
            s += getLine(p.printerExit, printerExit);
            s += getLine(p.printAnalog, printAnalog);
            s += getLine(p.printESDTest, printESDTest);
            s += getLine(p.printExpires, printExpires);
            s += getLine(p.printDashes, printDashes);
            s += getLine(p.printLoc, printLoc);
            s += getLine(p.printName, printName);
            s += getLine(p.printTime, printTime);
            s += getLine(p.restarttod, restarttod);
            s += getLine(p.rkeypad, rkeypad);
            s += getLine(p.rserial, rserial);
            s += getLine(p.screenscapture, screencapture);
            s += getLine(p.showloc, showloc);
            s += getLine(p.sp2, sp2);
            s += getLine(p.timeClockCode, timeClockCode);
            s += getLine(p.timeClockESDTest, timeClockESDTest);
            s += getLine(p.timeClockIn, timeClockIn);
            s += getLine(p.timeClockOut, timeClockOut);
            s += getLine(p.timeOffset, timeOffset);
            s += getLine(p.tempLast, tempLast);
            s += getLine(p.tempC, tempC);
            s += getLine(p.tempFreq, tempFreq);
            s += getLine(p.unknownIDTest, unknownIDTest);
            s += getLine(p.noLoginTest, noLoginTest);
            s += getLine(p.timeFormat, timeFormat);
            s += getLine(p.timeOffset, timeOffset);
            s += getLine(p.timerLed, timerLed);
            s += getLine(p.timerLoginAfterPass, timerLoginAfterPass);
            s += getLine(p.timerRelay, timerRelay);
            s += getLine(p.transactionArchive, transactionArchive);
            s += getLine(p.timerTest, timerTest);
            s += getLine(p.touchDisable, touchDisable);
            s += getLine(p.unknownidpreventrelay, unknownidpreventrelay);
            s += getLine(p.unknownShowID, unknownShowID);
            s += getLine(p.unknownShowNothing, unknownShowNothing);
            s += getLine(p.unknownShowUnknown, unknownShowUnknown);
            s += getLine(p.v5IDMax, v5IDMax);
            s += getLine(p.v5IDMin, v5IDMin);
            s += getLine(p.v5SN, v5SN);
            s += getLine(p.volBuz, volBuz);
            s += getLine(p.winXiPort, winXiPort);
            s += getLine(p.winSE655Port, winSE655Port);
            s += getLine(p.xiPort, xiPort);
            s += getLine(p.xiVer, xiVer);

            // The bool result of the write is not checked here; the mlog step below runs either
            // way.
            FileWriteAllText(prefFile, s);

            // Creates or removes the "mlog" marker file in appPath to match diagLogTouch;
            // File.Delete does not throw when the file is already gone.
            if (diagLogTouch)
                File.WriteAllText(appPath + "mlog", "Enabled");
            else
                File.Delete(appPath + "mlog");
        }


        /// <summary>
        /// Object overload: bools and enums go through ToString, giving "True"/"False" and enum
        /// names that parse accepts.
        /// </summary>
        private string getLine(p pP, object pVal)
        {
            return pP.ToString() + '=' + pVal.ToString() + crlf;
        }

        /// <summary>
        /// String overload, bound at compile time for string values; a null string gives an empty
        /// value.
        /// </summary>
        private string getLine(p pP, string pVal)
        {
            return pP.ToString() + '=' + pVal + crlf;
        }



        /// <summary>
        /// Returns false when the write throws, when the file is missing afterwards, or when it is
        /// empty, so an empty pData always returns false. On systems other than Windows it then
        /// starts the sync command and returns false if that fails to start.
        /// </summary>
        public bool FileWriteAllText(string pFile, string pData)
        {
            cG cG = new cG();
            List<string> lines = cG.stringToList(pData, crlf);


            // write
            try
            {
                // Replaces the whole file in one call; any exception, such as a missing directory,
                // ends in a false return.
                File.WriteAllText(pFile, pData);
            }
            catch
            {
                return false;
            }

            // check file exists
            if (!File.Exists(pFile))
                return false;


            // check file length
            if (new FileInfo(pFile).Length < 1)
                return false;

            // flush data to disk
            try
            {
                // sync is started only on systems that are not Windows, and failure to start it
                // also returns false even though the data was already written.
                if (!isWindows)
                {
                    using (Process process = System.Diagnostics.Process.Start("sync", "")) { }
                }
            }
            catch
            {
                return false;
            }

            // we should be good
            return true;
        }

        /// <summary>
        /// Builds "name=value," for slpPrefString; the name comes from the slpVal member's
        /// ToString.
        /// </summary>
        private string addParm(object pParmName, object pParmValue)
        {
            return pParmName.ToString() + "=" + pParmValue.ToString() + ",";
        }

        /// <summary>
        /// Comma-separated "name=value" list keyed by slpVal names, so a comma in a value such as
        /// locationName or timeFormat breaks up that item. Bools are "True" or "False" and enums
        /// are their names.
        /// </summary>
        public string slpPrefString
        {
            get
            {
                string s = "";
                s += addParm(slpVal.acCode, acCode);
                s += addParm(slpVal.acESDPassCurrent, acESDPassCurrent);
                s += addParm(slpVal.acESDPrompt, acESDPrompt);
                s += addParm(slpVal.adminBarcode, adminBarcode);
                s += addParm(slpVal.admincode, adminCode);
                s += addParm(slpVal.adminTimeout, adminTimeout);
                s += addParm(slpVal.altTestMode, altTestMode);
                s += addParm(slpVal.barcode, barcode);
                s += addParm(slpVal.dewPoint, dewPoint);
                s += addParm(slpVal.diagLogBarcode, diagLogBarcode);
                s += addParm(slpVal.diagLogNet, diagLogNet);
                s += addParm(slpVal.diagLogTouch, diagLogTouch);
                s += addParm(slpVal.esdOverride, esdOverride);
                s += addParm(slpVal.footPlate, footPlate);
                s += addParm(slpVal.hid, rhid);
                s += addParm(slpVal.idLength, idLength);
                s += addParm(slpVal.idStart, idStart);
                s += addParm(slpVal.language, language);
                s += addParm(slpVal.levFH, levFH);
                s += addParm(slpVal.levFL, levFL);
                s += addParm(slpVal.levWH, levWH);
                s += addParm(slpVal.levWL, levWL);
                s += addParm(slpVal.limitRH, limitRH);
                s += addParm(slpVal.limitTemp, limitTemp);
                s += addParm(slpVal.locationName, locationName);
                s += addParm(slpVal.loginAfterPass, loginAfterPass);
                s += addParm(slpVal.loginUserID, loginUserID);
                s += addParm(slpVal.loginTestID, loginTestID);
                s += addParm(slpVal.loginUnknown, loginUnknown);
                s += addParm(slpVal.opacena, opacena);
                s += addParm(slpVal.opacdept, opacdept);
                s += addParm(slpVal.opacg1, opacg1);
                s += addParm(slpVal.opacg2, opacg2);
                s += addParm(slpVal.opacshift, opacshift);
                s += addParm(slpVal.operationMode, operationMode);
                s += addParm(slpVal.opCertReq, opCertReq);
                s += addParm(slpVal.netservices, netServices);
                s += addParm(slpVal.noLoginTest, noLoginTest);
                s += addParm(slpVal.ntp, ntp);
                s += addParm(slpVal.ntpServer, ntpServer);
                s += addParm(slpVal.pinDays, pinDays);
                s += addParm(slpVal.pinChecking, pinChecking);
                s += addParm(slpVal.pinMinimum, pinMinimum);
                s += addParm(slpVal.pinRetries, pinRetry);
                s += addParm(slpVal.print, print);
                s += addParm(slpVal.printer, printer);
                s += addParm(slpVal.printerExit, printerExit);
                s += addParm(slpVal.printAnalog, printAnalog);
                s += addParm(slpVal.printESDTest, printESDTest);
                s += addParm(slpVal.printExpires, printExpires);
                s += addParm(slpVal.printDashes, printDashes);
                s += addParm(slpVal.printLoc, printLoc);
                s += addParm(slpVal.printName, printName);
                s += addParm(slpVal.printTime, printTime);
                s += addParm(slpVal.restarttod, restarttod);
                s += addParm(slpVal.showloc, showloc);
                s += addParm(slpVal.sp2, sp2);
                s += addParm(slpVal.rkeypad, rkeypad);
                s += addParm(slpVal.timerRelay, timerRelay);
                s += addParm(slpVal.analogShow, analogShow);
                s += addParm(slpVal.timeClockCode, timeClockCode);
                s += addParm(slpVal.timeClockESDTest, timeClockESDTest);
                s += addParm(slpVal.timeClockIn, timeClockIn);
                s += addParm(slpVal.timeClockOut, timeClockOut);
                s += addParm(slpVal.timeFormat, timeFormat);
                s += addParm(slpVal.timeOffset, timeOffset);
                s += addParm(slpVal.timerLed, timerLed);
                s += addParm(slpVal.timerLoginAfterPass, timerLoginAfterPass);
                s += addParm(slpVal.timerTest, timerTest);
                s += addParm(slpVal.touchDisable, touchDisable);
                s += addParm(slpVal.unknownIDTest, unknownIDTest);
                s += addParm(slpVal.volBuz, volBuz);

                // The separator at the end is kept here, unlike in prefSLP and hostString, so the
                // string ends with a comma.
                return s;
            }
        }


    }

}
