/*
 * Lays out myString as Unity TextMesh objects and inline images parented under _parent. print
 * walks the string from the stored index _p and asks is_tag_format how to treat each character:
 * plain characters are appended to the current mesh, and tag results start a new mesh or insert an
 * image through create_bmp and set_bmp_info. create_text closes the current mesh by advancing
 * letterPos by its rendered width. new_line starts the next row using the tallest height seen on
 * the current one. A nonzero MaxWidth wraps rows, and a nonzero MaxHeight stops layout.
 */
using System;

[Serializable]
public partial class Color_Text_Bmp
{
    /// <summary>
    /// Element 0 is cloned for a "Vip" image and must have children named "Value" and "Title" that
    /// have renderers.
    /// </summary>
    public UnityEngine.Transform[] BmpList;

    /// <summary>
    /// Element 0 of this list or of the linked list is cloned for each text run, depending on
    /// whether Link equals "null".
    /// </summary>
    public UnityEngine.Transform[] FontStylesList;

    public UnityEngine.Transform[] LinkedFontStylesList;

    public UnityEngine.Shader TextShader;

    public UnityEngine.Texture TextTexture;

    public UnityEngine.Transform _parent;

    public string myString;

    public double LineSpace;

    public double MaxWidth;

    public double MaxHeight;

    private UnityEngine.Color NowColor;

    private float Size;

    /// <summary>
    /// The string "null" is compared by value and means the run has no link.
    /// </summary>
    private string Link;

    private string BmpName;

    private UnityEngine.Vector3 letterPos;

    private UnityEngine.Transform _current_text_mesh;

    private double _height;

    /// <summary>
    /// Height of the tallest mesh on the current row; new_line resets it to zero.
    /// </summary>
    private double _ling_height;

    private double _ling_width;

    private double line_point_top;

    private double line_point_bottom;

    /// <summary>
    /// Stored as a field, so a later print call resumes at the character where a height limit
    /// stopped the previous one.
    /// </summary>
    private int _p;

    public Color_Text_Bmp()
    {
        Link = "null";
        BmpName = "null";
        letterPos = UnityEngine.Vector3.zero;
    }

    public virtual void print()
    {
        for (int length = myString.Length; _p < length; _p += 1)
        {
            // Stops before starting another row would push the total past MaxHeight, leaving _p at
            // the first character that was not laid out.
            if (MaxHeight != 0 && !(get_total_height() + LineSpace + _ling_height <= MaxHeight))
            {
                break;
            }
            if (is_tag_format(myString[_p]) == Tag.None)
            {
                // There is no current mesh on the first character and right after an image,
                // because set_bmp_info clears it.
                if (!((bool)_current_text_mesh))
                {
                    create_text();
                }
                ((UnityEngine.TextMesh)_current_text_mesh.GetComponent(typeof(UnityEngine.TextMesh))).text += myString[_p];
                if (MaxWidth != 0)
                {
                    UnityEngine.Bounds bounds = _current_text_mesh.GetComponent(typeof(UnityEngine.TextMesh)).renderer.bounds;
                    _ling_width = letterPos.x + bounds.max.x - bounds.min.x;
                    // The character that crossed the limit has already been appended, so it stays
                    // at the end of the finished row.
                    if (!(_ling_width < MaxWidth))
                    {
                        _ling_width = 0;
                        new_line();
                        create_text();
                    }
                }
            }
            else if (is_tag_format(myString[_p]) == Tag.Create)
            {
                create_text();
            }
            else if (is_tag_format(myString[_p]) == Tag.CreateNewLine)
            {
                create_text();
            }
            else if (is_tag_format(myString[_p]) == Tag.Skip)
            {
                continue;
            }
            else
            {
                if (!(is_tag_format(myString[_p]) == Tag.Bmp))
                {
                    continue;
                }
                // An image ends any link, so text after it starts unlinked.
                Link = "null";
                create_text();
                create_bmp();
            }
        }
        // The last mesh is never closed by another create_text call, so its collider is sized
        // here.
        reflash_box_click();
    }

    private void reflash_box_click()
    {
        if ((bool)_current_text_mesh && _current_text_mesh.name == "link")
        {
            UnityEngine.Bounds bounds = _current_text_mesh.GetComponent(typeof(UnityEngine.TextMesh)).renderer.bounds;
            UnityEngine.BoxCollider boxCollider = ((UnityEngine.BoxCollider)_current_text_mesh.GetComponent(typeof(UnityEngine.BoxCollider)));
            // The collider is centred half the width to the right and half the height below the
            // mesh origin, and size covers the whole rendered bounds.
            boxCollider.center = new UnityEngine.Vector3((bounds.max.x - bounds.min.x) / 2, -(bounds.max.y - bounds.min.y) / 2, 0);
            boxCollider.size = bounds.max - bounds.min;
        }
    }

    private void create_bmp()
    {
        if (!(BmpName == string.Empty) && BmpName != null)
        {
            string[] separator = new string[] { ":" };
            // For example, "Vip:3" splits into ["Vip", "3"], and 3 is parsed as the displayed
            // value.
            string[] array = BmpName.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            UnityEngine.Transform vip = null;
            string _index;
            _index = array[0];
            if (_index == "Vip")
            {
                vip = (UnityEngine.Transform)UnityEngine.Object.Instantiate(BmpList[0]);
                Parent_Set_Player_Info.vip_set_value(vip.Find("Value").gameObject, int.Parse(array[1]));
            }
            else if (_index == "Face")
            {
            }
            // For "Face" or any other type, vip stays null and set_bmp_info returns without
            // placing anything.
            set_bmp_info(array[0], vip);
        }
    }

    private void set_bmp_info(string _type, UnityEngine.Transform _bmp)
    {
        float num = 0;
        string _index;
        _index = _type;
        float size;
        float x;
        if (_index == "Vip")
        {
            size = _bmp.Find("Value").renderer.bounds.size.x;
            x = _bmp.Find("Title").renderer.bounds.size.x;
            // The image advances the row by the combined width of its Value and Title parts.
            num = size + x;
        }
        else if (_index == "Face")
        {
        }
        if (num == 0)
        {
            return;
        }
        _ling_width = letterPos.x + num;
        if (!(_ling_width < MaxWidth))
        {
            _ling_width = 0;
            new_line();
        }
        _bmp.parent = _parent;
        _bmp.localPosition = letterPos;
        letterPos.x += num;
        _bmp.gameObject.layer = _parent.gameObject.layer;
        // Enumerating a Transform visits only its direct children, so deeper descendants keep
        // their own layer.
        var enumerator = _bmp.GetEnumerator();
        while (enumerator.MoveNext())
        {
            UnityEngine.Transform child;
            child = ((UnityEngine.Transform)enumerator.Current);
            child.gameObject.layer = _parent.gameObject.layer;
        }
        // Clearing this makes the next character create a new mesh at letterPos, which is now past
        // the image.
        _current_text_mesh = null;
    }

    private void create_text()
    {
        UnityEngine.Bounds bounds;
        if ((bool)_current_text_mesh)
        {
            bounds = _current_text_mesh.GetComponent(typeof(UnityEngine.TextMesh)).renderer.bounds;
            // Closing the previous mesh moves the pen past its rendered width before the next mesh
            // is placed.
            letterPos.x += bounds.max.x - bounds.min.x;
            reflash_box_click();
        }
        if (Link == "null")
        {
            _current_text_mesh = (UnityEngine.Transform)UnityEngine.Object.Instantiate(FontStylesList[0]);
            _current_text_mesh.name = "null";
        }
        else
        {
            _current_text_mesh = (UnityEngine.Transform)UnityEngine.Object.Instantiate(LinkedFontStylesList[0]);
            // DontRequireReceiver lets a linked style without a set_link handler be used without
            // raising an error.
            _current_text_mesh.SendMessage("set_link", Link, UnityEngine.SendMessageOptions.DontRequireReceiver);
            _current_text_mesh.name = "link";
        }
        _current_text_mesh.gameObject.layer = _parent.gameObject.layer;
        // Each mesh gets its own material, so setting NowColor here does not recolour earlier
        // runs.
        _current_text_mesh.renderer.sharedMaterial = new UnityEngine.Material(TextShader);
        _current_text_mesh.renderer.sharedMaterial.color = NowColor;
        _current_text_mesh.transform.parent = _parent;
        _current_text_mesh.renderer.sharedMaterial.mainTexture = TextTexture;
        ((UnityEngine.TextMesh)_current_text_mesh.GetComponent(typeof(UnityEngine.TextMesh))).characterSize = Size;
        _current_text_mesh.transform.localPosition = letterPos;
        ((UnityEngine.TextMesh)_current_text_mesh.GetComponent(typeof(UnityEngine.TextMesh))).text = " ";
        bounds = _current_text_mesh.GetComponent(typeof(UnityEngine.TextMesh)).renderer.bounds;
        _ling_height = Math.Max(bounds.max.y - bounds.min.y, _ling_height);
        ((UnityEngine.TextMesh)_current_text_mesh.GetComponent(typeof(UnityEngine.TextMesh))).text = string.Empty;
    }

    private void new_line()
    {
        if ((bool)_current_text_mesh)
        {
            UnityEngine.Bounds bounds = _current_text_mesh.GetComponent(typeof(UnityEngine.TextMesh)).renderer.bounds;
            _height += _ling_height + LineSpace;
            _ling_height = 0;
            // The negative width is cancelled by the next create_text. For a 12-wide mesh, x
            // becomes -12 and then 0.
            letterPos.x = -(bounds.max.x - bounds.min.x);
            letterPos.y = ((float)_height);
        }
    }

    public virtual double get_total_height()
    {
        // Includes the unfinished current row, which is why print adds only LineSpace and
        // _ling_height before comparing with MaxHeight.
        return _height + _ling_height;
    }
}
