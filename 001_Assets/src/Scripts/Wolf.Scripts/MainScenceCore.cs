/*
 * Drives the main task scene from "on_event_out" notifications whose DynamicObject payload has
 * EventNode "MainTaskScence" and EventFrom "HxDuplicate". Depending on EventThingsName it clears
 * the 3D content, spawns a character with its name label and idle animation, or sets the
 * background picture and level name. Character spawning and clearing answer with a "main_on_event"
 * notification ("add_finish" or "init_finish"); setting the scene answers with nothing. The
 * background is applied in a coroutine that uses a texture from Goals when there is one, or else
 * asks ResourceBox to load it.
 */
using Boo.Lang.Runtime;
using System.Collections;
using haxe.lang;
using UnityEngine;
using System;


[Serializable]
public class MainScenceCore : MonoBehaviour
{
	public	Camera	Cam3D;
	
	public	Camera	Cam2D;
	
	public	Transform	Content3D;
	
	public	Transform	EffectNewly;
	
	public	Transform	EffectNewlyCircle;
	
	public	Transform	ScenceBG;
	
	public	Transform	ScenceBG_Up;
	
	public	Transform	ScenceName;
	
	public	Transform	FightTag;
	
	public	Transform	Stars;
	
	public	Transform	SourceLoadingScence;

	public virtual void Start()
	{
		// Registers under "on_event_out", the same name as the handler below, so posts of that
		// name reach on_event_out.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_event_out");
	}
	
	public virtual void on_event_out(Notification e)
	{
		MainScenceCore _self_ = this;
		DynamicObject _data = null;
		DynamicObject _param = null;
		string _from = null;
		string _node = null;
		object _temp_data = e.data;
		// The payload is coerced only when it is not already a DynamicObject, so the cast on the
		// next line sees the right type.
		if ( !(_temp_data is DynamicObject) ) _temp_data = RuntimeServices.Coerce(_temp_data, typeof(DynamicObject));
		_data = (DynamicObject)_temp_data;
		object _temp_node = Reflect.field(_data, "EventNode");
		if ( !(_temp_node is string) ) _temp_node = RuntimeServices.Coerce(_temp_node, typeof(string));
		_node = (string)_temp_node;
		// Payloads for any other node, or from any other sender, are ignored without a reply.
		if ( _node == (string)("MainTaskScence") )
		{
			object _temp_from = Reflect.field(_data, "EventFrom");
			if ( !(_temp_from is string) ) _temp_from = RuntimeServices.Coerce(_temp_from, typeof(string));
			_from = (string)_temp_from;
			if ( _from == (string)("HxDuplicate") )
			{
				object _things = Reflect.field(_data, "EventThingsName");
				// EventThingsName is kept as an object, so it is matched with runtime equality;
				// names other than the three below do nothing.
				if ( RuntimeServices.EqualityOperator(_things, "init") )
				{
					// The content is cleared before "init_finish" is posted, so listeners that
					// react to it see an empty Content3D.
					_self_.init_scence();
					DynamicObject _finish = new DynamicObject();
					Reflect.setField(_finish, "EventNode", "MainTaskScence");
					Reflect.setField(_finish, "EventType", "click");
					Reflect.setField(_finish, "EventFrom", "UIDuplicate");
					Reflect.setField(_finish, "EventThingsName", "init_finish");
					Reflect.setField(_finish, "EventParam", null);
					NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _finish);
				}
				else if ( RuntimeServices.EqualityOperator(_things, "add_people_to_scence") )
				{
					object _temp_param = Reflect.field(_data, "EventParam");
					if ( !(_temp_param is DynamicObject) ) _temp_param = RuntimeServices.Coerce(_temp_param, typeof(DynamicObject));
					_param = (DynamicObject)_temp_param;
					_self_.add_people_to_scence(_param);
				}
				else if ( RuntimeServices.EqualityOperator(_things, "add_scence") )
				{
					object _temp_param = Reflect.field(_data, "EventParam");
					if ( !(_temp_param is DynamicObject) ) _temp_param = RuntimeServices.Coerce(_temp_param, typeof(DynamicObject));
					_param = (DynamicObject)_temp_param;
					_self_.add_scence(_param);
				}
			}
		}
	}
	
	/// <summary>
	/// Content3D is the parent of every spawned character and effect, so everything this class
	/// creates is passed to KunGoal.delete_all.
	/// </summary>
	private  void  init_scence() { KunGoal.delete_all(Content3D);}
	
	private  void  add_people_to_scence(DynamicObject V)
	{
		MainScenceCore btu = this;
		string _name = null;
		string _aniName = null;
		double _x_number = default(double);
		double _y_number = default(double);
		double _z_number = default(double);
		double _y_rotation = default(double);
		InfoPanel _panel = null;
		Transform _bg_object = null;
		Transform _hp_bg_object = null;
		Transform _hp_bool_object = null;
		Transform _object_3d = null;
		string _id = null;
		bool _newly;
		Transform _bk_nima = null;
		Transform _bk_trail = null;
		Transform _VBObject = null;
		Animation _AnimationComponent = null;
		PeopleModleVB _vb = null;
		ColorTextMain _name_text = null;
		// Reads Name, AniName, LocationX/Y/Z, Rotation, PointId and IsNewly from the payload; the
		// numbers are unboxed as doubles and cast to float when applied.
		object _temp_name = Reflect.field(V, "Name");
		if ( !(_temp_name is string) ) _temp_name = RuntimeServices.Coerce(_temp_name, typeof(string));
		_name = (string)_temp_name;
		object _temp_aniName = Reflect.field(V, "AniName");
		if ( !(_temp_aniName is string) ) _temp_aniName = RuntimeServices.Coerce(_temp_aniName, typeof(string));
		_aniName = (string)_temp_aniName;
		_x_number = RuntimeServices.UnboxDouble(Reflect.field(V, "LocationX"));
		_y_number = RuntimeServices.UnboxDouble(Reflect.field(V, "LocationY"));
		_z_number = RuntimeServices.UnboxDouble(Reflect.field(V, "LocationZ"));
		_y_rotation = RuntimeServices.UnboxDouble(Reflect.field(V, "Rotation"));
		object _temp_id = Reflect.field(V, "PointId");
		if ( !(_temp_id is string) ) _temp_id = RuntimeServices.Coerce(_temp_id, typeof(string));
		_id = (string)_temp_id;
		_newly = RuntimeServices.UnboxBoolean(Reflect.field(V, "IsNewly"));
		if ( _newly )
		{
			// The effect coroutine runs on its own timer, so the character below is spawned at
			// once and the effects follow 0.3 s and 0.6 s later at the same point.
			StartCoroutine(btu.show_effect_circle(_x_number, _y_number, _z_number));
		}
		_object_3d = Goals.get_prefab_by_aniname(_aniName);
		_bk_nima = Instantiate(_object_3d);
		// The parent is set before the position, so the coordinates below are local to Content3D.
		_bk_nima.transform.parent = Content3D;
		// Position is set one axis at a time; the net result is localPosition (LocationX,
		// LocationY, LocationZ).
		_bk_nima.transform.localPosition = new Vector3((float)_x_number, _bk_nima.transform.localPosition.y, _bk_nima.transform.localPosition.z);
		_bk_nima.transform.localPosition = new Vector3(_bk_nima.transform.localPosition.x, (float)_y_number, _bk_nima.transform.localPosition.z);
		_bk_nima.transform.localPosition = new Vector3(_bk_nima.transform.localPosition.x, _bk_nima.transform.localPosition.y, (float)_z_number);
		_panel = ((_bk_nima.GetComponent("InfoPanel")) as InfoPanel);
		// Both cameras are set before change_panel_postion, which is called next.
		_panel.cam3d = Cam3D;
		_panel.cam2d = Cam2D;
		_panel.change_panel_postion();
		_name_text = ((_panel.Name.GetComponent(typeof(ColorTextMain))) as ColorTextMain);
		_name_text.Text = _name;
		_name_text.change_text(_name);
		// The name label gets a fixed local offset straight above the panel origin.
		_panel.Name.transform.localPosition = new Vector3((float)0, ((float)0.1159463f), (float)0);
		_hp_bg_object = _bk_nima.transform.Find("2d people info/Hp Bar/BG");
		_hp_bool_object = _bk_nima.transform.Find("2d people info/Hp Bar/Blood");
		// The HP bar background and fill are hidden for characters in this scene.
		_hp_bg_object.gameObject.active = false;
		_hp_bool_object.gameObject.active = false;
		_bg_object = _panel.Model3D;
		_AnimationComponent = ((_bg_object.GetComponent(typeof(Animation))) as Animation);
		_AnimationComponent.Play("idle");
		// GameObject.Find searches the whole scene for an active object named "trail", so the one
		// it hides need not belong to the prefab just spawned.
		GameObject _temp_trail = GameObject.Find("trail");
		if ( _temp_trail != null )
		{
			_bk_trail = _temp_trail.transform;
			if ( _bk_trail != null )
			{
				_bk_trail.gameObject.active = false;
			}
		}
		// Scale 0.7 on each axis and the yaw from Rotation go on Model3D, not on the root, so the
		// info panel under the root keeps its own orientation.
		_bg_object.transform.localScale = new Vector3(((float)0.7f), _bg_object.transform.localScale.y, _bg_object.transform.localScale.z);
		_bg_object.transform.localScale = new Vector3(_bg_object.transform.localScale.x, ((float)0.7f), _bg_object.transform.localScale.z);
		_bg_object.transform.localScale = new Vector3(_bg_object.transform.localScale.x, _bg_object.transform.localScale.y, ((float)0.7f));
		_bg_object.transform.localEulerAngles = new Vector3(_bg_object.transform.localEulerAngles.x, (float)_y_rotation, _bg_object.transform.localEulerAngles.z);
		_VBObject = _bk_nima.transform.Find("2d people info/VB");
		_vb = ((_VBObject.GetComponent("PeopleModleVB")) as PeopleModleVB);
		// PointId is stored on the VB component so that on_release can post it back as EventParam
		// when the character is clicked.
		_vb.ParamsBack = _id;
		DynamicObject _finish = new DynamicObject();
		Reflect.setField(_finish, "EventNode", "MainTaskScence");
		Reflect.setField(_finish, "EventType", "click");
		Reflect.setField(_finish, "EventFrom", "UIDuplicate");
		Reflect.setField(_finish, "EventThingsName", "add_finish");
		Reflect.setField(_finish, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _finish);
	}
	
	/// <summary>
	/// Spawns EffectNewly and then EffectNewlyCircle at the same point under Content3D, each after
	/// a 0.3 s wait.
	/// </summary>
	private  IEnumerator  show_effect_circle(double LocationX, double LocationY, double LocationZ)
	{
		Transform _L_EffectNewly = null;
		Transform _L_EffectNewlyCircle = null;
		yield return new WaitForSeconds((float)0.3f);
		_L_EffectNewly = Instantiate(EffectNewly);
		_L_EffectNewly.transform.parent = Content3D;
		_L_EffectNewly.transform.localPosition = new Vector3((float)LocationX, _L_EffectNewly.transform.localPosition.y, _L_EffectNewly.transform.localPosition.z);
		_L_EffectNewly.transform.localPosition = new Vector3(_L_EffectNewly.transform.localPosition.x, (float)LocationY, _L_EffectNewly.transform.localPosition.z);
		_L_EffectNewly.transform.localPosition = new Vector3(_L_EffectNewly.transform.localPosition.x, _L_EffectNewly.transform.localPosition.y, (float)LocationZ);

		yield return new WaitForSeconds((float)0.3f);
		_L_EffectNewlyCircle = Instantiate(EffectNewlyCircle);
		_L_EffectNewlyCircle.transform.parent = Content3D;
		_L_EffectNewlyCircle.transform.localPosition = new Vector3((float)LocationX, _L_EffectNewlyCircle.transform.localPosition.y, _L_EffectNewlyCircle.transform.localPosition.z);
		_L_EffectNewlyCircle.transform.localPosition = new Vector3(_L_EffectNewlyCircle.transform.localPosition.x, (float)LocationY, _L_EffectNewlyCircle.transform.localPosition.z);
		_L_EffectNewlyCircle.transform.localPosition = new Vector3(_L_EffectNewlyCircle.transform.localPosition.x, _L_EffectNewlyCircle.transform.localPosition.y, (float)LocationZ);
	}
	
	private  void  add_scence(DynamicObject V)
	{
		MainScenceCore t = this;
		int _type = default(int);
		string _name = null;
		string _text = null;
		Transform _text_object = null;
		ColorTextMain _text_text = null;
		// ScenceType picks one of four layouts in the switch below; ScencePicture names the
		// texture.
		_type = RuntimeServices.UnboxInt32(Reflect.field(V, "ScenceType"));
		object _temp_picture = Reflect.field(V, "ScencePicture");
		if ( !(_temp_picture is string) ) _temp_picture = RuntimeServices.Coerce(_temp_picture, typeof(string));
		_name = (string)_temp_picture;
		// The level name is skipped only for "scene_P15" with type 3 or 4; for example,
		// "scene_P15" with type 1 still updates the label.
		if ( !(_name == (string)("scene_P15") && (_type == 3 || _type == 4)) )
		{
			object _temp_text = Reflect.field(V, "ScenceName");
			if ( !(_temp_text is string) ) _temp_text = RuntimeServices.Coerce(_temp_text, typeof(string));
			_text = (string)_temp_text;
			_text_object = ScenceName.transform.Find("ScenceGameLevelsItem/GameLevelsName");
			_text_text = ((_text_object.GetComponent(typeof(ColorTextMain))) as ColorTextMain);
			_text_text.Text = _text;
			_text_text.change_text(_text);
		}
		// A type outside 1 to 4 updates the label but leaves the background unchanged.
		switch (_type)
		    {
			case 1:
				// Types 1 and 3 use no rotation, a wider x scale and an 1136 by 768 rect; types 2
				// and 4 turn 270 degrees on z and swap both scale and rect size. The four types
				// differ in the rect's SpriteX and SpriteY.
				StartCoroutine_Auto(t.set_scence_picture(_name, new Vector3((float)-.6906679f, (float)-.5250001f, (float)-60f), new Vector3((float)0f, (float)0f, (float)0f), new Vector3((float)8.875f, (float)5.921875f, (float)1), 0, 0, 1136, 768));
				break;
			
			case 2:
				StartCoroutine_Auto(t.set_scence_picture(_name, new Vector3((float)-.6901417f, (float)5.5f, (float)-60f), new Vector3((float)0f, (float)0f, (float)270f), new Vector3((float)5.921875f, (float)8.875f, (float)1), 1138, 0, 768, 1136));
				break;
			case 3:
				StartCoroutine_Auto(t.set_scence_picture(_name, new Vector3((float)-.6906679f, (float)-.5250001f, (float)-60f), new Vector3((float)0f, (float)0f, (float)0f), new Vector3((float)8.875f, (float)5.921875f, (float)1), 770, 1138, 1136, 768));
				break;
			case 4:
				StartCoroutine_Auto(t.set_scence_picture(_name, new Vector3((float)-.6901417f, (float)5.5f, (float)-60f), new Vector3((float)0f, (float)0f, (float)270f), new Vector3((float)5.921875f, (float)8.875f, (float)1), 0, 770, 768, 1136));
				break;
		}
	}
	
	/// <summary>
	/// ScenceBG_Up is shown while the mesh and texture are set up and hidden at the end, so it
	/// stays visible through any wait while loading.
	/// </summary>
	private  IEnumerator  set_scence_picture(string ScencePicture, Vector3 ScenceLocation, Vector3 ScenceRotation, Vector3 ScenceScale, int SpriteX, int SpriteY, int SpriteWidth, int SpriteHeight)
	{
		The_2D_Tile_Sprite_MeshUV _mesh = null;
		Texture2D _texture = null;
		ScenceBG_Up.GetComponent<Renderer>().enabled = true;
		_mesh = ((ScenceBG.GetComponent("The_2D_Tile_Sprite_MeshUV")) as The_2D_Tile_Sprite_MeshUV);
		_texture = Goals.get_scence_texture_by_aniname(ScencePicture);
		ScenceBG.transform.localPosition = ScenceLocation;
		ScenceBG.transform.localEulerAngles = ScenceRotation;
		ScenceBG.transform.localScale = ScenceScale;
		_mesh.SpriteX = SpriteX;
		_mesh.SpriteY = SpriteY;
		_mesh.SpriteWidth = SpriteWidth;
		_mesh.SpriteHeight = SpriteHeight;
		// The mesh is rebuilt with the new rect before any texture is applied, whichever path
		// follows.
		_mesh.create_mesh();
		if ( _texture == null )
		{
			// ResourceBox is re-initialised only when its package name differs from this picture,
			// so a repeat of the same picture goes straight to the request.
			if ( ResourceBox.@ref().PackageName != ScencePicture )
			{
				ResourceBox.@ref().PackageName = ScencePicture;
				ResourceBox.@ref().init();
				if ( Game_Scence_Info.is_in_main_scence() )
				{
					// The wait is 0.2 s inside the main scene and 1 s elsewhere; if the download
					// has not finished by then, the loading-scene prefab is spawned.
					yield return new WaitForSeconds((float)0.2f);
				}
				else
				{
					yield return new WaitForSeconds((float)1);
				}
				if ( ResourceBox.@ref().www.progress != 1 )
				{
					Instantiate(SourceLoadingScence);
				}
			}
			// The texture and mesh are handed to ResourceBox instead of being applied here.
			ResourceBox.@ref().request(ScencePicture, _mesh);
		}
		else
		{
			ScenceBG.GetComponent<Renderer>().material.mainTexture = _texture;
			// With a texture from Goals, it is applied and the UVs are set at once.
			_mesh.set_mesh_uv();
		}
		ScenceBG_Up.GetComponent<Renderer>().enabled = false;
	}
	
	public MainScenceCore ( ) 
	{
	}
}
