/*
 * Toggles a hero option image between selected and unselected on each release. All instances share
 * a static count of selections, sum. The sprite UVs, an effect marker's height, and the swapped
 * positions of _pos and _grey all follow from that count. The click layer of lab's GuiButton
 * follows it too. Because Awake resets sum, a newly awoken instance clears the count for every
 * other instance.
 */
using System;
using UnityEngine;

[Serializable]
public class ChooseHero_option_image_accept : MonoBehaviour
{
	public Transform _grey;
	private int flag;
	private bool isRelese;
	private int _tempX;
	private int _tempY;
	public Transform _pos;
	public Transform lab;
	public Transform m_obj;
	/// <summary>
	/// Shared by every instance as the running number of selected options.
	/// </summary>
	[NonSerialized]
	public static int sum;
	
	public ChooseHero_option_image_accept ()
	{
		// 811,1133 are the sprite coordinates restored when unselecting until set_pos changes
		// them. reset_xy puts them back.
		this._tempX = 811;
		this._tempY = 1133;
	}
	
	public virtual void Awake ()
	{
		ChooseHero_option_image_accept.sum = 0;
		this.flag = 0;
		this.isRelese = false;
		this.slect_ani_pos();
	}
	
	public virtual void set_flag (int type)
	{
		this.flag = type;
	}
	
	public virtual int get_flag ()
	{
		return this.flag;
	}
	
	public virtual void set_pos (int _x, int _y)
	{
		this._tempX = _x;
		this._tempY = _y;
	}
	
	public virtual void reset_Rel (bool b)
	{
		this.isRelese = b;
	}
	
	public virtual void on_release ()
	{
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV_p = (The_2D_Tile_Sprite_MeshUV)((Component)( transform)).GetComponent("The_2D_Tile_Sprite_MeshUV");
		ChooseHero_init ChooseHero_init_p = (ChooseHero_init)m_obj.GetComponent("ChooseHero_init");
		// When get_i is true, sum is forced to 50 before the toggle, so it ends at 51 or 49 and
		// stays positive. The flag of 2 set here is then overwritten by the toggle.
		if (ChooseHero_init_p.get_i())
		{
			ChooseHero_option_image_accept.sum = 50;
			this.flag = 2;
		} // end if
		// The first release selects: sum goes up by 1, flag becomes 1, and the sprite moves to
		// 811,1133. The next release deselects: sum goes down by 1, flag becomes 0, and the sprite
		// moves to _tempX,_tempY. For example, two instances selected once each give a sum of 2.
		if (!this.isRelese)
		{
			ChooseHero_option_image_accept.sum ++;
			this.flag = 1;
			this.isRelese = true;
			the_2D_Tile_Sprite_MeshUV_p.SpriteX = 811;
			the_2D_Tile_Sprite_MeshUV_p.SpriteY = 1133;
		}
		else
		{
			ChooseHero_option_image_accept.sum --;
			this.flag = 0;
			this.isRelese = false;
			the_2D_Tile_Sprite_MeshUV_p.SpriteX = this._tempX;
			the_2D_Tile_Sprite_MeshUV_p.SpriteY = this._tempY;
		} // end if
		// The new SpriteX and SpriteY values take effect only after set_mesh_uv rebuilds the UVs.
		the_2D_Tile_Sprite_MeshUV_p.set_mesh_uv();
		GuiButton GuiButton_p = (GuiButton)((Component)( lab)).transform.GetComponent("GuiButton");
		// If any option is selected, _pos and _grey swap y values and the button uses click layer
		// 1. Otherwise the button uses layer 2.
		if (ChooseHero_option_image_accept.sum > 0)
		{
			this._pos.localPosition = new Vector3(4.35698f, 2.739966f, 1.1f);
			this._grey.localPosition = new Vector3(3.255124f, 4.750061f, 1.1f);
			GuiButton_p.MyClickLayer = 1;
		}
		else
		{
			GuiButton_p.MyClickLayer = 2;
			this._pos.localPosition = new Vector3(4.35698f, 4.750061f, 1.1f);
			this._grey.localPosition = new Vector3(3.255124f, 2.739966f, 1.1f);
		} // end if
		if (!ChooseHero_init_p.get_i())
		{
			this.slect_ani_pos();
		} // end if
	}
	
	public virtual void reset_c ()
	{
		ChooseHero_option_image_accept.sum = 0;
	}
	
	public virtual void reset_xy ()
	{
		this._tempX = 811;
		this._tempY = 1133;
	}
	
	public virtual void slect_ani_pos ()
	{
		Transform _img = ((Component)( transform)).transform.Find("ChooseHero_icon_effect_1");
		// A flag of 1 moves the marker to y -0.0142. A flag of 0 or any other value puts it at y
		// 10.014198.
		if (this.flag == 0)
		{
			float _y = 10.014198f;
			Vector3 pos_angle = _img.localPosition;
			pos_angle.y = _y;
			_img.localPosition = pos_angle;
		}
		else
		{
			if (this.flag == 1)
			{
				float _y2 = (-0.01419792f);
				Vector3 pos_angle2 = _img.localPosition;
				pos_angle2.y = _y2;
				_img.localPosition = pos_angle2;
			}
			else
			{
				float _y3 = 10.014198f;
				Vector3 pos_angle3 = _img.localPosition;
				pos_angle3.y = _y3;
				_img.localPosition = pos_angle3;
			} // end else
		} // end else
	}
	
	/// <summary>
	/// Always puts the marker at the same y that a flag of 0 uses.
	/// </summary>
	public virtual void slect_ani_pos1 ()
	{
		Transform _img = ((Component)( transform)).transform.Find("ChooseHero_icon_effect_1");
		float _y = 10.014198f;
		Vector3 pos_angle = _img.localPosition;
		pos_angle.y = _y;
		_img.localPosition = pos_angle;
	}
	
	public virtual void Main ()
	{
	}
	
}
