/*
 * Holds one network adapter's description, name, type, status, MAC and IPv4 address as strings and
 * formats them into a multi-line text summary.
 */
using System;
using System.Net.NetworkInformation;
using System.Management;

namespace CALVETOR {
    public class cNIC {
    public string nic = "";
    public string name = "";
    public string type = "";
    public string status = "";
    public string mac = "";
    public string ip = "";
    private string cr = "\r\n";
    public string getNicSummary() {
        String s = "";
        // Descriptions over 35 characters wrap onto an indented second line.
        if (nic.Length > 35) {
            s += "  NIC: " + nic.Substring(0,35) + cr;
            s += "         " + nic.Substring(35) + cr;
        } else {
            s += "  NIC: " + nic + cr;
        }
        s += "   Name: " + name + cr;
        s += "   Type: " + type + cr;
        s += " Status: " + status + cr;
        s += "    MAC: " + mac + cr;
        s += "Address: " + ip;
        return s;
    }
    }
}
