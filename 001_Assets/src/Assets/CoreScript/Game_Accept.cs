/*
 * Builds and lays out the game's menu buttons and several HUD extras in response to
 * NotificationCenter messages registered in Awake. An Init menu message destroys the current
 * buttons and clears every bar list. Then, for each server entry, it maps the entry's id to a bar
 * type and slot, finds where the slot belongs in that bar's sorted list, instantiates and skins a
 * button from a sprite atlas, and re-places the buttons after it. Down-bar slots 7 and 8 carry
 * pop-up panels whose parents and anchors are rebound when they are created, so the panel bars
 * (types 4 to 6) depend on them and on the ActivityCenter and NewSystem toggle flags. Other
 * handlers attach or remove flash effects on named buttons, keep a growing pool of buff icons,
 * show gang buttons and tips, and manage the recharge, VIP and diamond table buttons.
 */
using System;
using UnityEngine;
using haxe.lang;
using Runtime = Boo.Lang.Runtime;
[Serializable()]
public class Game_Accept : MonoBehaviour {
	/// <summary>
	/// Index 0 is the normal button material and index 1 the gray one, chosen when a server entry
	/// has IsGray set. The on_HxGameMenuAccept_*_Material methods switch a button back to index 0.
	/// </summary>
	public Material[] Menu_material;
	/// <summary>
	/// Menu_Param records for bar type 0, kept in ascending order of their slot index. Each new
	/// button is spliced in at the position found by on_HxGameMenuAccept_index_Arrray. A button's
	/// position in the list, not its slot id, decides where it is drawn, so there are no gaps for
	/// missing slots.
	/// </summary>
	private UnityScript.Lang.Array Menu_list_V;
	/// <summary>
	/// Bar type 1, at most 2 buttons, drawn as a column going down from Transform_start_point[1].
	/// </summary>
	private UnityScript.Lang.Array Menu_list_H;
	/// <summary>
	/// Bar type 2, at most 9 buttons. The first three positions use the wide step and later ones
	/// the narrow, raised row.
	/// </summary>
	private UnityScript.Lang.Array Menu_list_UP;
	/// <summary>
	/// Bar type 3, at most 9 buttons in a row spaced by mene_vs. Slots 7 and 8 host the pop-up
	/// panels.
	/// </summary>
	private UnityScript.Lang.Array Menu_list_Down;
	/// <summary>
	/// Bar type 4, at most 4 buttons stacked upward inside the panel at Transform_parent[4].
	/// </summary>
	private UnityScript.Lang.Array Menu_list_AC;
	/// <summary>
	/// Bar type 5, at most 3 buttons stacked upward inside the panel at Transform_parent[5].
	/// </summary>
	private UnityScript.Lang.Array Menu_list_NS;
	/// <summary>
	/// Bar type 6, at most 2 buttons in a second column of the same panel used by bar type 5.
	/// </summary>
	private UnityScript.Lang.Array Menu_list_NS2;
	/// <summary>
	/// Written only when a VIP entry with id 77 is handled. An id 78 entry is placed at whatever
	/// value this holds at that moment, which is the zero vector if no 77 entry has been handled
	/// yet.
	/// </summary>
	private Vector3 DiamondTableShowPos;
	/// <summary>
	/// Parents by index: 0 to 3 for bar types 0 to 3, with 1 also hosting the VIP and diamond
	/// tables. Entries 4 and 5 hold the pop-up panels for bar type 4 and for types 5 and 6, and
	/// entry 6 holds the recharge button. Entries 4 and 5 are overwritten when Down slots 7 and 8
	/// are created.
	/// </summary>
	public Transform[] Transform_parent;
	/// <summary>
	/// Slot-0 anchor for each bar type, using the same index scheme as Transform_parent. Types 5
	/// and 6 share entry 5. Entries 4 and 5 are replaced by children of the Down slot 7 and 8
	/// instances.
	/// </summary>
	public Transform[] Transform_start_point;
	/// <summary>
	/// Prefab cloned for ordinary menu buttons and for the recharge button. The code fetches its
	/// The_2D_Tile_Sprite_MeshUV and Menu_Menu_Frame_SH components, plus UnityTween for the
	/// animated checks, by name and uses them directly, so the prefab must carry them.
	/// </summary>
	public Transform Transform_base;
	/// <summary>
	/// Prefab for Down slots 7 and 8. It must contain a child Game_menu_pc_h that in turn holds
	/// Game_menu_pc_h_Start_point, because these become the panel parent and the panel anchor.
	/// </summary>
	public Transform Transform_base_1;
	/// <summary>
	/// Flash effect prefabs. Indices 0, 1, 2 and 4 are attached to named buttons by
	/// on_HxGameMenuFlash_id, and index 3 is spawned on a LevelUp message.
	/// </summary>
	public Transform[] Flash_Transform;
	/// <summary>
	/// Cloned for both the VIP table (entry id 78) and the diamond table (entry id 77). Only the
	/// name, StringName, position and sprite differ between the two.
	/// </summary>
	public Transform Transform_Base_VIP_Table;
	/// <summary>
	/// Buff icon prefab. It needs The_2D_Tile_Sprite_MeshUV and MainSence_Drug_Button_Down_RT
	/// components, which on_HxBuffDrug_show looks up on every pooled icon.
	/// </summary>
	public Transform Drug_perfab;
	/// <summary>
	/// Its world position is the spot of icon 0, and its parent becomes the parent of every pooled
	/// icon.
	/// </summary>
	public Transform Drug_start;
	/// <summary>
	/// Pool size copied after each on_HxBuffDrug_Create. Because it is static, a single value is
	/// shared by every Game_Accept instance.
	/// </summary>
	[NonSerialized]
	static private int Drug_Length = 0;
	/// <summary>
	/// Pool of buff icon transforms, indexed the same as the entries of the latest Show message. It
	/// only grows; icons beyond the current count are parked at local y -30.
	/// </summary>
	private UnityScript.Lang.Array Drug_Arrlist;
	/// <summary>
	/// Index 0 is the prestige button and index 1 the addition button. Tips for gang type t go to
	/// index t + 1.
	/// </summary>
	public Transform[] Gang_Transform;
	/// <summary>
	/// Scratch result of one id lookup: Gmenu_type, Gmenu_id (slot) and Gmenu_insert (list
	/// position, or -1). on_HxGameMenuAccept_Game_Accept_param fills it and init reads it straight
	/// after, so each entry must be looked up and created before the next one overwrites it.
	/// </summary>
	public Game_Accept_param Game_Accept_param_my;
	/// <summary>
	/// Wide horizontal step between slots of bar type 0 and the first three of bar type 2. It is
	/// also the diamond table's leftward offset.
	/// </summary>
	private float mene_v = 0.56f;
	/// <summary>
	/// Vertical step down the column of bar type 1.
	/// </summary>
	private float mene_h = 0.664368f;
	/// <summary>
	/// Narrow horizontal step, used by bar type 3, by bar type 2 from position 3 on, and as the x
	/// offset of the bar type 6 column.
	/// </summary>
	private float mene_vs = 0.4897857f;
	/// <summary>
	/// Upward step between panel buttons of types 4 to 6, and the diamond table's downward offset
	/// from Transform_start_point[1].
	/// </summary>
	private float mene_hs = 0.5f;
	private int Gang_num = 0;
	/// <summary>
	/// True while the panel at Transform_parent[4] is shown. Opening it clears NewSystem_flag, so
	/// the two flags are never both true after a toggle. on_HxGameMenuAccept_index_pos reads it to
	/// choose between slot and collapsed positions.
	/// </summary>
	private bool ActivityCenter_flag = Convert.ToBoolean(false);
	/// <summary>
	/// True while the panel at Transform_parent[5] is shown, and kept mutually exclusive with
	/// ActivityCenter_flag by the two toggle handlers.
	/// </summary>
	private bool NewSystem_flag = Convert.ToBoolean(false);
	/// <summary>
	/// Last VIP or diamond table button created. While it is alive, further VipTable messages
	/// create nothing and RefreshVipTable messages are forwarded to it.
	/// </summary>
	private GameObject MenuVIPTableBtn = null;
	/// <summary>
	/// Builds the lists and the lookup scratch object before registering the observers, so a
	/// message arriving right after registration finds them ready. The eight names registered each
	/// match a handler method in this class.
	/// </summary>
	public virtual new void Awake() {
		Menu_list_V = new UnityScript.Lang.Array();
		Menu_list_H = new UnityScript.Lang.Array();
		Menu_list_UP = new UnityScript.Lang.Array();
		Menu_list_Down = new UnityScript.Lang.Array();
		Menu_list_AC = new UnityScript.Lang.Array();
		Menu_list_NS = new UnityScript.Lang.Array();
		Menu_list_NS2 = new UnityScript.Lang.Array();
		Drug_Arrlist = new UnityScript.Lang.Array();
		Game_Accept_param_my = new Game_Accept_param();
		// -1 means nothing looked up yet. Later the same value marks an unknown menu id (type) or
		// a bar with no room (insert).
		Game_Accept_param_my.Gmenu_type = Convert.ToInt32(-1);
		Game_Accept_param_my.Gmenu_id = Convert.ToInt32(-1);
		Game_Accept_param_my.Gmenu_insert = Convert.ToInt32(-1);
		Gang_num = Convert.ToInt32(0);
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameMenuAccept");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameMenuFlash");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBuffDrug");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGangPrestige");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGangAddition");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxHxGangMainTips");
		NotificationCenter.DefaultCenter().AddObserver(this, "game_accept_ActivityCenter");
		NotificationCenter.DefaultCenter().AddObserver(this, "game_accept_NewSystem");
	}
	/// <summary>
	/// Toggles the panel at Transform_parent[4] with the Menu_pc_show and Menu_pc_hide animations.
	/// When it opens, an open NewSystem panel is hidden first, so the two panels are never shown
	/// together. The message data is not read.
	/// </summary>
	private void game_accept_ActivityCenter(Notification e) {
		if (ActivityCenter_flag) {
			ActivityCenter_flag = Convert.ToBoolean(false);
			Transform_parent[(int)4].animation.Play("Menu_pc_hide");
		}else {
			ActivityCenter_flag = Convert.ToBoolean(true);
			Transform_parent[(int)4].animation.Play("Menu_pc_show");
			// Only an open NewSystem panel is closed, so the hide animation is never played on a
			// panel that is already hidden.
			if (NewSystem_flag) {
				NewSystem_flag = Convert.ToBoolean(false);
				Transform_parent[(int)5].animation.Play("Menu_pc_hide");
			}
		}
	}
	/// <summary>
	/// Mirror of game_accept_ActivityCenter for the panel at Transform_parent[5], which holds bar
	/// types 5 and 6. Opening it closes an open ActivityCenter panel.
	/// </summary>
	private void game_accept_NewSystem(Notification e) {
		if (NewSystem_flag) {
			NewSystem_flag = Convert.ToBoolean(false);
			Transform_parent[(int)5].animation.Play("Menu_pc_hide");
		}else {
			NewSystem_flag = Convert.ToBoolean(true);
			Transform_parent[(int)5].animation.Play("Menu_pc_show");
			if (ActivityCenter_flag) {
				ActivityCenter_flag = Convert.ToBoolean(false);
				Transform_parent[(int)4].animation.Play("Menu_pc_hide");
			}
		}
	}
	/// <summary>
	/// On Show, Gang_Transform[0] is re-skinned from atlas cell (454, 3), its button is tagged
	/// UIGangPrestige, and it is lifted to local y 0.863857. On Hide, it is parked at local y -30,
	/// the y this class uses for hidden items. Any other EventThingsName does nothing.
	/// </summary>
	public virtual void on_HxGangPrestige(Notification e) {
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		The_2D_Tile_Sprite_MeshUV sprite;
		MainSence_Gang_Button_Down_RT button;
		Vector3 pos_show;
		Vector3 pos_hide;
		if (Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Show")) {
			sprite = (The_2D_Tile_Sprite_MeshUV)(Gang_Transform[(int)0].GetComponent("The_2D_Tile_Sprite_MeshUV"));
			sprite.SpriteX = Convert.ToSingle((int)454);
			sprite.SpriteY = Convert.ToSingle((int)3);
			sprite.set_mesh_uv();
			button = (MainSence_Gang_Button_Down_RT)(Gang_Transform[(int)0].GetComponent("MainSence_Gang_Button_Down_RT"));
			// EventFroms is the only place the two gang buttons are told apart, since both use the
			// same button component type.
			button.EventFroms = "UIGangPrestige";
			pos_show = Gang_Transform[(int)0].localPosition;
			float show_y = 0.863857f;
			pos_show.y = show_y;
			Gang_Transform[(int)0].localPosition = pos_show;
		}else if (Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Hide")) {
			pos_hide = Gang_Transform[(int)0].localPosition;
			// Only y changes; x and z keep their values, so a later Show puts the button back in
			// the same column.
			float hide_y = -30f;
			pos_hide.y = hide_y;
			Gang_Transform[(int)0].localPosition = pos_hide;
		}
	}
	/// <summary>
	/// Same as on_HxGangPrestige but for Gang_Transform[1], using atlas cell (487, 3) and the tag
	/// UIGangAddition. Show and Hide only move the button vertically.
	/// </summary>
	public virtual void on_HxGangAddition(Notification e) {
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		The_2D_Tile_Sprite_MeshUV sprite;
		MainSence_Gang_Button_Down_RT button;
		Vector3 pos_show;
		Vector3 pos_hide;
		if (Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Show")) {
			sprite = (The_2D_Tile_Sprite_MeshUV)(Gang_Transform[(int)1].GetComponent("The_2D_Tile_Sprite_MeshUV"));
			sprite.SpriteX = Convert.ToSingle((int)487);
			sprite.SpriteY = Convert.ToSingle((int)3);
			sprite.set_mesh_uv();
			button = (MainSence_Gang_Button_Down_RT)(Gang_Transform[(int)1].GetComponent("MainSence_Gang_Button_Down_RT"));
			button.EventFroms = "UIGangAddition";
			pos_show = Gang_Transform[(int)1].localPosition;
			float show_y = 0.863857f;
			pos_show.y = show_y;
			Gang_Transform[(int)1].localPosition = pos_show;
		}else if (Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Hide")) {
			pos_hide = Gang_Transform[(int)1].localPosition;
			float hide_y = -30f;
			pos_hide.y = hide_y;
			Gang_Transform[(int)1].localPosition = pos_hide;
		}
	}
	/// <summary>
	/// Only Show is handled, and nothing here ever hides the tips. It sets ClickLayer.NowClickLayer
	/// to 5 and reads Type from EventParam to pick Gang_Transform[Type + 1]. Type 0 therefore
	/// targets index 1 and Type 1 targets index 2. That transform is moved to local y 1, and its
	/// Gang_info_tips child gets the Tips text.
	/// </summary>
	public virtual void on_HxHxGangMainTips(Notification e) {
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Show")) {
			ClickLayer.NowClickLayer = Convert.ToInt32((int)5);
			DynamicObject tips_param = (DynamicObject)(Runtime.RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject)));
			int gang_type = Runtime.RuntimeServices.UnboxInt32(Reflect.field(tips_param, "Type"));
			Vector3 pos_show = Gang_Transform[(int)(gang_type + 1)].localPosition;
			int show_y = Convert.ToInt32((int)1);
			pos_show.y = show_y;
			Gang_Transform[(int)(gang_type + 1)].localPosition = pos_show;
			Transform tips_trans = Gang_Transform[(int)(gang_type + 1)].FindChild("Gang_info_tips");
			ColorTextMain tips_text = (ColorTextMain)(tips_trans.GetComponent("ColorTextMain"));
			ColorTextMain ev = tips_text;
			ev.change_text(((string)(Runtime.RuntimeServices.Coerce(Reflect.field(tips_param, "Tips"), typeof(string)))));
		}
	}
	/// <summary>
	/// Flash forwards EventParam, which holds the WinId and Flash fields, to on_HxGameMenuFlash_id.
	/// LevelUp clones Flash_Transform[3] at the prefab's own position with no parent. Other names
	/// are ignored.
	/// </summary>
	public virtual void on_HxGameMenuFlash(Notification e) {
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Flash")) {
			on_HxGameMenuFlash_id(((DynamicObject)(Runtime.RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject)))));
		}else if (Runtime.RuntimeServices.EqualityOperator(EventThingsName, "LevelUp")) {
			UnityEngine.Object.Instantiate(Flash_Transform[(int)3]);
		}
	}
	/// <summary>
	/// Only Show is handled. EventParam must be an array of entries with X and Y fields.
	/// </summary>
	public virtual void on_HxBuffDrug(Notification e) {
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Show")) {
			on_HxBuffDrug_show(Reflect.field(e.data, "EventParam"));
		}
	}
	/// <summary>
	/// Grows the pool until it holds large icons and never removes any, so passing a count at or
	/// below the pool size creates nothing. Each new icon sits 0.323247 further along x from
	/// Drug_start. For example, a pool of 2 and large 5 creates indices 2, 3 and 4 at x offsets
	/// 0.646494, 0.969741 and 1.292988.
	/// </summary>
	public virtual void on_HxBuffDrug_Create(int large) {
		for (int drug_index = Convert.ToInt32((int)Drug_Arrlist.length); drug_index < large; drug_index++) {
			Vector3 pos_save;
			pos_save = new Vector3();
			pos_save.x = Convert.ToSingle(((Transform)Drug_start).transform.position.x + drug_index * 0.323247f);
			pos_save.y = ((Transform)Drug_start).transform.position.y;
			pos_save.z = ((Transform)Drug_start).transform.position.z;
			// New icons are parented to Drug_start's parent, so they move with it. Their names end
			// in the pool index, such as Game_Drug_pc_3.
			UnityEngine.Transform t = UnityEngine.Object.Instantiate(Drug_perfab, pos_save, Quaternion.identity) as UnityEngine.Transform;
			t.parent = Drug_start.parent;
			((UnityEngine.Object)t.gameObject).name = Runtime.RuntimeServices.op_Addition("Game_Drug_pc_", drug_index);
			Drug_Arrlist.Add(t);
		}
		// After the loop, this equals max(previous pool size, large).
		Drug_Length = Convert.ToInt32((int)Drug_Arrlist.length);
	}
	/// <summary>
	/// Lays out the whole pool for one Show message. Icon i takes entry i's X and Y as its atlas
	/// cell, gets button.num = i, and moves to local y 0; icons past the entry count go to y -30.
	/// For example, with a pool of 5 and 3 entries, icons 0 to 2 show and 3 and 4 hide. An empty
	/// array hides every icon.
	/// </summary>
	public virtual void on_HxBuffDrug_show(object uv) {
		int drug_count = HxArray.getLength(((Array)(Runtime.RuntimeServices.Coerce(uv, typeof(Array)))));
		on_HxBuffDrug_Create(Convert.ToInt32((int)drug_count));
		for (int drug_index = 0; drug_index < Drug_Length; drug_index++) {
			UnityEngine.Transform t = Drug_Arrlist[drug_index] as UnityEngine.Transform;
			if (drug_index < drug_count) {
				DynamicObject drug_data = (DynamicObject)(Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(Runtime.RuntimeServices.Coerce(uv, typeof(Array)))), drug_index), typeof(DynamicObject)));
				The_2D_Tile_Sprite_MeshUV sprite = (The_2D_Tile_Sprite_MeshUV)(t.GetComponent("The_2D_Tile_Sprite_MeshUV"));
				sprite.SpriteX = Runtime.RuntimeServices.UnboxSingle(Reflect.field(drug_data, "X"));
				sprite.SpriteY = Runtime.RuntimeServices.UnboxSingle(Reflect.field(drug_data, "Y"));
				sprite.set_mesh_uv();
				MainSence_Drug_Button_Down_RT button = (MainSence_Drug_Button_Down_RT)(t.GetComponent("MainSence_Drug_Button_Down_RT"));
				// num carries the entry's position in the message array, letting the icon's button
				// component refer back to that entry.
				button.num = Convert.ToInt32((int)drug_index);
				int show_y = Convert.ToInt32((int)0);
				Vector3 pos_show = t.localPosition;
				pos_show.y = show_y;
				t.localPosition = pos_show;
			}else {
				Vector3 pos_hide = t.localPosition;
				float hide_y = -30f;
				pos_hide.y = hide_y;
				t.localPosition = pos_hide;
			}
		}
	}
	/// <summary>
	/// When Flash is true, WinId picks a named button. A flash prefab is placed slightly offset
	/// from it at a fixed world z, named GameMenuFlash plus WinId, and parented to the button, so
	/// it follows the button and is destroyed along with it. When Flash is false, the object with
	/// that name is destroyed. Unlisted WinIds and buttons that cannot be found do nothing.
	/// </summary>
	public virtual void on_HxGameMenuFlash_id(DynamicObject v) {
		int win_id = Runtime.RuntimeServices.UnboxInt32(Reflect.field(v, "WinId"));
		UnityEngine.Transform flash_trans = null;
		GameObject target = null;
		Vector3 pos_save;
		pos_save = new Vector3();
		if (Runtime.RuntimeServices.ToBool(Reflect.field(v, "Flash"))) {
			// Most WinIds match server menu ids in on_HxGameMenuAccept_type_id_insert. For
			// example, 44 maps there to Down slot 1, which on_HxGameMenuAccept_down_set names
			// Game_menu_down_OnLinePackage.
			switch (win_id) {
				case 44: {
					// GameObject.Find searches the whole scene for an active object with this
					// exact name, so the button must already exist and be active.
					target = GameObject.Find("Game_menu_down_OnLinePackage");
					if (target) {
						pos_save.x = target.transform.position.x - 0.02f;
						pos_save.y = target.transform.position.y - 0.03f;
						pos_save.z = Convert.ToSingle((int)10);
						// Down-bar buttons use Flash_Transform[2], offset 0.02 left and 0.03 down,
						// at z 10.
						flash_trans = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Flash_Transform[(int)2], pos_save, Quaternion.identity);
						((UnityEngine.Object)flash_trans.gameObject).name = Runtime.RuntimeServices.op_Addition("GameMenuFlash", win_id);
						flash_trans.parent = target.transform;
					}
					break;
				}
				case 45: {
					// Info_RechargePackage is created by the ChargeGift Init message, so this
					// flash can only appear after that message.
					target = GameObject.Find("Info_RechargePackage");
					if (target) {
						pos_save.x = target.transform.position.x - 0.02f;
						pos_save.y = target.transform.position.y - 0.02f;
						pos_save.z = Convert.ToSingle((int)13);
						flash_trans = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Flash_Transform[(int)0], pos_save, Quaternion.identity);
						((UnityEngine.Object)flash_trans.gameObject).name = Runtime.RuntimeServices.op_Addition("GameMenuFlash", win_id);
						flash_trans.parent = target.transform;
					}
					break;
				}
				case 24: {
					target = GameObject.Find("Game_menu_down_GameLevelsReward");
					if (target) {
						pos_save.x = target.transform.position.x - 0.02f;
						pos_save.y = target.transform.position.y - 0.03f;
						pos_save.z = Convert.ToSingle((int)10);
						flash_trans = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Flash_Transform[(int)2], pos_save, Quaternion.identity);
						((UnityEngine.Object)flash_trans.gameObject).name = Runtime.RuntimeServices.op_Addition("GameMenuFlash", win_id);
						flash_trans.parent = target.transform;
					}
					break;
				}
				case 17: {
					target = GameObject.Find("Game_menu_down_ServicePacks");
					if (target) {
						pos_save.x = target.transform.position.x - 0.02f;
						pos_save.y = target.transform.position.y - 0.03f;
						pos_save.z = Convert.ToSingle((int)10);
						flash_trans = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Flash_Transform[(int)2], pos_save, Quaternion.identity);
						((UnityEngine.Object)flash_trans.gameObject).name = Runtime.RuntimeServices.op_Addition("GameMenuFlash", win_id);
						flash_trans.parent = target.transform;
					}
					break;
				}
				case 22: {
					target = GameObject.Find("Game_menu_up_Daily");
					if (target) {
						pos_save.x = target.transform.position.x + 0.01f;
						pos_save.y = target.transform.position.y + 0.02f;
						pos_save.z = Convert.ToSingle((int)10);
						// The Daily button uses its own prefab, Flash_Transform[4], offset up and
						// to the right instead of down and to the left.
						flash_trans = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Flash_Transform[(int)4], pos_save, Quaternion.identity);
						((UnityEngine.Object)flash_trans.gameObject).name = Runtime.RuntimeServices.op_Addition("GameMenuFlash", win_id);
						flash_trans.parent = target.transform;
					}
					break;
				}
				case 29: {
					target = GameObject.Find("Game_menu_up_Activity");
					if (target) {
						pos_save.x = target.transform.position.x - 0.02f;
						pos_save.y = target.transform.position.y - 0.01f;
						pos_save.z = Convert.ToSingle((int)10);
						flash_trans = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Flash_Transform[(int)0], pos_save, Quaternion.identity);
						((UnityEngine.Object)flash_trans.gameObject).name = Runtime.RuntimeServices.op_Addition("GameMenuFlash", win_id);
						flash_trans.parent = target.transform;
					}
					break;
				}
				case 25: {
					// The mail button is not created in this class, but it is found by the same
					// scene-wide name lookup.
					target = GameObject.Find("Mail_button_Mail");
					if (target) {
						pos_save.x = target.transform.position.x - 0.01f;
						pos_save.y = target.transform.position.y - 0.0683739f;
						pos_save.z = Convert.ToSingle((int)11);
						// Mail uses Flash_Transform[1], a larger downward offset of 0.0683739, and
						// z 11.
						flash_trans = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Flash_Transform[(int)1], pos_save, Quaternion.identity);
						((UnityEngine.Object)flash_trans.gameObject).name = Runtime.RuntimeServices.op_Addition("GameMenuFlash", win_id);
						flash_trans.parent = target.transform;
					}
					break;
				}
				case 6: {
					target = GameObject.Find("Game_menu_v_FireFighting");
					if (target) {
						pos_save.x = target.transform.position.x - 0.02f;
						pos_save.y = target.transform.position.y - 0.01f;
						pos_save.z = Convert.ToSingle((int)10);
						flash_trans = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Flash_Transform[(int)0], pos_save, Quaternion.identity);
						((UnityEngine.Object)flash_trans.gameObject).name = Runtime.RuntimeServices.op_Addition("GameMenuFlash", win_id);
						flash_trans.parent = target.transform;
					}
					break;
				}
				case 72: {
					target = GameObject.Find("Game_menu_down_ActivityCenter");
					if (target) {
						pos_save.x = target.transform.position.x - 0.02f;
						pos_save.y = target.transform.position.y - 0.03f;
						pos_save.z = Convert.ToSingle((int)10);
						flash_trans = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Flash_Transform[(int)2], pos_save, Quaternion.identity);
						((UnityEngine.Object)flash_trans.gameObject).name = Runtime.RuntimeServices.op_Addition("GameMenuFlash", win_id);
						flash_trans.parent = target.transform;
					}
					break;
				}
				case 52: {
					target = GameObject.Find("Game_menu_down_LimitActivity");
					if (target) {
						pos_save.x = target.transform.position.x - 0.02f;
						pos_save.y = target.transform.position.y - 0.03f;
						pos_save.z = Convert.ToSingle((int)10);
						flash_trans = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Flash_Transform[(int)2], pos_save, Quaternion.identity);
						((UnityEngine.Object)flash_trans.gameObject).name = Runtime.RuntimeServices.op_Addition("GameMenuFlash", win_id);
						flash_trans.parent = target.transform;
					}
					break;
				}
				case 65: {
					target = GameObject.Find("Game_menu_down_BecomeStrong");
					if (target) {
						pos_save.x = target.transform.position.x - 0.02f;
						pos_save.y = target.transform.position.y - 0.03f;
						pos_save.z = Convert.ToSingle((int)10);
						flash_trans = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Flash_Transform[(int)2], pos_save, Quaternion.identity);
						((UnityEngine.Object)flash_trans.gameObject).name = Runtime.RuntimeServices.op_Addition("GameMenuFlash", win_id);
						flash_trans.parent = target.transform;
					}
					break;
				}
			}
		}else {
			// Rebuilds the name given at creation, such as GameMenuFlash25. DestroyImmediate
			// removes the object within this call rather than at the end of the frame.
			target = GameObject.Find(Runtime.RuntimeServices.op_Addition("GameMenuFlash", win_id));
			if (target) {
				UnityEngine.Object.DestroyImmediate(target);
			}
		}
	}
	/// <summary>
	/// Init must run Delect_ALL_Array first. Otherwise the old records stay in the sorted lists and
	/// the new buttons would be inserted among them, and capacity checks would count the old ones.
	/// ChargeGift, VipTable and RefreshVipTable each pass EventParam on unchanged.
	/// </summary>
	public virtual void on_HxGameMenuAccept(Notification e) {
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Init")) {
			Delect_ALL_Array();
			on_HxGameMenuAccept_init(Reflect.field(e.data, "EventParam"));
		}else if (Runtime.RuntimeServices.EqualityOperator(EventThingsName, "ChargeGift")) {
			on_HxGameMenuChargeGift(((DynamicObject)(Runtime.RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject)))));
		}else if (Runtime.RuntimeServices.EqualityOperator(EventThingsName, "VipTable")) {
			on_HxGameMenuVIPTable(Reflect.field(e.data, "EventParam"), Convert.ToInt32((int)0));
		}else if (Runtime.RuntimeServices.EqualityOperator(EventThingsName, "RefreshVipTable")) {
			on_HxGameMenuVIPTable(Reflect.field(e.data, "EventParam"), Convert.ToInt32((int)1));
		}
	}
	/// <summary>
	/// Type 0 builds the table buttons from an array of entries, and type 1 forwards a refresh
	/// string to the existing button. Other type values do nothing.
	/// </summary>
	public virtual void on_HxGameMenuVIPTable(object _data, int _type) {
		Menu_Menu_Frame_SH s = null;
		switch (_type) {
			case 0: {
				object vip_array_tmp = _data;
				int vip_count = HxArray.getLength(((Array)(Runtime.RuntimeServices.Coerce(vip_array_tmp, typeof(Array)))));
				// A GameObject converts to false when it is null or has been destroyed, so
				// creation happens again only after the previous table button is gone. Within one
				// call, every matching entry is still created.
				if (!(bool)MenuVIPTableBtn) {
					UnityEngine.Transform trans_tmp = null;
					for (int vip_index = 0; vip_index < vip_count; vip_index++) {
						DynamicObject v_data = (DynamicObject)(Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(Runtime.RuntimeServices.Coerce(vip_array_tmp, typeof(Array)))), vip_index), typeof(DynamicObject)));
						int number_tmp = Runtime.RuntimeServices.UnboxInt32(Reflect.field(v_data, "id"));
						// Id 78 is the VIP table. It is parented to Transform_parent[1] and placed
						// at DiamondTableShowPos as that field stands now, so its spot depends on
						// a 77 entry having been processed earlier.
						if (number_tmp == 78) {
							trans_tmp = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Transform_Base_VIP_Table);
							trans_tmp.parent = Transform_parent[(int)1];
							((Transform)trans_tmp).transform.position = DiamondTableShowPos;
							((UnityEngine.Object)trans_tmp.gameObject).name = "Info_VIPTable";
							s = (Menu_Menu_Frame_SH)(((Transform)trans_tmp).GetComponent("Menu_Menu_Frame_SH"));
							s.StringName = Convert.ToString((string)"VIPTable");
							MenuVIPTableBtn = ((Transform)trans_tmp).gameObject;
							Game_set_UV_scale(trans_tmp, Runtime.RuntimeServices.UnboxInt32(Reflect.field(v_data, "x")), Runtime.RuntimeServices.UnboxInt32(Reflect.field(v_data, "y")), Runtime.RuntimeServices.UnboxInt32(Reflect.field(v_data, "w")), Runtime.RuntimeServices.UnboxInt32(Reflect.field(v_data, "h")), Runtime.RuntimeServices.UnboxSingle(Reflect.field(v_data, "scalseX")), Runtime.RuntimeServices.UnboxSingle(Reflect.field(v_data, "scalseY")));
						}else if (number_tmp == 77) {
							trans_tmp = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Transform_Base_VIP_Table);
							trans_tmp.parent = Transform_parent[(int)1];
							DiamondTableShowPos.x = Transform_start_point[(int)1].position.x - mene_v;
							DiamondTableShowPos.y = Transform_start_point[(int)1].position.y - mene_hs;
							DiamondTableShowPos.z = Transform_start_point[(int)1].position.z;
							((Transform)trans_tmp).transform.position = DiamondTableShowPos;
							// With more than one entry, the diamond button moves one more mene_v
							// to the left, but DiamondTableShowPos keeps the unshifted value. For
							// example, anchor x 5 gives DiamondTableShowPos.x 4.44 and the diamond
							// button x 3.88, and a 78 entry handled later sits at 4.44.
							if (1 < vip_count) {
								float pos_x = ((Transform)trans_tmp).transform.position.x - mene_v;
								Vector3 pos_tmp = ((Transform)trans_tmp).transform.position;
								pos_tmp.x = Convert.ToSingle((float)pos_x);
								((Transform)trans_tmp).transform.position = pos_tmp;
							}
							((UnityEngine.Object)trans_tmp.gameObject).name = "Info_DiamondsTable";
							s = (Menu_Menu_Frame_SH)(((Transform)trans_tmp).GetComponent("Menu_Menu_Frame_SH"));
							s.StringName = Convert.ToString((string)"DiamondsTable");
							// Overwritten by each table created, so after both ids it refers to
							// whichever entry came later in the array.
							MenuVIPTableBtn = ((Transform)trans_tmp).gameObject;
							Game_set_UV_scale(trans_tmp, Runtime.RuntimeServices.UnboxInt32(Reflect.field(v_data, "x")), Runtime.RuntimeServices.UnboxInt32(Reflect.field(v_data, "y")), Runtime.RuntimeServices.UnboxInt32(Reflect.field(v_data, "w")), Runtime.RuntimeServices.UnboxInt32(Reflect.field(v_data, "h")), Runtime.RuntimeServices.UnboxSingle(Reflect.field(v_data, "scalseX")), Runtime.RuntimeServices.UnboxSingle(Reflect.field(v_data, "scalseY")));
						}
					}
				}
				break;
			}
			case 1: {
				string refresh_type = ((string)(Runtime.RuntimeServices.Coerce(_data, typeof(string))));
				// SendMessage calls vip_table_btn_refresh_state on any component of that button.
				// The string is passed as is.
				if ((bool)MenuVIPTableBtn) MenuVIPTableBtn.SendMessage("vip_table_btn_refresh_state", refresh_type);
				break;
			}
		}
	}
	/// <summary>
	/// For each entry in array order: look up type, slot and insert position, create the button,
	/// then snap the buttons after it without animation. Because Down slots 7 and 8 rebind the
	/// panel anchors, they must come before any bar type 4 to 6 entry in the same array.
	/// </summary>
	private void on_HxGameMenuAccept_init(object m_v) {
		int menu_count = HxArray.getLength(((Array)(Runtime.RuntimeServices.Coerce(m_v, typeof(Array)))));
		for (int menu_index = 0; menu_index < menu_count; menu_index++) {
			DynamicObject menu_data = (DynamicObject)(Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(Runtime.RuntimeServices.Coerce(m_v, typeof(Array)))), menu_index), typeof(DynamicObject)));
			// Entries whose id does not convert to true under RuntimeServices.ToBool are skipped
			// entirely.
			if (Runtime.RuntimeServices.ToBool(Reflect.field(menu_data, "id"))) {
				on_HxGameMenuAccept_Game_Accept_param(Runtime.RuntimeServices.UnboxInt32(Reflect.field(menu_data, "id")));
				on_HxGameMenuAccept_Create(Game_Accept_param_my.Gmenu_type, Game_Accept_param_my.Gmenu_insert, Game_Accept_param_my.Gmenu_id, Runtime.RuntimeServices.UnboxInt32(Reflect.field(menu_data, "x")), Runtime.RuntimeServices.UnboxInt32(Reflect.field(menu_data, "y")), Runtime.RuntimeServices.UnboxInt32(Reflect.field(menu_data, "w")), Runtime.RuntimeServices.UnboxInt32(Reflect.field(menu_data, "h")), Runtime.RuntimeServices.UnboxSingle(Reflect.field(menu_data, "scalseX")), Runtime.RuntimeServices.UnboxSingle(Reflect.field(menu_data, "scalseY")), Runtime.RuntimeServices.UnboxBoolean(Reflect.field(menu_data, "IsGray")));
				// insert + 1 skips the button just placed. When there is no room, insert is -1, so
				// this re-snaps the whole bar from position 0. For an unknown id, type is -1 and
				// the dispatcher ignores it.
				on_HxGameMenuAccept_Create_check(Game_Accept_param_my.Gmenu_type, Game_Accept_param_my.Gmenu_insert + 1, Convert.ToBoolean(false));
			}
		}
	}
	/// <summary>
	/// The two steps must run in this order, because index lookup reads the Gmenu_type and Gmenu_id
	/// that the first step just wrote.
	/// </summary>
	public virtual void on_HxGameMenuAccept_Game_Accept_param(int menuid) {
		on_HxGameMenuAccept_type_id_insert(menuid);
		on_HxGameMenuAccept_index_Arrray(Game_Accept_param_my.Gmenu_type, Game_Accept_param_my.Gmenu_id);
	}
	/// <summary>
	/// Finds where slot menuid belongs in the sorted list of bar type: the position of the first
	/// record whose index is larger. If there is none, it appends when the list is below the bar's
	/// capacity and otherwise gives -1. For example, list indices [0, 3, 7] and menuid 5 give 2. A
	/// duplicate slot lands after its twin.
	/// </summary>
	private void on_HxGameMenuAccept_index_Arrray(int type, int menuid) {
		int menu_index = Convert.ToInt32((int)0);
		int list_length = Convert.ToInt32((int)0);
		int list_max = Convert.ToInt32((int)0);
		// Capacities per type are 14, 2, 9, 9, 4, 3 and 2. Type -1 leaves length and capacity at
		// 0, which yields insert -1.
		switch (type) {
			case 0: {
				list_length = Convert.ToInt32((int)Menu_list_V.length);
				list_max = Convert.ToInt32((int)14);
				break;
			}
			case 1: {
				list_length = Convert.ToInt32((int)Menu_list_H.length);
				list_max = Convert.ToInt32((int)2);
				break;
			}
			case 2: {
				list_length = Convert.ToInt32((int)Menu_list_UP.length);
				list_max = Convert.ToInt32((int)9);
				break;
			}
			case 3: {
				list_length = Convert.ToInt32((int)Menu_list_Down.length);
				list_max = Convert.ToInt32((int)9);
				break;
			}
			case 4: {
				list_length = Convert.ToInt32((int)Menu_list_AC.length);
				list_max = Convert.ToInt32((int)4);
				break;
			}
			case 5: {
				list_length = Convert.ToInt32((int)Menu_list_NS.length);
				list_max = Convert.ToInt32((int)3);
				break;
			}
			case 6: {
				list_length = Convert.ToInt32((int)Menu_list_NS2.length);
				list_max = Convert.ToInt32((int)2);
				break;
			}
		}
		menu_index = 0;
		for (; menu_index < list_length; menu_index++) {
			Menu_Param paramter = null;
			switch (type) {
				case 0: {
					paramter = Menu_list_V[menu_index] as Menu_Param;
					break;
				}
				case 1: {
					paramter = Menu_list_H[menu_index] as Menu_Param;
					break;
				}
				case 2: {
					paramter = Menu_list_UP[menu_index] as Menu_Param;
					break;
				}
				case 3: {
					paramter = Menu_list_Down[menu_index] as Menu_Param;
					break;
				}
				case 4: {
					paramter = Menu_list_AC[menu_index] as Menu_Param;
					break;
				}
				case 5: {
					paramter = Menu_list_NS[menu_index] as Menu_Param;
					break;
				}
				case 6: {
					paramter = Menu_list_NS2[menu_index] as Menu_Param;
					break;
				}
			}
			// Gmenu_insert is always overwritten on every path, either here or in the checks
			// below, so a stale value from the previous entry never survives.
			if (paramter.index > menuid) {
				Game_Accept_param_my.Gmenu_insert = Convert.ToInt32((int)menu_index);
				break;
			}
		}
		// The loop ran off the end, so this is an append. Capacity is checked only here; an
		// insertion before an existing record is allowed even when the bar is full.
		if (menu_index == list_length) {
			if (menu_index < list_max) {
				Game_Accept_param_my.Gmenu_insert = Convert.ToInt32((int)menu_index);
			}else {
				Game_Accept_param_my.Gmenu_insert = Convert.ToInt32((int)-1);
			}
		}else if (menu_index == 0) {
			Game_Accept_param_my.Gmenu_insert = Convert.ToInt32(0);
		}
	}
	/// <summary>
	/// Returns the world position of list position insert for a bar type, using the same formulas
	/// as the *_set methods. insert -1 and unknown types give the zero vector. For panel types
	/// while the panel is closed, it returns v_b when isreadbef is set and otherwise the position
	/// of the panel's parent.
	/// </summary>
	public virtual Vector3 on_HxGameMenuAccept_index_pos(int type, int insert, bool isreadbef, Vector3 v_b) {
		Vector3 v_save;
		v_save = new Vector3();
		if (insert != -1) {
			switch (type) {
				case 0: {
					v_save.x = Convert.ToSingle(Transform_start_point[(int)0].position.x - insert * mene_v);
					v_save.y = Transform_start_point[(int)0].position.y;
					v_save.z = Transform_start_point[(int)0].position.z;
					break;
				}
				case 1: {
					v_save.x = Transform_start_point[(int)1].position.x;
					v_save.y = Convert.ToSingle(Transform_start_point[(int)1].position.y - insert * mene_h);
					v_save.z = Transform_start_point[(int)1].position.z;
					break;
				}
				case 2: {
					// For example, with anchor x 0, insert 4 gives x = -3 * 0.56 - 1 * 0.4897857 =
					// -2.1697857, and y is raised by 0.098348.
					if (insert >= Convert.ToInt32((int)3)) {
						v_save.x = Convert.ToSingle(Transform_start_point[(int)2].position.x - 3 * mene_v - (insert - 3) * mene_vs);
						v_save.y = Convert.ToSingle((float)(Transform_start_point[(int)2].position.y + 0.098348f));
					}else {
						v_save.x = Convert.ToSingle(Transform_start_point[(int)2].position.x - insert * mene_v);
						v_save.y = Transform_start_point[(int)2].position.y;
					}
					v_save.z = Transform_start_point[(int)2].position.z;
					break;
				}
				case 3: {
					v_save.x = Convert.ToSingle(Transform_start_point[(int)3].position.x - insert * mene_vs);
					v_save.y = Transform_start_point[(int)3].position.y;
					v_save.z = Transform_start_point[(int)3].position.z;
					break;
				}
				case 4: {
					// Only an open panel uses the upward stack; each step adds mene_hs to y.
					if (ActivityCenter_flag) {
						v_save.x = Convert.ToSingle(Transform_start_point[(int)4].position.x);
						v_save.y = Convert.ToSingle(Transform_start_point[(int)4].position.y + insert * mene_hs);
						v_save.z = Transform_start_point[(int)4].position.z;
					}else if (isreadbef) {
						v_save.x = v_b.x;
						v_save.y = v_b.y;
						v_save.z = v_b.z;
					}else {
						v_save.x = Convert.ToSingle(Transform_parent[(int)4].parent.position.x);
						v_save.y = Convert.ToSingle(Transform_parent[(int)4].parent.position.y);
						v_save.z = Convert.ToSingle(Transform_parent[(int)4].parent.position.z);
					}
					break;
				}
				case 5: {
					if (NewSystem_flag) {
						v_save.x = Convert.ToSingle(Transform_start_point[(int)5].position.x);
						v_save.y = Convert.ToSingle(Transform_start_point[(int)5].position.y + insert * mene_hs);
						v_save.z = Transform_start_point[(int)5].position.z;
					}else if (isreadbef) {
						v_save.x = v_b.x;
						v_save.y = v_b.y;
						v_save.z = v_b.z;
					}else {
						v_save.x = Convert.ToSingle(Transform_parent[(int)5].parent.position.x);
						v_save.y = Convert.ToSingle(Transform_parent[(int)5].parent.position.y);
						v_save.z = Convert.ToSingle(Transform_parent[(int)5].parent.position.z);
					}
					break;
				}
				case 6: {
					// Type 6 here uses the type 5 column with no mene_vs x offset, whereas
					// on_HxGameMenuAccept_ns2_set adds that offset.
					if (NewSystem_flag) {
						v_save.x = Convert.ToSingle(Transform_start_point[(int)5].position.x);
						v_save.y = Convert.ToSingle(Transform_start_point[(int)5].position.y + insert * mene_hs);
						v_save.z = Transform_start_point[(int)5].position.z;
					}else if (isreadbef) {
						v_save.x = v_b.x;
						v_save.y = v_b.y;
						v_save.z = v_b.z;
					}else {
						v_save.x = Convert.ToSingle(Transform_parent[(int)5].parent.position.x);
						v_save.y = Convert.ToSingle(Transform_parent[(int)5].parent.position.y);
						v_save.z = Convert.ToSingle(Transform_parent[(int)5].parent.position.z);
					}
					break;
				}
			}
		}
		return (Vector3)v_save;
	}
	/// <summary>
	/// Maps a server menu id to a bar type and slot. Both are reset to -1 first, so an id with no
	/// case leaves type -1. Index lookup turns that into insert -1, which every dispatcher ignores.
	/// </summary>
	private void on_HxGameMenuAccept_type_id_insert(int menu_id) {
		Game_Accept_param_my.Gmenu_type = -1;
		Game_Accept_param_my.Gmenu_id = -1;
		switch (menu_id) {
			// Ids for bar type 0 run in descending order (14 gives slot 0, 2 gives slot 10), with
			// 32, 56 and 58 taking slots 11 to 13.
			case 14: {
				Game_Accept_param_my.Gmenu_type = 0;
				Game_Accept_param_my.Gmenu_id = 0;
				break;
			}
			case 12: {
				Game_Accept_param_my.Gmenu_type = 0;
				Game_Accept_param_my.Gmenu_id = 1;
				break;
			}
			case 11: {
				Game_Accept_param_my.Gmenu_type = 0;
				Game_Accept_param_my.Gmenu_id = 2;
				break;
			}
			case 9: {
				Game_Accept_param_my.Gmenu_type = 0;
				Game_Accept_param_my.Gmenu_id = 3;
				break;
			}
			case 8: {
				Game_Accept_param_my.Gmenu_type = 0;
				Game_Accept_param_my.Gmenu_id = 4;
				break;
			}
			case 7: {
				Game_Accept_param_my.Gmenu_type = 0;
				Game_Accept_param_my.Gmenu_id = 5;
				break;
			}
			case 6: {
				Game_Accept_param_my.Gmenu_type = 0;
				Game_Accept_param_my.Gmenu_id = 6;
				break;
			}
			case 5: {
				Game_Accept_param_my.Gmenu_type = 0;
				Game_Accept_param_my.Gmenu_id = 7;
				break;
			}
			case 4: {
				Game_Accept_param_my.Gmenu_type = 0;
				Game_Accept_param_my.Gmenu_id = 8;
				break;
			}
			case 3: {
				Game_Accept_param_my.Gmenu_type = 0;
				Game_Accept_param_my.Gmenu_id = 9;
				break;
			}
			case 2: {
				Game_Accept_param_my.Gmenu_type = 0;
				Game_Accept_param_my.Gmenu_id = 10;
				break;
			}
			case 32: {
				Game_Accept_param_my.Gmenu_type = 0;
				Game_Accept_param_my.Gmenu_id = 11;
				break;
			}
			case 56: {
				Game_Accept_param_my.Gmenu_type = 0;
				Game_Accept_param_my.Gmenu_id = 12;
				break;
			}
			case 58: {
				Game_Accept_param_my.Gmenu_type = 0;
				Game_Accept_param_my.Gmenu_id = 13;
				break;
			}
			case 10: {
				Game_Accept_param_my.Gmenu_type = 1;
				Game_Accept_param_my.Gmenu_id = 0;
				break;
			}
			case 21: {
				Game_Accept_param_my.Gmenu_type = 1;
				Game_Accept_param_my.Gmenu_id = 1;
				break;
			}
			// Slot order does not follow case order here. For example, 19 maps to slot 0 of bar
			// type 2 and 23 to slot 1.
			case 23: {
				Game_Accept_param_my.Gmenu_type = 2;
				Game_Accept_param_my.Gmenu_id = 1;
				break;
			}
			case 29: {
				Game_Accept_param_my.Gmenu_type = 2;
				Game_Accept_param_my.Gmenu_id = 2;
				break;
			}
			case 19: {
				Game_Accept_param_my.Gmenu_type = 2;
				Game_Accept_param_my.Gmenu_id = 0;
				break;
			}
			case 22: {
				Game_Accept_param_my.Gmenu_type = 2;
				Game_Accept_param_my.Gmenu_id = 3;
				break;
			}
			case 40: {
				Game_Accept_param_my.Gmenu_type = 2;
				Game_Accept_param_my.Gmenu_id = 4;
				break;
			}
			case 34: {
				Game_Accept_param_my.Gmenu_type = 2;
				Game_Accept_param_my.Gmenu_id = 5;
				break;
			}
			case 39: {
				Game_Accept_param_my.Gmenu_type = 2;
				Game_Accept_param_my.Gmenu_id = 6;
				break;
			}
			case 38: {
				Game_Accept_param_my.Gmenu_type = 2;
				Game_Accept_param_my.Gmenu_id = 7;
				break;
			}
			case 55: {
				Game_Accept_param_my.Gmenu_type = 2;
				Game_Accept_param_my.Gmenu_id = 8;
				break;
			}
			case 24: {
				Game_Accept_param_my.Gmenu_type = 3;
				Game_Accept_param_my.Gmenu_id = 0;
				break;
			}
			case 44: {
				Game_Accept_param_my.Gmenu_type = 3;
				Game_Accept_param_my.Gmenu_id = 1;
				break;
			}
			case 17: {
				Game_Accept_param_my.Gmenu_type = 3;
				Game_Accept_param_my.Gmenu_id = 2;
				break;
			}
			case 53: {
				Game_Accept_param_my.Gmenu_type = 3;
				Game_Accept_param_my.Gmenu_id = 3;
				break;
			}
			case 57: {
				Game_Accept_param_my.Gmenu_type = 3;
				Game_Accept_param_my.Gmenu_id = 4;
				break;
			}
			// Id 72 maps to Down slot 7 and id 71 to slot 8, the two slots that
			// on_HxGameMenuAccept_down_set builds with panel-hosting prefabs.
			case 72: {
				Game_Accept_param_my.Gmenu_type = 3;
				Game_Accept_param_my.Gmenu_id = 7;
				break;
			}
			case 65: {
				Game_Accept_param_my.Gmenu_type = 3;
				Game_Accept_param_my.Gmenu_id = 5;
				break;
			}
			case 71: {
				Game_Accept_param_my.Gmenu_type = 3;
				Game_Accept_param_my.Gmenu_id = 8;
				break;
			}
			case 67: {
				Game_Accept_param_my.Gmenu_type = 3;
				Game_Accept_param_my.Gmenu_id = 6;
				break;
			}
			// Ids 52, 64, 41 and 74 fill the ActivityCenter panel, 73, 69 and 70 fill the first
			// NewSystem column, and 75 and 76 fill the second.
			case 52: {
				Game_Accept_param_my.Gmenu_type = 4;
				Game_Accept_param_my.Gmenu_id = 0;
				break;
			}
			case 64: {
				Game_Accept_param_my.Gmenu_type = 4;
				Game_Accept_param_my.Gmenu_id = 1;
				break;
			}
			case 41: {
				Game_Accept_param_my.Gmenu_type = 4;
				Game_Accept_param_my.Gmenu_id = 2;
				break;
			}
			case 74: {
				Game_Accept_param_my.Gmenu_type = 4;
				Game_Accept_param_my.Gmenu_id = 3;
				break;
			}
			case 73: {
				Game_Accept_param_my.Gmenu_type = 5;
				Game_Accept_param_my.Gmenu_id = 0;
				break;
			}
			case 69: {
				Game_Accept_param_my.Gmenu_type = 5;
				Game_Accept_param_my.Gmenu_id = 1;
				break;
			}
			case 70: {
				Game_Accept_param_my.Gmenu_type = 5;
				Game_Accept_param_my.Gmenu_id = 2;
				break;
			}
			case 75: {
				Game_Accept_param_my.Gmenu_type = 6;
				Game_Accept_param_my.Gmenu_id = 0;
				break;
			}
			case 76: {
				Game_Accept_param_my.Gmenu_type = 6;
				Game_Accept_param_my.Gmenu_id = 1;
				break;
			}
		}
	}
	/// <summary>
	/// Routes to the per-bar repositioning pass starting at list position count. Type -1 falls
	/// through every case and does nothing.
	/// </summary>
	public virtual void on_HxGameMenuAccept_Create_check(int type, int count, bool flag) {
		switch (type) {
			case 0: {
				on_HxGameMenuAccept_v_check(count, flag);
				break;
			}
			case 1: {
				on_HxGameMenuAccept_h_check(count, flag);
				break;
			}
			case 2: {
				on_HxGameMenuAccept_up_check(count, flag);
				break;
			}
			case 3: {
				on_HxGameMenuAccept_down_check(count, flag);
				break;
			}
			case 4: {
				on_HxGameMenuAccept_ac_check(count, flag);
				break;
			}
			case 5: {
				on_HxGameMenuAccept_ns_check(count, flag);
				break;
			}
			case 6: {
				on_HxGameMenuAccept_ns2_check(count, flag);
				break;
			}
		}
	}
	/// <summary>
	/// Creation is skipped when insert is -1 (unknown id or full bar). The list is then left
	/// unchanged, but init still runs a check pass for the type.
	/// </summary>
	public virtual void on_HxGameMenuAccept_Create(int type, int insert, int id, int x, int y, int width, int height, float scalex, float scaley, bool IsGray) {
		if (insert != -1) {
			switch (type) {
				case 0: {
					on_HxGameMenuAccept_v_set(insert, id, x, y, width, height, scalex, scaley, IsGray);
					break;
				}
				case 1: {
					on_HxGameMenuAccept_h_set(insert, id, x, y, width, height, scalex, scaley, IsGray);
					break;
				}
				case 2: {
					on_HxGameMenuAccept_up_set(insert, id, x, y, width, height, scalex, scaley, IsGray);
					break;
				}
				case 3: {
					on_HxGameMenuAccept_down_set(insert, id, x, y, width, height, scalex, scaley, IsGray);
					break;
				}
				case 4: {
					on_HxGameMenuAccept_ac_set(insert, id, x, y, width, height, scalex, scaley, IsGray);
					break;
				}
				case 5: {
					on_HxGameMenuAccept_ns_set(insert, id, x, y, width, height, scalex, scaley, IsGray);
					break;
				}
				case 6: {
					on_HxGameMenuAccept_ns2_set(insert, id, x, y, width, height, scalex, scaley, IsGray);
					break;
				}
			}
		}
	}
	/// <summary>
	/// Copies the entry's x, y, w and h into the sprite, rebuilds its mesh UVs with set_mesh_uv,
	/// and sets local scale to (scalex, scaley, 1). All menu, table and recharge buttons get their
	/// look this way.
	/// </summary>
	public virtual void Game_set_UV_scale(UnityEngine.Transform t_P, int x, int y, int width, int height, float scalex, float scaley) {
		The_2D_Tile_Sprite_MeshUV sprite = (The_2D_Tile_Sprite_MeshUV)(t_P.GetComponent("The_2D_Tile_Sprite_MeshUV"));
		sprite.SpriteX = Convert.ToSingle((int)x);
		sprite.SpriteY = Convert.ToSingle((int)y);
		sprite.SpriteWidth = Convert.ToSingle((int)width);
		sprite.SpriteHeight = Convert.ToSingle((int)height);
		sprite.set_mesh_uv();
		((Transform)t_P).transform.localScale = new Vector3(scalex, scaley, Convert.ToSingle((int)1));
	}
	/// <summary>
	/// Places list position count at the anchor minus count times mene_v in x. For example, anchor
	/// x 0 and count 2 give x -1.12. The record is spliced in at count, so later records shift one
	/// place, and the check pass then moves their transforms to match.
	/// </summary>
	public virtual void on_HxGameMenuAccept_v_set(int count, int menu_id, int x, int y, int width, int height, float scalex, float scaley, bool IsGray) {
		Menu_Param m_p = new Menu_Param();
		m_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)0].position.x - count * mene_v);
		m_p.pos_now.y = Transform_start_point[(int)0].position.y;
		m_p.pos_now.z = Transform_start_point[(int)0].position.z;
		Menu_Menu_Frame_SH menu_frame_tmp = default;
		// Slot 13 gets no object and no list record, and menu_frame_tmp stays at its default, so
		// no case below must touch it for that slot.
		if (menu_id != Convert.ToInt32((int)13)) {
			m_p.Trans_my = (UnityEngine.Transform)(UnityEngine.Object.Instantiate(Transform_base, m_p.pos_now, Quaternion.identity) as UnityEngine.Transform);
			m_p.Trans_my.parent = Transform_parent[(int)0];
			if (IsGray) {
				((Transform)m_p.Trans_my).renderer.material = Menu_material[(int)1];
			}else {
				((Transform)m_p.Trans_my).renderer.material = Menu_material[(int)0];
			}
			Game_set_UV_scale(m_p.Trans_my, x, y, width, height, scalex, scaley);
			menu_frame_tmp = ((Menu_Menu_Frame_SH)(((Transform)m_p.Trans_my).GetComponent("Menu_Menu_Frame_SH")));
		}
		// The object name set here is what on_HxGameMenuFlash_id later finds, for example
		// Game_menu_v_FireFighting for WinId 6.
		switch (menu_id) {
			case 0: {
				m_p.index = 0;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_v_Tattoo";
				menu_frame_tmp.StringName = Convert.ToString((string)"Tattoo");
				break;
			}
			case 1: {
				m_p.index = 1;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_v_Ranking";
				menu_frame_tmp.StringName = Convert.ToString((string)"Ranking");
				break;
			}
			case 2: {
				m_p.index = 2;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_v_Tong";
				menu_frame_tmp.StringName = Convert.ToString((string)"Tong");
				break;
			}
			case 3: {
				m_p.index = 3;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_v_HangUp";
				menu_frame_tmp.StringName = Convert.ToString((string)"HangUp");
				break;
			}
			case 4: {
				m_p.index = 4;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_v_Strengthen";
				menu_frame_tmp.StringName = Convert.ToString((string)"Strengthen");
				break;
			}
			case 5: {
				m_p.index = 5;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_v_Bag";
				menu_frame_tmp.StringName = Convert.ToString((string)"Bag");
				break;
			}
			case 6: {
				m_p.index = 6;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_v_FireFighting";
				menu_frame_tmp.StringName = Convert.ToString((string)"FireFighting");
				break;
			}
			case 7: {
				m_p.index = 7;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_v_BlackShop";
				menu_frame_tmp.StringName = Convert.ToString((string)"BlackShop");
				break;
			}
			case 8: {
				m_p.index = 8;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_v_BattleArray";
				menu_frame_tmp.StringName = Convert.ToString((string)"BattleArray");
				break;
			}
			case 9: {
				m_p.index = 9;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_v_GatherHero";
				menu_frame_tmp.StringName = Convert.ToString((string)"GatherHero");
				break;
			}
			case 10: {
				m_p.index = 10;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_v_PeopleProperty";
				menu_frame_tmp.StringName = Convert.ToString((string)"PeopleProperty");
				break;
			}
			case 11: {
				m_p.index = 11;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_v_GemPanel";
				menu_frame_tmp.StringName = Convert.ToString((string)"GemPanel");
				break;
			}
		}
		if (menu_id != Convert.ToInt32((int)13)) {
			// splice(count, 0, ...) inserts without removing anything, which keeps the list sorted
			// by index.
			Menu_list_V.splice(count, 0, new object[] {m_p});
		}
	}
	/// <summary>
	/// Bar type 1 is a column: y drops mene_h per list position from Transform_start_point[1], and
	/// x and z stay at the anchor's values.
	/// </summary>
	public virtual void on_HxGameMenuAccept_h_set(int count, int menu_id, int x, int y, int width, int height, float scalex, float scaley, bool IsGray) {
		Menu_Param m_p = new Menu_Param();
		m_p.pos_now.x = Transform_start_point[(int)1].position.x;
		m_p.pos_now.y = Convert.ToSingle(Transform_start_point[(int)1].position.y - count * mene_h);
		m_p.pos_now.z = Transform_start_point[(int)1].position.z;
		m_p.Trans_my = (UnityEngine.Transform)(UnityEngine.Object.Instantiate(Transform_base, m_p.pos_now, Quaternion.identity) as UnityEngine.Transform);
		m_p.Trans_my.parent = Transform_parent[(int)1];
		if (IsGray) {
			((Transform)m_p.Trans_my).renderer.material = Menu_material[(int)1];
		}else {
			((Transform)m_p.Trans_my).renderer.material = Menu_material[(int)0];
		}
		Game_set_UV_scale(m_p.Trans_my, x, y, width, height, scalex, scaley);
		Menu_Menu_Frame_SH menu_frame_tmp = ((Menu_Menu_Frame_SH)(((Transform)m_p.Trans_my).GetComponent("Menu_Menu_Frame_SH")));
		switch (menu_id) {
			case 0: {
				m_p.index = Convert.ToInt32((int)0);
				((UnityEngine.Object)m_p.Trans_my).name = Convert.ToString((string)"Game_menu_h_Sweep");
				menu_frame_tmp.StringName = Convert.ToString((string)"Sweep");
				break;
			}
			case 1: {
				m_p.index = Convert.ToInt32((int)1);
				((UnityEngine.Object)m_p.Trans_my).name = Convert.ToString((string)"Game_menu_h_GameLevels");
				menu_frame_tmp.StringName = Convert.ToString((string)"GameLevels");
				break;
			}
		}
		Menu_list_H.splice(count, 0, new object[] {m_p});
	}
	/// <summary>
	/// The wide or narrow branch here is chosen by menu_id, whereas on_HxGameMenuAccept_up_check
	/// and on_HxGameMenuAccept_index_pos choose it by list position. For example, slot 4 at list
	/// position 2 uses the narrow formula here: anchor minus 3 * mene_v minus (2 - 3) * mene_vs.
	/// </summary>
	public virtual void on_HxGameMenuAccept_up_set(int count, int menu_id, int x, int y, int width, int height, float scalex, float scaley, bool IsGray) {
		Menu_Param m_p = new Menu_Param();
		if (menu_id >= Convert.ToInt32((int)3)) {
			m_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)2].position.x - 3 * mene_v - (count - 3) * mene_vs);
			m_p.pos_now.y = Convert.ToSingle((float)(Transform_start_point[(int)2].position.y + 0.098348f));
		}else {
			m_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)2].position.x - count * mene_v);
			m_p.pos_now.y = Transform_start_point[(int)2].position.y;
		}
		m_p.pos_now.z = Transform_start_point[(int)2].position.z;
		m_p.Trans_my = (UnityEngine.Transform)(UnityEngine.Object.Instantiate(Transform_base, m_p.pos_now, Quaternion.identity) as UnityEngine.Transform);
		m_p.Trans_my.parent = Transform_parent[(int)2];
		if (IsGray) {
			((Transform)m_p.Trans_my).renderer.material = Menu_material[(int)1];
		}else {
			((Transform)m_p.Trans_my).renderer.material = Menu_material[(int)0];
		}
		Game_set_UV_scale(m_p.Trans_my, x, y, width, height, scalex, scaley);
		Menu_Menu_Frame_SH menu_frame_tmp = ((Menu_Menu_Frame_SH)(((Transform)m_p.Trans_my).GetComponent("Menu_Menu_Frame_SH")));
		switch (menu_id) {
			case 1: {
				m_p.index = Convert.ToInt32((int)1);
				((UnityEngine.Object)m_p.Trans_my).name = Convert.ToString((string)"Game_menu_up_MoneyTree");
				menu_frame_tmp.StringName = Convert.ToString((string)"MoneyTree");
				break;
			}
			case 2: {
				m_p.index = Convert.ToInt32((int)2);
				((UnityEngine.Object)m_p.Trans_my).name = Convert.ToString((string)"Game_menu_up_Activity");
				menu_frame_tmp.StringName = Convert.ToString((string)"Activity");
				break;
			}
			case 0: {
				m_p.index = Convert.ToInt32((int)0);
				((UnityEngine.Object)m_p.Trans_my).name = Convert.ToString((string)"Game_menu_up_Market");
				menu_frame_tmp.StringName = Convert.ToString((string)"Market");
				break;
			}
			case 3: {
				m_p.index = Convert.ToInt32((int)3);
				((UnityEngine.Object)m_p.Trans_my).name = Convert.ToString((string)"Game_menu_up_Daily");
				menu_frame_tmp.StringName = Convert.ToString((string)"Daily");
				break;
			}
			case 4: {
				m_p.index = Convert.ToInt32((int)4);
				((UnityEngine.Object)m_p.Trans_my).name = Convert.ToString((string)"Game_menu_up_Grouppurchase");
				menu_frame_tmp.StringName = Convert.ToString((string)"Grouppurchase");
				break;
			}
			case 5: {
				m_p.index = Convert.ToInt32((int)5);
				((UnityEngine.Object)m_p.Trans_my).name = Convert.ToString((string)"Game_menu_up_Zodia");
				menu_frame_tmp.StringName = Convert.ToString((string)"Zodia");
				break;
			}
			case 6: {
				m_p.index = Convert.ToInt32((int)6);
				((UnityEngine.Object)m_p.Trans_my).name = Convert.ToString((string)"Game_menu_up_Putdown");
				menu_frame_tmp.StringName = Convert.ToString((string)"Putdown");
				break;
			}
			case 7: {
				m_p.index = Convert.ToInt32((int)7);
				((UnityEngine.Object)m_p.Trans_my).name = Convert.ToString((string)"Game_menu_up_Grip");
				menu_frame_tmp.StringName = Convert.ToString((string)"Grip");
				break;
			}
			case 8: {
				m_p.index = Convert.ToInt32((int)8);
				((UnityEngine.Object)m_p.Trans_my).name = Convert.ToString((string)"Game_menu_up_SoulChange");
				menu_frame_tmp.StringName = Convert.ToString((string)"SoulChange");
				break;
			}
		}
		// Inserting at count keeps Menu_list_UP sorted by slot index.
		Menu_list_UP.splice(count, 0, new object[] {m_p});
	}
	/// <summary>
	/// Bar type 3 is a row spaced by mene_vs. Slots 7 and 8 use Transform_base_1 and immediately
	/// rebind Transform_parent and Transform_start_point entries 4 and 5 to the panel inside the
	/// new button. Later panel buttons and the toggle animations then use that instance.
	/// </summary>
	public virtual void on_HxGameMenuAccept_down_set(int count, int menu_id, int x, int y, int width, int height, float scalex, float scaley, bool IsGray) {
		Menu_Param m_p = new Menu_Param();
		m_p.pos_now.x = Transform_start_point[(int)3].position.x - count * mene_vs;
		m_p.pos_now.y = Transform_start_point[(int)3].position.y;
		m_p.pos_now.z = Transform_start_point[(int)3].position.z;
		// After this, the ActivityCenter toggle animates this button's Game_menu_pc_h child, and
		// bar type 4 buttons are placed from its start point.
		if (menu_id == Convert.ToInt32((int)7)) {
			m_p.Trans_my = (UnityEngine.Transform)(UnityEngine.Object.Instantiate(Transform_base_1, m_p.pos_now, Quaternion.identity) as UnityEngine.Transform);
			Transform_parent[(int)4] = m_p.Trans_my.FindChild("Game_menu_pc_h");
			Transform_start_point[(int)4] = Transform_parent[(int)4].FindChild("Game_menu_pc_h_Start_point");
		}else if (menu_id == Convert.ToInt32((int)8)) {
			m_p.Trans_my = (UnityEngine.Transform)(UnityEngine.Object.Instantiate(Transform_base_1, m_p.pos_now, Quaternion.identity) as UnityEngine.Transform);
			Transform_parent[(int)5] = m_p.Trans_my.FindChild("Game_menu_pc_h");
			Transform_start_point[(int)5] = Transform_parent[(int)5].FindChild("Game_menu_pc_h_Start_point");
		}else {
			m_p.Trans_my = (UnityEngine.Transform)(UnityEngine.Object.Instantiate(Transform_base, m_p.pos_now, Quaternion.identity) as UnityEngine.Transform);
		}
		// The panel-hosting buttons are parented like any other Down button, so Delect_ALL_Array
		// destroying them also removes the panels and the panel buttons inside.
		m_p.Trans_my.parent = Transform_parent[(int)3];
		if (IsGray) {
			((Transform)m_p.Trans_my).renderer.material = Menu_material[(int)1];
		}else {
			((Transform)m_p.Trans_my).renderer.material = Menu_material[(int)0];
		}
		Game_set_UV_scale(m_p.Trans_my, x, y, width, height, scalex, scaley);
		Menu_Menu_Frame_SH menu_frame_tmp = ((Menu_Menu_Frame_SH)(((Transform)m_p.Trans_my).GetComponent("Menu_Menu_Frame_SH")));
		switch (menu_id) {
			case 0: {
				m_p.index = 0;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_down_GameLevelsReward";
				menu_frame_tmp.StringName = Convert.ToString((string)"GameLevelsReward");
				break;
			}
			case 1: {
				m_p.index = 1;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_down_OnLinePackage";
				menu_frame_tmp.StringName = Convert.ToString((string)"OnLinePackage");
				break;
			}
			case 2: {
				m_p.index = 2;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_down_ServicePacks";
				menu_frame_tmp.StringName = Convert.ToString((string)"ServicePacks");
				break;
			}
			case 3: {
				m_p.index = 3;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_down_DiscountStores";
				menu_frame_tmp.StringName = Convert.ToString((string)"DiscountStores");
				break;
			}
			case 4: {
				m_p.index = 4;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_down_Maze";
				menu_frame_tmp.StringName = Convert.ToString((string)"Maze");
				break;
			}
			case 7: {
				m_p.index = 7;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_down_ActivityCenter";
				menu_frame_tmp.StringName = Convert.ToString((string)"ActivityCenter");
				break;
			}
			case 5: {
				m_p.index = 5;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_down_BecomeStrong";
				menu_frame_tmp.StringName = Convert.ToString((string)"BecomeStrong");
				break;
			}
			case 8: {
				m_p.index = 8;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_down_NewSystem";
				menu_frame_tmp.StringName = Convert.ToString((string)"NewSystem");
				break;
			}
			case 6: {
				m_p.index = 6;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_down_CrossWar";
				menu_frame_tmp.StringName = Convert.ToString((string)"CrossWar");
				break;
			}
		}
		Menu_list_Down.splice(count, 0, new object[] {m_p});
	}
	/// <summary>
	/// Stacks upward from Transform_start_point[4] by mene_hs per position, inside the panel at
	/// Transform_parent[4]. Both must already point at a Down slot 7 instance created earlier, or
	/// the inspector values are used instead.
	/// </summary>
	public virtual void on_HxGameMenuAccept_ac_set(int count, int menu_id, int x, int y, int width, int height, float scalex, float scaley, bool IsGray) {
		Menu_Param m_p = new Menu_Param();
		m_p.pos_now.x = Transform_start_point[(int)4].position.x;
		m_p.pos_now.y = Convert.ToSingle(Transform_start_point[(int)4].position.y + count * mene_hs);
		m_p.pos_now.z = Transform_start_point[(int)4].position.z;
		m_p.Trans_my = (UnityEngine.Transform)(UnityEngine.Object.Instantiate(Transform_base, m_p.pos_now, Quaternion.identity) as UnityEngine.Transform);
		m_p.Trans_my.parent = Transform_parent[(int)4];
		if (IsGray) {
			((Transform)m_p.Trans_my).renderer.material = Menu_material[(int)1];
		}else {
			((Transform)m_p.Trans_my).renderer.material = Menu_material[(int)0];
		}
		Game_set_UV_scale(m_p.Trans_my, x, y, width, height, scalex, scaley);
		Menu_Menu_Frame_SH menu_frame_tmp = ((Menu_Menu_Frame_SH)(((Transform)m_p.Trans_my).GetComponent("Menu_Menu_Frame_SH")));
		switch (menu_id) {
			case 0: {
				m_p.index = 0;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_ac_LimitActivity";
				menu_frame_tmp.StringName = Convert.ToString((string)"LimitActivity");
				break;
			}
			case 1: {
				m_p.index = 1;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_ac_TurnTable";
				menu_frame_tmp.StringName = Convert.ToString((string)"TurnTable");
				break;
			}
			case 2: {
				m_p.index = 2;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_ac_SignActivity";
				menu_frame_tmp.StringName = Convert.ToString((string)"SignActivity");
				break;
			}
			case 3: {
				m_p.index = 3;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_ac_TreasureBowl";
				menu_frame_tmp.StringName = Convert.ToString((string)"TreasureBowl");
				break;
			}
		}
		Menu_list_AC.splice(count, 0, new object[] {m_p});
	}
	/// <summary>
	/// Second panel column: x is Transform_start_point[5] plus mene_vs, and y rises mene_hs per
	/// position. It shares the panel with bar type 5.
	/// </summary>
	public virtual void on_HxGameMenuAccept_ns2_set(int count, int menu_id, int x, int y, int width, int height, float scalex, float scaley, bool IsGray) {
		Menu_Param m_p = new Menu_Param();
		m_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)5].position.x + mene_vs);
		m_p.pos_now.y = Convert.ToSingle(Transform_start_point[(int)5].position.y + count * mene_hs);
		m_p.pos_now.z = Transform_start_point[(int)5].position.z;
		m_p.Trans_my = (UnityEngine.Transform)(UnityEngine.Object.Instantiate(Transform_base, m_p.pos_now, Quaternion.identity) as UnityEngine.Transform);
		m_p.Trans_my.parent = Transform_parent[(int)5];
		if (IsGray) {
			((Transform)m_p.Trans_my).renderer.material = Menu_material[(int)1];
		}else {
			((Transform)m_p.Trans_my).renderer.material = Menu_material[(int)0];
		}
		Game_set_UV_scale(m_p.Trans_my, x, y, width, height, scalex, scaley);
		Menu_Menu_Frame_SH menu_frame_tmp = ((Menu_Menu_Frame_SH)(((Transform)m_p.Trans_my).GetComponent("Menu_Menu_Frame_SH")));
		switch (menu_id) {
			case 0: {
				m_p.index = 0;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_ns2_ArtOfWar";
				menu_frame_tmp.StringName = Convert.ToString((string)"ArtOfWar");
				break;
			}
			case 1: {
				m_p.index = 1;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_ns2_Pray";
				menu_frame_tmp.StringName = Convert.ToString((string)"Pray");
				break;
			}
		}
		Menu_list_NS2.splice(count, 0, new object[] {m_p});
	}
	/// <summary>
	/// First panel column at Transform_start_point[5]: y rises mene_hs per position, and the button
	/// is parented to the panel at Transform_parent[5].
	/// </summary>
	public virtual void on_HxGameMenuAccept_ns_set(int count, int menu_id, int x, int y, int width, int height, float scalex, float scaley, bool IsGray) {
		Menu_Param m_p = new Menu_Param();
		m_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)5].position.x);
		m_p.pos_now.y = Convert.ToSingle(Transform_start_point[(int)5].position.y + count * mene_hs);
		m_p.pos_now.z = Transform_start_point[(int)5].position.z;
		m_p.Trans_my = (UnityEngine.Transform)(UnityEngine.Object.Instantiate(Transform_base, m_p.pos_now, Quaternion.identity) as UnityEngine.Transform);
		m_p.Trans_my.parent = Transform_parent[(int)5];
		if (IsGray) {
			((Transform)m_p.Trans_my).renderer.material = Menu_material[(int)1];
		}else {
			((Transform)m_p.Trans_my).renderer.material = Menu_material[(int)0];
		}
		Game_set_UV_scale(m_p.Trans_my, x, y, width, height, scalex, scaley);
		Menu_Menu_Frame_SH menu_frame_tmp = ((Menu_Menu_Frame_SH)(((Transform)m_p.Trans_my).GetComponent("Menu_Menu_Frame_SH")));
		switch (menu_id) {
			case 0: {
				m_p.index = 0;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_ns_Ghostlands";
				menu_frame_tmp.StringName = Convert.ToString((string)"Ghostlands");
				break;
			}
			case 1: {
				m_p.index = 1;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_ns_Artifact";
				menu_frame_tmp.StringName = Convert.ToString((string)"Artifact");
				break;
			}
			case 2: {
				m_p.index = 2;
				((UnityEngine.Object)m_p.Trans_my).name = "Game_menu_ns_PointHero";
				menu_frame_tmp.StringName = Convert.ToString((string)"PointHero");
				break;
			}
		}
		Menu_list_NS.splice(count, 0, new object[] {m_p});
	}
	/// <summary>
	/// Re-places every bar type 0 button from list position count to the end. With flag set, each
	/// button jumps to the previous position and tweens to its own over 0.3 seconds, sliding one
	/// step. For example, with anchor x 0, position 3 starts at -0.56 * 2 = -1.12 and ends at
	/// -1.68. Without flag, it snaps straight to its position.
	/// </summary>
	public virtual void on_HxGameMenuAccept_v_check(int count, bool flag) {
		for (int menu_index = count; menu_index < Menu_list_V.length; menu_index++) {
			Menu_Param v_p = Menu_list_V[menu_index] as Menu_Param;
			if (flag) {
				v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)0].position.x - (menu_index - 1) * mene_v);
				v_p.pos_now.y = Transform_start_point[(int)0].position.y;
				v_p.pos_now.z = Transform_start_point[(int)0].position.z;
				v_p.Trans_my.position = v_p.pos_now;
				v_p.pos_aim.x = Convert.ToSingle(Transform_start_point[(int)0].position.x - menu_index * mene_v);
				v_p.pos_aim.y = Transform_start_point[(int)0].position.y;
				v_p.pos_aim.z = Transform_start_point[(int)0].position.z;
				TweenPositionObject v_tmpVector2 = new TweenPositionObject();
				v_tmpVector2.tweenValue = v_p.pos_aim;
				v_tmpVector2.totalTime = Convert.ToSingle((float)0.3f);
				// UnityTween is fetched by name from the button and used directly, so the button
				// prefab must carry it for the animated pass.
				UnityTween tween = (UnityTween)(((Transform)v_p.Trans_my).GetComponent("UnityTween"));
				tween.TweenPosition(v_tmpVector2);
			}else {
				v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)0].position.x - menu_index * mene_v);
				v_p.pos_now.y = Transform_start_point[(int)0].position.y;
				v_p.pos_now.z = Transform_start_point[(int)0].position.z;
				v_p.Trans_my.position = v_p.pos_now;
			}
		}
	}
	/// <summary>
	/// Same as on_HxGameMenuAccept_v_check but along the bar type 1 column: the previous position
	/// is mene_h higher, and the tween slides down to the current one.
	/// </summary>
	public virtual void on_HxGameMenuAccept_h_check(int count, bool flag) {
		for (int menu_index = count; menu_index < Menu_list_H.length; menu_index++) {
			Menu_Param v_p = Menu_list_H[menu_index] as Menu_Param;
			if (flag) {
				v_p.pos_now.x = Transform_start_point[(int)1].position.x;
				v_p.pos_now.y = Convert.ToSingle(Transform_start_point[(int)1].position.y - (menu_index - 1) * mene_h);
				v_p.pos_now.z = Transform_start_point[(int)1].position.z;
				v_p.Trans_my.position = v_p.pos_now;
				v_p.pos_aim.x = Transform_start_point[(int)1].position.x;
				v_p.pos_aim.y = Convert.ToSingle(Transform_start_point[(int)1].position.y - menu_index * mene_h);
				v_p.pos_aim.z = Transform_start_point[(int)1].position.z;
				TweenPositionObject v_tmpVector2 = new TweenPositionObject();
				v_tmpVector2.tweenValue = v_p.pos_aim;
				v_tmpVector2.totalTime = Convert.ToSingle((float)0.3f);
				UnityTween tween = (UnityTween)(((Transform)v_p.Trans_my).GetComponent("UnityTween"));
				tween.TweenPosition(v_tmpVector2);
			}else {
				v_p.pos_now.x = Transform_start_point[(int)1].position.x;
				v_p.pos_now.y = Convert.ToSingle(Transform_start_point[(int)1].position.y - menu_index * mene_h);
				v_p.pos_now.z = Transform_start_point[(int)1].position.z;
				v_p.Trans_my.position = v_p.pos_now;
			}
		}
	}
	/// <summary>
	/// Same slide or snap as the other checks, using the wide step for positions below 3 and the
	/// narrow raised row from 3 on. At position 3 with flag set, the starting x uses (3 - 3 - 1) *
	/// mene_vs, so the start is mene_vs to the right of the target.
	/// </summary>
	public virtual void on_HxGameMenuAccept_up_check(int count, bool flag) {
		for (int menu_index = count; menu_index < Menu_list_UP.length; menu_index++) {
			Menu_Param v_p = Menu_list_UP[menu_index] as Menu_Param;
			if (flag) {
				if (menu_index >= Convert.ToInt32((int)3)) {
					v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)2].position.x - 3 * mene_v - (menu_index - 3 - 1) * mene_vs);
					v_p.pos_now.y = Convert.ToSingle((float)(Transform_start_point[(int)2].position.y + 0.098348f));
				}else {
					v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)2].position.x - (menu_index - 1) * mene_v);
					v_p.pos_now.y = Transform_start_point[(int)2].position.y;
				}
				v_p.pos_now.z = Transform_start_point[(int)2].position.z;
				v_p.Trans_my.position = v_p.pos_now;
				if (menu_index >= Convert.ToInt32((int)3)) {
					v_p.pos_aim.x = Convert.ToSingle(Transform_start_point[(int)2].position.x - 3 * mene_v - (menu_index - 3) * mene_vs);
					v_p.pos_aim.y = Convert.ToSingle((float)(Transform_start_point[(int)2].position.y + 0.098348f));
				}else {
					v_p.pos_aim.x = Convert.ToSingle(Transform_start_point[(int)2].position.x - menu_index * mene_v);
					v_p.pos_aim.y = Transform_start_point[(int)2].position.y;
				}
				v_p.pos_aim.z = Transform_start_point[(int)2].position.z;
				TweenPositionObject v_tmpVector2 = new TweenPositionObject();
				v_tmpVector2.tweenValue = v_p.pos_aim;
				v_tmpVector2.totalTime = Convert.ToSingle((float)0.3f);
				UnityTween tween = (UnityTween)(((Transform)v_p.Trans_my).GetComponent("UnityTween"));
				tween.TweenPosition(v_tmpVector2);
			}else {
				// This value is immediately replaced by one of the two branches below.
				v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)2].position.x - menu_index * mene_v);
				if (menu_index >= Convert.ToInt32((int)3)) {
					v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)2].position.x - 3 * mene_v - (menu_index - 3) * mene_vs);
					v_p.pos_now.y = Convert.ToSingle((float)(Transform_start_point[(int)2].position.y + 0.098348f));
				}else {
					v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)2].position.x - menu_index * mene_v);
					v_p.pos_now.y = Transform_start_point[(int)2].position.y;
				}
				v_p.pos_now.z = Transform_start_point[(int)2].position.z;
				v_p.Trans_my.position = v_p.pos_now;
			}
		}
	}
	/// <summary>
	/// Bar type 3 row re-placement using mene_vs. The previous position is one mene_vs to the
	/// right.
	/// </summary>
	public virtual void on_HxGameMenuAccept_down_check(int count, bool flag) {
		for (int menu_index = count; menu_index < Menu_list_Down.length; menu_index++) {
			Menu_Param v_p = Menu_list_Down[menu_index] as Menu_Param;
			if (flag) {
				v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)3].position.x - (menu_index - 1) * mene_vs);
				v_p.pos_now.y = Transform_start_point[(int)3].position.y;
				v_p.pos_now.z = Transform_start_point[(int)3].position.z;
				v_p.Trans_my.position = v_p.pos_now;
				v_p.pos_aim.x = Convert.ToSingle(Transform_start_point[(int)3].position.x - menu_index * mene_vs);
				v_p.pos_aim.y = Transform_start_point[(int)3].position.y;
				v_p.pos_aim.z = Transform_start_point[(int)3].position.z;
				TweenPositionObject v_tmpVector2 = new TweenPositionObject();
				v_tmpVector2.tweenValue = v_p.pos_aim;
				v_tmpVector2.totalTime = Convert.ToSingle((float)0.3f);
				UnityTween tween = (UnityTween)(((Transform)v_p.Trans_my).GetComponent("UnityTween"));
				tween.TweenPosition(v_tmpVector2);
			}else {
				v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)3].position.x - menu_index * mene_vs);
				v_p.pos_now.y = Transform_start_point[(int)3].position.y;
				v_p.pos_now.z = Transform_start_point[(int)3].position.z;
				v_p.Trans_my.position = v_p.pos_now;
			}
		}
	}
	/// <summary>
	/// Panel type 4 re-placement: the previous position is one mene_hs lower, and the tween slides
	/// upward. It uses Transform_start_point[4] even while the panel is closed.
	/// </summary>
	public virtual void on_HxGameMenuAccept_ac_check(int count, bool flag) {
		for (int menu_index = count; menu_index < Menu_list_AC.length; menu_index++) {
			Menu_Param v_p = Menu_list_AC[menu_index] as Menu_Param;
			if (flag) {
				v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)4].position.x);
				v_p.pos_now.y = Convert.ToSingle(Transform_start_point[(int)4].position.y + (menu_index - 1) * mene_hs);
				v_p.pos_now.z = Transform_start_point[(int)4].position.z;
				v_p.Trans_my.position = v_p.pos_now;
				v_p.pos_aim.x = Convert.ToSingle(Transform_start_point[(int)4].position.x);
				v_p.pos_aim.y = Convert.ToSingle(Transform_start_point[(int)4].position.y + menu_index * mene_hs);
				v_p.pos_aim.z = Transform_start_point[(int)4].position.z;
				TweenPositionObject v_tmpVector2 = new TweenPositionObject();
				v_tmpVector2.tweenValue = v_p.pos_aim;
				v_tmpVector2.totalTime = Convert.ToSingle((float)0.3f);
				UnityTween tween = (UnityTween)(((Transform)v_p.Trans_my).GetComponent("UnityTween"));
				tween.TweenPosition(v_tmpVector2);
			}else {
				v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)4].position.x);
				v_p.pos_now.y = Convert.ToSingle(Transform_start_point[(int)4].position.y + menu_index * mene_hs);
				v_p.pos_now.z = Transform_start_point[(int)4].position.z;
				v_p.Trans_my.position = v_p.pos_now;
			}
		}
	}
	/// <summary>
	/// Panel type 5 re-placement. Without flag, it only snaps when count is below 3; init passes
	/// insert + 1, so after filling position 2 or hitting a full bar, the snap pass changes
	/// nothing.
	/// </summary>
	public virtual void on_HxGameMenuAccept_ns_check(int count, bool flag) {
		for (int menu_index = count; menu_index < Menu_list_NS.length; menu_index++) {
			Menu_Param v_p = Menu_list_NS[menu_index] as Menu_Param;
			if (flag) {
				v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)5].position.x);
				v_p.pos_now.y = Convert.ToSingle(Transform_start_point[(int)5].position.y + (menu_index - 1) * mene_hs);
				v_p.pos_now.z = Transform_start_point[(int)5].position.z;
				v_p.Trans_my.position = v_p.pos_now;
				v_p.pos_aim.x = Convert.ToSingle(Transform_start_point[(int)5].position.x);
				v_p.pos_aim.y = Convert.ToSingle(Transform_start_point[(int)5].position.y + menu_index * mene_hs);
				v_p.pos_aim.z = Transform_start_point[(int)5].position.z;
				TweenPositionObject v_tmpVector2 = new TweenPositionObject();
				v_tmpVector2.tweenValue = v_p.pos_aim;
				v_tmpVector2.totalTime = Convert.ToSingle((float)0.3f);
				UnityTween tween = (UnityTween)(((Transform)v_p.Trans_my).GetComponent("UnityTween"));
				tween.TweenPosition(v_tmpVector2);
			}else {
				if (count < Convert.ToInt32((int)3)) {
					v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)5].position.x);
					v_p.pos_now.y = Convert.ToSingle(Transform_start_point[(int)5].position.y + menu_index * mene_hs);
					v_p.pos_now.z = Transform_start_point[(int)5].position.z;
					v_p.Trans_my.position = v_p.pos_now;
				}
			}
		}
	}
	/// <summary>
	/// Panel type 6 re-placement. Both the start and the target use menu_index, so with flag set
	/// the tween begins at its destination and produces no visible slide.
	/// </summary>
	public virtual void on_HxGameMenuAccept_ns2_check(int count, bool flag) {
		for (int menu_index = count; menu_index < Menu_list_NS2.length; menu_index++) {
			Menu_Param v_p = Menu_list_NS2[menu_index] as Menu_Param;
			if (flag) {
				v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)5].position.x + menu_index * mene_vs);
				v_p.pos_now.y = Convert.ToSingle(Transform_start_point[(int)5].position.y + menu_index * mene_hs);
				v_p.pos_now.z = Transform_start_point[(int)5].position.z;
				v_p.Trans_my.position = v_p.pos_now;
				v_p.pos_aim.x = Convert.ToSingle(Transform_start_point[(int)5].position.x + menu_index * mene_vs);
				v_p.pos_aim.y = Convert.ToSingle(Transform_start_point[(int)5].position.y + menu_index * mene_hs);
				v_p.pos_aim.z = Transform_start_point[(int)5].position.z;
				TweenPositionObject v_tmpVector2 = new TweenPositionObject();
				v_tmpVector2.tweenValue = v_p.pos_aim;
				v_tmpVector2.totalTime = Convert.ToSingle((float)0.3f);
				UnityTween tween = (UnityTween)(((Transform)v_p.Trans_my).GetComponent("UnityTween"));
				tween.TweenPosition(v_tmpVector2);
			}else {
				v_p.pos_now.x = Convert.ToSingle(Transform_start_point[(int)5].position.x + menu_index * mene_vs);
				v_p.pos_now.y = Convert.ToSingle(Transform_start_point[(int)5].position.y + menu_index * mene_hs);
				v_p.pos_now.z = Transform_start_point[(int)5].position.z;
				v_p.Trans_my.position = v_p.pos_now;
			}
		}
	}
	/// <summary>
	/// Destroys the button objects of bar types 0 to 3 and then empties all seven lists. Panel
	/// buttons of types 4 to 6 are not destroyed directly. They go away with their panel only when
	/// it lives inside a destroyed Down slot 7 or 8 button.
	/// </summary>
	public virtual void Delect_ALL_Array() {
		int menu_index = Convert.ToInt32((int)0);
		Menu_Param v_p = new Menu_Param();
		menu_index = Convert.ToInt32((int)0);
		for (; menu_index < Menu_list_V.length; menu_index++) {
			v_p = Menu_list_V[menu_index] as Menu_Param;
			// DestroyImmediate takes effect within this call, so the rebuild that follows in Init
			// never sees the old objects through GameObject.Find.
			UnityEngine.Object.DestroyImmediate(((Transform)v_p.Trans_my).gameObject);
		}
		menu_index = Convert.ToInt32((int)0);
		for (; menu_index < Menu_list_H.length; menu_index++) {
			v_p = Menu_list_H[menu_index] as Menu_Param;
			UnityEngine.Object.DestroyImmediate(((Transform)v_p.Trans_my).gameObject);
		}
		menu_index = Convert.ToInt32((int)0);
		for (; menu_index < Menu_list_UP.length; menu_index++) {
			v_p = Menu_list_UP[menu_index] as Menu_Param;
			UnityEngine.Object.DestroyImmediate(((Transform)v_p.Trans_my).gameObject);
		}
		menu_index = Convert.ToInt32((int)0);
		for (; menu_index < Menu_list_Down.length; menu_index++) {
			v_p = Menu_list_Down[menu_index] as Menu_Param;
			UnityEngine.Object.DestroyImmediate(((Transform)v_p.Trans_my).gameObject);
		}
		// Clearing after the loops matters: the loops read the lists by position, and clearing
		// first would skip the destruction.
		Menu_list_V.Clear();
		Menu_list_H.Clear();
		Menu_list_UP.Clear();
		Menu_list_Down.Clear();
		Menu_list_AC.Clear();
		Menu_list_NS.Clear();
		Menu_list_NS2.Clear();
	}
	/// <summary>
	/// Switches the button at list position insert back to the normal material. Only bar types 0 to
	/// 3 are handled; insert -1 and other types do nothing.
	/// </summary>
	public virtual void on_HxGameMenuAccept_Material(int type, int insert) {
		if (insert != -1) {
			switch (type) {
				case 0: {
					on_HxGameMenuAccept_v_Material(insert);
					break;
				}
				case 1: {
					on_HxGameMenuAccept_h_Material(insert);
					break;
				}
				case 2: {
					on_HxGameMenuAccept_up_Material(insert);
					break;
				}
				case 3: {
					on_HxGameMenuAccept_down_Material(insert);
					break;
				}
			}
		}
	}
	/// <summary>
	/// insert is a list position, not a slot id. Since lists skip missing slots, slot 5 may sit at
	/// a lower position.
	/// </summary>
	public virtual void on_HxGameMenuAccept_v_Material(int insert) {
		Menu_Param v_p = Menu_list_V[insert] as Menu_Param;
		((Transform)v_p.Trans_my).renderer.material = Menu_material[(int)0];
	}
	public virtual void on_HxGameMenuAccept_h_Material(int insert) {
		Menu_Param v_p = Menu_list_H[insert] as Menu_Param;
		((Transform)v_p.Trans_my).renderer.material = Menu_material[(int)0];
	}
	public virtual void on_HxGameMenuAccept_up_Material(int insert) {
		Menu_Param v_p = Menu_list_UP[insert] as Menu_Param;
		((Transform)v_p.Trans_my).renderer.material = Menu_material[(int)0];
	}
	public virtual void on_HxGameMenuAccept_down_Material(int insert) {
		Menu_Param v_p = Menu_list_Down[insert] as Menu_Param;
		((Transform)v_p.Trans_my).renderer.material = Menu_material[(int)0];
	}
	/// <summary>
	/// Maps a recharge gift type to the atlas cell for the recharge button: 0 gives (764, 829), 1
	/// gives (607, 829) and 2 gives (686, 829). Any other type leaves the zero vector.
	/// </summary>
	public virtual Vector2 Charge_Gif(int type) {
		Vector2 v_save;
		v_save = new Vector2();
		switch (type) {
			case 0: {
				v_save.x = Convert.ToSingle((int)764);
				v_save.y = Convert.ToSingle((int)829);
				break;
			}
			case 1: {
				v_save.x = Convert.ToSingle((int)607);
				v_save.y = Convert.ToSingle((int)829);
				break;
			}
			case 2: {
				v_save.x = Convert.ToSingle((int)686);
				v_save.y = Convert.ToSingle((int)829);
				break;
			}
		}
		return v_save;
	}
	/// <summary>
	/// Manages the single recharge button, found by the name Info_RechargePackage. Init creates it
	/// once, Refresh re-skins it, and Hide destroys it. The EventType field picks the atlas cell
	/// through Charge_Gif.
	/// </summary>
	public virtual void on_HxGameMenuChargeGift(DynamicObject _v) {
		string v_ts = ((string)(Runtime.RuntimeServices.Coerce(Reflect.field(_v, "ThingsName"), typeof(string))));
		Menu_Menu_Frame_SH menu_frame_tmp = null;
		The_2D_Tile_Sprite_MeshUV uv_tmp = null;
		Vector2 uv_save;
		uv_save = new Vector2();
		GameObject trans_find = null;
		switch (v_ts) {
			case "Init": {
				// The scene-wide name check keeps repeated Init messages from creating a second
				// button.
				if (!(bool)GameObject.Find("Info_RechargePackage")) {
					UnityEngine.Transform trans_tmp = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Transform_base);
					// Parented to Transform_parent[6] and then placed at fixed local coordinates
					// (2.075295, 0.1970067), keeping the prefab's local z.
					trans_tmp.parent = Transform_parent[(int)6];
					Vector3 pos_tmp = trans_tmp.localPosition;
					float pos_x = 2.075295f;
					pos_tmp.x = pos_x;
					trans_tmp.localPosition = pos_tmp;
					float pos_y = 0.1970067f;
					Vector3 pos_tmp_y = trans_tmp.localPosition;
					pos_tmp_y.y = pos_y;
					trans_tmp.localPosition = pos_tmp_y;
					((UnityEngine.Object)trans_tmp.gameObject).name = "Info_RechargePackage";
					menu_frame_tmp = ((Menu_Menu_Frame_SH)(((Transform)trans_tmp).GetComponent("Menu_Menu_Frame_SH")));
					menu_frame_tmp.StringName = Convert.ToString((string)"RechargePackage");
					uv_tmp = (The_2D_Tile_Sprite_MeshUV)(((Transform)trans_tmp).GetComponent("The_2D_Tile_Sprite_MeshUV"));
					uv_save = Charge_Gif(Runtime.RuntimeServices.UnboxInt32(Reflect.field(_v, "EventType")));
					uv_tmp.SpriteX = uv_save.x;
					uv_tmp.SpriteY = uv_save.y;
					uv_tmp.set_mesh_uv();
				}
				break;
			}
			case "Refresh": {
				trans_find = GameObject.Find("Info_RechargePackage");
				// Refresh does nothing when the button has not been created or was hidden.
				if ((bool)trans_find) {
					uv_tmp = (The_2D_Tile_Sprite_MeshUV)(trans_find.GetComponent("The_2D_Tile_Sprite_MeshUV"));
					uv_save = Charge_Gif(Runtime.RuntimeServices.UnboxInt32(Reflect.field(_v, "EventType")));
					uv_tmp.SpriteX = uv_save.x;
					uv_tmp.SpriteY = uv_save.y;
					uv_tmp.set_mesh_uv();
				}
				break;
			}
			case "Hide": {
				trans_find = GameObject.Find("Info_RechargePackage");
				if ((bool)trans_find) {
					// A recharge flash (WinId 45) is parented to this button, so it is destroyed
					// along with it.
					UnityEngine.Object.DestroyImmediate(trans_find);
				}
				break;
			}
		}
	}
	/// <summary>
	/// Empty; all work in this class happens in the notification handlers registered in Awake.
	/// </summary>
	public virtual new void Main() {
	}
}
