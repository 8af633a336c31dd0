// Stand-in for the Unity engine (UnityEngine): the screen, of a fixed size.
namespace UnityEngine
{
	public static class Screen { public static int width => 960; public static int height => 640; }
}
