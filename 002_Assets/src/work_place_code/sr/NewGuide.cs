/*
 * Runs the new-player guide as a singleton state machine over guide trigger nodes. The nodes are
 * built lazily from the guide configuration by allTasks. listenerGuide is the entry point for each
 * game action: it checks the current main task to decide whether to lock the guide for good, then
 * handles close, next and back signals. For other actions it advances the current node
 * (`m_curTaskId`) to a next or back node, with special cases for certain guide ids. When no guide
 * is current, checkGameInitTask searches for an entry node whose condition matches. SetView must
 * run before any listener call, because most paths call methods on GuideView.
 */
using System;
using haxe.root;

public class HxNewGuide : haxe.lang.HxObject
{
	public HxNewGuide(haxe.lang.EmptyObject empty)
	{
	}
	
	public HxNewGuide()
	{
		HxNewGuide.__hx_ctor(this);
	}
	
	public static void __hx_ctor(HxNewGuide __temp_me220)
	{
		__temp_me220.WaitBack = false;
		__temp_me220.AllTasks = default(Array);
		__temp_me220.AllMaps = default(Array);
	}
	
	/// <summary>
	/// Unlike the faction singleton, creation does not reset state; that happens in Init, which
	/// SetView calls.
	/// </summary>
	public static HxNewGuide instance()
	{
		if (HxNewGuide.m_instance == default(HxNewGuide))
		{
			HxNewGuide.m_instance = new HxNewGuide();
		}
		return HxNewGuide.m_instance;
	}
	
	public static object __hx_createEmpty()
	{
		return new HxNewGuide(haxe.lang.EmptyObject.EMPTY);
	}
	
	public static object __hx_create(Array arr)
	{
		return new HxNewGuide();
	}
	
	/// <summary>
	/// Scans nodes in configuration order and shows only the first entry node whose condition is
	/// active for this action, then stops. Calling allTasks in the loop bound also builds AllMaps
	/// before it is indexed.
	/// </summary>
	public  virtual void checkGameInitTask(int param1, object param2)
	{
		HxGuideTriggerNode node = default(HxGuideTriggerNode);
		int _g = 0;
		int _g1 = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(this.allTasks(), "length", 520590566, true));
		while (_g < _g1)
		{
			int i = _g++;
			node = ((HxGuideTriggerNode) (this.AllMaps[i]) );
			if (!node.isEnterNode())
			{
				continue;
			}
			
			if (node.isActive(param1, param2))
			{
				this.showNode(node);
				return;
			}
			
		}
		
	}
	
	/// <summary>
	/// Returns an empty string, after removing the finger pointer, in two cases. The first is
	/// action 1 with a parameter containing "trunk:"; for example, "tasktrunk:605" splits into two
	/// parts. The second is a parameter equal to one of the listed stage or node strings or to
	/// PARAMS_CLOSE. Otherwise it returns the current guide id, which is itself empty when no guide
	/// is running. An empty result sends listenerGuide to checkGameInitTask instead of advancing
	/// the current node.
	/// </summary>
	public  virtual string resetOptions(int param1, object param2)
	{
		string pamStr = Std.@string(param2);
		Array<object> nameAndChildIdArr = haxe.lang.StringExt.split(Std.@string(param2), "_");
		string guanqia = string.Empty;
		if ((   (nameAndChildIdArr.length > 3) ))
		{
			guanqia = haxe.lang.Runtime.toString(nameAndChildIdArr[3]);
		}
		
		bool check0 = param1 == 1 && ! (string.Equals(pamStr, default(string)));
		bool check1 = haxe.lang.StringExt.split(pamStr, "trunk:").length > 1;
		if ((   (check0 && check1) || (string.Equals(pamStr, "guanqia:1_1") || string.Equals(pamStr, "guanqia:2_1") || string.Equals(pamStr, "jiedian:202_lose_1_hide") || string.Equals(pamStr, "jiedian:204_lose_1_hide") || string.Equals(pamStr, "jiedian:104_lose_1_hide") || string.Equals(pamStr, "jiedian:303_lose_1_hide") || string.Equals(pamStr, HxGuideCondition.PARAMS_CLOSE)) ))
		{
			this.GuideView.RemoveFinger(default(object));
			return string.Empty;
		}
		
		return this.m_curTaskId;
	}
	
	/// <summary>
	/// Once Lock is set, every later action is ignored until Init clears it.
	/// </summary>
	public  virtual void listenerGuide(int param1, object param2)
	{
		if (this.Lock)
		{
			return;
		}
		object TaskData = HxTaskList.instance().getOnTask();
		int _g = 0;
		if ((   ((   ((TaskData != default(object)) && haxe.lang.Runtime.getField(TaskData, "Id", 16379, true) != default(object))) && ! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(TaskData, "Id", 16379, true), string.Empty)) )))
		{
			// The number after the first ':' of the active task id is used; for example,
			// "tasktrunk:1141" gives 1141.
			_g = Std.parseInt(haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(haxe.lang.Runtime.callField(haxe.lang.Runtime.getField(TaskData, "Id", 16379, true), "split", 24046298, new Array<object>(new object[]{":"})), "__get", 1915412854, new Array<object>(new object[]{1})))).value;
			// Task 2690 skips guide handling for this action without locking the guide.
			if (_g == 2690)
			{
				return;
			}
			
			// Any main task beyond 1140, or task 1140 once it is no longer in progress, removes
			// the finger and locks the guide.
			if (_g > 1140)
			{
				this.GuideView.RemoveFinger(default(object));
				this.Lock = true;
				return;
			}
			
			if ((   ((_g == 1140 && ! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(TaskData, "State", 389604849, true), "IN_PROGRESS")))) ))
			{
				this.GuideView.RemoveFinger(default(object));
				this.Lock = true;
				return;
			}
			
		}
		
		// Node is refreshed from the current id on every action; it is null when no guide is
		// current or the id is unknown.
		this.Node = this.getTaskById(this.m_curTaskId);
		if (string.Equals(Std.@string(param2), HxGuideCondition.PARAMS_CLOSE))
		{
			this.GuideView.RemoveFinger(default(object));
			return;
		}
		
		if (string.Equals(Std.@string(param2), HxGuideCondition.PARAMS_NEXT))
		{
			this.GuideView.RemoveFinger(default(object));
			// WaitBack records that the guide was paused by a NEXT signal, so the following BACK
			// can redisplay the node.
			this.WaitBack = true;
			return;
		}
		
		// On BACK, the finger is removed only for the close-panel action. The node is reshown only
		// if a NEXT came before it and the node allows desktop reshow.
		if (string.Equals(Std.@string(param2), HxGuideCondition.PARAMS_BACK))
		{
			if (param1 == HxGuideCondition.PARAMS_CLOSE_PANEL)
			{
				this.GuideView.RemoveFinger(default(object));
			}
			
			if ((   ((this.WaitBack && this.Node != default(HxGuideTriggerNode) && this.Node.isDesktopReshow())) ))
			{
				this.showNode(this.Node);
			}
			
			return;
		}
		
		HxGuideTriggerNode nextNode = default(HxGuideTriggerNode);
		HxGuideTriggerNode backNode = default(HxGuideTriggerNode);
		string _g1 = this.resetOptions(param1, param2);
		if ((   ((! (string.Equals(_g1, string.Empty)) && this.Node != default(HxGuideTriggerNode))) ))
		{
			nextNode = this.Node.getNextNode(param1, param2);
			if (nextNode != default(HxGuideTriggerNode))
			{
				this.showNode(nextNode);
				// showNode has already set m_curTaskId to the same id.
				this.m_curTaskId = nextNode.id;
			}
			else
			{
				object _g2 = default(object);
				// Guide 101 may continue only while the active task is tasktrunk:605 and in
				// progress; if there is no active task, the check is skipped.
				if ((   (string.Equals(this.m_curTaskId, "guidTask:101")) ))
				{
					_g2 = HxTaskList.instance().getOnTask();
					if ((   ((_g2 != default(object) && (! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_g2, "Id", 16379, true), "tasktrunk:605")) || ! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_g2, "State", 389604849, true), "IN_PROGRESS"))))) ))
					{
						return;
					}
					
				}
				
				object _g3 = default(object);
				// Guide 103 has the same gate, tied to tasktrunk:640.
				if ((   (string.Equals(this.m_curTaskId, "guidTask:103")) ))
				{
					_g3 = HxTaskList.instance().getOnTask();
					if ((   ((_g3 != default(object) && (! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_g3, "Id", 16379, true), "tasktrunk:640")) || ! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_g3, "State", 389604849, true), "IN_PROGRESS"))))) ))
					{
						return;
					}
					
				}
				
				backNode = this.Node.getBackNode(param1, param2);
				if (backNode != default(HxGuideTriggerNode))
				{
					// For guides 18, 42, 50 and 70, the old finger is removed before the back node
					// is shown.
					if ((   ((   (   (   (string.Equals(this.m_curTaskId, "guidTask:18") || string.Equals(this.m_curTaskId, "guidTask:42")) || string.Equals(this.m_curTaskId, "guidTask:50")) || string.Equals(this.m_curTaskId, "guidTask:70")))) ))
					{
						this.GuideView.RemoveFinger(default(object));
					}
					
					this.showNode(backNode);
					this.m_curTaskId = backNode.id;
				}
				else if (this.Node.isActive(param1, param2))
				{
					this.showNode(this.Node);
					return;
				}
				else if (string.Equals(this.Node.id, "guidTask:116"))
				{
					this.GuideView.RemoveFinger(default(object));
					this.Lock = true;
					return;
				}
				else if ((   ((   ((string.Equals(this.m_curTaskId, "guidTask:18") && param1 == HxGuideCondition.ACT_HERO_LINEUP) || (string.Equals(this.m_curTaskId, "guidTask:42") && param1 == HxGuideCondition.ACT_HERO_LINEUP) || (string.Equals(this.m_curTaskId, "guidTask:50") && param1 == HxGuideCondition.ACT_HERO_LINEUP) || (string.Equals(this.m_curTaskId, "guidTask:70") && param1 == HxGuideCondition.ACT_HERO_LINEUP) || (this.Node.isEnd())))) ))
				{
					this.GuideView.RemoveFinger(default(object));
				}
				else if ((   (string.Equals(this.m_curTaskId, "guidTask:88")) ))
				{
					// Guide 88 jumps to guide 86 only for action 23 with parameter "1".
					if (param1 == 23 && string.Equals(Std.@string(param2), "1"))
					{
						this.showNode(this.getTaskById("guidTask:86"));
					}
					
				}
				else if ((   ((    ((string.Equals(this.m_curTaskId, "guidTask:39") || string.Equals(this.m_curTaskId, "guidTask:92")) || string.Equals(this.m_curTaskId, "guidTask:91")) )) ))
				{
					// Guides 39, 91 and 92 fall back to searching for a new entry node.
					this.checkGameInitTask(param1, param2);
				}
				
			}
			
		}
		else
		{
			this.checkGameInitTask(param1, param2);
		}
		
	}
	
	/// <summary>
	/// This is the only place that both changes the current guide id and clears WaitBack before the
	/// view displays the node.
	/// </summary>
	public  virtual void showNode(HxGuideTriggerNode param1)
	{
		this.m_curTaskId = param1.id;
		this.WaitBack = false;
		this.GuideView.ShowNodeView(param1);
	}
	
	/// <summary>
	/// Loads the guide configuration once and wraps each prototype in a trigger node. AllMaps
	/// therefore keeps the configuration order and indexes match AllTasks. Setting AllMaps to null
	/// forces a rebuild from the cached AllTasks.
	/// </summary>
	public  virtual object allTasks()
	{
		if (this.AllMaps == default(Array))
		{
			if (this.AllTasks == default(Array))
			{
				this.AllTasks = HxDataManager.instance().getGuideConfig();
			}
			
			this.AllMaps = new Array<object>(new object[]{});
			HxGuideTriggerNode node = default(HxGuideTriggerNode);
			int _g = 0;
			int _g1 = ((int) (((int) (haxe.lang.Runtime.getField_f(((object) (this.AllTasks) ), "length", 520590566, true)) )) );
			while (_g < _g1)
			{
				int i = _g++;
				node = new HxGuideTriggerNode();
				node.SetProto(this.AllTasks[i]);
				haxe.lang.Runtime.callField(((object) (this.AllMaps) ), "push", 1247875546, new Array<object>(new object[]{((object) (node) )}));
			}
			
		}
		
		return this.AllMaps;
	}
	
	public  virtual void SetCurTaskId(string id)
	{
		this.m_curTaskId = id;
	}
	
	public  virtual string CurTaskId()
	{
		return this.m_curTaskId;
	}
	
	public  virtual HxGuideTriggerNode getTaskById(string param1)
	{
		// Searches the node list by its "id" field; a result of -1 means no match and returns
		// null, as an empty id does when no node has that id.
		int _g = HxArraySort.GetArrayIndex(((Array) (this.allTasks()) ), param1, "id");
		if (_g != -1)
		{
			return ((HxGuideTriggerNode) (this.AllMaps[_g]) );
		}
		
		return default(HxGuideTriggerNode);
	}
	
	public  virtual void SetView(HxNewGuideView view)
	{
		this.GuideView = view;
		this.Init();
	}
	
	/// <summary>
	/// Clears the current guide, the lock and the pending-back flag, and also resets the static
	/// UpGuide flag shared by all trigger nodes.
	/// </summary>
	public  virtual void Init()
	{
		this.m_curTaskId = string.Empty;
		this.Lock = false;
		this.WaitBack = false;
		HxGuideTriggerNode.UpGuide = false;
	}
	
	public  virtual void ClearCurTaskId()
	{
		this.m_curTaskId = string.Empty;
	}
	
	/// <summary>
	/// Dynamic writes are matched by field hash, converting the value to each field's type; unknown
	/// hashes go to the base class.
	/// </summary>
	public override  object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		int __temp_hash628 = hash;
		if (__temp_hash628 == 847010446) {
			return this.m_curTaskId = haxe.lang.Runtime.toString(value);
		}
		else if (__temp_hash628 == 232146341) {
			return this.m_nextTaskId = haxe.lang.Runtime.toString(value);
		}
		else if (__temp_hash628 == 262211361) {
			return this.GuideView = ((HxNewGuideView) (value) );
		}
		else if (__temp_hash628 == 536096760) {
			return this.AllMaps = ((Array) (value) );
		}
		else if (__temp_hash628 == 1569069261) {
			return this.AllTasks = ((Array) (value) );
		}
		else if (__temp_hash628 == 598014812) {
			return this.WaitBack = ((bool) (value) );
		}
		else if (__temp_hash628 == 848349195) {
			return this.Lock = ((bool) (value) );
		}
		else if (__temp_hash628 == 870528546) {
			return this.Node = ((HxGuideTriggerNode) (value) );
		}
		else {
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
	}
	
	
	/// <summary>
	/// Data fields return their values and methods return bound closures; unknown hashes go to the
	/// base class.
	/// </summary>
	public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		int __temp_hash629 = hash;
		if (__temp_hash629 == 847010446) {
			return this.m_curTaskId;
		}
		else if (__temp_hash629 == 232146341) {
			return this.m_nextTaskId;
		}
		else if (__temp_hash629 == 262211361) {
			return this.GuideView;
		}
		else if (__temp_hash629 == 1619074291) {
			return new haxe.lang.Closure(this, "ClearCurTaskId", 1619074291);
		}
		else if (__temp_hash629 == 815032112) {
			return new haxe.lang.Closure(this, "Init", 815032112);
		}
		else if (__temp_hash629 == 1629788935) {
			return new haxe.lang.Closure(this, "SetView", 1629788935);
		}
		else if (__temp_hash629 == 358100525) {
			return new haxe.lang.Closure(this, "getTaskById", 358100525);
		}
		else if (__temp_hash629 == 435753984) {
			return new haxe.lang.Closure(this, "CurTaskId", 435753984);
		}
		else if (__temp_hash629 == 1686650942) {
			return new haxe.lang.Closure(this, "SetCurTaskId", 1686650942);
		}
		else if (__temp_hash629 == 536096760) {
			return this.AllMaps;
		}
		else if (__temp_hash629 == 1569069261) {
			return this.AllTasks;
		}
		else if (__temp_hash629 == 64249005) {
			return new haxe.lang.Closure(this, "allTasks", 64249005);
		}
		else if (__temp_hash629 == 814796191) {
			return new haxe.lang.Closure(this, "showNode", 814796191);
		}
		else if (__temp_hash629 == 598014812) {
			return this.WaitBack;
		}
		else if (__temp_hash629 == 848349195) {
			return this.Lock;
		}
		else if (__temp_hash629 == 870528546) {
			return this.Node;
		}
		else if (__temp_hash629 == 1661797800) {
			return new haxe.lang.Closure(this, "listenerGuide", 1661797800);
		}
		else if (__temp_hash629 == 1373403471) {
			return new haxe.lang.Closure(this, "resetOptions", 1373403471);
		}
		else if (__temp_hash629 == 474861935) {
			return new haxe.lang.Closure(this, "checkGameInitTask", 474861935);
		}
		else {
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		
	}
	
	
	/// <summary>
	/// Methods with results return them directly, and void methods fall through to return null.
	/// </summary>
	public override  object __hx_invokeField(string field, int hash, Array dynargs)
	{
		int __temp_hash630 = hash;
		if (__temp_hash630 == 1619074291) {
			this.ClearCurTaskId();
		}
		else if (__temp_hash630 == 815032112) {
			this.Init();
		}
		else if (__temp_hash630 == 1629788935) {
			this.SetView(((HxNewGuideView) (dynargs[0]) ));
		}
		else if (__temp_hash630 == 358100525) {
			return this.getTaskById(haxe.lang.Runtime.toString(dynargs[0]));
		}
		else if (__temp_hash630 == 435753984) {
			return this.CurTaskId();
		}
		else if (__temp_hash630 == 1686650942) {
			this.SetCurTaskId(haxe.lang.Runtime.toString(dynargs[0]));
		}
		else if (__temp_hash630 == 64249005) {
			return this.allTasks();
		}
		else if (__temp_hash630 == 814796191) {
			this.showNode(((HxGuideTriggerNode) (dynargs[0]) ));
		}
		else if (__temp_hash630 == 1661797800) {
			this.listenerGuide(((int) (haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
		}
		else if (__temp_hash630 == 1373403471) {
			return this.resetOptions(((int) (haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
		}
		else if (__temp_hash630 == 474861935) {
			this.checkGameInitTask(((int) (haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
		}
		else {
			return base.__hx_invokeField(field, hash, dynargs);
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Lists the eight instance data fields, then adds the base class fields.
	/// </summary>
	public override  void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("m_curTaskId");
		baseArr.push("m_nextTaskId");
		baseArr.push("GuideView");
		baseArr.push("AllMaps");
		baseArr.push("AllTasks");
		baseArr.push("WaitBack");
		baseArr.push("Lock");
		baseArr.push("Node");
		base.__hx_getFields(baseArr);
	}
	
	
	public static HxNewGuide m_instance;
	
	/// <summary>
	/// The guide node for the current id, refreshed at each listenerGuide call that gets past the
	/// task checks.
	/// </summary>
	public HxGuideTriggerNode Node;
	
	/// <summary>
	/// Once set, every later listenerGuide call returns at once; only Init clears it.
	/// </summary>
	public bool Lock;
	
	public bool WaitBack;
	
	public Array AllTasks;
	
	/// <summary>
	/// The trigger nodes built from AllTasks, in the same order; null until allTasks first runs.
	/// </summary>
	public Array AllMaps;
	
	public HxNewGuideView GuideView;
	
	public string m_nextTaskId;
	
	/// <summary>
	/// The id of the guide node now shown, or empty when no guide is running.
	/// </summary>
	public string m_curTaskId;
}
