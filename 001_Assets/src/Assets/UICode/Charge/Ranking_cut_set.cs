/*
 * Builds and fills a fixed grid of 100 ranking rows. Awake instantiates every row from the
 * Ranking_Txt prefab under this object and keeps them in AllTxt in creation order.
 * HxRankingAccept_Num_Color then writes one row's five text columns and its button data, and
 * Deleate_AllTxt destroys the rows. The row index passed to the fill method is an index into
 * AllTxt, so it is valid only between creation and deletion.
 */
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]

public class Ranking_cut_set : MonoBehaviour
{
    private System.Collections.ArrayList AllTxt;
    public Transform Ranking_Txt;
    public Transform StartPoint;
    [System.NonSerialized]
    private static float V_length = 7.078125f;
    [System.NonSerialized]
    private static float H_length = 0.2968751f;
    [System.NonSerialized]
    private static float page_length = 3f;
    [System.NonSerialized]
    private static int page_num = 10;
    [System.NonSerialized]
    private static int page_has_num = 10;
    private Common_Param_function my_Common;

    public virtual void  Awake()
    {
        HxRanking_Create_all_Txt();
        my_Common = Common_Param_function.Instance();
    }

    public virtual void  HxRanking_Create_all_Txt()
    {
        AllTxt = new System.Collections.ArrayList();
        for (int num = 0; num < 100; ++num)
        {
            Vector3 temp_pos = new Vector3();
            temp_pos.x = StartPoint.transform.position.x;
            // Rows are grouped ten to a page: each group of ten adds page_length, and each row
            // inside a page adds H_length. For example, row 23 is page 2, slot 3, so y = start +
            // 2*3 + 3*0.2968751, about start + 6.89.
            temp_pos.y = StartPoint.transform.position.y + (num / page_has_num) * page_length + (num % page_has_num) * H_length;
            temp_pos.z = StartPoint.transform.position.z;
            
            Transform temp_obj = Object.Instantiate(Ranking_Txt, temp_pos, Quaternion.identity) as Transform;
            temp_obj.parent = gameObject.transform;
            temp_obj.gameObject.name = "Ranking_message" + num;
            AllTxt.Add(temp_obj);
        }
    }

    /// <summary>
    /// n_v holds the row's six values (five columns, then the container id) and c_v holds the five
    /// colour keys. b_v (1 to 5) chooses the column the button sits over and whose value becomes
    /// the button's name. When flag is false the texts are blanked and the button gets -1 and an
    /// empty name, so n_v and c_v are not read.
    /// </summary>
    public virtual void  HxRankingAccept_Num_Color(int num, object n_v, object c_v, int b_v, bool flag)
    {
        Transform child_obj = AllTxt[num] as Transform;
        string s_name = null;
        // Counts 1 to 5 are the text children Ranking_message_txt_1 to _5, and count 6 is the
        // button's container, so s_name has already been chosen by the time it is used.
        for (int count = 1; count < 7; ++count)
        {
            Transform button_obj = child_obj.FindChild("Ranking_message_button");
            if (count < 6)
            {
                Transform txt_obj = child_obj.FindChild("Ranking_message_txt_" + count);
                if (count == b_v)
                {
                    // Only x is copied, so the button slides to the chosen column while keeping
                    // its own y and z.
                    float add_ruler_value = txt_obj.localPosition.x;
                    Vector3 temp_vertor = button_obj.localPosition;
                    temp_vertor.x = add_ruler_value;
                    button_obj.localPosition = temp_vertor;
                    if (flag)
                    {
                        s_name = string.Empty + HxArray.getChildByIndex(((System.Array) (n_v)), count - 1);
                    }
                }
                if (flag)
                {
                    ((TextMesh) (txt_obj.GetComponent(typeof(TextMesh)))).text = string.Empty + HxArray.getChildByIndex(((System.Array) (n_v)), count - 1);
                    ((TextMesh) (txt_obj.GetComponent(typeof(TextMesh)))).renderer.material = my_Common.get_text_color(((string) (RuntimeServices.Coerce(HxArray.getChildByIndex(((System.Array) (c_v)), count - 1), typeof(string)))));
                }
                else
                {
                    ((TextMesh) (txt_obj.GetComponent(typeof(TextMesh)))).text = string.Empty;
                }
            }
            else
            {
                Ranking_Container_RT my_Info_Container_RT = (Ranking_Container_RT) (button_obj.GetComponent("Ranking_Container_RT"));
                if (flag)
                {
                    // The sixth value is passed as the id, and s_name stays null if b_v is outside
                    // 1 to 5.
                    my_Info_Container_RT.set_Prop_param(Std.@string(HxArray.getChildByIndex(((System.Array) (n_v)), count - 1)), s_name);
                }
                else
                {
                    my_Info_Container_RT.set_Prop_param("-1", string.Empty);
                }
            }
        }
    }

    /// <summary>
    /// Destroys every row at once and empties AllTxt; a later fill call has no rows to index until
    /// HxRanking_Create_all_Txt runs again.
    /// </summary>
    public virtual void  Deleate_AllTxt()
    {
        Transform temp_child = null;
        for (int count = 0; count < AllTxt.Count; ++count)
        {
            temp_child = AllTxt[count] as Transform;
            Object.DestroyImmediate(temp_child.gameObject);
        }
        AllTxt.Clear();
    }

    public virtual void  Main()
    {
    }
}
