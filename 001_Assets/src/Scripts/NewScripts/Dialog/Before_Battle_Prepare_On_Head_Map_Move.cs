/*
 * Resolves where a dragged hero portrait was dropped on the left formation. on_drag_result unpacks
 * EndPos, OrginHeroObj and HeroId from the notification and calls set_drag_result. That method
 * uses the Before_Battle_Prepare_Set_Page_Info on the same GameObject to find the slot the
 * portrait came from and the slot center nearest the drop point. A drop onto a different, unlocked
 * slot sends either a swap or a placement request through that page-info component.
 */
using UnityEngine;

[System.Serializable]
public class Before_Battle_Prepare_On_Head_Map_Move : MonoBehaviour{

	private Before_Battle_Prepare_Set_Page_Info PageInfo;
	/// <summary>
	/// Maximum 2D distance, in world units, between the drop point and a slot center for the drop
	/// to count.
	/// </summary>
	private float crush_dis=0.7f;
	private string MsgType="Battle_Array_Before_Battle_Prepare";
	
	public  void  Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this, "on_drag_result");
	}
	public  void  Start (){
		this.PageInfo = (Before_Battle_Prepare_Set_Page_Info) this.gameObject.GetComponent("Before_Battle_Prepare_Set_Page_Info");
	}
	
	public  void on_drag_result ( Notification e  ){//英雄头像拖动结果
		var _obj = e.data;
		   var parameters = ((haxe.lang.DynamicObject)(_obj));
		   this.set_drag_result(
			(UnityEngine.Vector3)(Reflect.field(parameters, "EndPos"))
			, (UnityEngine.GameObject)(Reflect.field(parameters, "OrginHeroObj"))
			, (string)(Reflect.field(parameters, "HeroId"))
		);

		
	}
	
	public  void set_drag_result ( Vector3 EndPos ,   GameObject OrginHeroObj ,   string HeroId   ){
			
			var  flag  =  false;
			var  heropos  =  - 1;
			var  target_free_hero_dis  =  100000.0f;
			var  xpos  =  - 1;
			
			for(int i = 0;i<this.PageInfo.LeftHeroTablePos.Length;i++) {
				// The source slot is found by exact x and y equality of positions; if several
				// match, the last index wins.
				if(OrginHeroObj.transform.position.x == this.PageInfo.LeftHeroTablePos[i].transform.position.x){
					if(OrginHeroObj.transform.position.y == this.PageInfo.LeftHeroTablePos[i].transform.position.y){
						xpos = i;
					}
				}
				// Only x and y are compared, so z depth does not affect which slot is hit.
				// LeftHeroCenterPoint is indexed by the same i, so it needs at least as many
				// entries as LeftHeroTablePos.
				var  comY  =  new Vector2(EndPos.x,EndPos.y);
				var  comIndex  =  new Vector2((float)(this.PageInfo.LeftHeroCenterPoint[i].transform.position.x),(float)(this.PageInfo.LeftHeroCenterPoint[i].transform.position.y));
				var  disY  =  Vector2.Distance(comY,comIndex);
				
				if(disY>this.crush_dis)continue;
				// Strict less-than keeps the earlier slot on a tie. With centers at distances 0.3
				// and 0.5 the 0.3 one is picked, while one at 0.8 is skipped by the check above.
				if(disY >= target_free_hero_dis)continue;
				
				heropos = i;
				flag = true;
				target_free_hero_dis = disY;
			}
			// Nothing happens if the drop missed every slot or the source slot was not found.
			if(flag && xpos != -1){
				var  target  =  (Battle_Array_Right_Box_Equip_Hero_Info)this.PageInfo.LeftHeroPosition[heropos].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info");
				var  free_heropos_lock  =  this.PageInfo.LeftHeroPosition[heropos].transform.Find("Battle_Array_Empty_Head_Bmp_Lock").gameObject;
				// Drops onto a locked slot or back onto the source slot are ignored.
				if(free_heropos_lock.renderer.enabled)return;
				if(xpos == heropos)return;
				var  start_pos  =  (Battle_Array_Right_Box_Equip_Hero_Info)this.PageInfo.LeftHeroPosition[xpos].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info");
				// An occupied target sends both hero ids for a swap; an empty one sends the slot
				// index for a placement.
				if(target.Is_Equiped_Hero){
					var  id  =  (Battle_Array_Hero_Info)target.HeroInfo.GetComponentInChildren(typeof(Battle_Array_Hero_Info));
					this.PageInfo.right_to_right_send_equip_info(HeroId, id.HeroId, this.MsgType);
				}else{
					this.PageInfo.left_to_right_send_equip_info(HeroId , heropos , this.MsgType);
				}
			}
	}
	
}
