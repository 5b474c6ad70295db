/*
 * Reports whether the host supports IPv6 by creating and closing an IPv6 TCP socket; any exception
 * makes isIPV6 false.
 */
using System.IO;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace CALVETOR {
public class cIPV6 {
    public cIPV6() {
    }
    public bool isIPV6 {
        get {
            try {
                new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp).Close();
            } catch { return false; }
            return true;    
        }
    }
}
}
