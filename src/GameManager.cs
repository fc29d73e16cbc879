using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds the menu's options; menuoption reaches it through me.
/// </summary>
public class GameManager : MonoBehaviour
{
	public static GameManager me;

	public List<Option> option = new List<Option> ();

	void Awake ()
	{
		me = this;
	}
}

/// <summary>
/// One option: the names it cycles through and the index of the one shown.
/// </summary>
[System.Serializable]
public class Option
{
	public List<string> name = new List<string> ();
	public int active;
}
