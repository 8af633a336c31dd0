/*
 * Drives the message manager with a stub root that records each outgoing message and each shown
 * event. The tests check that only one request is in flight at a time and that a priority message
 * jumps the queue. They also check how a good reply, a refused reply and an unreadable reply are
 * handled. Start hands the same stub to the manager and to the role-user singleton before init, so
 * every test calls it first.
 */
using System.Collections.Generic;
using haxe.lang;
using Xunit;

/// <summary>
/// These tests and LineUpTests share the manager and role-user singletons, so this collection runs
/// them one at a time.
/// </summary>
[CollectionDefinition("HxMessageManager", DisableParallelization = true)]
[Collection("HxMessageManager")]
public class HxMessageManagerTests
{
	public class Root
	{
		public List<string> sent = new List<string>();
		public List<object> shown = new List<object>();
		public void main_php_out(string msg) { sent.Add(msg); }
		public void event_out(object e) { shown.Add(e); }
	}

	static Root Start(HxMessageManager m)
	{
		Root root = new Root();
		m.root = root;
		HxRoleUser.instance().root = root;
		m.init();
		return root;
	}

	[Fact]
	public void OneRequestInFlightPriorityFirst()
	{
		HxMessageManager m = new HxMessageManager();
		Root root = Start(m);
		m.sendMessage("a", default(Null<bool>));
		m.sendMessage("b", default(Null<bool>));
		m.sendMessage("c", new Null<bool>(true, true));
		Assert.Equal(new[] { "a" }, root.sent);
		// Each call finishes the request in flight: the first sends c, queued with priority true,
		// ahead of the older b.
		m.excuteRequestQueue();
		m.excuteRequestQueue();
		Assert.Equal(new[] { "a", "c", "b" }, root.sent);
		// With nothing left queued, this call leaves no request in flight, so d goes out at once.
		m.excuteRequestQueue();
		m.sendMessage("d", default(Null<bool>));
		Assert.Equal(new[] { "a", "c", "b", "d" }, root.sent);
	}

	[Fact]
	public void ReplyReachesItsHandlerThenTheNextRequestGoes()
	{
		HxMessageManager m = HxMessageManager.instance();
		Root root = Start(m);
		HxMessage purse = new HxMessage();
		purse.code = HxMessageCode.U_ROLE_PURSE;
		m.sendMessage(purse.gcontent(), default(Null<bool>));
		m.sendMessage("next", default(Null<bool>));
		// The reply fills the role's purse and frees the queue, so "next" follows it.
		m.codeDeliver("{\"Code\":\"4_3\",\"ServerData\":{\"code\":0,\"content\":{\"purse\":{\"gold\":25,\"copper\":300,\"geste\":4}}}}");
		Assert.Equal(25, HxRoleUser.instance().getgold());
		Assert.Equal(300, HxRoleUser.instance().getcopper());
		Assert.Equal(new[] { purse.gcontent(), "next" }, root.sent);
	}

	[Fact]
	public void RefusedReplyIsNoticed()
	{
		HxMessageManager m = HxMessageManager.instance();
		Root root = Start(m);
		m.codeDeliver("{\"Code\":\"4_3\",\"ServerData\":{\"code\":-400}}");
		Assert.Equal("<s:0.048><c:ffff00>" + HxTEXT.OneString(596), Runtime.getField(root.shown[0], "EventParam", 811699763, true));
	}

	[Fact]
	public void UnreadableReplyIsNoticedReportedAndTheQueueMovesOn()
	{
		HxMessageManager m = HxMessageManager.instance();
		Root root = Start(m);
		m.sendMessage("a", default(Null<bool>));
		m.sendMessage("b", default(Null<bool>));
		m.codeDeliver("<html>");
		Assert.Equal("<s:0.048><c:ffff00>" + HxTEXT.OneString(594), Runtime.getField(root.shown[0], "EventParam", 811699763, true));
		// The unreadable reply is reported back as sent[1], ahead of the queued b.
		Assert.Contains("\"Code\":\"" + HxMessageCode.D_PHPERRORBACKUP + "\"", root.sent[1]);
		Assert.Equal("b", root.sent[2]);
	}
}
