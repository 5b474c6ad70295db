/*
 * Lists every network interface the system reports as cNIC records. Each record copies the
 * description, name, type, operational status, MAC and one IPv4 address.
 */
using System;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace CALVETOR {
    public class cNICReader
    {
        public List<cNIC> getNics(bool pUpOnly) {
            List<cNIC> nicList = new List<cNIC>();
            cNIC[] nics = new cNIC[0];
            // Wraps the array form into a list; with no interfaces the list is empty.
            if (getNics(ref nics,pUpOnly) > 0) {
               foreach (cNIC c in nics) { nicList.Add(c);}
            }
            return nicList;
        }
        public int getNics(ref cNIC[] nics, bool pUpOnly) {
            // cntr starts at -1, so the first increment yields index 0. The array grows by one per
            // interface, and its length is the count returned.
            int cntr = -1;
            nics = new cNIC[0];
            IPGlobalProperties iPGlobal = IPGlobalProperties.GetIPGlobalProperties();
            NetworkInterface[] iFaces = NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface iFace in iFaces)
            {
                IPInterfaceProperties iFaceProps = iFace.GetIPProperties();
                cntr++;
                Array.Resize(ref nics, cntr + 1);
                nics[cntr] = new cNIC();
                nics[cntr].nic = iFace.Description;
                nics[cntr].name = iFace.Name;
                nics[cntr].type = iFace.NetworkInterfaceType.ToString();
                nics[cntr].mac = iFace.GetPhysicalAddress().ToString();
                nics[cntr].status = iFace.OperationalStatus.ToString();
                foreach (IPAddressInformation ip in iFaceProps.UnicastAddresses)
                {
                    // An address counts as IPv4 when its text contains a dot. With several, the
                    // last one wins, and interfaces without one keep an empty ip.
                    if (ip.Address.ToString().Contains("."))//IPv4
                    {
                        nics[cntr].ip = ip.Address.ToString();
                    }
                }
            }
            return nics.Length;
        }
    }
}
