/*
 * Handles every button of the camp selection window, with ButtonName deciding the behavior. Heroic
 * and Justice record an exclusive choice on the parent's SelectWarCamp_SelectedStatus and switch
 * the look of both buttons. Random and Join post a Choose event on main_on_event with a camp type;
 * Join reads the choice made earlier. After any branch, both button sprites have their UVs
 * reapplied.
 */
using System;
using haxe.lang;
using UnityEngine;


[Serializable]
public class SelectWarCamp_Button_Choose : MonoBehaviour
{
	public GameObject Heroic_Button;
	public GameObject JusticeButton;
	public string ButtonName;
	public Transform select_Animation;
	/// <summary>
	/// Camp type sent as EventParam: 0 for Random, 1 for Heroic, 2 for Justice. It is set right
	/// before each post.
	/// </summary>
	private int Type;
	private SelectWarCamp_SelectedStatus selectedStatus;
	public SelectWarCamp_Button_Choose() {
		Type = 1;
	}
	public virtual void Start() {
		// Sibling buttons share the status component on their parent, which is how Join sees a
		// choice made on another button.
		selectedStatus = (SelectWarCamp_SelectedStatus)transform.parent.GetComponent("SelectWarCamp_SelectedStatus");
	}

	public virtual void on_release() {
		DynamicObject _data1 = new DynamicObject();
		Reflect.setField(_data1, "EventType", "click");
		Reflect.setField(_data1, "EventNode", "SelectWarCamp");
		Reflect.setField(_data1, "EventFrom", "UISelectWarCamp");
		Reflect.setField(_data1, "EventThingsName", "Choose");
		The_2D_Tile_Sprite_MeshUV heroic = null;
		The_2D_Tile_Sprite_MeshUV justice = null;
		heroic = (The_2D_Tile_Sprite_MeshUV)Heroic_Button.GetComponent("The_2D_Tile_Sprite_MeshUV");
		justice = (The_2D_Tile_Sprite_MeshUV)JusticeButton.GetComponent("The_2D_Tile_Sprite_MeshUV");
		// The chosen button gets its selected sprite position and pulsing alpha. The other button
		// gets its unselected position, a stopped animation and alpha reset to 1, so it is not
		// left half faded.
		if (ButtonName == "Heroic") {
			selectedStatus.IsSelectedHeroic = true;
			selectedStatus.IsSelectedJustice = false;
			heroic.SpriteX = 159;
			heroic.SpriteY = 604;
			Heroic_Button.animation.Play("ChangeAlpha");
			justice.SpriteX = 280;
			justice.SpriteY = 703;
			JusticeButton.animation.Stop("ChangeAlpha");
			int _renderer_color_alpha = 1;
			Color _renderer_color = JusticeButton.renderer.material.color;
			_renderer_color.a = _renderer_color_alpha;
			JusticeButton.renderer.material.color = _renderer_color;
			// Moves select_Animation to local y -1000 while keeping its x and z.
			int _position_y = -1000;
			Vector3 _position = select_Animation.localPosition;
			_position.y = _position_y;
			select_Animation.localPosition = _position;
		}
		else {
			if (ButtonName == "Justice") {
				selectedStatus.IsSelectedJustice = true;
				selectedStatus.IsSelectedHeroic = false;
				justice.SpriteX = 280;
				justice.SpriteY = 604;
				JusticeButton.animation.Play("ChangeAlpha");
				heroic.SpriteX = 159;
				heroic.SpriteY = 703;
				Heroic_Button.animation.Stop("ChangeAlpha");
				int _renderer_color_alpha = 1;
				Color _renderer_color = Heroic_Button.renderer.material.color;
				_renderer_color.a = _renderer_color_alpha;
				Heroic_Button.renderer.material.color = _renderer_color;
				int _position_y = -1000;
				Vector3 _position = select_Animation.localPosition;
				_position.y = _position_y;
				select_Animation.localPosition = _position;
			}
			else {
				if (ButtonName == "Random") {
					Type = 0;
					Reflect.setField(_data1, "EventParam", Type);
					NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data1);
				}
				else {
					if (ButtonName == "Join") {
						// Heroic is checked first. When neither flag is set, a notice is shown
						// instead of an event.
						if (selectedStatus.IsSelectedHeroic) {
							Type = 1;
							Reflect.setField(_data1, "EventParam", Type);
							NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data1);
						}
						else {
							if (selectedStatus.IsSelectedJustice) {
								Type = 2;
								Reflect.setField(_data1, "EventParam", Type);
								NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data1);
							}
							else {
								showNoticeMsg("<s:0.042><c:ffff00>请选择阵营");
							}
						}
					}
				}
			}
		}
		// Runs for every ButtonName, and is where the SpriteX and SpriteY changes above take
		// effect. For Random and Join it reapplies unchanged values.
		heroic.set_mesh_uv();
		justice.set_mesh_uv();
	}

	/// <summary>
	/// Sends the message through on_event_out to the common notice node.
	/// </summary>
	public virtual void showNoticeMsg(string _str) {
		DynamicObject _data1 = new DynamicObject();
		Reflect.setField(_data1, "EventType", "click");
		Reflect.setField(_data1, "EventNode", "Notice_Send");
		Reflect.setField(_data1, "EventFrom", "HxNoticeCommon");
		Reflect.setField(_data1, "EventThingsName", "Msg");
		Reflect.setField(_data1, "EventParam", _str);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_event_out", _data1);
	}

	public virtual void Main() {
	}

}
