using System;
using System.Collections;
using UnityEngine;

// Downloads the package of scene pictures named PackageName from the game server and puts a picture on a mesh when it is in.
[Serializable]
public class ResourceBox
{
	private static ResourceBox box;
	public string PackageName;
	public WWW www;

	public static ResourceBox @ref()
	{
		// One shared box. init must run before request, or www is null.
		return box ?? (box = new ResourceBox());
	}

	public virtual void init()
	{
		www = new WWW(Bonjour.getGameMainUrl() + "res/" + PackageName);
	}

	public virtual void request(string name, MonoBehaviour mesh)
	{
		mesh.StartCoroutine(show(name, mesh));
	}

	private IEnumerator show(string name, MonoBehaviour mesh)
	{
		// Every request waits on the same download, so each waits until the whole package is in.
		yield return www;
		Texture2D texture = www.assetBundle.Load(name, typeof(Texture2D)) as Texture2D;
		texture.name = name;
		mesh.renderer.material.mainTexture = texture;
		mesh.SendMessage("set_mesh_uv", SendMessageOptions.DontRequireReceiver);
	}
}
