// The place of the screen AutoFixScreen keeps its object at.
public enum Locations
{
	/// <summary>
	/// Three rows of three, read left to right and top to bottom.
	/// </summary>
	LeftTop,
	CenterTop,
	RightTop,
	LeftCenter,
	Center,
	RightCenter,
	LeftBottom,
	CenterBottom,
	RightBottom
}
