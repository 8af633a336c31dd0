/*
 * Hands out one text material per colour name. Each material is made on the first request and
 * cached for later calls. Instance looks up the component on the object named Common each time it
 * is called.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// Shared UI settings on the object "Common": the text materials of the named colours.
[Serializable]
public class Common_Param_function : MonoBehaviour
{
	private Dictionary<string, Material> text_colors = new Dictionary<string, Material>();

	public static Common_Param_function Instance()
	{
		return (Common_Param_function)GameObject.Find("Common").GetComponent(typeof(Common_Param_function));
	}

	public virtual Material get_text_color(string color)
	{
		Material m;
		if (!text_colors.TryGetValue(color, out m))
		{
			m = new Material((Shader)null);
			m.name = color;
			switch (color)
			{
				case "Green": m.color = new Color(0, 1, 0); break;
				case "Blue": m.color = new Color(0, 0.6f, 1); break;
				case "Purple": m.color = new Color(0.8f, 0.2f, 1); break;
				case "Orange": m.color = new Color(1, 0.5f, 0); break;
				case "Gold": m.color = new Color(1, 0.84f, 0); break;
				case "Yellow": m.color = new Color(1, 1, 0); break;
				case "Red": m.color = new Color(1, 0, 0); break;
				case "Gray": m.color = new Color(0.5f, 0.5f, 0.5f); break;
				case "Brown": m.color = new Color(0.6f, 0.4f, 0.2f); break;
				// Any name not listed above gets white, including a different case such as
				// "green".
				default: m.color = new Color(1, 1, 1); break;
			}
			// Cached under the asked name, so a later call with the same name returns this same
			// material.
			text_colors[color] = m;
		}
		return m;
	}
}
