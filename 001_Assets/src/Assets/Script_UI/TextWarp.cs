/*
 * Update re-wraps or_text whenever it differs from the text last wrapped; fomat_text finds each
 * break by writing the growing line into the TextMesh and reading the renderer's width.
 */
using System;
using UnityEngine;

// Wraps or_text into the TextMesh of its object at the width warp_len; now_height is the height it takes.
[Serializable]
public class TextWarp : MonoBehaviour
{
    public string or_text;
    public float warp_len;
    public float now_height;
    private string done_text;

    public TextWarp()
    {
        or_text = string.Empty;
        warp_len = 2;
    }

    public virtual void Update()
    {
        // done_text starts null, so the first Update always wraps, even an empty or_text.
        if (or_text != done_text)
        {
            fomat_text();
        }
    }

    public virtual void fomat_text()
    {
        TextMesh textMesh = (TextMesh)GetComponent(typeof(TextMesh));
        string text = string.Empty;
        string line = string.Empty;
        foreach (char c in or_text)
        {
            textMesh.text = line + c;
            // A line is never broken while empty, so one character wider than warp_len still gets
            // its own line; a '\n' ends the line and is dropped.
            if (c == '\n' || (line != string.Empty && renderer.bounds.size.x > warp_len))
            {
                text += line + "\n";
                line = c == '\n' ? string.Empty : c.ToString();
            }
            else
            {
                line += c;
            }
        }
        textMesh.text = text + line;
        now_height = renderer.bounds.size.y;
        done_text = or_text;
    }
}
