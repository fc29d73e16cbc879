using UnityEngine;

/// <summary>
/// Pins this object to a bottom corner of the screen, as type says, on Start.
/// </summary>
[System.Serializable]
public class ScreenAnchor : MonoBehaviour {
	public int type;
	private Camera cam;
	
	public ScreenAnchor()
	{
	}
	
	public void Start()
	{
		this.cam = GameObject.FindGameObjectWithTag("MainCamera").camera;
		// 1 pins bottom-left, 2 bottom-right, anything else keeps position; depth 8 in front of
		// camera.
		if (this.type == 1)
		{
			this.transform.position = cam.ScreenToWorldPoint(new Vector3(0, 0, 8));
		}
		else if (this.type == 2)
		{
			this.transform.position = cam.ScreenToWorldPoint(new Vector3(Screen.width, 0, 8));
		}
	}
	
	public void Main()
	{
	}
}
