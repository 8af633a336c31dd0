/*
 * Fills one of three recharge gift panels from an init notification. Awake subscribes to
 * on_HxRechargePackage_Init, whose handler ignores anything but an Init event with a truthy
 * EventParam. It then reads Type to pick the RechargePackage (0), GoldPackage (1) or
 * GoldenLotusPackage (2) child. For that panel it moves it to x = 0, loads each reward slot's icon
 * and explain data from the Reward list, sets the claim button's sprite from State, and gives the
 * button the Mark and Id it posts when clicked.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Hashtable = System.Collections.Hashtable;
[System.Serializable]
public class RechargePackage : MonoBehaviour
{
    /// <summary>
    /// Slot order in these Inspector arrays is the order rewards are read from Reward: element i
    /// shows Reward[i]. RecharegePackageText pairs by index with RechargePackagePic and needs at
    /// least as many entries.
    /// </summary>
    public GameObject[] RechargePackagePic;
    public GameObject[] RecharegePackageText;
    public GameObject[] GoldPackagePic;
    public GameObject[] GoldenLotusPackagePic;

    public virtual void  Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxRechargePackage_Init");
    }

    public virtual void  on_HxRechargePackage_Init( Notification e )
    {
        // Only Init events go on; other names arriving on this channel are dropped before
        // EventParam is read.
        if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init")) return;
        // A null or false EventParam means nothing is written, so the panels keep whatever they
        // last displayed.
        if (RuntimeServices.ToBool(Reflect.field(e.data, "EventParam")))
        {
            haxe.lang.DynamicObject temp_data = new haxe.lang.DynamicObject();
            
            // The freshly allocated object is replaced right away by the payload, which carries
            // Type, State, Id and the Reward array.
            temp_data = (haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject));
            object temp_reward = Reflect.field(temp_data, "Reward");
            The_2D_Tile_Sprite_MeshUV temp_sprite = null;
            int count = 0;
            haxe.lang.DynamicObject temp_reward_info = null;
            The_2D_Tile_Sprite_MeshUV my_The_2D_Tile_Sprite_MeshUV = null;
            RechargePackage_Button my_RechargePackage_Button = null;
            // State is read once here and used after the panel branch to choose the button sprite
            // and the Mark.
            string temp_sate = (string) RuntimeServices.Coerce(Reflect.field(temp_data, "State"), typeof(string));
            if (RuntimeServices.EqualityOperator(Reflect.field(temp_data, "Type"), 0))
            {
                Transform temp_transform = transform.Find("RechargePackage");
                int temp_x = 0;
                // Only the x of the local position is overwritten, so the chosen panel is placed
                // at x = 0 in its parent while y and z stay as laid out.
                Vector3 temp_vertor = temp_transform.transform.localPosition;
                temp_vertor.x = temp_x;
                temp_transform.transform.localPosition = temp_vertor;
                my_The_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV) (temp_transform.Find("RechargePackage_ButtonTf").GetComponent("The_2D_Tile_Sprite_MeshUV"));
                my_RechargePackage_Button = (RechargePackage_Button) (temp_transform.Find("RechargePackage_Button").GetComponent("RechargePackage_Button"));
                count = 0;
                // The loop length comes from the Inspector array, not from Reward, so Reward must
                // have at least RechargePackagePic.Length entries.
                while (count < Extensions.get_length(RechargePackagePic))
                {
                    temp_reward_info = (haxe.lang.DynamicObject) RuntimeServices.Coerce(HxArray.getChildByIndex(((System.Array) (temp_reward)), count), typeof(haxe.lang.DynamicObject));
                    temp_sprite = (The_2D_Tile_Sprite_MeshUV) (RechargePackagePic[count].GetComponent("The_2D_Tile_Sprite_MeshUV"));
                    RechargePackage_Explain my_RechargePackage_Explain = null;
                    // A new object per slot copies just SampleId, Index and Type, so the explain
                    // component holds only what its click event forwards.
                    haxe.lang.DynamicObject _paramInfo = new haxe.lang.DynamicObject();
                    TextMesh my_TextMesh = (TextMesh) (RecharegePackageText[count].GetComponent(typeof(TextMesh)));
                    my_RechargePackage_Explain = (RechargePackage_Explain) (RechargePackagePic[count].GetComponent("RechargePackage_Explain"));
                    Reflect.setField(_paramInfo, "SampleId", Reflect.field(temp_reward_info, "SampleId"));
                    Reflect.setField(_paramInfo, "Index", Reflect.field(temp_reward_info, "Index"));
                    Reflect.setField(_paramInfo, "Type", Reflect.field(temp_reward_info, "Type"));
                    // The count is compared as text. A Count that formats as 1 shows no label, and
                    // any other value shows the number. TATTOO rewards also get a × prefix, so
                    // Count 5 of type TATTOO shows ×5.
                    string temp_count = Reflect.field(temp_reward_info, "Count") + string.Empty;
                    if (temp_count != "1")
                    {
                        my_TextMesh.text = Reflect.field(temp_reward_info, "Count") + string.Empty;
                        if (RuntimeServices.EqualityOperator(Reflect.field(temp_reward_info, "Type"), "TATTOO"))
                        {
                            my_TextMesh.text = "×" + Reflect.field(temp_reward_info, "Count") + string.Empty;
                        }
                    }
                    else
                    {
                        my_TextMesh.text = string.Empty;
                    }
                    my_RechargePackage_Explain.ItemInfo = _paramInfo;
                    // X and Y are unboxed as floats, and set_mesh_uv is called only after both are
                    // assigned.
                    temp_sprite.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(temp_reward_info, "X"));
                    temp_sprite.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(temp_reward_info, "Y"));
                    temp_sprite.set_mesh_uv();
                    ++count;
                }
            }
            else
            {
                if (RuntimeServices.EqualityOperator(Reflect.field(temp_data, "Type"), 1))
                {
                    Transform temp_transform2 = transform.Find("GoldPackage");
                    int temp_x2 = 0;
                    Vector3 temp_vertor2 = temp_transform2.transform.localPosition;
                    temp_vertor2.x = temp_x2;
                    temp_transform2.transform.localPosition = temp_vertor2;
                    my_The_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV) (temp_transform2.Find("GoldPackage_ButtonTf").GetComponent("The_2D_Tile_Sprite_MeshUV"));
                    my_RechargePackage_Button = (RechargePackage_Button) (temp_transform2.Find("GoldPackage_Button").GetComponent("RechargePackage_Button"));
                    count = 0;
                    // Same per-slot steps as the Type 0 panel, but gold slots have no count label,
                    // so only the icon and explain data are set.
                    while (count < Extensions.get_length(GoldPackagePic))
                    {
                        temp_reward_info = (haxe.lang.DynamicObject) RuntimeServices.Coerce(HxArray.getChildByIndex(((System.Array) (temp_reward)), count), typeof(haxe.lang.DynamicObject));
                        temp_sprite = (The_2D_Tile_Sprite_MeshUV) (GoldPackagePic[count].GetComponent("The_2D_Tile_Sprite_MeshUV"));
                        RechargePackage_Explain my_RechargePackage_Explain2 = null;
                        haxe.lang.DynamicObject temp_data2 = new haxe.lang.DynamicObject();
                        my_RechargePackage_Explain2 = (RechargePackage_Explain) (GoldPackagePic[count].GetComponent("RechargePackage_Explain"));
                        Reflect.setField(temp_data2, "SampleId", Reflect.field(temp_reward_info, "SampleId"));
                        Reflect.setField(temp_data2, "Index", Reflect.field(temp_reward_info, "Index"));
                        Reflect.setField(temp_data2, "Type", Reflect.field(temp_reward_info, "Type"));
                        my_RechargePackage_Explain2.ItemInfo = temp_data2;
                        temp_sprite.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(temp_reward_info, "X"));
                        temp_sprite.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(temp_reward_info, "Y"));
                        temp_sprite.set_mesh_uv();
                        ++count;
                    }
                }
                else
                {
                    if (RuntimeServices.EqualityOperator(Reflect.field(temp_data, "Type"), 2))
                    {
                        Transform temp_transform3 = transform.Find("GoldenLotusPackage");
                        int temp_x3 = 0;
                        Vector3 temp_vertor3 = temp_transform3.transform.localPosition;
                        temp_vertor3.x = temp_x3;
                        temp_transform3.transform.localPosition = temp_vertor3;
                        my_The_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV) (temp_transform3.Find("GoldenLotusPackage_ButtonTf").GetComponent("The_2D_Tile_Sprite_MeshUV"));
                        my_RechargePackage_Button = (RechargePackage_Button) (temp_transform3.Find("GoldenLotusPackage_Button").GetComponent("RechargePackage_Button"));
                        count = 0;
                        // Same steps as the gold panel, driven by the length of
                        // GoldenLotusPackagePic.
                        while (count < Extensions.get_length(GoldenLotusPackagePic))
                        {
                            temp_reward_info = (haxe.lang.DynamicObject) RuntimeServices.Coerce(HxArray.getChildByIndex(((System.Array) (temp_reward)), count), typeof(haxe.lang.DynamicObject));
                            temp_sprite = (The_2D_Tile_Sprite_MeshUV) (GoldenLotusPackagePic[count].GetComponent("The_2D_Tile_Sprite_MeshUV"));
                            RechargePackage_Explain my_RechargePackage_Explain3 = null;
                            haxe.lang.DynamicObject temp_data3 = new haxe.lang.DynamicObject();
                            my_RechargePackage_Explain3 = (RechargePackage_Explain) (GoldenLotusPackagePic[count].GetComponent("RechargePackage_Explain"));
                            Reflect.setField(temp_data3, "SampleId", Reflect.field(temp_reward_info, "SampleId"));
                            Reflect.setField(temp_data3, "Index", Reflect.field(temp_reward_info, "Index"));
                            Reflect.setField(temp_data3, "Type", Reflect.field(temp_reward_info, "Type"));
                            my_RechargePackage_Explain3.ItemInfo = temp_data3;
                            temp_sprite.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(temp_reward_info, "X"));
                            temp_sprite.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(temp_reward_info, "Y"));
                            temp_sprite.set_mesh_uv();
                            ++count;
                        }
                    }
                }
            }
            // Mark starts at 0 and becomes 1 only for a COMPLETED state.
            int tempMark = 0;
            // Unity's object-to-bool test is false when the button sprite was not found or has
            // been destroyed; in that case Mark stays 0.
            if (my_The_2D_Tile_Sprite_MeshUV)
            {
                tempMark = 0;
                // COMPLETED and IN_PROGRESS each set their own sprite column. Any other state
                // leaves SpriteX as it was but still re-applies the UVs.
                if (temp_sate == "COMPLETED")
                {
                    my_The_2D_Tile_Sprite_MeshUV.SpriteX = 707;
                    tempMark = 1;
                }
                else if (temp_sate == "IN_PROGRESS")
                {
                    my_The_2D_Tile_Sprite_MeshUV.SpriteX = 831;
                    tempMark = 0;
                }
                my_The_2D_Tile_Sprite_MeshUV.set_mesh_uv();
            }
            // The button keeps Id and Mark together so its click reports which package it belongs
            // to and whether it was COMPLETED.
            object tempId = Reflect.field(temp_data, "Id");
            haxe.lang.DynamicObject sendData = new haxe.lang.DynamicObject();
            Reflect.setField(sendData, "Mark", tempMark);
            Reflect.setField(sendData, "Id", tempId);
            // This replaces any earlier sendData on the chosen button, so its click posts the
            // values from the latest Init.
            my_RechargePackage_Button.sendData = sendData;
        }
    }

    public virtual void  Main()
    {
    }
}
