using haxe.lang;
using UnityEngine;
using Xunit;

// NotificationCenter and GuiButton, through the game's own scripts on a small object tree.
public class NotificationCenterTests
{
	static GameObject Make(string name, Transform parent = null)
	{
		var g = new GameObject(name);
		if (parent != null) g.transform.parent = parent;
		return g;
	}

	/// <summary>
	/// The tests share this process's scene, so the class first destroys every root left in it and
	/// adds a camera.
	/// </summary>
	static NotificationCenterTests()
	{
		foreach (var g in Engine.Roots) Object.DestroyImmediate(g);
		Make("Camera").AddComponent<Camera>();
	}

	// Two check buttons: a click posts to both, and each one's private observer shows its tick only when it is the one clicked.
	[Fact]
	public void ClickReachesPrivateObserversOnlyOnTheClickLayer()
	{
		// Only the last box is clicked. The first box's tick must stay off even though the click
		// is posted to its observer too.
		var ticks = new Renderer[2];
		GameObject second = null;
		for (int i = 0; i < 2; i++)
		{
			var box = Make("Check" + i);
			box.AddComponent<BoxCollider>();
			box.AddComponent<GuiButton>().MyClickLayer = 1;
			var tick = Make("Tick" + i, box.transform);
			ticks[i] = tick.AddComponent<MeshRenderer>();
			ticks[i].enabled = false;
			var check = box.AddComponent<Question_Commit_Page_Check_Btn_Clicked>();
			check.TipNum = i + 1;
			check.CheckObj = tick;
			second = box;
		}
		// On layer 0 a layer-1 button does nothing; on layer 1 it does.
		ClickLayer.NowClickLayer = 0;
		Click(second);
		Assert.False(ticks[1].enabled);
		ClickLayer.NowClickLayer = 1;
		Click(second);
		Assert.True(ticks[1].enabled);
		Assert.False(ticks[0].enabled);
	}

	static void Click(GameObject target)
	{
		// The press and the release each get a frame of their own.
		Engine.Press(target);
		Engine.Frame();
		Engine.Release();
		Engine.Frame();
	}

	[Fact]
	public void ArgumentlessObserverIsCalled()
	{
		var tip = Make("Reconnect_Tip");
		Make("Reconnect").AddComponent<Reconnect_Tip_Show>().ReconnectTip = tip;
		NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip");
		// The tip's observer takes no argument; it sets the click layer to 10 and clones the tip.
		Assert.Equal(10, ClickLayer.NowClickLayer);
		Assert.NotNull(GameObject.Find("Reconnect_Tip(Clone)"));
	}

	// The window's Hide runs as a coroutine over frames, destroys the window, and the destroyed observer gets nothing more.
	[Fact]
	public void CoroutineObserverRunsAndDestroyedObserverIsDropped()
	{
		var window = Make("MoneyTree");
		var page = Make("Page", window.transform);
		page.AddComponent<Animation>();
		page.AddComponent<MoneyTree_Show_Hide>();
		var e = new DynamicObject();
		Reflect.setField(e, "EventThingsName", "Show");
		NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMoneyTreeShowClose", e);
		Assert.Equal(1, ClickLayer.NowClickLayer);
		Reflect.setField(e, "EventThingsName", "Hide");
		NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMoneyTreeShowClose", e);
		// Hide runs as a coroutine: the layer and the window stay until a frame runs.
		Assert.Equal(1, ClickLayer.NowClickLayer);
		Engine.Frame();
		Assert.Equal(0, ClickLayer.NowClickLayer);
		// A destroyed Unity object converts to false.
		Assert.False((bool)window);
		Reflect.setField(e, "EventThingsName", "Show");
		NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMoneyTreeShowClose", e);
		Assert.Equal(0, ClickLayer.NowClickLayer);
	}
}
