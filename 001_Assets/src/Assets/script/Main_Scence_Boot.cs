using System;
using haxe.lang;
using haxe.root;
using UnityEngine;

// On the main scene: makes the Haxe side's root and starts it for the signed-in role, then runs its clock and socket.
[Serializable]
public class Main_Scence_Boot : MonoBehaviour
{
	private HxMain root;

	public virtual void Start()
	{
		root = new HxMain(this);
		HxTimer.init();
		root.init();
		root.connect();
		DynamicObject conf = new DynamicObject();
		Reflect.setField(conf, "account", SHUserInfo.NowPlatformAccountId);
		Reflect.setField(conf, "userId", SHUserInfo.UserId);
		HxLaucher.instance().SetConf(conf);
	}

	public virtual void Update()
	{
		HxTimer.Count();
		root.socket_in();
	}

	public virtual void OnDestroy()
	{
		root.close();
	}
}
