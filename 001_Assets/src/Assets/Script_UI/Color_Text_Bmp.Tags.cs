using System;
using System.Globalization;

// Reads the tags of a colour text: <s:size>, <c:rrggbb>, <n> (new line), <l:link>, <b:Vip:3> (picture).
// print() asks about one position several times, so a tag takes effect once, at its '<'; its other characters are skipped.
public partial class Color_Text_Bmp
{
    private int _tag_p = -1;

    private int _tag_end = -1;

    private Tag _tag;

    private Tag is_tag_format(char c)
    {
        if (_p == _tag_p)
        {
            return _tag;
        }
        if (_p <= _tag_end)
        {
            return Tag.Skip;
        }
        int end = c == '<' ? myString.IndexOf('>', _p) : -1;
        if (end < 0)
        {
            return Tag.None;
        }
        _tag_p = _p;
        _tag_end = end;
        string tag = myString.Substring(_p + 1, end - _p - 1);
        string value = tag.Length > 2 ? tag.Substring(2) : string.Empty;
        _tag = Tag.Create;
        switch (tag.Length > 1 ? tag.Substring(0, 2) : tag)
        {
            case "s:":
                Size = float.Parse(value, CultureInfo.InvariantCulture);
                break;
            case "c:":
                NowColor = new UnityEngine.Color(int.Parse(value.Substring(0, 2), NumberStyles.HexNumber) / 255f, int.Parse(value.Substring(2, 2), NumberStyles.HexNumber) / 255f, int.Parse(value.Substring(4, 2), NumberStyles.HexNumber) / 255f);
                break;
            case "l:":
                Link = value;
                break;
            case "b:":
                BmpName = value;
                _tag = Tag.Bmp;
                break;
            case "n":
                new_line();
                _tag = Tag.CreateNewLine;
                break;
            default:
                _tag = Tag.Skip;
                break;
        }
        return _tag;
    }
}
