using UnityEngine;

/// <summary>
/// Empty placeholder for button controls; attaching it adds no behaviour.
/// </summary>
[System.Serializable]
public class J_EasyButtonTemplate : MonoBehaviour {
	public J_EasyButtonTemplate()
	{
	}
	
	public void Main()
	{
	}
}
