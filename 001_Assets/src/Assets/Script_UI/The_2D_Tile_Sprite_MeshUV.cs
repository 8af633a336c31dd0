using System;
using UnityEngine;

// Shows one tile of a sprite sheet on a quad: the pixel rectangle SpriteX, SpriteY (from the top left),
// SpriteWidth, SpriteHeight of the material's texture becomes the mesh's texture coordinates.
[Serializable]
public class The_2D_Tile_Sprite_MeshUV : MonoBehaviour
{
    public float SpriteX;
    public float SpriteY;
    public float SpriteWidth;
    public float SpriteHeight;

    public virtual void Awake()
    {
        create_mesh();
    }

    /// <summary>
    /// The mesh is replaced by its own copy of the shared mesh before the UVs are written, so other
    /// objects on that mesh keep theirs.
    /// </summary>
    public virtual void create_mesh()
    {
        ((MeshFilter)GetComponent(typeof(MeshFilter))).mesh = (Mesh)Instantiate(((MeshFilter)GetComponent(typeof(MeshFilter))).sharedMesh);
        set_mesh_uv();
    }

    public virtual void set_mesh_uv()
    {
        Texture texture = renderer.material.mainTexture;
        float l = SpriteX / texture.width;
        float r = (SpriteX + SpriteWidth) / texture.width;
        // Texture v runs upward while SpriteY counts from the top. On a 512-high texture, SpriteY
        // 304 gives t = 1 - 304/512 = 0.40625.
        float t = 1 - SpriteY / texture.height;
        float b = 1 - (SpriteY + SpriteHeight) / texture.height;
        ((MeshFilter)GetComponent(typeof(MeshFilter))).mesh.uv = new Vector2[] { new Vector2(l, b), new Vector2(r, t), new Vector2(r, b), new Vector2(l, t) };
    }

    /// <summary>
    /// obj must carry a The_2D_Tile_Sprite_MeshUV. Width and height stay as they were.
    /// </summary>
    public static void set_mesh_uv_by_xy(GameObject obj, float x, float y)
    {
        The_2D_Tile_Sprite_MeshUV sprite = (The_2D_Tile_Sprite_MeshUV)obj.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
        sprite.SpriteX = x;
        sprite.SpriteY = y;
        sprite.set_mesh_uv();
    }
}
