using UnityEngine;

// Player info shown in texts: the VIP badge's number.
public class Parent_Set_Player_Info
{
	public static void vip_set_value(GameObject value, int vip)
	{
		((TextMesh)value.GetComponent(typeof(TextMesh))).text = vip.ToString();
	}
}
