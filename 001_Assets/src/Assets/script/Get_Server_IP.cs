using System;
using System.Net;

// The address of a game server given by name or number.
[Serializable]
public class Get_Server_IP
{
	public static string get_ip_by_string(string host)
	{
		return Dns.GetHostAddresses(host)[0].ToString();
	}
}
