using UnityEngine;

/// <summary>
/// Empty placeholder for joystick controls; attaching it adds no behaviour.
/// </summary>
[System.Serializable]
public class J_EasyJoystickTemplate : MonoBehaviour {
	public J_EasyJoystickTemplate()
	{
	}
	
	public void Main()
	{
	}
}
