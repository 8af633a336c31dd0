/*
 * Builds and updates a page that lists pending join requests, shows copies of a title and an
 * announcement, and shows a message text, all driven by events passed to
 * tong_page_on_message_come5. The event's EventThingsName picks the work: "MemberInfo" rebuilds
 * the request rows, "Show" replaces the title copies and posts two notifications, and
 * "DynamicInfo" sets the message text. RequestJoinArr holds the rows now on screen, so each
 * rebuild can destroy the previous ones. Both list builders set a Slip component's scroll extent
 * from the size of the content they create.
 */
using System;
using System.Collections;
using UnityEngine;
using HaxeLib;
using haxe.root;
using haxe.lang;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Page_5_Accept : MonoBehaviour
{
		public Transform m_titlePostion;
	
		public Transform m_announcementPostion;
	
		public Transform m_applyPlayerElement;
	
		public Transform m_page1StartPostion;
	
		public Transform m_page2StartPostion;
	
		public ArrayList RequestJoinArr;
	
		/// <summary>
		/// Off-screen point (-100, -100, -100) set in the constructor; each request row is moved
		/// here just before it is destroyed.
		/// </summary>
		private Vector3 ClearPos;
	
		public Transform m_messageText;
	
		public Tong_Page_5_Accept()
		{
			ClearPos = new Vector3(- 100, - 100, - 100);
		}
	
		public virtual void  Awake()
		{
			// The list is created only here, so initPlayerApply must not run before Awake, or
			// clearing the old rows would read a null list.
			RequestJoinArr = new ArrayList();
		}
	
		/// <summary>
		/// Event names other than the three handled here fall through to the final return and are
		/// ignored.
		/// </summary>
		public virtual void  tong_page_on_message_come5(DynamicObject e)
		{
			System.Object obj = e;
			System.Object name = Reflect.field(obj, "EventThingsName");
			if (RuntimeServices.EqualityOperator(name, "MemberInfo"))
			{
				initPlayerApply(((DynamicObject) obj));
			}
			else
			{
				if (RuntimeServices.EqualityOperator(name, "Show"))
				{
					// The old copies are removed first, so repeated "Show" events don't stack
					// extra objects named page5Title and page5Announcement.
					deleteTitle();
					initTitle();
					NotificationCenter.DefaultCenter().PostNotification(this, "tong_small_page_show", 5);
					NotificationCenter.DefaultCenter().PostNotification(this, "on_tip_type_btn_clicked", "TongPageTip5");
				}
				else
				{
					if (RuntimeServices.EqualityOperator(name, "DynamicInfo"))
					{
						initGuildMessage(((DynamicObject) obj));
					}
					else
					{
						return ;
					}
				}
			}
		}
	
	
		/// <summary>
		/// EventParam is read as an array whose entries carry Name, Level and Id. Each entry
		/// becomes one row placed 0.46 units higher than the last. For example, with 3 entries the
		/// rows sit at +0, +0.46 and +0.92 from m_page1StartPostion, and the Slip end edge is set
		/// to 1.38.
		/// </summary>
		public virtual void  initPlayerApply(DynamicObject _data)
		{
			Tong_Page_5_Accept tong_Page_5_Accept = this;
			// The old rows are destroyed first, so the new list replaces the old one rather than
			// adding to it.
			tong_Page_5_Accept.clear_request_join_array();
			System.Object nums = Reflect.field(_data, "EventParam");
			int num = System.Convert.ToInt32(HxArray.getLength(((Array) nums)));
			Slip slip = ((Slip) UnityEngine.GameObject.Find("Tong_Main_Page5_cut_bg").GetComponent("Slip"));
			slip.set_end_edge_pos_dis(new Vector3(0, num * 0.46f, 0));
			for (int i = 0; i < num; i++)
			{
				Transform transform = ((Transform) UnityEngine.Object.Instantiate(m_applyPlayerElement));
				transform.parent = m_page1StartPostion;
				Vector3 position = transform.transform.position;
				position.x = m_page1StartPostion.position.x;
				transform.transform.position = position;
				position = transform.transform.position;
				position.y = m_page1StartPostion.position.y + i * 0.46f;
				transform.transform.position = position;
				System.Object player = HxArray.getChildByIndex(((Array) nums), i);
				System.Object name = ((System.Object) Reflect.field(player, "Name"));
				string _name = ((string) name);
				int _level = System.Convert.ToInt32(Reflect.field(player, "Level"));
				int _playid = System.Convert.ToInt32(Reflect.field(player, "Id"));
				Transform transform_name = transform.Find("Page5_Apply_Player_Name_Text");
				ColorTextMain colorTextMain = ((ColorTextMain) transform_name.GetComponent("ColorTextMain"));
				colorTextMain.change_text(_name);
				Transform transform_lv = transform.Find("Page5_Element_Player_Level_Text");
				TextMesh textMesh = ((TextMesh) transform_lv.GetComponent("TextMesh"));
				// Joining the level with an empty string turns the number into text for the
				// TextMesh.
				textMesh.text = RuntimeServices.op_Addition(_level, string.Empty);
				Transform transform_ok = transform.Find("Tong_List_Element_Button_BG_OK");
				Tong_Apply_Guild_Button okApplyButton = ((Tong_Apply_Guild_Button) transform_ok.GetComponent("Tong_Apply_Guild_Button"));
				// The accept and reject buttons both get the same player id, so either one can
				// answer this request.
				okApplyButton.setPlayerID(_playid);
				Transform transform_no = transform.Find("Tong_List_Element_Button_BG_NO");
				Tong_Apply_Guild_Button noApplyButton = ((Tong_Apply_Guild_Button) transform_no.GetComponent("Tong_Apply_Guild_Button"));
				noApplyButton.setPlayerID(_playid);
				// The row is stored here so the next rebuild or clear can find and destroy it.
				RequestJoinArr.Add(transform);
			}
		}
	
		/// <summary>
		/// Destroys every stored row at once, then starts a new empty list; an empty list simply
		/// yields a new empty one.
		/// </summary>
		private void  clear_request_join_array()
		{
			int nums = RequestJoinArr.Count;
			for (int i = 0; i < nums; i++)
			{
				Transform request_transform = RequestJoinArr[i] as Transform;
				request_transform.position = ClearPos;
				UnityEngine.Object.DestroyImmediate(request_transform.gameObject);
			}
			RequestJoinArr = new ArrayList();
		}
	
		/// <summary>
		/// EventParam is cast to a string. The second Slip's scroll extent uses FontTotalHeight,
		/// read after change_text, so the text must be set before the height is taken.
		/// </summary>
		public virtual void  initGuildMessage(DynamicObject _data)
		{
			System.Object data = ((System.Object) Reflect.field(_data, "EventParam"));
			string _data_text = ((string) data);
			ColorTextMain colorTextMain = ((ColorTextMain) m_messageText.GetComponent("ColorTextMain"));
			colorTextMain.change_text(_data_text);
			Slip slip = ((Slip) UnityEngine.GameObject.Find("Tong_Main_Page5_cut2_bg").GetComponent("Slip"));
			slip.set_end_edge_pos_dis(new Vector3(0, colorTextMain.FontTotalHeight, 0));
		}
	
		/// <summary>
		/// Destroys each child of _v in turn, passing the enumerator and the destroyed child to
		/// UnityRuntimeServices.Update after each step.
		/// </summary>
		private void  delete_all(Transform _v)
		{
			IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(_v);
			while (enumerator.MoveNext())
			{
				Transform transform = ((Transform) enumerator.Current);
				UnityEngine.Object.DestroyImmediate(transform.gameObject);
				UnityRuntimeServices.Update(enumerator, transform);
			}
		}
	
		public virtual void  deleteTitle()
		{
			GameObject gameObject_Title = UnityEngine.GameObject.Find("page5Title");
			if (gameObject_Title != null)
			{
				UnityEngine.Object.DestroyImmediate(gameObject_Title);
			}
			GameObject gameObject_Announcement = UnityEngine.GameObject.Find("page5Announcement");
			if (gameObject_Announcement != null)
			{
				UnityEngine.Object.DestroyImmediate(gameObject_Announcement);
			}
		}
	
		/// <summary>
		/// Copies the scene objects Tong_Info and Notice_Info and places each copy at its anchor, 3
		/// units further along z. Each copy is renamed so deleteTitle can find it, then parented to
		/// its anchor. Setting the parent after positioning keeps the world position already set.
		/// </summary>
		public virtual void  initTitle()
		{
			GameObject gameObject_Title2 = UnityEngine.GameObject.Find("Tong_Info");
			GameObject guildInfo = ((GameObject) UnityEngine.Object.Instantiate(gameObject_Title2)).gameObject;
			Vector3 titlePosition = guildInfo.transform.position;
			titlePosition.x = m_titlePostion.position.x;
			guildInfo.transform.position = titlePosition;
			titlePosition = guildInfo.transform.position;
			titlePosition.y = m_titlePostion.position.y;
			guildInfo.transform.position = titlePosition;
			titlePosition = guildInfo.transform.position;
			titlePosition.z = m_titlePostion.position.z + 3;
			guildInfo.transform.position = titlePosition;
			guildInfo.name = "page5Title";
			guildInfo.transform.parent = m_titlePostion;
			GameObject gameObject_Announcement = UnityEngine.GameObject.Find("Notice_Info");
			GameObject noticeInfo = ((GameObject) UnityEngine.Object.Instantiate(gameObject_Announcement)).gameObject;
			Vector3 noticePosition = noticeInfo.transform.position;
			noticePosition.x = m_announcementPostion.position.x;
			noticeInfo.transform.position = noticePosition;
			noticePosition = noticeInfo.transform.position;
			noticePosition.y = m_announcementPostion.position.y;
			noticeInfo.transform.position = noticePosition;
			noticePosition = noticeInfo.transform.position;
			noticePosition.z = m_announcementPostion.position.z + 3;
			noticeInfo.transform.position = noticePosition;
			noticeInfo.name = "page5Announcement";
			noticeInfo.transform.parent = m_announcementPostion;
		}
	
		public virtual void  Main()
		{
		}
}
