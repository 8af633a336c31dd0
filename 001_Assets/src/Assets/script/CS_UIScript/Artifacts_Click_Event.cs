/*
 * Handles a click on one artifact-page control, chosen by EventThingsName, and reports it as a
 * DynamicObject event tagged Artifact / UIArtifact. Most cases update local visuals first and then
 * post main_on_event. These visuals are the raised tab, the selection effect, the ball tip text
 * and the buy hook. The hide-confirm, explain and tip-close cases post to a window notification,
 * or post nothing, and return early. Artifacts_Init supplies the lock state and materials through
 * set_lock before BallClick reads them.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Artifacts_Click_Event : MonoBehaviour
{
	public virtual void  Awake()
	{
		// isBuy is reset on every load, so the first CostGold click always turns the hook on.
		isBuy = false;
		// Artifacts_init_T is optional, and the component is fetched only when that transform is
		// assigned.
		if (((bool) Artifacts_init_T))
			Artifacts_init_js = (Artifacts_Init) Artifacts_init_T.GetComponent("Artifacts_Init");
	}
	
	/// <summary>
	/// Artifacts_Init calls this while laying out the balls. arr is the shared material table, and
	/// BallClick uses its entries 6 and 7 for the status text.
	/// </summary>
	public virtual void  set_lock(bool b, Material[] arr)
	{
		isLock = b;
		Material_T = arr;
	}
	
	public virtual bool  get_lock()
	{
		return isLock;
	}
	
	public virtual void  on_release()
	{
		DynamicObject backData = new DynamicObject();
		Reflect.setField(backData, "EventType", "click");
		Reflect.setField(backData, "EventNode", "Artifact");
		Reflect.setField(backData, "EventFrom", "UIArtifact");
		Reflect.setField(backData, "EventThingsName", EventThingsName);
		Reflect.setField(backData, "EventParam", null);
		// Both hide cases go only to the confirm window and skip main_on_event.
		if ("Hide_btn" == EventThingsName || "HideConfirmPageHide" == EventThingsName)
			NotificationCenter.DefaultCenter().PostNotification(this, "Artifacts_page_hide_confirm_Show_Hide", backData);
		else
		{
			if (EventThingsName == "HideConfirmPageHide")
				NotificationCenter.DefaultCenter().PostNotification(this, "Artifacts_page_hide_confirm_Show_Hide", backData);
			else
			{
				string thingsName = this.EventThingsName;
				// Hide and Upgrade change nothing here and fall through to the main_on_event post
				// with a null EventParam.
				if (thingsName == "Hide")
				{
				}
				else
				{
					if (thingsName == "ClickArtifact")
					{
						// The loop runs i = 1..4, so item_t needs four entries. Only the tab
						// numbered index sits at y 0, and the rest drop to y -100. With index 3,
						// tab 3 is shown and tabs 1, 2 and 4 are lowered.
						int i = 1;
						while (i < 5)
						{
							Transform itemObj = (Transform) item_t[i - 1];
							if (i == index)
							{
								int targetY = 0;
								Vector3 vector = itemObj.localPosition;
								vector.y = targetY;
								itemObj.localPosition = vector;
							}
							else
							{
								int targetY2 = - 100;
								Vector3 vector3 = itemObj.localPosition;
								vector3.y = targetY2;
								itemObj.localPosition = vector3;
							}
							i++;
						}
						// The selection effect's local x is set to the raw index value, the same
						// way Artifacts_Init places it from CurPhase.
						int targetX = index;
						Vector3 vector5 = Select_Effect_T.transform.localPosition;
						vector5.x = targetX;
						Select_Effect_T.transform.localPosition = vector5;
						Reflect.setField(backData, "EventParam", index);
					}
					else
					{
						if (thingsName == "BallClick")
						{
							TextMesh levelTextMesh = (TextMesh) tip_t.Find("Artifacts_Tips_level_text").GetComponent(typeof(TextMesh));
							// index is zero-based here, so index 0 shows level 1.
							levelTextMesh.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition((index + 1), string.Empty);
							Transform statuObj = tip_t.Find("Artifacts_Tips_statu_text");
							TextMesh statuTextMesh = (TextMesh) statuObj.GetComponent(typeof(TextMesh));
							string tipStr = null;
							// isLock and Material_T come only from set_lock, so BallClick needs
							// Artifacts_Init to have set this ball up first. A locked ball uses
							// material 7 and one status string, and an unlocked ball uses material
							// 6 and the other.
							if (isLock)
							{
								tipStr = "（未激活）";
								statuObj.renderer.material = Material_T[7];
							}
							else
							{
								tipStr = "（已激活）";
								statuObj.renderer.material = Material_T[6];
							}
							statuTextMesh.text = tipStr;
							Reflect.setField(backData, "EventParam", index);
						}
						else
						{
							if (thingsName == "Upgrade")
							{
							}
							else
							{
								if (thingsName == "AutoUpgrade")
								{
									ClickLayer.NowClickLayer = 1;
									// Moves the parent panel to (-10, -10, -10) and sets click
									// layer 1 before the event is posted.
									transform.parent.localPosition = new Vector3(-10, - 10, - 10);
								}
								else
								{
									if (thingsName == "CostGold")
									{
										// Without a hook the toggle is skipped, but the click is
										// still posted with a null EventParam.
										if (((bool) hook_t))
										{
											if (!isBuy)
											{
												hook_t.renderer.enabled = true;
												isBuy = true;
											}
											else
											{
												hook_t.renderer.enabled = false;
												isBuy = false;
											}
											// EventParam carries the new isBuy value, so true
											// means the hook has just become visible.
											Reflect.setField(backData, "EventParam", isBuy);
										}
									}
									else
									{
										if (thingsName == "BallTips")
										{
											if (((bool) tip_t))
											{
												// Closes the tip by moving it to y -1000 and returns
												// the click layer to 1. Nothing is posted.
												tip_t.transform.localPosition = new Vector3(0, - 1000, 0);
												ClickLayer.NowClickLayer = 1;
											}
											return ;
										}
										else
										{
											if (thingsName == "ExplainShow")
											{
												// Explain and count-explain clicks go only to their
												// window notification and skip main_on_event.
												NotificationCenter.DefaultCenter().PostNotification(this, "Artifacts_Explain_Show_Hide", backData);
												return ;
											}
											else
											{
												if (thingsName == "ExplainHide")
												{
													NotificationCenter.DefaultCenter().PostNotification(this, "Artifacts_Explain_Show_Hide", backData);
													return ;
												}
												else
												{
													if (thingsName == "CountExplainShow")
													{
														NotificationCenter.DefaultCenter().PostNotification(this, "Artifacts_Count_Explain_Show_Hide", backData);
														return ;
													}
													else
													{
														if (thingsName == "CountExplainHide")
														{
															NotificationCenter.DefaultCenter().PostNotification(this, "Artifacts_Count_Explain_Show_Hide", backData);
															return ;
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				// Every case that did not return above reaches this post, with EventParam as that
				// case set it.
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", backData);
			}
		}
	}
	
	public string EventThingsName = "";
	
	public int index = 0;
	
	public bool isBuy = false;
	
	public Transform hook_t;
	
	public Transform tip_t;
	
	public Transform[] item_t;
	
	public Transform Artifacts_init_T;
	
	public Transform Select_Effect_T;
	
	private bool isLock = false;
	
	private Material[] Material_T;
	
	private Artifacts_Init Artifacts_init_js;
}
