/*
 * Renders a styled text block under this transform by passing the inspector's style lists, shader,
 * texture, line spacing and size limits to a Color_Text_Bmp helper, with this transform as its
 * _parent. Every change_text call first destroys all existing children, then prints the new string
 * and records the helper's total height in FontTotalHeight. With TextChangeDynamic off, Start
 * renders Text once; with it on, callers must call change_text themselves. If
 * set_if_create_link_back(true) was called, a completion message is sent to this GameObject's
 * components.
 */
using System;

[Serializable]
public class Color_Text_Bmp_Main : UnityEngine.MonoBehaviour
{
    public bool TextChangeDynamic;

    public UnityEngine.Transform[] FontStylesList;

    public UnityEngine.Transform[] LinkedFontStylesList;

    public UnityEngine.Transform[] BmpStylesList;

    public UnityEngine.Shader TextShader;

    public UnityEngine.Texture TextTexture;

    public string Text;

    public double LineSpace;

    public double MaxWidth;

    public double MaxHeight;

    public float FontTotalHeight;

    private bool IfCreateLinkBack;

    public Color_Text_Bmp_Main()
    {
        Text = string.Empty;
    }

    public virtual void Start()
    {
        // Static text draws itself once at Start. Dynamic text stays empty until the first
        // change_text call.
        if (!(TextChangeDynamic))
        {
            change_text(Text);
        }
    }

    public virtual void set_if_create_link_back(bool _value)
    {
        IfCreateLinkBack = _value;
    }

    public virtual void change_text(string _v)
    {
        // The old child objects are removed first; otherwise the glyphs of the previous string
        // would stay alongside the new ones.
        clear();
        Color_Text_Bmp color_Text_Bmp = new Color_Text_Bmp();
        color_Text_Bmp.FontStylesList = FontStylesList;
        color_Text_Bmp.LinkedFontStylesList = LinkedFontStylesList;
        color_Text_Bmp.BmpList = BmpStylesList;
        color_Text_Bmp.TextShader = TextShader;
        color_Text_Bmp.TextTexture = TextTexture;
        color_Text_Bmp._parent = transform;
        color_Text_Bmp.LineSpace = LineSpace;
        color_Text_Bmp.myString = _v;
        color_Text_Bmp.MaxWidth = MaxWidth;
        color_Text_Bmp.MaxHeight = MaxHeight;
        // An empty string skips printing, but get_total_height is still read, so FontTotalHeight
        // takes whatever the helper reports for nothing printed.
        if (!(_v == string.Empty))
        {
            color_Text_Bmp.print();
        }
        FontTotalHeight = ((float)color_Text_Bmp.get_total_height());
        if (IfCreateLinkBack)
        {
            // With DontRequireReceiver, no error is raised when no component on this GameObject
            // handles the message.
            SendMessage("on_color_text_create_complete", null, UnityEngine.SendMessageOptions.DontRequireReceiver);
        }
    }

    private void clear()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> children;
        children = new System.Collections.Generic.List<UnityEngine.GameObject>();
        UnityEngine.Transform child;
        // Children are first copied into a list and destroyed afterwards, so the transform's child
        // collection does not change while it is being enumerated.
        var enumerator = transform.GetEnumerator();
        while (enumerator.MoveNext())
        {
            child = ((UnityEngine.Transform)enumerator.Current);
            children.Add(child.gameObject);
        }
        children.ForEach(
            (Action<UnityEngine.GameObject>)((childObject) =>
            {
                // DestroyImmediate removes each child at once rather than at frame end, so the new
                // print does not overlap the old objects within the same frame.
                DestroyImmediate(childObject);
            }));
    }

    public virtual void Main()
    {
    }
}
