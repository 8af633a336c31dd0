using System;

// The layer that takes clicks now: a window sets it when it opens and puts the one below back when it closes.
[Serializable]
public class ClickLayer
{
	[NonSerialized]
	public static int NowClickLayer;
}
