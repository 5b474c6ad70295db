using System;
using System.IO;
using Xunit;

namespace CALVETOR.Tests
{
    /// <summary>A fresh app folder with the program's own g, p and l, as f joins them.</summary>
    public class App : IDisposable
    {
        public cG g; public cPrefSLPXi p; public cLang l;
        public App()
        {
            string dir = Path.Combine(Path.GetTempPath(), "calvetor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            g = new cG(dir, "CALVETOR");
            p = new cPrefSLPXi(g.appPath);
            l = new cLang(ref g, ref p);
            g._langSet(ref l);
        }
        public cOp op(string pUid, string pUid2, string pEreq)
        {
            cOp o = new cOp(ref g, ref l);
            o.uid = pUid; o.uid2 = pUid2; o.ereq = pEreq; o.fn = "Ann"; o.ln = "Lee";
            return o;
        }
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
                a.p.raw = a.g.esc + "R2200" + "2221" + "2221" + "0000" + "0000" + a.g.cr;
                cTX tx = new cTX(a.g, a.p, a.l, o, cTX.idSrources.keypad, cTX.txTypes.esd, cG.txSaveFrom.testcomplete);
                Assert.Equal(cTX.pfTypes.Pass, tx.pfOverall);
                tx.save(cG.txSaveFrom.testcomplete);

                Assert.EndsWith(".ETX", tx.file);
                string stored = File.ReadAllText(tx.file);
                Assert.DoesNotContain("type=esd", stored);
                Assert.Equal(stored, File.ReadAllText(a.g.appFileTxLast));

                cTX back = new cTX(ref a.g, ref a.p, ref a.l, cG.txSaveFrom.rcvdata);
                back.parse(a.g.dec(stored));
                Assert.Equal(cTX.pfTypes.Pass, back.pfOverall);
                Assert.Equal(tx.a1, back.a1);
                Assert.Equal("2", back.pfw1);
                Assert.Equal("1", a.g.txMeter);
            }
        }
    }
}
