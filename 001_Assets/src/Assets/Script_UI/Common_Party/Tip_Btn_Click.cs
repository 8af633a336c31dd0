/*
 * Makes a set of tab buttons act as one exclusive choice. Releasing a button posts its TipType as
 * on_tip_type_btn_clicked through NotificationCenter. Each instance registered in Awake compares
 * the posted string with its own TipType: a match shows the selected look (yellow text, BtnClicked
 * shown, own renderer hidden, BtnIsClicked true), and any other value restores the plain look.
 */
using System;

[Serializable]
public class Tip_Btn_Click : UnityEngine.MonoBehaviour
{
    public string TipType;

    public UnityEngine.GameObject BtnClicked;

    public UnityEngine.GameObject BtnText;

    private UnityEngine.TextMesh BtnTextMesh;

    public bool BtnIsClicked;

    /// <summary>
    /// Defaults to true. Setting it to false makes release do nothing, so the selection cannot
    /// change from this button.
    /// </summary>
    public bool OnReleaseJudge;

    private Common_Param_function Common_param_function;

    public Tip_Btn_Click()
    {
        TipType = string.Empty;
        OnReleaseJudge = true;
    }

    public virtual void Awake()
    {
        BtnTextMesh = (UnityEngine.TextMesh)BtnText.GetComponent("TextMesh");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_tip_type_btn_clicked");
        Common_param_function = Common_Param_function.Instance();
    }

    public virtual void on_release()
    {
        if (OnReleaseJudge)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "on_tip_type_btn_clicked", TipType);
        }
    }

    public virtual void on_tip_type_btn_clicked(Notification e)
    {
        object obj;
        obj = e.data;
        string str;
        str = ((string)obj);
        // Buttons that share the same TipType all switch to the selected look together.
        if (str == TipType)
        {
            BtnTextMesh.renderer.material = Common_param_function.get_text_color("Yellow");
            BtnClicked.renderer.enabled = true;
            gameObject.renderer.enabled = false;
            BtnIsClicked = true;
        }
        else
        {
            BtnTextMesh.renderer.material = Common_param_function.get_text_color("White");
            BtnClicked.renderer.enabled = false;
            gameObject.renderer.enabled = true;
            BtnIsClicked = false;
        }
    }

    public virtual void Main()
    {
    }
}
