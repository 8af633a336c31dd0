/*
 * Fills the escort car status panel from a data object. When State is the text "null" or empty,
 * the escortName, masterName, strength, carType, curLasting and escortStatue fields are written
 * into Page6_Contents_List, and the quality text gets a material picked by carType. Otherwise the
 * list is shifted aside and State itself is shown in the status text. The carType number is mapped
 * twice: getColorString gives its label and getColor gives its material. Color_Material slots 5
 * and 6 tint the status picture for the two cases.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

public class Tong_Escort_Car_Statu_Init : MonoBehaviour
{
    /// <summary>
    /// Needs at least seven entries: 0 to 4 for carType 1 to 5, 5 for a set State and 6 for an
    /// empty one.
    /// </summary>
    public Material[] Color_Material;
    public Transform colorFont_T;
    public Transform grop_T;
    ColorTextMain colorFont_txt;
    TextMesh text_p;
    Transform text_t;

    public virtual void Awake()
    {
        // Cached once so both State branches can clear or fill this text.
        text_t = this.transform.Find("Page6_Title_Pic_Statu_text");
        text_p = (TextMesh)text_t.GetComponent(typeof(TextMesh));
    }

    /// <summary>
    /// Reached by broadcast from Tong_Page_On_Message_Come6 with the EscortInit EventParam.
    /// </summary>
    public virtual void tong_escort_carstatus_init_set(object _data)
    {
        var State = Reflect.field(_data, "State");
        // State is compared with the literal text "null" and with the empty string. A State that
        // is actually null matches neither, so it takes the else branch, where it shows as empty
        // text.
        if ((object.Equals(State, "null") || object.Equals(State, string.Empty))) {
            set_gameobject_text_contents("Page6_Title_Car_Name_Text", (string)Reflect.field(_data, "escortName"));
            set_gameobject_text_contents("Page6_Title_Car_HoldName_Text", (string)Reflect.field(_data, "masterName"));
            set_gameobject_text_contents("Page6_Title_Car_Fighting_Text", Reflect.field(_data, "strength") + (""));
            // UnboxInt32 expects carType to hold an int. Values outside 1 to 5 give a null label.
            set_gameobject_text_contents("Page6_Title_Car_Quality_Text", getColorString(RuntimeServices.UnboxInt32(Reflect.field(_data, "carType"))));
            set_gameobject_text_contents("Page6_Title_Car_Life_Text", Reflect.field(_data, "curLasting") + (""));
            var Data = Reflect.field(_data, "escortStatue");
            if (!object.Equals(Data, null) || !object.Equals(Data, string.Empty)) {
                colorFont_txt = (ColorTextMain)colorFont_T.GetComponent(typeof(ColorTextMain));
                colorFont_txt.change_text(((string)Data));
                Slip page_slip_t26 = (Slip)grop_T.GetComponent(typeof(Slip));
                page_slip_t26.reset_page_pos();
                // The scroll limit is reset after the text changes so it follows the new
                // FontTotalHeight.
                page_slip_t26.set_end_edge_pos_dis(new Vector3(0, colorFont_txt.FontTotalHeight, 0f));
            }
            // Puts the contents list back at x = 0; the else branch moves it to x = -100.
            this.transform.Find("Page6_Contents_List").localPosition = new Vector3(0f, this.transform.Find("Page6_Contents_List").localPosition.y, this.transform.Find("Page6_Contents_List").localPosition.z);
            ((MeshRenderer)this.transform.Find("Page6_Contents_List/Page6_Title_Car_Quality_Text").GetComponent(typeof(MeshRenderer))).renderer.material = getColor(RuntimeServices.UnboxInt32(Reflect.field(_data, "carType")));
            ((MeshRenderer)this.transform.Find("Page6_Title_Pic_Statu").GetComponent(typeof(MeshRenderer))).renderer.material = Color_Material[6];
            this.transform.Find("Page6_Title_Pic_Statu_mache").localPosition = new Vector3(this.transform.Find("Page6_Title_Pic_Statu_mache").localPosition.x, 0f, this.transform.Find("Page6_Title_Pic_Statu_mache").localPosition.z);
            // The status text moves to x = -1000 and is cleared; the else branch places it at x =
            // 5.041455 and fills it.
            this.transform.Find("Page6_Title_Pic_Statu_text").localPosition = new Vector3(-1000f, this.transform.Find("Page6_Title_Pic_Statu_text").localPosition.y, this.transform.Find("Page6_Title_Pic_Statu_text").localPosition.z);
            text_p.text = string.Empty;
        }
        else {
            ((MeshRenderer)this.transform.Find("Page6_Title_Pic_Statu").GetComponent(typeof(MeshRenderer))).renderer.material = Color_Material[5];
            this.transform.Find("Page6_Contents_List").localPosition = new Vector3(-100f, this.transform.Find("Page6_Contents_List").localPosition.y, this.transform.Find("Page6_Contents_List").localPosition.z);
            this.transform.Find("Page6_Title_Pic_Statu_text").localPosition = new Vector3(5.041455f, this.transform.Find("Page6_Title_Pic_Statu_text").localPosition.y, this.transform.Find("Page6_Title_Pic_Statu_text").localPosition.z);
            // Concatenating with an empty string turns any State value into text.
            text_p.text = State + (string.Empty);
            this.transform.Find("Page6_Title_Pic_Statu_mache").localPosition = new Vector3(this.transform.Find("Page6_Title_Pic_Statu_mache").localPosition.x, -1000, this.transform.Find("Page6_Title_Pic_Statu_mache").localPosition.z);
        }
    }

    public virtual void tong_escort_countdown_time(string _timer)
    {
        // Receives the Countdown string that Tong_Page_On_Message_Come6 broadcasts and writes it
        // unchanged.
        set_gameobject_text_contents("Page6_Title_Car_LifeTime_Text", _timer);
    }

    public virtual string getColorString(int num)
    {
        string _colos = null;
        // Maps carType 1 to 5 to its quality label; any other number returns null.
        switch(num) {
            case 1:
                _colos = "绿色";
                break;

            case 2:
                _colos = "蓝色";
                break;

            case 3:
                _colos = "紫色";
                break;

            case 4:
                _colos = "橙色";
                break;

            case 5:
                _colos = "红色";
                break;

            default:
                break;
        }
        return _colos;
    }

    public virtual Material getColor(int num)
    {
        // Uses the same 1 to 5 scale as getColorString, shifted down by one into Color_Material,
        // so carType 3 gives Color_Material[2]. Other values return null.
        switch(num) {
            case 1:
                return Color_Material[0];

            case 2:
                return Color_Material[1];

            case 3:
                return Color_Material[2];

            case 4:
                return Color_Material[3];

            case 5:
                return Color_Material[4];

            default:
                break;
        }
        return null;
    }

    public virtual void set_gameobject_text_contents(string name_s, string text_s)
    {
        TextMesh test = null;
        // Names are resolved under Page6_Contents_List, so every target must be a TextMesh child
        // there.
        test = (TextMesh)this.transform.Find("Page6_Contents_List/" + name_s).GetComponent(typeof(TextMesh));
        test.text = text_s;
    }
}
