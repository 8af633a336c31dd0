/*
 * Builds a vertical list of rows from a message object. set_msg writes the count into the BagTxt
 * label and starts the create_list coroutine with the gangList array. After a 0.1 s wait, each
 * entry gets a cloned AwordListSingle row under AllListMc, showing its 1-based rank and name and
 * passing its id to the row's button. Each row's direct child renderers get the clip bounds of the
 * SetPostionMask component on PostionMask. That component is fetched in Start and again in
 * create_list, and create_mask runs before and after the rows are added.
 */
using System;
using System.Collections;
using Boo.Lang;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class AwordPannel : MonoBehaviour
{
	public Transform AwordListSingle;
	public Transform PostionMask;
	public Transform AllListMc;
	private SetPostionMask PostionMaskSrc;

	public AwordPannel()
	{
	}

	public virtual void Start()
	{
		PostionMaskSrc = (SetPostionMask)((Component)PostionMask).GetComponent(typeof(SetPostionMask));
		PostionMaskSrc.create_mask();
	}

	public virtual IEnumerator create_list(object _FightListArr)
	{
		yield return new WaitForSeconds(0.1F);

		int _l = HxArray.getLength((global::Array)_FightListArr);
		string _r = string.Empty;
		// Row i sits at local y = i * _step, so row 2 is at about 1.0825.
		float _step = 0.5412651F;

		PostionMaskSrc = (SetPostionMask)((Component)PostionMask).GetComponent(typeof(SetPostionMask));
		PostionMaskSrc.create_mask();
		for (int i = 0; i < _l; i++)
		{
			object t_temp = HxArray.getChildByIndex((global::Array)_FightListArr, i);
			global::haxe.lang.DynamicObject t_FightListInfo = (global::haxe.lang.DynamicObject)t_temp;
			Transform _t_list = (Transform)UnityEngine.Object.Instantiate(AwordListSingle);
			_t_list.parent = AllListMc.transform;
			_t_list.localPosition = new Vector3(0, _step * i, 1);
			change_all_child_shader(_t_list);
			TextMesh _t_T1 = (TextMesh)((Component)_t_list.Find("T1")).GetComponent(typeof(TextMesh));
			// The first entry (i = 0) shows rank 1.
			_t_T1.text = (i + 1) + string.Empty;
			TextMesh _t_T2 = (TextMesh)((Component)_t_list.Find("T2")).GetComponent(typeof(TextMesh));
			_t_T2.text = Convert.ToString(Reflect.field(t_FightListInfo, "name"));
			Transform _t_fight_bt = _t_list.Find("FightBT");
			// The id is converted to int and back to a string, then sent to the FightBT child's
			// set_link, which posts it as its event parameter on release.
			int _t2 = Convert.ToInt32(Reflect.field(t_FightListInfo, "id"));
			((Component)_t_fight_bt).SendMessage("set_link", _t2 + string.Empty);
		}
		PostionMaskSrc.create_mask();
	}

	public virtual void change_all_child_shader(object _Contents)
	{
		Transform t_a;
		// Enumerating a Transform yields only its direct children, and each of them must have a
		// renderer; _clip is forced to 1 and the four edges copy the mask's current values.
		IEnumerator enumerator = ((IEnumerable)_Contents).GetEnumerator();
		while (enumerator.MoveNext())
		{
			t_a = (Transform)RuntimeServices.Coerce(enumerator.Current, typeof(Transform));
			((Component)t_a).renderer.material.SetFloat("_t", PostionMaskSrc._t);
			((Component)t_a).renderer.material.SetFloat("_r", PostionMaskSrc._r);
			((Component)t_a).renderer.material.SetFloat("_d", PostionMaskSrc._d);
			((Component)t_a).renderer.material.SetFloat("_l", PostionMaskSrc._l);
			((Component)t_a).renderer.material.SetFloat("_clip", 1.0F);
		}
	}

	public virtual void set_time(string _v)
	{
		TextMesh _t_t_m = (TextMesh)((Component)((Component)transform.Find("TimeTxt")).GetComponent(typeof(TextMesh)));
		_t_t_m.text = _v;
	}

	public virtual void set_bag(string _v)
	{
		TextMesh _t_t_m = (TextMesh)((Component)((Component)transform.Find("BagTxt")).GetComponent(typeof(TextMesh)));
		_t_t_m.text = _v;
	}

	public virtual void set_msg(global::haxe.lang.DynamicObject _v)
	{
		int t_count = Convert.ToInt32(Reflect.field(_v, "count"));
		set_bag(t_count + string.Empty);
		object _FightListArr = Reflect.field(_v, "gangList");
		StartCoroutine_Auto(create_list(_FightListArr));
	}

	public virtual void Main()
	{
	}
}
