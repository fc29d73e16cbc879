/*
 * Shows one text label per entry in the shared option list and lets the player cycle each entry by
 * touching it. Start fills in the labels and begins a one-second delay. Touches take effect only
 * after that delay sets ready. Touching an object named 0 to 7 moves that option to its next name
 * and rewrites its label.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class menuoption : MonoBehaviour
{
	
	public int page;
	public int pagecount;

	private GameObject bt_droite;
	private GameObject bt_gauche;

	private GameManager GameManager;
	private GameObject  bt_start;

	private GameObject image;
	/// <summary>
	/// Stays false for the first second, so touch handling does nothing until then. wait sets it.
	/// </summary>
	public bool ready = false;

	
	public bool create = true;

	
	void Start ()
	{

		bt_start = GameObject.Find ("Start"); 

		StartCoroutine (wait ());

		// Labels are found by name, text0, text1 and so on, one per option, and each shows the
		// option's name at its active index.
		for (int a=0; a<=GameManager.me.option.Count-1; a++) {
			GameObject.Find ("text"+a).GetComponent<EasyFontTextMesh> ().Text = ""+GameManager.me.option [a].name [GameManager.me.option [a].active];
		}

	}
	

	
	/// <summary>
	/// Steps the option to its next name and wraps past the last one. With three names, active goes
	/// 0, 1, 2, then back to 0. It then updates the label named text plus the index.
	/// </summary>
	private void refresh (int index)
	{

		if (GameManager.me.option [index].name.Count - 1 == GameManager.me.option [index].active) {
			GameManager.me.option [index].active = 0;
		} else {
			GameManager.me.option[index].active = GameManager.me.option[index].active + 1; 
		}

		GameObject.Find ("text"+index).GetComponent<EasyFontTextMesh> ().Text = ""+GameManager.me.option [index].name [GameManager.me.option [index].active];
	}
	

	void On_TouchStart (Gesture gesture)
	{

		
		Debug.Log (" pick ");
		if (gesture.pickObject != null && ready) {
			
			Debug.Log (" pick " + gesture.pickObject.name);
			
			// Each name from 0 to 7 is parsed back into an option index, so touching object 3
			// cycles option 3 and label text3.
			if (gesture.pickObject.name == "0") {
				refresh (int.Parse (gesture.pickObject.name));
			} else if (gesture.pickObject.name == "1") {
				refresh (int.Parse (gesture.pickObject.name));
			} else if (gesture.pickObject.name == "2") {
				refresh (int.Parse (gesture.pickObject.name));
			} else if (gesture.pickObject.name == "3") {
				refresh (int.Parse (gesture.pickObject.name));
			} else if (gesture.pickObject.name == "4") {
				refresh (int.Parse (gesture.pickObject.name));
			} else if (gesture.pickObject.name == "5") {
				refresh (int.Parse (gesture.pickObject.name));
			} else if (gesture.pickObject.name == "6") {
				refresh (int.Parse (gesture.pickObject.name));
			} else if (gesture.pickObject.name == "7") {
				refresh (int.Parse (gesture.pickObject.name));
			} else if (gesture.pickObject.name == "droite") {
			} else if (gesture.pickObject.name == "gauche") {
			} else if (gesture.pickObject.name == "buy") {
			} else if (gesture.pickObject.name == "Start") {
			}
		}
	}
	
	/// <summary>
	/// Start launches this, then returns right away, and ready flips one second later.
	/// </summary>
	IEnumerator wait()
	{
		yield return new WaitForSeconds (1.0f);
		ready = true;
		
	}
}
