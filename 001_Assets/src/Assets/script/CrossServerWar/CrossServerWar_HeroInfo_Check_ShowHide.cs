/*
 * Fills a hero info panel from notification data and plays its show and hide animations. Awake
 * registers for two notifications and caches the data component found on a scene object, plus the
 * click layer current at that moment. An init notification fills the slots from the event's
 * "heroinfo" array, waits 0.2 seconds, shows the panel and hides loading. A show/hide notification
 * either plays the show animation or runs the coroutine that animates out, restores the saved
 * click layer and destroys the object. The entry whose element 2 equals 1 fills HeadMap0, and the
 * rest fill HeadMap1, HeadMap2 and so on in array order.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class CrossServerWar_HeroInfo_Check_ShowHide : MonoBehaviour
{
    public string clickName;

    private CrossServerWar_Data csw_data;

    /// <summary>
    /// Saved in Awake so that distroyMyself can put back the layer that the panel replaced with 4.
    /// </summary>
    private int currentClickLayer;

    public CrossServerWar_HeroInfo_Check_ShowHide()
    {
    }

    public virtual void Awake()
    {
        global::NotificationCenter.DefaultCenter().AddObserver(this, "on_HeroInfoCheckShowClose");
        global::NotificationCenter.DefaultCenter().AddObserver(this, "on_HeroInfoCheckInit");
        // Find returns null when no object named "CrossServerWar(Clone)" exists, so the
        // GetComponent call here would then throw.
        csw_data = (CrossServerWar_Data)GameObject.Find("CrossServerWar(Clone)").GetComponent(typeof(CrossServerWar_Data));
        // Captured before any Show sets layer 4, so it holds the layer that was active when the
        // panel was created.
        currentClickLayer = ClickLayer.NowClickLayer;
    }

    public virtual void on_HeroInfoCheckShowClose(global::Notification e)
    {
        var self_ = this;
        // The EventThingsName field selects the action; any value other than "Show" or "Hide" does
        // nothing.
        object obj = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(obj, "Show"))
        {
            animation.Play("Battle_Array_Hero_Info_Page_Show");
            ClickLayer.NowClickLayer = 4;
        }
        else if (RuntimeServices.EqualityOperator(obj, "Hide"))
        {
            StartCoroutine_Auto(self_.distroyMyself());
        }
    }

    public virtual IEnumerator on_HeroInfoCheckInit(global::Notification e)
    {
        // Slots are filled before showMyself runs, so the panel appears already populated, and
        // loading is hidden only after the 0.2 second wait.
        if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "HeroInfoInit"))
        {
            initHeroInfo(Reflect.field(e.data, "EventParam"));
            yield return new WaitForSeconds(0.2f);
            showMyself();
            csw_data.showHideLoading("Hide");
        }
    }

    public virtual void initHeroInfo(object ev)
    {
        Transform node = null;
        TextMesh textMesh = null;
        The_2D_Tile_Sprite_MeshUV sprite = null;
        Vector2 careerPosition = default(Vector2);
        string text = null;
        // Each hero entry is an array read by position: 1 name, 3 star count, 4 color grade, 5
        // strengthen value, 6 level, 7 fight value, 8 profession, 9 soul type and 10 a JSON head
        // position.
        global::System.Array heroes = toArray(Reflect.field(ev, "heroinfo"));
        int heroCount = HxArray.getLength(heroes);
        for (int i = 0; i < heroCount; i++)
        {
            global::System.Array hero = toArray(HxArray.getChildByIndex(heroes, i));
            // If several entries have element 2 equal to 1, each writes the same HeadMap0 nodes,
            // so the last one wins.
            if (RuntimeServices.EqualityOperator(HxArray.getChildByIndex(hero, 2), 1))
            {
                node = transform.Find("HeadMap0/Battle_Array_Hero_Info_Name");
                node.renderer.material = csw_data.get_text_color(RuntimeServices.UnboxInt32(HxArray.getChildByIndex(hero, 4)));
                textMesh = (TextMesh)node.GetComponent(typeof(TextMesh));
                textMesh.text = toText(HxArray.getChildByIndex(hero, 1));
                // Adding an empty string turns a non-string soul value into text before
                // set_soul_pic turns it into the [x, y] tile for the head sprite.
                text = RuntimeServices.op_Addition(HxArray.getChildByIndex(hero, 9), string.Empty);
                int[] soulPic = csw_data.set_soul_pic(text);
                sprite = (The_2D_Tile_Sprite_MeshUV)transform.Find("HeadMap0/Battle_Array_Hero_Info_Head_Bmp").GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
                sprite.SpriteX = soulPic[0];
                sprite.SpriteY = soulPic[1];
                sprite.set_mesh_uv();
                textMesh = (TextMesh)transform.Find("HeadMap0/Battle_Array_Hero_Info_Fight").GetComponent(typeof(TextMesh));
                textMesh.text = RuntimeServices.op_Addition("\u6218\u6597\u529b\uff1a ", HxArray.getChildByIndex(hero, 7));
                textMesh = (TextMesh)transform.Find("HeadMap0/Battle_Array_Hero_Info_Level").GetComponent(typeof(TextMesh));
                textMesh.text = RuntimeServices.op_Addition("\u4e2a\u4eba\u7b49\u7ea7\uff1a ", HxArray.getChildByIndex(hero, 6));
                node = transform.Find("HeadMap0/Battle_Array_Hero_Info_Quan");
                ((MeshRenderer)node.GetComponent(typeof(MeshRenderer))).renderer.material = csw_data.get_text_color(RuntimeServices.UnboxInt32(HxArray.getChildByIndex(hero, 4)));
                textMesh = (TextMesh)node.GetComponent(typeof(TextMesh));
                // The same grade number picks both the material above and this word label; grades
                // outside 1–6 give null, which appends as nothing.
                textMesh.text = string.Empty + get_text_color_String(RuntimeServices.UnboxInt32(HxArray.getChildByIndex(hero, 4)));
                textMesh = (TextMesh)transform.Find("HeadMap0/Battle_Array_Hero_Info_Soul").GetComponent(typeof(TextMesh));
                // An empty soul type shows a fixed label. Otherwise the prefix is followed by the
                // name from soul_type_string, and an unknown name leaves only the prefix.
                if (RuntimeServices.EqualityOperator(HxArray.getChildByIndex(hero, 9), string.Empty))
                {
                    textMesh.text = "\u9b42\u53d8\u7b49\u7ea7\uff1a\u672a\u9b42\u53d8";
                }
                else
                {
                    textMesh.text = "\u9b42\u53d8\u7b49\u7ea7\uff1a" + soul_type_string(toText(HxArray.getChildByIndex(hero, 9)));
                }
                node = transform.Find("HeadMap0/Battle_Array_Hero_Info_Career");
                careerPosition = Battle_Array_Set_Hero_Page.get_profession_position(RuntimeServices.UnboxInt32(HxArray.getChildByIndex(hero, 8)));
                csw_data.setMesh_UV(node, (int)careerPosition.x, (int)careerPosition.y);
                int starCount = RuntimeServices.UnboxInt32(HxArray.getChildByIndex(hero, 3));
                // Enables star sprites Level1 to LevelN. The count must not exceed the number of
                // star children, and stars above the count are not switched off here.
                for (int star = 0; star < starCount; star++)
                {
                    sprite = (The_2D_Tile_Sprite_MeshUV)transform.Find("HeadMap0/Battle_Array_Hero_Info_Level" + (star + 1)).GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
                    sprite.renderer.enabled = true;
                }
            }
        }
        // The second pass keeps the non-lead entries in their original order. For example, with
        // entries 0, 1 and 2 where entry 1 is the lead, entry 0 goes to HeadMap1 and entry 2 goes
        // to HeadMap2.
        global::System.Collections.ArrayList others = new global::System.Collections.ArrayList();
        for (int i = 0; i < heroCount; i++)
        {
            object heroItem = HxArray.getChildByIndex(heroes, i);
            if (!RuntimeServices.EqualityOperator(HxArray.getChildByIndex(toArray(heroItem), 2), 1))
            {
                others.Add(heroItem);
            }
        }
        int otherCount = others.Count;
        for (int i = 0; i < otherCount; i++)
        {
            global::System.Array hero = toArray(others[i]);
            string headMap = "HeadMap" + (i + 1);
            sprite = (The_2D_Tile_Sprite_MeshUV)transform.Find(headMap + "/Battle_Array_Hero_Info_Head_Bmp").GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
            // Other heroes take their head tile from a JSON string with X and Y fields, while the
            // lead uses set_soul_pic.
            object headPosition = haxe.Json.parse(toText(HxArray.getChildByIndex(hero, 10)));
            sprite.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(headPosition, "X"));
            sprite.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(headPosition, "Y"));
            sprite.set_mesh_uv();
            node = transform.Find(headMap + "/Battle_Array_Hero_Info_Name");
            node.renderer.material = csw_data.get_text_color(RuntimeServices.UnboxInt32(HxArray.getChildByIndex(hero, 4)));
            textMesh = (TextMesh)node.GetComponent(typeof(TextMesh));
            textMesh.text = toText(HxArray.getChildByIndex(hero, 1));
            int starCount = RuntimeServices.UnboxInt32(HxArray.getChildByIndex(hero, 3));
            for (int star = 0; star < starCount; star++)
            {
                sprite = (The_2D_Tile_Sprite_MeshUV)transform.Find(headMap + "/Battle_Array_Hero_Info_Level" + (star + 1)).GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
                sprite.renderer.enabled = true;
            }
            node = transform.Find(headMap + "/Battle_Array_Hero_Info_Career");
            careerPosition = Battle_Array_Set_Hero_Page.get_profession_position(RuntimeServices.UnboxInt32(HxArray.getChildByIndex(hero, 8)));
            csw_data.setMesh_UV(node, (int)careerPosition.x, (int)careerPosition.y);
            textMesh = (TextMesh)transform.Find(headMap + "/Battle_Array_Hero_Info_Strengthen").GetComponent(typeof(TextMesh));
            textMesh.text = RuntimeServices.op_Addition(HxArray.getChildByIndex(hero, 5), string.Empty);
            text = RuntimeServices.op_Addition(HxArray.getChildByIndex(hero, 5), string.Empty);
            // A strengthen value of "0" or an empty one is shown blank, which replaces the text
            // set just above. For example, 3 shows "3" and 0 shows nothing.
            if (text == "0" || text == string.Empty)
            {
                textMesh.text = string.Empty;
            }
            else
            {
                textMesh.text = text;
            }
        }
    }

    /// <summary>
    /// Boo values may arrive untyped, so anything that is not already an Array goes through the
    /// runtime's coercion before the cast.
    /// </summary>
    private static global::System.Array toArray(object value)
    {
        if (!(value is global::System.Array))
        {
            value = RuntimeServices.Coerce(value, typeof(global::System.Array));
        }
        return (global::System.Array)value;
    }

    private static string toText(object value)
    {
        if (!(value is string))
        {
            value = RuntimeServices.Coerce(value, typeof(string));
        }
        return (string)value;
    }

    /// <summary>
    /// Does the same as the "Show" branch of on_HeroInfoCheckShowClose.
    /// </summary>
    private void showMyself()
    {
        animation.Play("Battle_Array_Hero_Info_Page_Show");
        ClickLayer.NowClickLayer = 4;
    }

    /// <summary>
    /// Waits for the length of animation.clip so the hide animation can play before the saved layer
    /// is restored and the object is destroyed at once.
    /// </summary>
    private IEnumerator distroyMyself()
    {
        animation.Play("Battle_Array_Hero_Info_Page_Hide");
        yield return new WaitForSeconds(animation.clip.length);
        ClickLayer.NowClickLayer = currentClickLayer;
        UnityEngine.Object.DestroyImmediate(gameObject);
    }

    private string soul_type_string(string Str)
    {
        // Unrecognized soul names return null.
        string text = Str;
        return text switch
        {
            "YANDI" => "\u708e\u5e1d",
            "QINGLONG" => "\u9752\u9f99",
            "BAIHU" => "\u767d\u864e",
            "ZHUQUE" => "\u6731\u96c0",
            "XUANWU" => "\u7384\u6b66",
            _ => null,
        };
    }

    private string get_text_color_String(int _color)
    {
        // Only grades 1 to 6 have a label, and any other value returns null.
        int num = _color;
        return num switch
        {
            1 => "\u7eff",
            2 => "\u84dd",
            3 => "\u7d2b",
            4 => "\u6a59",
            5 => "\u7ea2",
            6 => "\u91d1",
            _ => null,
        };
    }

    public virtual void Main()
    {
    }
}
