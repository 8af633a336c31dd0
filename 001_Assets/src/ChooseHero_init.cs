/*
 * Drives a five-slot picture selection window from notifications whose payloads are read by field
 * name through Boo reflection. "Show" and "Hide" switch ClickLayer and play window clips, and
 * "Hide" also destroys the object. "Init" with Type 1 puts the window back into its start layout.
 * "Init" with Type 2 fills in the reward texts, places the select_t marker from RewardIndex and
 * starts getImage to load five picture coordinates. The isStart flag is set in Awake and by Type 1
 * and cleared at the end of Type 2; it decides which flash effect is spawned and whether the
 * coroutines wait. _item_pic and anim_pos need at least five entries.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ChooseHero_init : MonoBehaviour
{
	public Transform select_t;

	private object _RewardIndex;

	public Transform _StartBtn;

	private TextMesh _tempTextMesh;

	public Transform _yaogan;

	public Transform _currentreward;

	public Transform[] _item_pic;

	private object imageArray;

	public Transform _grey_btn;

	public Transform cost_Gold;

	public Transform[] anim_pos;

	public Transform hero_c;

	public Transform get_re_red;

	public Transform get_re_grey;

	public Transform anim_pos_p;

	public Transform _residetime;

	private bool isfir;

	public Transform p_flash;

	private bool isStart;

	public virtual void Awake()
	{
		// The observer name passed here matches the coroutine below. isStart begins true, so the
		// first Type 2 init spawns flashes on all five slots and runs getImage without its delay.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxCPointHero_Init");
		isStart = true;
	}

	public virtual bool get_i()
	{
		return isStart;
	}

	public virtual IEnumerator on_HxCPointHero_Init(Notification e)
	{
		// e.data must expose EventThingsName and EventParam, and the param object must supply Type
		// and Residue for every event, including Show and Hide.
		var pointInfo = Reflect.field(e.data, "EventThingsName");
		var param = Reflect.field(e.data, "EventParam");
		var pointType = Reflect.field(param, "Type");
		var residetime = Reflect.field(param, "Residue");
		var yaog = (GuiButton)_yaogan.GetComponent("GuiButton");
		var obj1 = pointInfo;
		if (RuntimeServices.EqualityOperator(obj1, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(obj1, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			animation.Play("Windows_Hide");
			UnityEngine.Object.DestroyImmediate(transform.gameObject);
		}
		else if (RuntimeServices.EqualityOperator(obj1, "Init"))
		{
			_tempTextMesh = (TextMesh)_residetime.Find("CheckHero_righ_button_text_").GetComponent(typeof(TextMesh));
			// Residue is joined to a suffix with Boo runtime addition, so a number or a string
			// both become label text.
			_tempTextMesh.text = RuntimeServices.op_Addition(residetime, "次");
			var obj2 = pointType;
			if (RuntimeServices.EqualityOperator(obj2, (object)1))
			{
				reset_Image();
				seImag();
				init_x_y();
				// Type 1 and Type 2 swap these y values: _StartBtn and _grey_btn trade 2.739966
				// and 4.750061, and get_re_grey and get_re_red trade about 2.72 and 10.
				_StartBtn.localPosition = new Vector3(4.35698f, 2.739966f, 1.1f);
				_grey_btn.localPosition = new Vector3(3.255124f, 4.750061f, 1.1f);
				get_re_grey.localPosition = new Vector3(4.866317f, 2.724921f, 1.1f);
				get_re_red.localPosition = new Vector3(5.959441f, 10, 1.1f);
				_tempTextMesh = (TextMesh)_StartBtn.Find("CheckHero_righ_button_text").GetComponent(typeof(TextMesh));
				_tempTextMesh.text = "开始点将";
				yaog.MyClickLayer = 1;
				hero_c.localPosition = new Vector3(10, 0.1596928f, 12.30005f);
				// The 0.41 s wait happens only when a Type 2 init came before, since Type 2 clears
				// isStart. The flag is set back to true before the wait.
				if (!isStart)
				{
					isStart = true;
					yield return new WaitForSeconds(0.41f);
				}
				var start_js = (ChooseHero_Change_PointHero)_StartBtn.GetComponent("ChooseHero_Change_PointHero");
				start_js.reset_Start(true);
				var frist_js = (Click_Start_Laba)_yaogan.GetComponent("Click_Start_Laba");
				frist_js.reset_first(false);
				// Moves the marker to y -10, below every y that setGuidePosition uses.
				select_t.localPosition = new Vector3(0.1401892f, -10, 5);
			}
			else if (RuntimeServices.EqualityOperator(obj2, (object)2))
			{
				// Flashes on all five slots appear only on the first Type 2 after a start. Later
				// inits use init_anim's per-slot pattern instead.
				if (isStart)
					init_anim1();
				_grey_btn.localPosition = new Vector3(3.255124f, 2.739966f, 1.1f);
				seImag();
				get_re_grey.localPosition = new Vector3(5.959441f, 10, 1.1f);
				_StartBtn.localPosition = new Vector3(4.35698f, 4.750061f, 1.1f);
				get_re_red.localPosition = new Vector3(5.959441f, 2.724921f, 1.1f);
				hero_c.localPosition = new Vector3(3.75596f, 0.1596928f, 12.30005f);
				var stars = (ChooseHero_Change_PointHero)_StartBtn.GetComponent("ChooseHero_Change_PointHero");
				stars.reset_Start(false);
				var fris = (Click_Start_Laba)_yaogan.GetComponent("Click_Start_Laba");
				fris.reset_first(true);
				yaog.MyClickLayer = 2;
				_tempTextMesh = (TextMesh)_StartBtn.Find("CheckHero_righ_button_text").GetComponent(typeof(TextMesh));
				_tempTextMesh.text = "确定更换";
				var _HeroArr = Reflect.field(param, "HeroArr");
				_RewardIndex = Reflect.field(param, "RewardIndex");
				setGuidePosition();
				var _RewardDesc = Reflect.field(param, "RewardDesc");
				var _RewardCopper = RuntimeServices.UnboxInt32(Reflect.field(param, "RewardCopper"));
				var _RewardName = Reflect.field(param, "RewardName");
				var _RewardGeste = RuntimeServices.UnboxInt32(Reflect.field(param, "RewardGeste"));
				_currentreward.localPosition = new Vector3(3.75596f, 0.1596928f, 12.30005f);
				var costGol = Reflect.field(param, "CostGold");
				_tempTextMesh = (TextMesh)_currentreward.Find("CheckHero_reward_copper_value").GetComponent(typeof(TextMesh));
				_tempTextMesh.text = RuntimeServices.op_Addition((object)_RewardCopper, string.Empty);
				_tempTextMesh = (TextMesh)_currentreward.Find("CheckHero_reward_name").GetComponent(typeof(TextMesh));
				TextMesh textMesh = _tempTextMesh;
				var val = _RewardName;
				// RewardName and RewardDesc are coerced to string when the payload holds some
				// other type.
				if (!(val is string))
					val = RuntimeServices.Coerce(val, typeof(string));
				textMesh.text = (string)val;
				_tempTextMesh = (TextMesh)_currentreward.Find("CheckHero_righ_button_text").GetComponent(typeof(TextMesh));
				TextMesh textMesh2 = _tempTextMesh;
				var val2 = _RewardDesc;
				if (!(val2 is string))
					val2 = RuntimeServices.Coerce(val2, typeof(string));
				textMesh2.text = (string)val2;
				_tempTextMesh = (TextMesh)_currentreward.Find("CheckHero_reward_exploit_value").GetComponent(typeof(TextMesh));
				_tempTextMesh.text = RuntimeServices.op_Addition((object)_RewardGeste, string.Empty);
				_tempTextMesh = (TextMesh)cost_Gold.Find("CheckHero_righ_cost_gold_").GetComponent(typeof(TextMesh));
				_tempTextMesh.text = RuntimeServices.op_Addition(costGol, string.Empty);
				// StartCoroutine runs getImage up to its first yield straight away. While isStart
				// is still true, that means both of its loops finish before init_anim runs.
				StartCoroutine(getImage(_HeroArr));
				init_anim();
				// Cleared last, so getImage above still saw true. Later Type 2 inits then get the
				// 0.4 s image delay and skip init_anim1.
				isStart = false;
			}
		}
	}

	/// <summary>
	/// Maps RewardIndex 0 to 6 to marker heights about 0.53 apart, so 2 gives y 1.027489. Any other
	/// value, including a non-integer, leaves select_t where it was, for example at y -10 after a
	/// Type 1 init.
	/// </summary>
	public virtual void setGuidePosition()
	{
		var obj2 = _RewardIndex;
		if (RuntimeServices.EqualityOperator(obj2, (object)0))
			select_t.localPosition = new Vector3(0.1401892f, -0.03333876f, 5);
		else if (RuntimeServices.EqualityOperator(obj2, (object)1))
			select_t.localPosition = new Vector3(0.1401892f, 0.4970758f, 5);
		else if (RuntimeServices.EqualityOperator(obj2, (object)2))
			select_t.localPosition = new Vector3(0.1401892f, 1.027489f, 5);
		else if (RuntimeServices.EqualityOperator(obj2, (object)3))
			select_t.localPosition = new Vector3(0.1401892f, 1.539613f, 5);
		else if (RuntimeServices.EqualityOperator(obj2, (object)4))
			select_t.localPosition = new Vector3(0.1401892f, 2.070029f, 5);
		else if (RuntimeServices.EqualityOperator(obj2, (object)5))
			select_t.localPosition = new Vector3(0.1401892f, 2.591299f, 5);
		else if (RuntimeServices.EqualityOperator(obj2, (object)6))
			select_t.localPosition = new Vector3(0.1401892f, 3.130858f, 5);
	}

	/// <summary>
	/// _v must coerce to an Array with at least five entries, each exposing X and Y. The first pass
	/// sets up each slot's component, and the second, possibly after 0.4 s, applies the sprite
	/// coordinates.
	/// </summary>
	public virtual IEnumerator getImage(object _v)
	{
		for (int i = 0; i < 5; i++)
		{
			object imageInfo = HxArray.getChildByIndex((Array)RuntimeServices.Coerce(_v, typeof(Array)), i);
			var _X = Reflect.field(imageInfo, "X");
			var _Y = Reflect.field(imageInfo, "Y");
			var start_j = (ChooseHero_option_image_accept)_item_pic[i].GetComponent("ChooseHero_option_image_accept");
			start_j.slect_ani_pos();
			// Y is passed before X here, matching the swapped axes used for SpriteX and SpriteY
			// below.
			start_j.set_pos(RuntimeServices.UnboxInt32(_Y), RuntimeServices.UnboxInt32(_X));
			start_j.reset_Rel(false);
			start_j.set_flag(0);
			start_j.reset_c();
		}
		if (!isStart)
			yield return new WaitForSeconds(0.4f);
		for (int j = 0; j < 5; j++)
		{
			object imagemsg = HxArray.getChildByIndex((Array)RuntimeServices.Coerce(_v, typeof(Array)), j);
			var _X_ = Reflect.field(imagemsg, "X");
			var _Y_ = Reflect.field(imagemsg, "Y");
			var pic_pos = (The_2D_Tile_Sprite_MeshUV)_item_pic[j].GetComponent("The_2D_Tile_Sprite_MeshUV");
			// Y feeds SpriteX and X feeds SpriteY; set_mesh_uv is called after both are assigned.
			pic_pos.SpriteX = RuntimeServices.UnboxSingle(_Y_);
			pic_pos.SpriteY = RuntimeServices.UnboxSingle(_X_);
			pic_pos.set_mesh_uv();
		}
	}

	public virtual void seImag()
	{
		for (int i = 0; i < 5; i++)
		{
			var ima = (ChooseHero_option_image_accept)_item_pic[i].GetComponent("ChooseHero_option_image_accept");
			// Every slot gets flag 0, the value that set_anim_pos treats as hidden.
			ima.set_flag(0);
		}
	}

	public virtual void init_x_y()
	{
		// The loop starts at 1, so the first picture keeps its coordinates and flag while the
		// other four get flag 2.
		for (int i = 1; i < 5; i++)
		{
			var ima = (ChooseHero_option_image_accept)_item_pic[i].GetComponent("ChooseHero_option_image_accept");
			ima.reset_xy();
			ima.set_flag(2);
		}
	}

	private void setMesh_UV(Transform obj, int _X)
	{
		var mesh_UV_Obj = (The_2D_Tile_Sprite_MeshUV)obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		// Only SpriteX changes; SpriteY keeps whatever value it had before set_mesh_uv is called.
		mesh_UV_Obj.SpriteX = _X;
		mesh_UV_Obj.set_mesh_uv();
	}

	private void set_text(Transform obj, string str)
	{
		var text = (TextMesh)obj.GetComponent(typeof(TextMesh));
		text.text = str;
	}

	public virtual void reset_Image()
	{
		int j;
		j = 0;
		while (j < 5)
		{
			var pic_pos = (The_2D_Tile_Sprite_MeshUV)_item_pic[j].GetComponent("The_2D_Tile_Sprite_MeshUV");
			// All five slots get the same fixed sprite coordinates, and their accept components
			// are reset with false.
			pic_pos.SpriteX = 811;
			pic_pos.SpriteY = 1133;
			pic_pos.set_mesh_uv();
			var ima = (ChooseHero_option_image_accept)_item_pic[j].GetComponent("ChooseHero_option_image_accept");
			ima.reset_Rel(false);
			j++;
		}
	}

	public virtual IEnumerator set_anim_pos()
	{
		Vector3 pos = anim_pos_p.localPosition;
		// The parent is raised to y 0 before the children are placed. After 0.8 s it is dropped to
		// y -20, so the placed items show only for that time.
		pos.y = 0;
		anim_pos_p.localPosition = pos;
		for (int i = 0; i < 5; i++)
		{
			var ite_s = (ChooseHero_option_image_accept)_item_pic[i].GetComponent("ChooseHero_option_image_accept");
			// Each anim_pos entry follows the flag of the matching picture: flag 1 puts it at y
			// 1.42118, any other flag at y -20.
			if (ite_s.get_flag() == 1)
			{
				Vector3 itemPos = anim_pos[i].localPosition;
				itemPos.y = 1.42118f;
				anim_pos[i].localPosition = itemPos;
			}
			else
			{
				Vector3 itemPos = anim_pos[i].localPosition;
				itemPos.y = -20;
				anim_pos[i].localPosition = itemPos;
			}
		}
		yield return new WaitForSeconds(0.8f);
		pos = anim_pos_p.localPosition;
		pos.y = -20;
		anim_pos_p.localPosition = pos;
	}

	public virtual void init_anim()
	{
		var start_giyu = (ChooseHero_Change_PointHero)_StartBtn.GetComponent("ChooseHero_Change_PointHero");
		// The pattern string is expected to have at least five comma-separated fields. For
		// "0,1,0,0,1", flashes spawn at i=1 with x 3.442779 and at i=4 with x 6.292779.
		string a = start_giyu.get_pa_str();
		for (int i = 0; i < 5; i++)
		{
			var ima = (ChooseHero_option_image_accept)_item_pic[i].GetComponent("ChooseHero_option_image_accept");
			if (a.Split(char.Parse(","))[i] == "1")
			{
				// The template itself is moved before each Instantiate, so the clone takes this
				// position and the template keeps the last one.
				p_flash.localPosition = new Vector3(2.492779f + 0.95f * (float)i, 2.261724f, 1.2f);
				UnityEngine.Object.Instantiate(p_flash);
			}
		}
	}

	public virtual void init_anim1()
	{
		for (int i = 0; i < 5; i++)
		{
			var ima = (ChooseHero_option_image_accept)_item_pic[i].GetComponent("ChooseHero_option_image_accept");
			// Same spacing as init_anim, 0.95 apart from x 2.492779, but with no pattern check, so
			// five clones are spawned every time.
			p_flash.localPosition = new Vector3(2.492779f + 0.95f * (float)i, 2.261724f, 1.2f);
			UnityEngine.Object.Instantiate(p_flash);
		}
	}

	public virtual void Main()
	{
	}
}
