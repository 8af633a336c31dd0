/*
 * Builds and tears down a set of overlay panels for a scene, driven by notifications whose data
 * carries an EventThingsName string that picks the action and an EventParam payload. Awake
 * registers the handler. Each branch clones the prefab panels it needs under this object on first
 * use, then fills text meshes and sprite coordinates through the shared helpers set_text_content
 * and set_pic_position. The cloned panels sit in private fields shared across events, so later
 * events reuse them. Left_panel and Stars are first cloned in the RefreshStar branch and Tips only
 * in the Init branch, so those branches must run before code that reads them. Quit destroys every
 * cloned panel and shifts the HideObject set the other way.
 */
using System;
using UnityEngine;
using haxe.lang;
using haxe.root;

[Serializable]
public class GhostdomScence_Init : MonoBehaviour
{
	/// <summary>
	/// Scene objects whose x is shifted by HideValueX when the panels open and shifted the other
	/// way on Quit.
	/// </summary>
	public Transform[] HideObject;
	public Transform SceneChat;
	public Transform Panel_left_top;
	public Transform Panel_title_top;
	public Transform Panel_Close;
	public Transform Panel_Btns;
	public Transform Panel_Stars;
	public Transform Panel_FightTag;
	public Transform Panel_Tips;
	private Transform Close_Btn;
	private Transform Left_panel;
	private Transform Title;
	private Transform Btns;
	private Transform Stars;
	private Transform Tag;
	private Transform Tips;
	/// <summary>
	/// SceneChat position saved by the last show_hide_main_scecne_obj(true) call and restored by
	/// the next false call.
	/// </summary>
	private Vector3 CurrentSceneChatLocation;
	private Vector3 SceneChatLocation = new Vector3(-0.1383653f, -1.150326f, 0f);
	private Vector3 SceneChatLocationAnimation = new Vector3(-0.1383653f, -1.15f, 0f);
	/// <summary>
	/// Added to each HideObject x on a false call and subtracted on a true call, so paired calls
	/// cancel: an x of 3 becomes -9997, then 3 again.
	/// </summary>
	private float HideValueX = -10000f;
	
	/// <summary>
	/// Registers this object with the default NotificationCenter under the string
	/// on_HxGhostScence_Init_Init, which matches the handler method's name.
	/// </summary>
	public virtual void Awake()
	{
		((NotificationCenter) NotificationCenter.DefaultCenter() ).AddObserver(this, "on_HxGhostScence_Init_Init");
	}
	
	/// <summary>
	/// Dispatches on EventThingsName read from e.data, and strings that match no branch are
	/// ignored. Each branch checks a panel field for null before cloning it, so a panel is cloned
	/// once and reused. After Quit destroys it, Unity's overloaded == treats the destroyed object
	/// as null, so a later event clones it again.
	/// </summary>
	public virtual void on_HxGhostScence_Init_Init(Notification e)
	{
		GhostdomScence_Init _g = this;
		object obj = Reflect.field(e.data, "EventThingsName");
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator( obj, "Init") )
		{
			// Shifts every HideObject x by HideValueX and returns SceneChat to its saved position
			// before any panel is built.
			_g.show_hide_main_scecne_obj(false);
			if ( Title == null )
			{
				Title = ((Transform) UnityEngine.Object.Instantiate(((UnityEngine.Object) this.Panel_title_top)) );
				Title.parent = base.gameObject.transform;
			}
			if ( Close_Btn == null )
			{
				Close_Btn = ((Transform) UnityEngine.Object.Instantiate(((UnityEngine.Object) this.Panel_Close)) );
				Close_Btn.parent = base.gameObject.transform;
			}
			if ( Tips == null )
			{
				Tips = ((Transform) UnityEngine.Object.Instantiate(((UnityEngine.Object) this.Panel_Tips)) );
				Tips.parent = base.gameObject.transform;
			}
			// init_data_set also reads Left_panel, which only the RefreshStar branch clones, so a
			// RefreshStar event must have been handled first.
			_g.init_data_set(Reflect.field(e.data, "EventParam"));
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator( obj, "CurrentNode") )
		{
			if ( this.Tag == null )
			{
				this.Tag = ((Transform) UnityEngine.Object.Instantiate(((UnityEngine.Object) this.Panel_FightTag)) );
				this.Tag.parent = base.gameObject.transform;
			}
			// EventParam is an int here. tag_position maps 0 to 4 to fixed spots and any other
			// value to the zero vector.
			int num = (int) Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(e.data, "EventParam"));
			this.Tag.gameObject.transform.localPosition = _g.tag_position(num);
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator( obj, "RefreshStar") )
		{
			if ( Stars == null )
			{
				Stars = ((Transform) UnityEngine.Object.Instantiate(((UnityEngine.Object) this.Panel_Stars)) );
				Stars.parent = base.gameObject.transform;
			}
			if ( Left_panel == null )
			{
				Left_panel = ((Transform) UnityEngine.Object.Instantiate(((UnityEngine.Object) this.Panel_left_top)) );
				Left_panel.parent = base.gameObject.transform;
			}
			object obj2 = Reflect.field(e.data, "EventParam");
			object obj3 = Reflect.field(obj2, "starLvArr");
			// The Ghostdom_Item on Stars lists five row transforms, and each row carries its own
			// Ghostdom_Item whose star_t holds that row's stars.
			Ghostdom_Item ghostdom_Item = (Ghostdom_Item) ((Component) Stars).gameObject.GetComponent("Ghostdom_Item");
			
			// starLvArr must have at least five entries. Entry i is passed as lv to set_star_state
			// for row i, so an array starting [2, 0, ...] gives row 0 two stars on the first
			// sprite coordinate and row 1 none.
			for (int i = 0; i < 5; i++)
			{
				Transform transform = (object) ghostdom_Item.star_t[i] as Transform;
				Ghostdom_Item ghostdom_Item2 = (Ghostdom_Item) transform.gameObject.GetComponent("Ghostdom_Item");
				int num2 = (int) Boo.Lang.Runtime.RuntimeServices.UnboxInt32(HxArray.getChildByIndex(Boo.Lang.Runtime.RuntimeServices.Coerce(obj3, typeof(Array)) as Array, i));
				_g.set_star_state(ghostdom_Item2.star_t, num2);
			}
			if ( Btns == null )
			{
				Btns = ((Transform) UnityEngine.Object.Instantiate(((UnityEngine.Object) this.Panel_Btns)) );
				Btns.parent = base.gameObject.transform;
			}
			Transform transform2 = Btns.FindChild("GhostdomBtn_Free_Refresh_Text");
			// freeCount is appended to an empty string, so whatever value it holds becomes text.
			_g.set_text_content(transform2, Boo.Lang.Runtime.RuntimeServices.op_Addition( Reflect.field(obj2, "freeCount"), string.Empty));
			// The same EventParam must also supply currentStarLv, itemReward and itemAmount for
			// the left panel.
			_g.common_set(Reflect.field(e.data, "EventParam"));
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator( obj, "RefreshLevelTips") )
		{
			// Both tip branches set the click layer to 1 and fill the Tips panel cloned on Init
			// with a fixed title and the EventParam string. They then retarget the confirm button
			// and move Tips to its local origin.
			ClickLayer.NowClickLayer = 1;
			object obj4 = Reflect.field(e.data, "EventParam");
			string str = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(obj4, typeof(string));
			Transform transform3 = this.Tips.FindChild("Ghostdom_Tip/Ghostdom_title_Tip_text");
			Transform transform4 = this.Tips.FindChild("Ghostdom_Tip/Ghostdom_Tip_text");
			_g.set_text_content(transform3, "刷新星级");
			_g.set_text_content(transform4, str);
			Transform transform5 = this.Tips.FindChild("Ghostdom_Tip/Ghostdom_Tip_sure");
			GhostdomScence_Click_Event ghostdomScence_Click_Event = (GhostdomScence_Click_Event) transform5.gameObject.GetComponent("GhostdomScence_Click_Event");
			// The same Tips panel and confirm button are reused by the FiveStar branch below,
			// which only changes this name and the title.
			ghostdomScence_Click_Event.EventThingsName = "RefreshLevel";
			this.Tips.gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator( obj, "FiveStarTips") )
		{
			ClickLayer.NowClickLayer = 1;
			object obj5 = Reflect.field(e.data, "EventParam");
			string str = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(obj5, typeof(string));
			Transform transform3 = this.Tips.FindChild("Ghostdom_Tip/Ghostdom_title_Tip_text");
			Transform transform4 = this.Tips.FindChild("Ghostdom_Tip/Ghostdom_Tip_text");
			_g.set_text_content(transform3, "一键五星");
			_g.set_text_content(transform4, str);
			Transform transform5 = this.Tips.FindChild("Ghostdom_Tip/Ghostdom_Tip_sure");
			GhostdomScence_Click_Event ghostdomScence_Click_Event = (GhostdomScence_Click_Event) transform5.gameObject.GetComponent("GhostdomScence_Click_Event");
			ghostdomScence_Click_Event.EventThingsName = "FiveStar";
			this.Tips.gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator( obj, "Quit") )
		{
			// Destroys the cloned panels first. Then SceneChat's position is saved before it moves
			// to SceneChatLocation, and every HideObject x loses HideValueX.
			_g.remove_all_child();
			_g.show_hide_main_scecne_obj(true);
		}
	}
	
	/// <summary>
	/// Fills the title with gateName and the two record blocks of the left panel from starDown and
	/// fiveStarDown. A falsy record shows a fixed placeholder name and an empty time.
	/// </summary>
	private void init_data_set(object initData)
	{
		GhostdomScence_Init _g = this;
		Transform obj = this.Title.FindChild("GhostdomTopTitle_Name");
		_g.set_text_content(obj, Boo.Lang.Runtime.RuntimeServices.op_Addition( string.Empty, Reflect.field(initData, "gateName")));
		GhostdomLeftTopPanel ghostdomLeftTopPanel = (GhostdomLeftTopPanel) Left_panel.gameObject.GetComponent("GhostdomLeftTopPanel");
		Transform transform = ghostdomLeftTopPanel.stardown_T.FindChild("GhostdomLeftTopPanel_lv_name");
		Transform transform2 = ghostdomLeftTopPanel.stardown_T.FindChild("GhostdomLeftTopPanel_Time_text");
		Transform transform3 = ghostdomLeftTopPanel.fivestardown_T.FindChild("GhostdomLeftTopPanel_lv_name");
		Transform transform4 = ghostdomLeftTopPanel.fivestardown_T.FindChild("GhostdomLeftTopPanel_Time_text");
		if ( Boo.Lang.Runtime.RuntimeServices.ToBool( Reflect.field(initData, "starDown")) )
		{
			object obj2 = Reflect.field(initData, "starDown");
			// Example: a playerLevel of 45 and a playerName of "A" give "Lv.45  A", with two
			// spaces.
			_g.set_text_content(transform, Boo.Lang.Runtime.RuntimeServices.op_Addition( Boo.Lang.Runtime.RuntimeServices.op_Addition( Boo.Lang.Runtime.RuntimeServices.op_Addition( "Lv.", Reflect.field(obj2, "playerLevel")), "  "), Reflect.field(obj2, "playerName") ));
			// date is unboxed as a double and formatted by HxDate.time_to_string_format_e8 with
			// the yyyy-MM-dd HH:mm:ss pattern.
			double num = (double) Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(obj2, "date"));
			_g.set_text_content(transform2, Boo.Lang.Runtime.RuntimeServices.op_Addition( string.Empty, HxDate.time_to_string_format_e8(num, "yyyy-MM-dd HH:mm:ss")));
		}
		else
		{
			_g.set_text_content(transform, "无");
			_g.set_text_content(transform2, string.Empty);
		}
		if ( Boo.Lang.Runtime.RuntimeServices.ToBool( Reflect.field(initData, "fiveStarDown")) )
		{
			object obj3 = Reflect.field(initData, "fiveStarDown");
			_g.set_text_content(transform3, Boo.Lang.Runtime.RuntimeServices.op_Addition( Boo.Lang.Runtime.RuntimeServices.op_Addition( Boo.Lang.Runtime.RuntimeServices.op_Addition( "Lv.", Reflect.field(obj3, "playerLevel")), "  "), Reflect.field(obj3, "playerName") ));
			double num2 = (double) Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(obj3, "date"));
			_g.set_text_content(transform4, Boo.Lang.Runtime.RuntimeServices.op_Addition( string.Empty, HxDate.time_to_string_format_e8(num2, "yyyy-MM-dd HH:mm:ss")));
		}
		else
		{
			_g.set_text_content(transform3, "无");
			_g.set_text_content(transform4, string.Empty);
		}
	}
	
	/// <summary>
	/// Sets the left panel's star row to currentStarLv, places the two reward icons and tags their
	/// buttons with item ids, and shows itemAmount.
	/// </summary>
	private void common_set(object initData)
	{
		GhostdomScence_Init _g = this;
		GhostdomLeftTopPanel ghostdomLeftTopPanel = (GhostdomLeftTopPanel) Left_panel.gameObject.GetComponent("GhostdomLeftTopPanel");
		Transform transform = ghostdomLeftTopPanel.content_T.FindChild("Stars");
		Ghostdom_Item ghostdom_Item = (Ghostdom_Item) transform.gameObject.GetComponent("Ghostdom_Item");
		int num = (int) Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(initData, "currentStarLv"));
		_g.set_star_state(ghostdom_Item.star_t, num);
		object obj = Reflect.field(initData, "itemReward");
		// itemReward must hold at least two entries: index 0 feeds reward_one and index 1 feeds
		// reward_two.
		object i = HxArray.getChildByIndex(Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(Array)) as Array, 0);
		string obj2 = Boo.Lang.Runtime.RuntimeServices.op_Addition( Reflect.field(i, "id"), string.Empty);
		object obj3 = Reflect.field(i, "point");
		object obj4 = obj3;
		// point arrives as a JSON string and is parsed into an object whose X and Y fields become
		// sprite coordinates. For example, a point with X 10 and Y 20 leads to
		// set_pic_position(reward, 10, 20).
		obj3 = haxe.Json.parse( (string) Boo.Lang.Runtime.RuntimeServices.Coerce(obj4, typeof(string)));
		object obj5 = Reflect.field(initData, "itemReward");
		object i2 = HxArray.getChildByIndex(Boo.Lang.Runtime.RuntimeServices.Coerce(obj5, typeof(Array)) as Array, 1);
		string obj6 = Boo.Lang.Runtime.RuntimeServices.op_Addition( Reflect.field(i2, "id"), string.Empty);
		object obj7 = Reflect.field(i2, "point");
		object obj8 = obj7;
		obj7 = haxe.Json.parse( (string) Boo.Lang.Runtime.RuntimeServices.Coerce(obj8, typeof(string)));
		Transform transform2 = ghostdomLeftTopPanel.content_T.FindChild("GhostdomLeftTopPanel_reward_one");
		_g.set_pic_position(transform2, (int) Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj3, "X")), (int) Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj3, "Y")));
		Transform transform3 = ghostdomLeftTopPanel.content_T.FindChild("GhostdomLeftTopPanel_reward_two");
		_g.set_pic_position(transform3, (int) Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj7, "X")), (int) Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj7, "Y")));
		GhostdomScence_Reward_Btn ghostdomScence_Reward_Btn = (GhostdomScence_Reward_Btn) transform2.gameObject.GetComponent("GhostdomScence_Reward_Btn");
		// Stores the id, so a release on this reward icon posts a CheckInfo event carrying it.
		ghostdomScence_Reward_Btn.set_ItemId(obj2);
		GhostdomScence_Reward_Btn ghostdomScence_Reward_Btn2 = (GhostdomScence_Reward_Btn) transform3.gameObject.GetComponent("GhostdomScence_Reward_Btn");
		ghostdomScence_Reward_Btn2.set_ItemId(obj6);
		Transform transform4 = ghostdomLeftTopPanel.content_T.FindChild("GhostdomLeftTopPanel_reward_item_num_text");
		_g.set_text_content(transform4, Boo.Lang.Runtime.RuntimeServices.op_Addition( Reflect.field(initData, "itemAmount"), string.Empty));
	}
	
	/// <summary>
	/// Expects starArr to have at least five entries. Stars with an index below lv get sprite
	/// coordinate (235, 0) and the rest get (297, 0). For example, lv 3 gives stars 0 to 2 the
	/// first and stars 3 and 4 the second; lv 0 or less puts all five on the second, and lv 5 or
	/// more puts all five on the first.
	/// </summary>
	private void set_star_state(Transform[] starArr, int lv)
	{
		GhostdomScence_Init _g = this;
		for (int i = 0; i < 5; i++)
		
		{
			if ( lv > i )
			{
				_g.set_pic_position(starArr[i], 235, 0);
			}
			else
			{
				_g.set_pic_position(starArr[i], 297, 0);
			}
		}
	}
	
	/// <summary>
	/// obj must carry a The_2D_Tile_Sprite_MeshUV. Both coordinates are written before set_mesh_uv
	/// is called.
	/// </summary>
	private void set_pic_position(Transform obj, int _X, int _Y)
	{
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV) obj.gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV");
		the_2D_Tile_Sprite_MeshUV.SpriteX = _X;
		the_2D_Tile_Sprite_MeshUV.SpriteY = _Y;
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
	}
	
	/// <summary>
	/// obj must carry a TextMesh; otherwise the cast yields null and assigning text throws.
	/// </summary>
	private void set_text_content(Transform obj, string str)
	{
		TextMesh textMesh = (TextMesh) obj.gameObject.GetComponent(typeof(TextMesh));
		textMesh.text = str;
	}
	
	/// <summary>
	/// Sets Goals.NowFightScence to the same value in both directions. With false, SceneChat
	/// returns to CurrentSceneChatLocation and every HideObject x gains HideValueX. With true,
	/// SceneChat's position is saved first, then it moves to SceneChatLocation and every x loses
	/// HideValueX.
	/// </summary>
	private void show_hide_main_scecne_obj(bool IsHided)
	{
		Goals.NowFightScence = "Scence3DModle_Normal";
		if ( ! IsHided )
		{
			this.SceneChat.localPosition = CurrentSceneChatLocation;
		}
		else
		{
			// The save must come before the move, or the next false call would restore
			// SceneChatLocation instead of the earlier position.
			CurrentSceneChatLocation = this.SceneChat.localPosition;
			this.SceneChat.localPosition = SceneChatLocation;
		}
		
		Transform[] hideObject = HideObject;
		for (int i = 0; i < hideObject.Length; i++)
		
		{
			if ( ! IsHided )
			{
				float x = hideObject[i].position.x + HideValueX;
				Vector3 position = hideObject[i].position;
				position.x = x;
				hideObject[i].position = position;
			}
			else
			{
				float x2 = hideObject[i].position.x - HideValueX;
				Vector3 position2 = hideObject[i].position;
				position2.x = x2;
				hideObject[i].position = position2;
			}
		}
	}
	
	/// <summary>
	/// Returns one of five fixed local positions for num 0 to 4. Any other num falls through the
	/// switch and returns the zero vector.
	/// </summary>
	private Vector3 tag_position(int num)
	{
		Vector3 result = default(Vector3);
		int num2 = num;
		switch ( num2 )
		{
			case 0:
			{
				result = new Vector3(2.432668f, 2.919201f, 0f);
				break;
			}
			case 1:
			{
				result = new Vector3(3.560496f, 1.529439f, 0f);
				break;
			}
			case 2:
			{
				result = new Vector3(5.169611f, 2.520126f, 0f);
				break;
			}
			case 3:
			{
				result = new Vector3(6.523051f, 1.722228f, 0f);
				break;
			}
			case 4:
			{
				result = new Vector3(6.18213f, 0.05837071f, 0f);
				break;
			}
		}
		return result;
	}
	
	/// <summary>
	/// Unity's bool conversion skips fields that were never cloned or are already destroyed. The
	/// fields keep their references, which compare equal to null once destruction completes.
	/// </summary>
	private void remove_all_child()
	{
		if ( Title )
		{
			UnityEngine.Object.Destroy(Title.gameObject);
		}
		if ( Left_panel )
		{
			UnityEngine.Object.Destroy(Left_panel.gameObject);
		}
		if ( Close_Btn )
		{
			UnityEngine.Object.Destroy(Close_Btn.gameObject);
		}
		if ( Btns )
		{
			UnityEngine.Object.Destroy(Btns.gameObject);
		}
		if ( Stars )
		{
			UnityEngine.Object.Destroy(Stars.gameObject);
		}
		if ( this.Tag )
		{
			UnityEngine.Object.Destroy(this.Tag.gameObject);
		}
		if ( Tips )
		{
			UnityEngine.Object.Destroy(Tips.gameObject);
		}
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
} // class GhostdomScence_Init
