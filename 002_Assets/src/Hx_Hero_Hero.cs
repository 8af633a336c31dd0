/*
 * A hero with an id and a model. Each hero gets its own model, which points back to it.
 * getHeroPoint scores the hero from the model's proto and growth.
 */
using System;
using haxe.lang;

public class Hx_Hero_Hero : global::haxe.lang.HxObject
{
	public string id;
	public global::Hx_Hero_HeroModel hmodel;
	public Hx_Hero_Hero()
	{
		global::Hx_Hero_Hero.__hx_ctor(this);
	}
	public static void __hx_ctor(global::Hx_Hero_Hero __temp_me)
	{
		__temp_me.hmodel = new global::Hx_Hero_HeroModel();
		__temp_me.hmodel.hero = __temp_me;
	}
	public virtual object getHeroPoint()
	{
		object p = this.hmodel.proto;
		// For example, attack 10, armor 5, health 20 and speed 5 sum to 40; with growth 5 (a
		// double, so no integer division) the score is 40 × 1.5 = 60.
		return (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(p, "attack", 1611660232, true)) + global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(p, "armor", 629911167, true)) + global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(p, "health", 2097555612, true)) + global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(p, "speed", 23697287, true))) * (1 + this.hmodel.growth / 10);
	}
}
