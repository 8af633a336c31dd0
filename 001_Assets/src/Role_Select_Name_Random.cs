/*
 * Fills the name TextMesh with a random name built from two parts. Start and each release draw two
 * indices and pass them to get_name_from_db. That method reads two JSON arrays of name parts from
 * the local sh_createrolestring table and joins the picked entries. The sex given through set_sex
 * chooses the second list, taking effect on the next draw.
 */
using System;
using haxe.lang;
using UnityEngine;


[Serializable]
public class Role_Select_Name_Random : MonoBehaviour
{
	private int FirstNameNum;
	private int SecondNameNum;
	private int HeroSex;
	public GameObject NameText;
	private TextMesh NameTextMesh;
	public Role_Select_Name_Random() {
		// Exclusive upper bounds for the two index draws.
		FirstNameNum = 507;
		SecondNameNum = 630;
	}
	public virtual void Start() {
		NameTextMesh = (TextMesh)NameText.GetComponent("TextMesh");
		// Unless set_sex was called earlier, HeroSex is still 0 here, so this first draw uses the
		// c3 list.
		get_random_name();
	}

	public virtual void on_release() {
		get_random_name();
	}

	public virtual void get_random_name() {
		string _random_name = "";
		int _first_name_num = 0;
		int _second_name_num = 0;
		// The integer Random.Range excludes its maximum, so the first index falls in 0 to 506 and
		// the second in 0 to 629.
		_first_name_num = UnityEngine.Random.Range(0, FirstNameNum);
		_second_name_num = UnityEngine.Random.Range(0, SecondNameNum);
		_random_name = get_random_name(_first_name_num, _second_name_num);
		NameTextMesh.text = _random_name;
	}

	public virtual void set_sex(int _sex) {
		HeroSex = _sex;
	}

	public virtual string get_random_name(int first_name_num, int second_name_num) {
		string _random_name = "";
		_random_name = get_name_from_db(first_name_num, second_name_num);
		return _random_name;
	}

	public virtual string get_name_from_db(int first_name_num, int second_name_num) {
		string _sql = "";
		// Sex 0 reads rows c1 and c3, and any other value reads c1 and c2. ORDER BY id puts c1
		// first, so row 0 gives the first part.
		if (HeroSex == 0) _sql = "SELECT * FROM `sh_createrolestring` WHERE `id`='c1' OR `id`='c3' ORDER BY `id`;";
		else _sql = "SELECT * FROM `sh_createrolestring` WHERE `id`='c1' OR `id`='c2' ORDER BY `id`;";
		DynamicObject _check_data = new DynamicObject();
		Reflect.setField(_check_data, "EventParam", _sql);
		DynamicObject _result = Sql_SH_Read_Write.Sql_SH_read(_check_data);
		HaxeArray<DynamicObject> _temp = (HaxeArray<DynamicObject>)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_result, "EventParam"), typeof(HaxeArray<DynamicObject>));
		DynamicObject _item_1 = ((Array<DynamicObject>)_temp)[0];
		string _first_name_part_json = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_item_1, "value"), typeof(string));
		// Each row's value column holds a JSON array, which is parsed again on every call.
		object _first_name_part = haxe.Json.parse(_first_name_part_json);
		DynamicObject _item_2 = ((Array<DynamicObject>)_temp)[1];
		string _second_name_part_json = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_item_2, "value"), typeof(string));
		object _second_name_part = haxe.Json.parse(_second_name_part_json);
		string _first_name = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(_first_name_part, typeof(Array)), first_name_num), typeof(string));
		string _second_name = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(_second_name_part, typeof(Array)), second_name_num), typeof(string));
		// For example, indices 3 and 7 join entry 3 of the c1 list with entry 7 of the other list,
		// with no separator.
		return _first_name + _second_name;
	}

	public virtual void Main() {
	}

}
