/*
 * Builds a fixed set of sample operators from tab-separated lines and can write them out as user
 * files. The constructor runs init, which turns each line into key=value text for a new cOp's
 * parse; createOps then saves each one.
 */
using System;
using System.Collections.Generic;

namespace CALVETOR {
    public class cOpsDemo { private cG g; private cLang l;
        public List<cOp> ops = new List<cOp>();
        public List<string> opLines = new List<string>();

        public cOpsDemo(ref cG pG, ref cLang pL) {
            g = pG; l = pL; init();
        }
        public void createOps() {
            foreach (cOp o in ops) {
                // ereq takes the uid2 value, and save(false) writes only the .tid file, with no
                // .uid pointer.
                o.ereq = o.uid2; o.save(false);
            }
        }
        /// <summary>
        /// Columns map by position to uid, uid2, fn, ln, mn, dept, email, shift, g1 and g2. Missing
        /// trailing columns add nothing, and empty ones add keys like "mn=" that parse stores as
        /// empty.
        /// </summary>
        private string opParseLine(string pDelimLine) {
            string used = "";
            string[] o = pDelimLine.Split('\t');
            int i = -1;
            i++; if (i <= o.Length - 1) { used += "uid=" + o[i] + ","; }
            i++; if (i <= o.Length - 1) { used += "uid2=" + o[i] + ","; }
            i++; if (i <= o.Length - 1) { used += "fn=" + o[i] + ","; }
            i++; if (i <= o.Length - 1) { used += "ln=" + o[i] + ","; }
            i++; if (i <= o.Length - 1) { used += "mn=" + o[i] + ","; }
            i++; if (i <= o.Length - 1) { used += "dept=" + o[i] + ","; }
            i++; if (i <= o.Length - 1) { used += "email=" + o[i] + ","; }
            i++; if (i <= o.Length - 1) { used += "shift=" + o[i] + ","; }
            i++; if (i <= o.Length - 1) { used += "g1=" + o[i] + ","; }
            i++; if (i <= o.Length - 1) { used += "g2=" + o[i] + ","; }
            return used;
        }
        private void init() {
            getOpLines();
            foreach (string s in opLines) {
                cOp o = new cOp(ref g,ref l); o.parse(opParseLine(s));
                ops.Add(o);
            }
        }
        /// <summary>
        /// Rebuilds opLines from scratch on each call and returns that same list.
        /// </summary>
        private List<string> getOpLines() { opLines = new List<string>();
            opLines.Add("1001\t1\tRobert\tAbbott\t\t100\tRobert.Abbott@company.example\tShift 1\tClean Room\tSupervisor");
            opLines.Add("1002\t2\tJames\tAcevedo\t\t200\tJames.Acevedo@company.example\tShift 2\tProduction\tSecurity");
            opLines.Add("1003\t3\tJohn\tAcosta\t\t300\tJohn.Acosta@company.example\tShift 3\tQA\t");
            opLines.Add("1004\t4\tMichael\tAdams\tB\t400\tMichael.Adams@company.example\tShift 1\tQC\tSupervisor");
            opLines.Add("1005\t5\tDavid\tAdkins\t\t100\tDavid.Adkins@company.example\tShift 2\t\tSecurity");
            opLines.Add("1006\t6\tWilliam\tAguilar\t\t200\tWilliam.Aguilar@company.example\tShift 3\t\t");
            return opLines;
        }
    }
}
