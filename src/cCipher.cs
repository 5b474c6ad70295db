namespace CALVETOR {
    /// <summary>
    /// Decodes text in the program's own encoding (cG.enc). Plain text comes back unchanged, as
    /// from cG.dec.
    /// </summary>
    public class cCipher {
        private cG g = new cG();
        public string _dec(string pENC) { return g.dec(pENC); }
    }
}
