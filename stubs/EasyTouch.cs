// Plain stand-ins for EasyTouch's Gesture and Easy Font's EasyFontTextMesh: only what menuoption uses.
using UnityEngine;

// The touch EasyTouch sends with On_TouchStart: the object under it, or null.
public class Gesture
{
	public GameObject pickObject;
}

// A text label; Text holds what it shows.
public class EasyFontTextMesh : MonoBehaviour
{
	public string Text;
}
