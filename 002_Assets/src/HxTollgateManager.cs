/*
 * Keeps the role's gates (tollgates) and the server's raw progress, and tracks the gate and
 * difficulty in play. Loading runs in a chain. initAllTollgate asks the server for progress.
 * DinitAllTollgate stores it and asks HxDataManager for those stages' config rows. DataReady
 * builds or refreshes an HxTollgate per row, analyzes it against its progress entry, then asks for
 * the stages' points. When that points load arrives and setCurrentTollgate was called with
 * fromServer, HxDuplicate sets up the scene. GetMaxStageIndex bounds the chapters
 * HxGatherHeroControl will open.
 */
using System;
using haxe.lang;

public class HxTollgateManager : global::haxe.lang.HxObject
{
	public static global::HxTollgateManager m_instance;
	public global::Array<object> tollgates;
	public global::Array progress;
	public string currentTollgate;
	public string currentDiff;
	public bool sceneFromServer;
	public HxTollgateManager()
	{
		global::HxTollgateManager.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxTollgateManager __temp_me)
	{
		// init creates the empty lists before anything reads them; the difficulty starts at easy.
		__temp_me.init();
		__temp_me.currentDiff = global::HxTollgateType.SERVER_PHASE_EASY;
	}
	public static global::HxTollgateManager instance()
	{
		if (global::HxTollgateManager.m_instance == null)
		{
			global::HxTollgateManager.m_instance = new global::HxTollgateManager();
		}
		return global::HxTollgateManager.m_instance;
	}
	public virtual void init()
	{
		this.tollgates = new global::Array<object>(new object[]{});
		this.progress = new global::Array<object>(new object[]{});
	}
	public virtual void initAllTollgate()
	{
		global::HxMessage.send(global::HxMessageCode.U_REQUEST_ALL_TOLLGATE_PROGRESS, null);
	}
	public virtual void DinitAllTollgate(object _v)
	{
		// Only the ids go on to the stage load; the full progress entries stay in progress for
		// DataReady to match.
		this.progress = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "tollgates", 714600813, true)) );
		global::Array<object> ids = new global::Array<object>(new object[]{});
		for (int i = 0; i < this.progress.length; i++)
		{
			ids.push(global::haxe.lang.Runtime.getField(this.progress[i], "id", 23515, true));
		}
		global::HxDataManager.instance().loadStageByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"Charter"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_StageConfig_ID) )})), ids);
	}
	public virtual void DataReady(object _v)
	{
		// Clearing sceneFromServer first means only the first points load after setCurrentTollgate
		// sets up the scene. Execution then falls through to the stage-config check below.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_PointCharter_ID) && this.sceneFromServer)
		{
			this.sceneFromServer = false;
			global::HxDuplicate.instance().setSceneInfo();
			global::HxDuplicate.instance().data_init(default(global::haxe.lang.Null<int>));
		}
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_StageConfig_ID))
		{
			return;
		}
		global::Array rows = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
		global::Array<object> ids = new global::Array<object>(new object[]{});
		for (int i = 0; i < rows.length; i++)
		{
			ids.push(global::haxe.lang.Runtime.getField(rows[i], "id", 23515, true));
			string id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rows[i], "id", 23515, true));
			// An existing gate is reused, so the same id never gets two objects and holders of the
			// gate see the refreshed row.
			global::HxTollgate gate = this.getTollgateByGateId(id);
			if (gate == null)
			{
				gate = new global::HxTollgate();
				gate.id = id;
				this.tollgates.push(gate);
			}
			gate.stage = rows[i];
			// Every progress entry with this id is analyzed. A gate with no entry keeps its
			// previous or default progress. After the loop, the collected ids ask for the points
			// load that the branch above handles.
			for (int j = 0; j < this.progress.length; j++)
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.progress[j], "id", 23515, true), id))
				{
					gate.analyze(((global::Array) (global::haxe.lang.Runtime.getField(this.progress[j], "awards", 230789814, true)) ).cast<object>(), ((global::Array) (global::haxe.lang.Runtime.getField(this.progress[j], "difficulties", 39765849, true)) ).cast<object>());
				}
			}
		}	global::HxDataManager.instance().loadPointByStage(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"Charter"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_PointCharter_ID) )})), ids);
	}
	public virtual global::HxTollgate getTollgateByGateId(string id)
	{
		for (int i = 0; i < this.tollgates.length; i++)
		{
			global::HxTollgate gate = ((global::HxTollgate) (this.tollgates[i]) );
			if (gate.id == id)
			{
				return gate;
			}
		}
		return null;
	}
	public virtual int getMaxTollgateIndex()
	{
		// Gives 0 when no gate is loaded.
		int max = 0;
		for (int i = 0; i < this.tollgates.length; i++)
		{
			max = global::System.Math.Max(max, ((global::HxTollgate) (this.tollgates[i]) ).index());
		}
		return max;
	}
	public virtual int GetMaxStageIndex()
	{
		// Starts at 1, so with no gates chapter 1 is still the highest.
		int max = 1;
		for (int i = 0; i < this.tollgates.length; i++)
		{
			max = global::System.Math.Max(max, ((global::HxTollgate) (this.tollgates[i]) ).getAreaId());
		}
		return max;
	}
	/// <summary>
	/// Adds every stage row whose index is one past the highest known index and whose id is not yet
	/// present. With gates at indexes 1 to 3, rows of index 4 are added. These gates get no analyze
	/// call, so awards stays unset and the status is LEVEL_EASY.
	/// </summary>
	public virtual void addNewTollgate()
	{
		int next = this.getMaxTollgateIndex() + 1;
		global::Array rows = ((global::Array) (global::HxDataManager.instance().getStageSO("All")) );
		for (int i = 0; rows != null && i < rows.length; i++)
		{
			if (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(rows[i], "index", 1041537810, true)) == next && this.getTollgateByGateId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rows[i], "id", 23515, true))) == null)
			{
				global::HxTollgate gate = new global::HxTollgate();
				gate.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rows[i], "id", 23515, true));
				gate.stage = rows[i];
				this.tollgates.push(gate);
			}
		}
	}
	public virtual string getCurrentTollgate()
	{
		return this.currentTollgate;
	}
	public virtual void setCurrentTollgate(string id, global::haxe.lang.Null<bool> fromServer)
	{
		this.currentTollgate = id;
		// A null fromServer counts as false.
		this.sceneFromServer = fromServer.hasValue && fromServer.@value;
	}
	public virtual string getCurrentDiff()
	{
		return this.currentDiff;
	}
	/// <summary>
	/// fromServer is not used here; only the difficulty is stored.
	/// </summary>
	public virtual void setCurrentDifficulty(string diff, global::haxe.lang.Null<bool> fromServer)
	{
		this.currentDiff = diff;
	}
}
