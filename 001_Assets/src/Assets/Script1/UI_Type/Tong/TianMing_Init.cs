using Boo.Lang.Runtime;
using UnityEngine;

// The destiny window's display (Init): its level, the exp towards the next, the gem property of this level and the
// next, and the destiny fragments the role has (which the count buttons go up to, and the count stays within).
[System.Serializable]
public class TianMing_Init : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTianMing_Init");
	}

	public virtual void on_HxTianMing_Init(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init")) return;
		object data = Reflect.field(e.data, "EventParam");
		((TextMesh)transform.Find("TianMing_Lv").GetComponent(typeof(TextMesh))).text = "Destiny level: " + Reflect.field(data, "Level");
		((TextMesh)transform.Find("TianMing_Progress_Text").GetComponent(typeof(TextMesh))).text = Reflect.field(data, "CurPro") + "/" + Reflect.field(data, "MaxPro");
		((TextMesh)transform.Find("TianMing_CurLv").GetComponent(typeof(TextMesh))).text = "Gem property +" + Reflect.field(data, "CurGemPro");
		((TextMesh)transform.Find("TianMing_NextLv").GetComponent(typeof(TextMesh))).text = "Next level: gem property +" + Reflect.field(data, "NextGemPro");
		((TextMesh)transform.Find("TianMing_Cur_Value").GetComponent(typeof(TextMesh))).text = string.Empty + Reflect.field(data, "CurTM");
		TextMesh num = (TextMesh)transform.Find("TianMing_Num").GetComponent(typeof(TextMesh));
		num.text = System.Math.Min(UnityScript.Lang.UnityBuiltins.parseInt(num.text), haxe.lang.Runtime.toInt(Reflect.field(data, "CurTM"))).ToString();
	}
}
