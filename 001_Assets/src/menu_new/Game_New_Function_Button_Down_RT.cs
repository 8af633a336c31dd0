using UnityEngine;
using System.Collections;
using System;

// The new-function window's confirm: hides the window, puts each opened entry on the menu (a new button, or the grey
// one made bright), destroys the window and gives back the click layer it found.
[Serializable]
public class Game_New_Function_Button_Down_RT : MonoBehaviour {
    public Transform Game_New_Function;
    private MainSence_Accept MainSence_Accept_my;
    private System.Boolean r_flag;

    public Game_New_Function_Button_Down_RT(){}
    public virtual void Awake() {
        MainSence_Accept_my = ((MainSence_Accept)Game_New_Function.GetComponent("MainSence_Accept"));
        r_flag = true;
    }
    public virtual IEnumerator on_release() {
        if (r_flag) {
            r_flag = false;
            MainSence_Accept_my.Game_new_animation.animation.Play("function_Hide");
            yield return new WaitForSeconds(0.8f);
            foreach (New_Menu m in MainSence_Accept_my.New_Menu_trans) {
                if (m.IsCreat != 0) {
                    MainSence_Accept_my.Game_Accept_my.on_HxGameMenuAccept_Create(m.Gmenu_type, m.Gmenu_insert, m.Gmenu_id, m.x, m.y, m.width, m.height, m.scalex, m.scaley, false);
                    MainSence_Accept_my.Game_Accept_my.on_HxGameMenuAccept_Create_check(m.Gmenu_type, m.Gmenu_insert + 1, true);
                } else {
                    MainSence_Accept_my.Game_Accept_my.on_HxGameMenuAccept_Material(m.Gmenu_type, m.Gmenu_insert - 1);
                }
            }
            DestroyImmediate(Game_New_Function.gameObject);
            ClickLayer.NowClickLayer = MainSence_Accept_my.old_layer;
        }
    }
    public virtual void Main(){}
}
