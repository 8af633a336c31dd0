/*
 * Looks up display texts by number from a tab-separated text file. The file is read once, on first
 * use, and kept in a static dictionary.
 */
using System;
using System.IO;
using haxe.lang;

public class HxTEXT : global::haxe.lang.HxObject
{
	public static System.Collections.Generic.Dictionary<int, string> texts;
	public static string OneString(int id)
	{
		if (global::HxTEXT.texts == null)
		{
			global::HxTEXT.texts = new System.Collections.Generic.Dictionary<int, string>();
			// Each line must be a number, a tab, then the text; a later line with the same number
			// overwrites an earlier one.
			foreach (string line in File.ReadAllLines(Path.Combine(UnityEngine.Application.dataPath, "..", "002_Assets", "Data", "text.txt")))
			{
				string[] cut = line.Split('\t');
				global::HxTEXT.texts[int.Parse(cut[0])] = cut[1];
			}
		}
		// An id that is not in the file throws KeyNotFoundException.
		return global::HxTEXT.texts[id];
	}
}
