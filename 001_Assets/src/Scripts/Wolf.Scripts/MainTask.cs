/*
 * Shows or hides the main task view for "on_main_task_camera_onoff": true moves this object to x 0
 * and enables every camera in cams, and false moves it to x -1000 and disables them.
 */
using Boo.Lang.Runtime;
using UnityEngine;


public class MainTask : MonoBehaviour
{
	public	Camera[]	cams;
	
	public	int	PreLlickLayer;

	public virtual void Start()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_main_task_camera_onoff");
	}
	
	public virtual void on_main_task_camera_onoff(Notification e)
	{
		int i = default(int);
		Vector3 _mytransform_position = default(Vector3);
		int _high = default(int);
		Vector3 _mytransform_position_bback = default(Vector3);
		bool _open;
		// The payload is read as a boolean here with ToBool, and with UnboxBoolean again for each
		// camera below.
		_open = RuntimeServices.ToBool(e.data);
		if ( _open )
		{
			_high = 0;
			_mytransform_position = transform.position;
			_mytransform_position = new Vector3((float)_high, _mytransform_position.y, _mytransform_position.z);
			transform.position = _mytransform_position;
		}
		else
		{
			// Only x changes; y and z keep their current values.
			_high = -1000;
			_mytransform_position_bback = transform.position;
			_mytransform_position_bback = new Vector3((float)_high, _mytransform_position_bback.y, _mytransform_position_bback.z);
			transform.position = _mytransform_position_bback;
		}
		for(i = 0; i < cams.Length; i++)
		{
			cams[i].gameObject.active = RuntimeServices.UnboxBoolean(e.data);
		}
	}
	
	public virtual void Main()
	{
	}
}
