using UnityEngine;

/// <summary>
/// Empty placeholder for touch controls; attaching it adds no behaviour.
/// </summary>
[System.Serializable]
public class J_EasyTouchTemplate : MonoBehaviour {
	public J_EasyTouchTemplate()
	{
	}
	
	public void Main()
	{
	}
}
