/*
 * Handles a click on one Grip tab. It reads the tab's index and selected state from the
 * GripTabStatus on the same object, and maps the index to a tab name that depends on whether the
 * viewer is a SLAVE. It then updates the Grip component and asks for that tab's content.
 * getIdentity must be called before a release, or the non-SLAVE mapping is used.
 */
using UnityEngine;
using haxe.lang;
using Boo.Lang;

[System.Serializable]
public class GripSelected : MonoBehaviour
{
	
	public Material[] TextMaterials; // Text the material
	
	public GameObject[] TabButton; // 标签按钮
	public GameObject[] TabButtonTf; // 标签按钮的父物体 1
	public Transform Grip;			// Grip 组件
	
	private string identity;		// 对象身份 奴隶还是君主
	
	private Grip grip;		// Grip 组件

	private int Index;		// 点击的标签 index

	private string tabName;
	
	public GripSelected()
	{
		
	}
	
	public virtual void  getIdentity(string _identity)
	{
		identity = _identity;
	}
	
	// 释放鼠标 
	public virtual void  on_release()
	{
		
		// tabName and grip are stored in fields before sendEvent runs, because sendEvent reads
		// them rather than its argument.
		GripTabStatus _tf = (GripTabStatus)this.gameObject.GetComponent("GripTabStatus");
		
		bool _IsSelected = _tf.IsSelected;
		
		// index 从0 开始
		Index = _tf.Index;
		
		tabName = byIdGetTabName(Index);
		
		grip = (Grip)(Grip.GetComponent("Grip"));
		
		grip.initTab(Index, identity); // 初始化 Index
		
		grip.selectedTab(_IsSelected, Index); // UI切换
		
		sendEvent(Index);
	}
	
	
	public virtual void  sendEvent(int _index)
	{
		grip.initGripInfo(tabName); // 初始化已选标签的服务器内容物
		
		DynamicObject EventBag = new DynamicObject();
		
		Reflect.setField(EventBag, "EventType", "click");
		Reflect.setField(EventBag, "EventNode", "Grip");
		Reflect.setField(EventBag, "EventFrom", "UIGrip");
		Reflect.setField(EventBag, "EventParam", Index);
		
		// Four tab names post a send_Click_Event named after the tab, and MyServant is shown
		// locally without an event; SearchServants or a null name sends nothing beyond
		// initGripInfo.
		switch(tabName)
		{
			case "ServantList" : //仆从

				Reflect.setField(EventBag, "EventThingsName", tabName);
				NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", EventBag); // 发送事件
				break;
			
			case "HelpList" : // 请求帮助		

				Reflect.setField(EventBag, "EventThingsName", tabName);
				NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", EventBag); // 发送事件
				break;
			
			case "Revolt" : // 谋反		

				Reflect.setField(EventBag, "EventThingsName", tabName);
				NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", EventBag); // 发送事件
				break;
			
			case "SaveList" : // 保存的谋反信息

				Reflect.setField(EventBag, "EventThingsName", tabName);
				NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", EventBag); // 发送事件
				break;
			
			case "MyServant" : // 本地信息
				grip.showMyServant();
				break;

			default :
				break;
		}
		
	}
	
	// 通过index获取标签的名字
	public virtual string byIdGetTabName(object _index)
	{
		string _tabName = null;
		
		if( identity == "SLAVE" )
		{
			// _index is boxed, so these cases match only int values; an index with no case leaves
			// the name null.
			switch(_index)
			{
				case 0 :
					_tabName =  "Revolt";
					break;
				
				case 1 : // 谋反
					_tabName =  "SaveList";
					break;
			}
		}
		else
		{
			switch(_index)
			{
				case 0 : // 仆从
					_tabName =  "ServantList";
					break;
				
				case 1 : // 寻仆
					_tabName =  "SearchServants";
					break;

				case 2 : // 求助
					_tabName =  "HelpList";
					break;
		
				case 3 : // 我的
					_tabName =  "MyServant";
					break;
				
			}
		}
	
		return _tabName;
	}
	
	
	public virtual void  Main()
	{
	}
}
