/*
 * Relays the drag surface's page-change message to Msg_Receiver_Obj, passing the page string
 * through unchanged so that object's on_drag_over_page_change handler can refill its pages.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;
using Dralaren.Utils;
using Dralaren.Qevents;
using Dralaren.Structure;
using Dralaren.Effects;
using Dralaren.Events;
using Dralaren.Enumerators;
using Dralaren.PlayerData;
using Dralaren.UI;
using Dralaren.Network;
using Dralaren.SceneData;
using haxe.io;
using haxe.lang;

[System.Serializable]
public class Bag_frame_Back_Drag_Send_Msg : UnityEngine.MonoBehaviour {
    public GameObject Msg_Receiver_Obj;

    public Bag_frame_Back_Drag_Send_Msg() {
    }
    public virtual void on_drag_over_page_change(string page_num_str) {
    	// SendMessage with default options logs an error if no component on the receiver has this
    	// method.
    	this.Msg_Receiver_Obj.SendMessage("on_drag_over_page_change", page_num_str);
    }
}
