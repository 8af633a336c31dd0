using System;

// The window open now and the one it was opened from, with their click layers.
[Serializable]
public class Und3WindowId
{
	private static int win_id, win_old_id, win_old_layer;

	public static int Get_WIN_id()
	{
		return win_id;
	}

	public static int Get_WIN_old_id()
	{
		return win_old_id;
	}

	public static int Get_WIN_old_layer()
	{
		return win_old_layer;
	}

	public static void SetId(int old_id, int now_id)
	{
		win_old_id = old_id;
		win_id = now_id;
	}

	public static void SetLayer(int old_layer, int now_layer)
	{
		win_old_layer = old_layer;
		ClickLayer.NowClickLayer = now_layer;
	}
}
