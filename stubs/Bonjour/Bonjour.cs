// Stand-in for Bonjour, the device and platform SDK bridge: device info, the server's address, sign-in and pay orders.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using UnityEngine;

public class Bonjour
{
	static bool logined;
	public static int game_quality;

	// The game server's address: the setting GAME_SERVER_URL.
	public static string getGameMainUrl() => Environment.GetEnvironmentVariable("GAME_SERVER_URL") ?? "";
	public static string getGameVersionName() => typeof(Bonjour).Assembly.GetName().Version.ToString(3);
	public static string getGamePfName() => "android";
	public static string getMacAddress() => NetworkInterface.GetAllNetworkInterfaces().Select(n => n.GetPhysicalAddress().ToString()).FirstOrDefault(a => a.Length > 0 && a.Trim('0').Length > 0) ?? "";
	public static bool connectedToNetwork() => NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up);
	// A release build: no test flag, no SDK community.
	public static bool Get_testflag() => false;
	public static bool Get_community_f() => false;
	public static void debugMode() { }
	// The SDK answers through the game's message object, as the device's SDK calls back into Unity.
	static void CallBack(string method, string data)
	{
		GameObject receiver = GameObject.Find("MyMsgObj");
		if (receiver) receiver.SendMessage(method, data, SendMessageOptions.DontRequireReceiver);
	}

	public static void SDKInit() => CallBack("anroid_91_U3dNdInitSDK", "Done");
	public static void checkUpdate(string url) => Debug.Log("Update the game from " + url);

	// Sign-in: the platform account of the player (the setting GAME_PLATFORM_ACCOUNT); without one the SDK's sign-in stays open.
	public static void login()
	{
		logined = getPlayerID() != "null";
		if (logined) CallBack("anroid_91_U3dNdLogin", "true|" + getPlayerID());
	}
	public static void loginOut() => logined = false;
	public static bool isLogined() => logined;
	public static string getPlayerID() => Environment.GetEnvironmentVariable("GAME_PLATFORM_ACCOUNT") is string a && a.Length > 0 ? a : "null";
	public static void PostRoleInfo(bool created, string userId, string userName, string areaId) => Debug.Log("Role " + userId + " " + userName + " on " + areaId);

	// The order is only logged: it is answered when the game's recharge scene has the platform pay it.
	public static void SavePayOrder(string orderid, string type, string ordername, double price, double saleprice, int nums, string desc, string custom_info, string notify_url, string areaId) => Debug.Log("Order " + orderid + " saved");
	// The pay page: no payment is made, the order answers unpaid to the game's message object.
	public static void pay(string orderid) => CallBack("kNdCPBuyResultNotification", "false|" + orderid);
}
