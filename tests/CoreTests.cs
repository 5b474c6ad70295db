/*
 * Exercises the core parts without UI against a new temporary folder per test. App builds cG,
 * cPrefSLPXi and cLang and links them, and tests save and reload transactions, operators,
 * preferences and translations. They also check hours-of-operation windows set relative to the
 * current minute, talk to the network servers on local ports 909 and 908, and check cG's encoding
 * and parsing helpers. Most assertions reload through fresh objects, so they prove what reached
 * disk and not only state held in memory.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace CALVETOR.Tests
{
    /// <summary>A fresh app folder with the program's own g, p and l, as f joins them.</summary>
    public class App : IDisposable
    {
        public cG g; public cPrefSLPXi p; public cLang l;
        public App()
        {
            // A GUID-named folder under the temp path keeps tests from sharing files, even when
            // they run in parallel.
            string dir = Path.Combine(Path.GetTempPath(), "calvetor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            g = new cG(dir, "CALVETOR");
            p = new cPrefSLPXi(g.appPath);
            l = new cLang(ref g, ref p);
            // cLang is built from g and p and then handed to g, so g and l refer to each other.
            g._langSet(ref l);
        }
        /// <summary>
        /// Fills the three ids and a fixed name, and saves nothing.
        /// </summary>
        public cOp op(string pUid, string pUid2, string pEreq)
        {
            cOp o = new cOp(ref g, ref l);
            o.uid = pUid; o.uid2 = pUid2; o.ereq = pEreq; o.fn = "Ann"; o.ln = "Lee";
            return o;
        }
        /// <summary>
        /// Cleanup errors, such as a file still open, are swallowed, so a leftover folder never
        /// fails a test.
        /// </summary>
        public void Dispose() { try { Directory.Delete(g.appPath, true); } catch { } }
    }

    public class TransactionTests
    {
        [Fact]
        public void EsdResultIsSavedEncryptedAndReadBack()
        {
            using (App a = new App())
            {
                cOp o = a.op("1001", "1", "1");
                // cTX reads this reading from p.raw, so it must be set before the constructor
                // runs.
                a.p.raw = a.g.esc + "R2200" + "2221" + "2221" + "0000" + "0000" + a.g.cr;
                cTX tx = new cTX(a.g, a.p, a.l, o, cTX.idSrources.keypad, cTX.txTypes.esd, cG.txSaveFrom.testcomplete);
                Assert.Equal(cTX.pfTypes.Pass, tx.pfOverall);
                tx.save(cG.txSaveFrom.testcomplete);

                Assert.EndsWith(".ETX", tx.file);
                string stored = File.ReadAllText(tx.file);
                // The file is stored encrypted, so the plain field text does not appear in it.
                Assert.DoesNotContain("type=esd", stored);
                // The last-transaction file holds the same encrypted text.
                Assert.Equal(stored, File.ReadAllText(a.g.appFileTxLast));

                // The rcvdata constructor builds an empty transaction, which parse fills from the
                // decrypted text.
                cTX back = new cTX(ref a.g, ref a.p, ref a.l, cG.txSaveFrom.rcvdata);
                back.parse(a.g.dec(stored));
                Assert.Equal(cTX.pfTypes.Pass, back.pfOverall);
                Assert.Equal(tx.a1, back.a1);
                Assert.Equal("2", back.pfw1);
                // After one save the meter reads "1".
                Assert.Equal("1", a.g.txMeter);
            }
        }
    }

    public class OperatorTests
    {
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OperatorIsSavedAndFoundAgainById(bool pEncode)
        {
            using (App a = new App())
            {
                // With encodeUsers off the user file is plain text containing the name field. With
                // it on, that text is absent.
                a.g.encodeUsers = pEncode;
                Assert.True(a.op("1001", "0042", "3").save(true));
                // The pointer file is named from uid2 without its leading zeros: "0042" becomes
                // 42.tid.
                Assert.Equal(!pEncode, File.ReadAllText(a.g.appPathUsers + "42.tid").Contains("fn=Ann"));

                cOp byUid = new cOp(ref a.g, ref a.l); byUid.uid = "1001";
                byUid.getUser();
                Assert.Equal("Lee, Ann", byUid.lnf);
                Assert.Equal("3", byUid.ereq);
                cOp byTid = new cOp(ref a.g, ref a.l);
                // getUser with p finds the user by the pointer id "42" and fills uid.
                Assert.True(byTid.getUser(ref a.p, "42"));
                Assert.Equal("1001", byTid.uid);

                cOp zeros = a.op("0077", "77", "1");
                Assert.True(zeros.save(true) && zeros.isIDValid());     // the pointer keeps the user id whole
                Assert.False(new cOp(ref a.g, ref a.l, zeros.uString).isESDPass);
            }
        }
    }

    public class PrefLangTests
    {
        [Fact]
        public void PreferencesSurviveReloadAndLanguageTranslates()
        {
            using (App a = new App())
            {
                a.p.language = cPrefSLPXi.languages.German; a.p.locationName = "Bay 3";
                a.p.hoursena = true; a.p.hours = "07:30-16:00;17:00-22:00";
                a.p.save();
                cPrefSLPXi p = new cPrefSLPXi(a.g.appPath);
                Assert.Equal(cPrefSLPXi.languages.German, p.language);
                Assert.Equal("Bay 3", p.locationName);
                Assert.True(p.hoursena);
                Assert.Equal("07:30-16:00;17:00-22:00", p.hours);

                // English, then Chinese, Czech, German, French, Italian, Japanese, Korean, Russian, Spanish.
                File.WriteAllText(a.g.appPath + "language.txt",
                    "Pass\tzh\tcs\tBestanden\tfr\tit\tja\tko\tru\tes\r\nNot>Tested\tzh\tcs\tNicht>getestet\tfr\tit\tja\tko\tru\tes\r\n");
                // Lookup ignores case: "PASS" matches "Pass". A ">" in the file becomes a line
                // break, and a word with no row comes back unchanged.
                cLang l = new cLang(ref a.g, ref p);
                Assert.Equal("Bestanden", l.c("PASS"));
                Assert.Equal("Nicht\r\ngetestet", l.c("Not\r\nTested"));
                Assert.Equal("Fail", l.c("Fail"));
            }
        }
    }

    public class HoursTests
    {
        [Fact]
        public void HoursOfOperationDisableAndReenableAtTheirMinutes()
        {
            using (App a = new App())
            {
                DateTime now = DateTime.Now;
                if (now.AddMinutes(-3).Date != now.Date || now.AddMinutes(4).Date != now.Date) { return; } // windows would cross midnight
                // Formats the current time shifted by m minutes as HH:mm, so each window is set
                // relative to this minute.
                Func<int, string> hm = m => now.AddMinutes(m).ToString("HH:mm");
                cHrsOfOperation h = new cHrsOfOperation(ref a.g, ref a.p);
                a.p.hours = hm(-3) + "-" + hm(0);
                Assert.False(h.isdisabledNow);              // the rule is off
                a.p.hoursena = true;
                Assert.True(h.isdisabledNow);               // the window closed this minute
                a.p.hours = hm(-3) + "-" + hm(0) + ";" + hm(2) + "-" + hm(4);
                Assert.True(h.isdisabledNow);
                DateTime next = now.AddMinutes(2);
                // dtNextEnable is the start of the next window, at a whole minute: now plus 2
                // minutes with the seconds dropped.
                Assert.Equal(next.Date.AddHours(next.Hour).AddMinutes(next.Minute), h.dtNextEnable);
                a.p.hours = hm(2) + "-" + hm(4) + ";" + hm(0) + "-" + hm(1);
                Assert.False(h.isdisabledNow);              // a window that opened this minute
                a.p.hours = hm(0) + "-" + hm(-3);
                Assert.False(h.isdisabledNow);              // windows past midnight
                a.p.hours = hm(4) + "-" + hm(2);
                Assert.False(h.isdisabledNow);
                a.p.hours = hm(2) + "-" + hm(-3);
                Assert.True(h.isdisabledNow);
            }
        }
    }

    public class NetTests
    {
        internal static string send(int pPort, string pCmd)
        {
            using (TcpClient c = new TcpClient("127.0.0.1", pPort))
            {
                // The read timeout makes a missing reply fail after 5 s instead of hanging.
                NetworkStream s = c.GetStream(); s.ReadTimeout = 5000;
                // Each command ends with byte 4, and the reply is read until byte 4 or until the
                // connection closes.
                byte[] b = Encoding.ASCII.GetBytes(pCmd + "\x04"); s.Write(b, 0, b.Length);
                StringBuilder r = new StringBuilder(); int x;
                while ((x = s.ReadByte()) >= 0 && x != 4) { r.Append((char)x); }
                return r.ToString();
            }
        }
        [Fact]
        public void ManagementCommandsPushUsersAndFetchTransactions()
        {
            using (App a = new App())
            {
                // Saved before the servers start, so they start with this address and with
                // operator-ID login on.
                a.p.netIPAddress = "127.0.0.1"; a.p.netMac = "020000000001"; a.p.loginUserID = true; a.p.save();
                ccIPClientPro pro = new ccIPClientPro(ref a.g, ref a.p, ref a.l);
                cBWTX btx = new cBWTX(ref a.g, ref a.p);
                try
                {
                    pro._start(); btx._start();
                    // With nothing stored, txgetlist on port 909 answers "E".
                    Assert.Equal("E", send(909, "txgetlist"));
                    Assert.EndsWith("|IdCount=0", send(909, "statuspref"));
                    using (TcpClient c = new TcpClient("127.0.0.1", 909))
                    {
                        // The 3 is the content length: "a" arrives now and "bc" 300 ms later. The
                        // server must wait for all three bytes before answering 'A'. The name is
                        // sent as UTF-8 with a non-ASCII letter.
                        byte[] b = Encoding.UTF8.GetBytes("fileAppend||Prüfung.txt|3|a"); c.GetStream().Write(b, 0, b.Length);
                        Thread.Sleep(300); c.GetStream().Write(new byte[] { 98, 99 }, 0, 2);
                        c.GetStream().ReadTimeout = 5000; Assert.Equal('A', c.GetStream().ReadByte());
                    }
                    Assert.Equal("abc", File.ReadAllText(a.g.appPath + "Prüfung.txt"));
                    // Two users are joined by ':' in one useradd command.
                    Assert.Equal("A", send(909, "useradd|1|" + a.op("1001", "1001", "1").uString + ":" + a.op("1002", "7", "2").uString));
                    // A second, idle connection stays open while usercount is sent, so the server
                    // must answer one client while another is connected. The same pattern recurs
                    // on port 908.
                    using (new TcpClient("127.0.0.1", 909)) Assert.Equal("2", send(909, "usercount"));
                    cOp o = new cOp(ref a.g, ref a.l);
                    Assert.True(o.getUser(ref a.p, "7"));
                    Assert.Equal("2", o.ereq);
                    Assert.True(new cOp(ref a.g, ref a.l).getUser(ref a.p, "1002"));

                    a.p.raw = a.g.esc + "R2200" + "2221" + "2221" + "0000" + "0000" + a.g.cr;
                    cTX tx = new cTX(a.g, a.p, a.l, o, cTX.idSrources.keypad, cTX.txTypes.esd, cG.txSaveFrom.testcomplete);
                    tx.save(cG.txSaveFrom.testcomplete);
                    using (new TcpClient("127.0.0.1", 908)) Assert.Equal("txcount=1", send(908, "txgetlist"));
                    string r = send(908, "txget|0");
                    // txget answers with the file path, a '|', and the stored encrypted text.
                    Assert.Equal(tx.file + "|" + File.ReadAllText(tx.file), r);
                    // Index 1 is past the single transaction and gets "E".
                    Assert.Equal("E", send(908, "txget|1"));
                    cTX back = new cTX(ref a.g, ref a.p, ref a.l, cG.txSaveFrom.rcvdata);
                    back.parse(a.g.dec(r.Split('|')[1]));
                    Assert.Equal("7", back.op.uid2);
                    Assert.Equal(tx.pfOverall, back.pfOverall);
                }
                finally { pro._stop(); btx._stop(); }
            }
        }
    }

    public class RuleTests
    {
        /// <summary>
        /// This shared g points at the temp folder and is used only for helpers that write nothing.
        /// </summary>
        cG g = new cG(Path.GetTempPath(), "CALVETOR");

        [Fact]
        public void DecHandsPlainTextBackAndEncRoundTrips()
        {
            // dec hands text that is not encrypted back unchanged.
            Assert.Equal("1001;42;fn=Ann,", g.dec("1001;42;fn=Ann,"));
            string s = "type=esd,a1=1.2 MΩ,e1=2";
            Assert.DoesNotContain("type=esd", g.enc(s));
            Assert.Equal(s, g.dec(g.enc(s)));
            Assert.Equal("", g.dec(g.enc("")));
        }

        [Fact]
        public void DatesAndNumbersAreReadFromEveryStoredForm()
        {
            DateTime dt = new DateTime(2024, 3, 5, 14, 30, 7);
            // sToDt reads dtToS output and also the 12-digit, 14-digit and dashed forms of the
            // same time.
            Assert.Equal(dt, g.sToDt(g.dtToS(dt)));
            Assert.Equal(dt, g.sToDt("240305143007"));
            Assert.Equal(dt, g.sToDt("20240305143007"));
            Assert.Equal(dt, g.sToDt("2024-03-05 14:30:07"));
            // The default DateTime also survives the round trip.
            Assert.Equal(new DateTime(), g.sToDt(g.dtToS(new DateTime())));
            // Text that is not a number gives 0, and surrounding spaces are ignored.
            Assert.Equal(0, g.toInt("Never"));
            Assert.Equal(12, g.toInt(" 12 "));
        }

        [Fact]
        public void EsdRequirementAndLevelNamesRoundTrip()
        {
            // Every requirement from -1 to 5 maps to a name and back, and -1 is named "Disabled".
            for (int n = -1; n <= 5; n++) { Assert.Equal(n.ToString(), g.EsdReqStringToN(g.nToEsdReq(n.ToString()))); }
            Assert.Equal("Disabled", g.nToEsdReq("-1"));
            foreach (bool w in new[] { true, false })
                foreach (bool lo in new[] { true, false })
                    for (int i = 0; i < g.EsdLevelList(w, lo, "").Count; i++)
                        Assert.Equal(i.ToString(), g.EsdLevelToN(w, lo, g.nToEsdLevel(w, lo, i.ToString())));
            // A list built with a third argument still maps its items back to their indexes.
            Assert.Equal("1", g.EsdLevelToN(true, true, g.EsdLevelList(true, true, "B")[1]));
            Assert.Equal("0", g.EsdLevelToN(false, true, g.EsdLevelList(false, true, "A")[0]));
        }

        [Fact]
        public void FailedAndTimedOutTestsAreStoredAsSuch()
        {
            using (App a = new App())
            {
                // Builds an ESD test for a given requirement and flag field, setting p.raw first
                // because cTX reads it in its constructor.
                Func<string, string, cTX> esd = (pReq, pFlags) => {
                    a.p.raw = a.g.esc + "R" + pFlags + "2221" + "2221" + "0000" + "0000" + a.g.cr;
                    return new cTX(a.g, a.p, a.l, a.op("1001", "1", pReq), cTX.idSrources.keypad, cTX.txTypes.esd, cG.txSaveFrom.testcomplete);
                };
                cTX w = esd("1", "1200");
                // The overall result is Low while the wrist result is Fail.
                Assert.Equal(cTX.pfTypes.Low, w.pfOverall); Assert.Equal(cTX.pfTypes.Fail, w.WPF);
                Assert.Equal(cTX.pfTypes.High, esd("1", "3200").pfOverall);
                Assert.EndsWith("000133", esd("1", "1100").v5raw);
                cTX f = esd("2", "0021");
                Assert.Equal(cTX.pfTypes.Low, f.pfOverall); Assert.Equal(cTX.pfTypes.Fail, f.RPF);
                w.save(cG.txSaveFrom.testcomplete);
                cTX back = new cTX(ref a.g, ref a.p, ref a.l, cG.txSaveFrom.rcvdata);
                back.parse(a.g.dec(File.ReadAllText(w.file)));
                Assert.Equal(cTX.pfTypes.Low, back.pfOverall);

                // This constructor takes no language object and no reading; setESD then marks the
                // result as Timeout.
                cTX t = new cTX(ref a.g, ref a.p, a.op("1002", "2", "1"), cTX.idSrources.keypad, cG.txSaveFrom.testcomplete);
                t.type = cTX.txTypes.esd; t.setESD("", cTX.pfTypes.Timeout);
                t.save(cG.txSaveFrom.testcomplete);
                back = new cTX(ref a.g, ref a.p, ref a.l, cG.txSaveFrom.rcvdata);
                back.parse(a.g.dec(File.ReadAllText(t.file)));
                Assert.Equal(cTX.pfTypes.Timeout, back.pfOverall);
                // A timed-out test stores zeros in the reading fields.
                Assert.Equal("0", back.pfw1); Assert.Equal("0", back.a1); Assert.Equal("0", back.al);
            }
        }

        [Fact]
        public void AnalogReadingUsesTheSetFactor()
        {
            using (App a = new App())
            {
                // 0.025.ToString uses the current culture, so the factor reaches setValues in the
                // local number format.
                cXiAnalog x = new cXiAnalog();
                x.setValues(0.025.ToString(), "0", "254", "261000", "5110000", "30000000", "261000", "5110000", "50000000", "500000000", "1000000000");
                // 0.025 * 100 = 2.5, 5 / 2.5 - 1 = 1: the reading is the 261 K reference itself.
                Assert.Equal("261 K", x.getOhms(a.p, "1001", cXiAnalog.WristOrFoot.wrist1));
            }
        }
    }
}
