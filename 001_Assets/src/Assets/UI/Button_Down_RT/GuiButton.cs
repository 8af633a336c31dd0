using System;
using UnityEngine;

// Turns a press and release over this object's collider into on_press / on_release (on_release_outside when
// released elsewhere) on its GameObject, while the click layer now is this button's layer. Held while it may be
// dragged (IsCanDrag), it follows the pointer.
[Serializable]
public class GuiButton : MonoBehaviour
{
	public int MyClickLayer;
	public bool IsCanDrag;
	public Camera cam;
	private bool pressed;

	public virtual void check_camera()
	{
		if (!cam) cam = Camera.main;
	}

	// Whether the button, held now, may be dragged.
	public virtual bool is_can_drag()
	{
		return IsCanDrag && pressed;
	}

	private bool is_hit()
	{
		check_camera();
		RaycastHit hit;
		return cam && Physics.Raycast(cam.ScreenPointToRay(Input.mousePosition), out hit) && hit.collider.gameObject == gameObject;
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0) && ClickLayer.NowClickLayer == MyClickLayer && is_hit())
		{
			pressed = true;
			SendMessage("on_press", SendMessageOptions.DontRequireReceiver);
		}
		else if (pressed && IsCanDrag && Input.GetMouseButton(0))
		{
			Vector3 at = cam.ScreenToWorldPoint(Input.mousePosition);
			transform.position = new Vector3(at.x, at.y, transform.position.z);
		}
		else if (Input.GetMouseButtonUp(0) && pressed)
		{
			pressed = false;
			SendMessage(is_hit() ? "on_release" : "on_release_outside", SendMessageOptions.DontRequireReceiver);
		}
	}
}
