using System;
using System.IO;
using UnityEngine;

// The own-account sign-in window ("Login"): keeps the last account in a file and fills the name and password boxes from it.
[Serializable]
public class Login_Accept : MonoBehaviour
{
	public Transform sign_trans;

	public virtual void writeFile_option(string file_name, string user_name, string password)
	{
		// Line one holds the name and line two the password, the order login_start reads them in.
		File.WriteAllLines(Path.Combine(Application.persistentDataPath, file_name), new string[] { user_name, password });
	}

	public virtual void login_start()
	{
		string path = Path.Combine(Application.persistentDataPath, "people.txt");
		string[] account = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
		// A missing file, or one with fewer than two lines, leaves both boxes as they are.
		if (account.Length < 2) return;
		sign_trans.Find("sign_in_box1").SendMessage("set_string_keyboard", account[0]);
		sign_trans.Find("sign_in_box2").SendMessage("set_string_keyboard", account[1]);
	}
}
