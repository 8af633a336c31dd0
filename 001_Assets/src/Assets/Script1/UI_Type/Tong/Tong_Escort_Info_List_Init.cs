/*
 * Writes escort list text into the ColorTextMain on colorFont_T. The component is cached in Awake,
 * so calls must come after Awake.
 */
using UnityEngine;

public class Tong_Escort_Info_List_Init : MonoBehaviour
{
    public Transform colorFont_T;
    ColorTextMain colorFont_txt;

    public virtual void Awake()
    {
        colorFont_txt = (ColorTextMain)colorFont_T.GetComponent(typeof(ColorTextMain));
    }

    public virtual void tong_escort_list_init(string _data)
    {
        if ((_data) != null || (_data) != string.Empty)
            colorFont_txt.change_text(_data);
    }
}
