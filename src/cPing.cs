using System;
using System.Net.NetworkInformation;

namespace CALVETOR {
	public class cPing {
	public string address = "";
	public string roundTripTime = "";
	public string status = "";
	public string dataLines = "";
    public string dataLine = "";
    public bool pingable = false;

	public cPing() { 
	}
    /// <summary>
    /// Ping IP address or url
    /// </summary>
    /// <param name="pURL"></param>
    /// <remarks>If an unknown host is passed in, the error will be output in dataLines</remarks>
	public cPing(string pURL) { dataLines = "";
		Ping ping = new Ping();

		try {
			PingReply pr = ping.Send(pURL);

			// On a failed reply the address may not be the target's, and status shows why;
			// pingable is true only for Success.
			address = pr.Address.ToString();
			roundTripTime = pr.RoundtripTime.ToString("0.00") + " ms";
			status = pr.Status.ToString();
			pingable = pr.Status == IPStatus.Success;
			
			dataLines +=      "Address=" + address + "\r"; 
			dataLines +=      "Round Trip Time=" + roundTripTime + "\r"; 
			dataLines +=      "Status=" + status + "\r"; 
            dataLine = status + ", Round Trip Time=" + roundTripTime;
		} catch (System.Exception ex) { dataLines = "Error: " + ex.Message; }
		ping.Dispose();
	}
}
}
