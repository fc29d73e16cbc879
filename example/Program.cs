// Plays Unity's part: builds a scene, sends it Awake, Start and Update, and taps the objects named.
using System;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		// Awake has to reach every object before PrintLabels runs, because PrintLabels reads
		// GameManager.me and only GameManager's Awake sets it.
		Build();
		Send("Awake");
		Send("Start");
		PrintLabels();
		// 51 frames of 0.02 s make 1.02 s, which is past the first second in which, as the tests
		// show, taps are ignored.
		Frame(51);
		foreach (string name in new[] { "anchor1", "anchor2", "anchor0" })
		{
			Console.WriteLine(name + ": " + GameObject.Find(name).transform.position);
		}
		Console.WriteLine("wave: " + GameObject.Find("grass").GetComponent<Renderer>().material.GetVector("_WaveAndDistance"));
		Console.WriteLine("bounce scale: " + GameObject.Find("bounce").transform.localScale);
		// Each argument is tapped in turn and the labels are printed after each tap; a name that
		// matches no object taps on nothing, with a null pickObject.
		foreach (string name in args)
		{
			Tap(name);
			PrintLabels();
		}
	}

	public static void Build()
	{
		new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
		foreach (int type in new[] { 1, 2, 0 })
		{
			new GameObject("anchor" + type).AddComponent<ScreenAnchor>().type = type;
		}
		GameObject grass = new GameObject("grass");
		grass.AddComponent<Renderer>().material.SetVector("_WaveAndDistance", new Vector4(0, 0, 0, 2));
		grass.AddComponent<WindWaveAnimator>();
		GameObject controls = new GameObject("controls");
		controls.AddComponent<J_EasyTouchTemplate>();
		controls.AddComponent<J_EasyJoystickTemplate>();
		controls.AddComponent<J_EasyButtonTemplate>();
		// Option 0 cycles easy and hard, option 1 cycles low, medium and high; the loop below
		// gives each option index a tap target named by that index and a label named text plus the
		// index.
		new GameObject("GameManager").AddComponent<GameManager>().option.AddRange(new[] { new Option { name = { "easy", "hard" } }, new Option { name = { "low", "medium", "high" } } });
		for (int a = 0; a < 2; a++)
		{
			new GameObject("" + a);
			new GameObject("text" + a).AddComponent<EasyFontTextMesh>();
		}
		new GameObject("menu").AddComponent<menuoption>();
		new GameObject("bounce").AddComponent<HotEnable>().transform.localScale = new Vector3(2, 2, 2);
	}

	public static void Send(string message, object value = null)
	{
		// ToArray takes a snapshot of the scene, so objects created while a message runs, such as
		// the HOTween objects, do not break the loop; they first get the next message sent.
		foreach (GameObject gameObject in GameObject.scene.ToArray())
		{
			gameObject.SendMessage(message, value);
		}
	}

	// Frames of 0.02 s.
	public static void Frame(int count = 1)
	{
		Time.deltaTime = 0.02f;
		for (int frame = 0; frame < count; frame++)
		{
			Send("Update");
		}
	}

	// A tap on the object of that name, or on nothing, as EasyTouch picks it.
	public static void Tap(string name) => Send("On_TouchStart", new Gesture { pickObject = GameObject.Find(name) });

	/// <summary>
	/// GameObject.Find gives null here if no text object has that index, so each option in
	/// GameManager.me needs a matching label before PrintLabels runs.
	/// </summary>
	public static string Label(int a) => GameObject.Find("text" + a).GetComponent<EasyFontTextMesh>().Text;

	static void PrintLabels()
	{
		for (int a = 0; a < GameManager.me.option.Count; a++)
		{
			Console.WriteLine("text" + a + ": " + Label(a));
		}
	}
}
