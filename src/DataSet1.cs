using System;
using System.Data;

namespace CALVETOR {
    /// <summary>
    /// Typed tables the grids bind to. Only the nested tables are used; the DataSet itself holds
    /// none of them.
    /// </summary>
    public class DataSet1 : DataSet {
        /// <summary>Serial traffic: time, direction ("snd"/"rcv") and data.</summary>
        public class comlogDataTable : DataTable {
            public comlogDataTable() : base("comlog") { Columns.Add("dt", typeof(DateTime)); Columns.Add("sr"); Columns.Add("dat"); }
            public void AddcomlogRow(DateTime dt, string sr, string dat) { Rows.Add(dt, sr, dat); }
        }
        /// <summary>Settings lists: shown name, shown value and the preference code.</summary>
        public class namevalDataTable : DataTable {
            public namevalDataTable() : base("nameval") { Columns.Add("name"); Columns.Add("val"); Columns.Add("code"); }
            public void AddnamevalRow(string name, string val, string code) { Rows.Add(name, val, code); }
        }
        /// <summary>Admin menu: translated text, item and English text, read by position.</summary>
        public class menuDataTable : DataTable {
            public menuDataTable() : base("menu") { Columns.Add("name"); Columns.Add("item"); Columns.Add("english"); }
            public void AddmenuRow(string name, string item, string english) { Rows.Add(name, item, english); }
        }
        /// <summary>Last transaction: name and value.</summary>
        public class lasttxDataTable : DataTable {
            public lasttxDataTable() : base("lasttx") { Columns.Add("name"); Columns.Add("val"); }
            public void AddlasttxRow(string name, string val) { Rows.Add(name, val); }
        }
        /// <summary>Operator access control lists: one name a row.</summary>
        public class oacDataTable : DataTable {
            public oacDataTable() : base("oac") { Columns.Add("name"); }
            public void AddoacRow(string name) { Rows.Add(name); }
        }
    }
}
