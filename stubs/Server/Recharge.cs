// Stand-in for the game's PHP server: the recharge order (1002_100). A request signed as the recharge window signs it
// makes an unpaid order of the role for the amount of gold; the platform pays it, and only a paid order would give the
// gold. Not the real game rules.
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterRecharge()
	{
		codes["1002_100"] = PayOrder;
	}

	// The signature: the MD5 of the escaped, upper-cased fields in order with the game's salt.
	static string Sign(string fields)
	{
		return System.Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(WebUtility.UrlEncode(fields + "SIGN_SALT_PLACEHOLDER").ToUpper()))).ToLowerInvariant();
	}

	static string OrderSign(string areaId, string nums, string openid, string pf, string sessionid, string userId)
	{
		return Sign("areaId=" + areaId + "&nums=" + nums + "&openid=" + openid + "&pf=" + pf + "&sessionid=" + sessionid + "&user_id=" + userId);
	}

	static JsonObject PayOrder(JsonObject data)
	{
		string nums = Str(data["nums"]), userId = Str(data["user_id"]);
		if (Str(data["sig"]) != OrderSign(Str(data["areaId"]), nums, Str(data["openid"]), Str(data["pf"]), Str(data["sessionid"]), userId)) return Fail(-5);
		if (!Obj("roles").Any(r => Str(r.Value["user_id"]) == userId)) return Fail(-2);
		JsonArray orders = (JsonArray)(state["orders"] ??= new JsonArray());
		string id = "order:" + (orders.Count + 1);
		orders.Add(new JsonObject { ["orderid"] = id, ["user_id"] = userId, ["nums"] = nums, ["paid"] = false });
		return Ok(new JsonObject { ["orderid"] = id, ["ordername"] = nums + " gold", ["type"] = "gold", ["price"] = int.Parse(nums) / 10, ["saleprice"] = int.Parse(nums) / 10, ["desc"] = nums + " gold for the game" });
	}
}
