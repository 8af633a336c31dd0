/*
 * Static session state read and written across the start chain and the main scene:
 * Main_Scence_Boot hands UserId and NowPlatformAccountId to the Haxe side, and Recharge_Scence_Pay
 * pays CurrentOrderId. Only SetGameUrl derives values; every other field keeps its start value
 * until assigned.
 */
using System;

// The player's session: the server links, the account and role signed in, and the request codes of the start chain.
[Serializable]
public class SHUserInfo
{
	public const string VersionCheckCode = "1002_7";
	public const string CreateRoleCode = "1002_1";
	public const string ServerListCode = "1002_3";
	public const string SetOnlineCode = "1002_4";
	[NonSerialized] public static string MAIN_SERVER_LINK = string.Empty;
	[NonSerialized] public static string php_login_charge = string.Empty;
	[NonSerialized] public static string oppo_charge_charge = string.Empty;
	[NonSerialized] public static string PHP_LINK = string.Empty;
	[NonSerialized] public static string MATCH_LINK = string.Empty;
	[NonSerialized] public static string SERVER_LINK = string.Empty;
	[NonSerialized] public static int SERVER_PORT;
	[NonSerialized] public static string AppServerType = string.Empty;
	[NonSerialized] public static string GameVersion = string.Empty;
	[NonSerialized] public static string NowPlatform = string.Empty;
	[NonSerialized] public static string NowPlatformAccountId = string.Empty;
	[NonSerialized] public static string NowPlatformServerId = string.Empty;
	[NonSerialized] public static string sessionid = string.Empty;
	[NonSerialized] public static int NowStateIndex = -100;
	[NonSerialized] public static int Game_Login_id = -1;
	[NonSerialized] public static int UserId;
	[NonSerialized] public static string UserName = string.Empty;
	/// <summary>
	/// Recharge_Scence_Pay.Start pays whatever id this holds when that scene starts, so it has to
	/// be set before the recharge scene loads.
	/// </summary>
	[NonSerialized] public static string CurrentOrderId = string.Empty;
	[NonSerialized] public static bool LowMem;
	[NonSerialized] public static bool DeviceLogin = true;
	[NonSerialized] public static bool DisconnectServer;
	[NonSerialized] public static bool IsOnlyChat;
	[NonSerialized] public static bool JumpChangeRole;
	[NonSerialized] public static bool JumpCreateRoleScence;
	[NonSerialized] public static float NowBgMusicVolumn = 1f;

	// The server's address (ending in '/'): requests go to it as '?v=' + the escaped JSON envelope.
	public static void SetGameUrl(string url)
	{
		// A base "X/" gives MAIN_SERVER_LINK "X/?v=", php_login_charge "X/" and oppo_charge_charge
		// "X/charge/oppo/"; the base is used as given, so without its trailing '/' the added parts
		// join onto its last segment.
		MAIN_SERVER_LINK = url + "?v=";
		php_login_charge = url;
		oppo_charge_charge = url + "charge/oppo/";
	}
}
