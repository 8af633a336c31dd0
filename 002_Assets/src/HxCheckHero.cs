/*
 * Works in two steps that share enemy and windId. sendCodeViewEquip stores the calling window's id
 * and sends the name, ViewEquip stores the answer and creates the window, and UICreated then fills
 * it from enemy. UICreated loads the hero's sample and builds a Hx_Hero_Hero from the hero data
 * for its name, base properties and power, then sends the window its panels, ending with Show.
 * event_in later reads the equips in enemy by index, so it relies on enemy still holding the last
 * answer.
 */
using System;
using haxe.lang;

// Another player's equipment (WIN_ViewEquip), asked for by name (4_6) from the player pop-up, the chat's player menu
// and a friend's row: the server names the player and the lead hero with the pieces it wears. The window shows the
// player and the hero, the level of each piece in its slot (a tapped piece shows its tip), the hero's properties and
// power; the window it was opened from (windId) comes back when it closes, or at once when the server refuses.
public class HxCheckHero : global::haxe.lang.HxObject
{
	/// <summary>
	/// The one shared instance, made on the first call to instance().
	/// </summary>
	public static global::HxCheckHero m_instance;
	public object root;
	/// <summary>
	/// The last successful answer; UICreated and event_in both read it.
	/// </summary>
	public object enemy;
	/// <summary>
	/// Kept from the request and sent back to the window, either with Hide on a refusal or inside
	/// GatherInit.
	/// </summary>
	public object windId;
	public HxCheckHero()
	{
		global::HxCheckHero.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxCheckHero __temp_me)
	{
	}
	public static global::HxCheckHero instance()
	{
		if (global::HxCheckHero.m_instance == null)
		{
			global::HxCheckHero.m_instance = new global::HxCheckHero();
		}
		return global::HxCheckHero.m_instance;
	}
	public virtual void event_in(object _v)
	{
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "CheckEquip"))
		{
			return;
		}
		object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
		object things = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		// Only the people panel's Hide closes the window, and this path sends no window id.
		if (global::haxe.lang.Runtime.eq(from, "UICheckEquipPeople") && global::haxe.lang.Runtime.eq(things, "Hide"))
		{
			global::haxe.root.HxMain.Out(this.root, "CheckEquip", "HxCheckEquipTurbo", "Hide", null);
		}
		else if (global::haxe.lang.Runtime.eq(from, "UICheckEquip") && global::haxe.lang.Runtime.eq(things, "Equip"))
		{
			// The tapped slot's Index selects equips directly, so it must fall inside the array
			// the server sent.
			object piece = ((global::Array)global::haxe.lang.Runtime.getField(this.enemy, "equips", 1073284035, true))[global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true))];
			global::HxDes.CreateTips(global::HxBagControl.sampleOf(piece), default(global::haxe.lang.Null<int>), null);
		}
	}
	public virtual void sendCodeViewEquip(object param)
	{
		// Stored before sending, so a second request made before the answer arrives overwrites it.
		this.windId = global::haxe.lang.Runtime.getField(param, "WindId", 119596771, true);
		// The body is built by concatenation: the name Kai gives {"name":"Kai"}.
		global::HxMessage.send(global::HxMessageCode.U_CHECK_ENEMY, "{\"name\":\"" + global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "Name", 869834347, true)) + "\"}");
	}
	public virtual void ViewEquip(object _v)
	{
		// Any non-zero code shows text 379 and hides the window with windId, without creating the
		// view.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(379), null);
			global::haxe.root.HxMain.Out(this.root, "CheckEquip", "HxCheckEquipTurbo", "Hide", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{119596771}), new global::Array<object>(new object[]{this.windId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			return;
		}
		// Stored before HxCreate, because UICreated reads it.
		this.enemy = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_ViewEquip})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		object heroData = global::haxe.lang.Runtime.getField(this.enemy, "hero", 1158363130, true);
		// The hero's sample is requested by id with the LOAD_HEROSAMPLE_ID kind before the hero is
		// parsed.
		global::HxDataManager.instance().loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_HEROSAMPLE_ID})), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(heroData, "sampleId", 1287814821, true)}));
		global::Hx_Hero_Hero hero = new global::Hx_Hero_Hero();
		// heroParser fills the new hero from the record, and its proto supplies the name and the
		// base values below.
		global::Hx_Hero_HeroManager.heroParser(heroData, hero);
		object p = hero.hmodel.proto;
		global::haxe.root.HxMain.Out(this.root, "CheckEquip", "HxCheckEquip", "PropertyInit", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{869834347, 93357412, 803496986}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.enemy, "name", 1224700491, true), global::haxe.lang.Runtime.getField(this.enemy, "level", 1919096196, true), global::haxe.lang.Runtime.getField(p, "name", 1224700491, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		global::Array worn = (global::Array)global::haxe.lang.Runtime.getField(this.enemy, "equips", 1073284035, true);
		global::Array<object> slots = new global::Array<object>(new object[]{});
		// Exactly six slots are read. An empty slot (null) sends only its Index, and a worn piece
		// sends its id, 0, its level, its picture point and its Index.
		for (int i = 0; i < 6; i++)
		{
			object piece = worn[i];
			slots.push(piece == null ? new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1363282674}), new global::Array<object>(new object[]{i}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) : new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 1199526495, 93357412, 2078000880, 1363282674}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(piece, "id", 23515, true), 0, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(piece, "level", 1919096196, true)), global::HxBagControl.sampleOf(piece).getPoint(), i}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		// A 0,0 point shared by both panels.
		object empty = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{88, 89}), new global::Array<object>(new object[]{0, 0}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		// The second panel gets an empty list, so only the first one shows pieces.
		global::haxe.root.HxMain.Out(this.root, "CheckEquip", "HxCheckEquip", "TexEquipInit", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1955428323, 1020915564}), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1921177264, 337193486}), new global::Array<object>(new object[]{slots, empty}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{183591751, 337193486}), new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), empty}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		// Base health, attack, armor and speed from the sample, followed by four zeros.
		global::Array<object> gather = new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(p, "health", 2097555612, true), global::haxe.lang.Runtime.getField(p, "attack", 1611660232, true), global::haxe.lang.Runtime.getField(p, "armor", 629911167, true), global::haxe.lang.Runtime.getField(p, "speed", 23697287, true), 0, 0, 0, 0});
		object window = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{119596771}), new global::Array<object>(new object[]{this.windId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		// The power goes through double and then to int, which drops any fraction: 1234.7 gives
		// 1234.
		global::haxe.root.HxMain.Out(this.root, "CheckEquip", "HxCheckEquip", "GatherInit", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{170976795, 1467968523, 1016240181}), new global::Array<object>(new object[]{gather, window, (int)global::haxe.lang.Runtime.toDouble(hero.getHeroPoint())}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		// Show is sent only after every panel has been filled.
		global::haxe.root.HxMain.Out(this.root, "CheckEquip", "HxCheckEquipTurbo", "Show", null);
	}
}
