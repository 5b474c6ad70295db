using System;
using System.Management;
using System.Windows.Forms;

namespace CALVETOR
{
    /// <summary>
    /// The device's own serial and its licence. sn is the serial of the storage the program runs
    /// from: the SD card on the device, the system volume on Windows. A licence key is good when
    /// g.b34Decode(key) == sn; the key is kept in filecidSet and checked again on every read.
    /// </summary>
    public class cDrive
    {
        private cG g;
        private cPrefSLPXi p;
        private cLang l;
        private Form parent;
        public string sn = "";

        public cDrive(ref cG pG, ref cPrefSLPXi pP, ref cLang pL, Form pParent)
        {
            g = pG;
            p = pP;
            l = pL;
            parent = pParent;
            sn = g.isWindows ? snWindows() : snLinux();
            licSet();
        }

        public string filecidSet { get { return g.appPath + "cidset"; } }

        public bool isLicensed { get { return isNewLicOK(g.FileReadAllText(filecidSet)); } }

        /// <summary>
        /// No serial means no licence: an empty key would otherwise decode to the empty serial.
        /// </summary>
        public bool isNewLicOK(string pKey)
        {
            return sn != "" && g.b34Decode(pKey) == sn;
        }

        public void saveLic(string pKey)
        {
            g.FileWriteAllText(filecidSet, pKey.Trim());
            licSet();
        }

        /// <summary>
        /// Fills the licence fields that the admin menu's License item shows.
        /// </summary>
        private void licSet()
        {
            p.licSN = sn;
            p.licKey = g.FileReadAllText(filecidSet).Trim();
            p.licKeySN = g.b34Decode(p.licKey);
            p.licOK = isLicensed;
        }

        /// <summary>
        /// The SD card's serial from the kernel; a machine without one uses its machine id.
        /// </summary>
        private string snLinux()
        {
            foreach (string f in new string[] { "/sys/block/mmcblk0/device/serial", "/etc/machine-id" })
            {
                string s = g.FileReadAllText(f).Trim();
                if (s != "") { return s; }
            }
            return "";
        }

        private string snWindows()
        {
            try
            {
                ManagementObject mo = new ManagementObject("win32_logicaldisk.deviceid=\"" + System.IO.Path.GetPathRoot(g.appPath).TrimEnd('\\') + "\"");
                mo.Get();
                return mo["VolumeSerialNumber"].ToString();
            }
            catch { return ""; }
        }
    }
}
