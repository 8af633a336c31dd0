// Stand-in for the Unity engine (UnityEngine): a quad's mesh and the component holding it (only its texture coordinates).
namespace UnityEngine
{
	public class Mesh : Object { public Vector2[] uv { get; set; } = new Vector2[4]; }
	public class MeshFilter : Component { public Mesh mesh { get; set; } = new Mesh(); public Mesh sharedMesh => mesh; }
}
