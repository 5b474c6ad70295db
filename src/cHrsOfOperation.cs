using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CALVETOR {
    /// <summary>
    /// Decides from the "hh:mm-hh:mm;hh:mm-hh:mm" list in p.hours whether the station may be used
    /// now and when it next opens.
    /// </summary>
    public class cHrsOfOperation {
        private cG g; private cPrefSLPXi p;
        private DateTime _dtEnd;
        public cHrsOfOperation(ref cG pG, ref cPrefSLPXi pP) {
            g = pG; p = pP; _dtEnd = g.dtNow;
        }
        public DateTime dtNextEnable { get {
            DateTime dtNow = g.dtNow;
            DateTime dtMidnite = g.dt2359(dtNow);
            List<DateTime> dtTs = new List<DateTime>();
            // Each entry needs a ':' in its start part or indexing [1] throws; only the start half
            // is read here.
            foreach (string s in p.hours.Split(';')) {
                string[] ss = s.Split('-');
                int hr = g.toInt(ss[0].Split(':')[0]); int min = g.toInt(ss[0].Split(':')[1]);
                DateTime dtStartTime = g.dt0000(dtNow).AddHours(hr).AddMinutes(min);
                // A start already passed moves to tomorrow, so every candidate is in the future
                // and the earliest after sorting wins.
                if (dtStartTime < dtNow) { dtStartTime = dtStartTime.AddDays(1); } //Start time already passed today, use tomorrow's
                dtTs.Add(dtStartTime);
            }
            dtTs.Sort();
            foreach (DateTime dt in dtTs) { if (dt > dtNow) { return dt; } }
            return dtMidnite; //return midnite if not within date/times
        } }
        public bool isdisabledNow { get {
            if (!p.hoursena) { return false; }
            DateTime dtNow = g.dtNow;
            foreach (string s in p.hours.Split(';')) {
                string[] ss = s.Split('-');
                int hr = g.toInt(ss[0].Split(':')[0]); int min = g.toInt(ss[0].Split(':')[1]);
                DateTime dtStartTime = g.dt0000(dtNow).AddHours(hr).AddMinutes(min);
                hr = g.toInt(ss[1].Split(':')[0]); min = g.toInt(ss[1].Split(':')[1]);
                DateTime dtStopTime = g.dt0000(dtNow).AddHours(hr).AddMinutes(min);
                // A stop before the start spans midnight, so the window opened yesterday or closes
                // tomorrow.
                if (dtStopTime < dtStartTime) { if (dtNow < dtStopTime) { dtStartTime = dtStartTime.AddDays(-1); } else { dtStopTime = dtStopTime.AddDays(1); } }
                // Both bounds are strict, so at exactly the start or stop minute the station
                // counts as closed.
                if (dtStartTime < dtNow && dtNow < dtStopTime) { _dtEnd = dtStopTime; return false; } //false since YES we are within a date/time entry
            }
            // With no entries matching, or hoursena on but the list empty of valid windows, the
            // station is disabled.
            return true; //true since NO we are not within a start/stop date/time
        } } //isdisabledNow()
    }
}
