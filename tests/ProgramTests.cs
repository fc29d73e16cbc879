using UnityEngine;
using Xunit;

// The stand-in's scene is shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from the example's scene after Start.
public class ProgramTests
{
	public ProgramTests()
	{
		GameObject.scene.Clear();
		Program.Build();
		Program.Send("Awake");
		Program.Send("Start");
	}

	static Transform At(string name) => GameObject.Find(name).transform;

	[Fact]
	public void ScreenAnchorPinsBottomCorners()
	{
		// 8 ahead, a 60° view on 800×600 spans ±4.62 up and down, ±6.16 across.
		Assert.Equal("(-6.16, -4.62, 8.00) (6.16, -4.62, 8.00) (0.00, 0.00, 0.00)", $"{At("anchor1").position} {At("anchor2").position} {At("anchor0").position}");
	}

	[Fact]
	public void WindWaveAnimatorFrameMovesWave()
	{
		Program.Frame();
		Vector4 wave = GameObject.Find("grass").GetComponent<Renderer>().material.GetVector("_WaveAndDistance");
		Assert.InRange(wave.x, 1e-9f, 0.004f);
		Assert.InRange(wave.y, -0.004f, -1e-9f);
		Assert.Equal((0f, 2f), (wave.z, wave.w));
	}

	[Fact]
	public void TapStepsOptionAndWraps()
	{
		Program.Frame(51);
		foreach (string expected in new[] { "medium", "high", "low" })
		{
			Program.Tap("1");
			Assert.Equal(("easy", expected), (Program.Label(0), Program.Label(1)));
		}
	}

	[Fact]
	public void TapsThatChangeNoLabel()
	{
		// A tap in the first second is ignored.
		Program.Tap("0");
		Program.Frame(51);
		GameManager.me.option.Add(new Option { name = { "only" } });
		new GameObject("2");
		new GameObject("text2").AddComponent<EasyFontTextMesh>();
		new GameObject("buy");
		Program.Tap("2");
		Program.Tap("nothing");
		Program.Tap("buy");
		Assert.Equal(("easy", "low", "only"), (Program.Label(0), Program.Label(1), Program.Label(2)));
	}

	[Fact]
	public void HotEnableBouncesScale()
	{
		for (int frame = 1; frame <= 50; frame++)
		{
			Program.Frame();
			Vector3 scale = At("bounce").localScale;
			Assert.InRange(scale.x, 2, 2.5f);
			if (frame % 25 == 0)
			{
				Assert.Equal(frame == 25 ? "(2.50, 2.50, 2.50)" : "(2.00, 2.00, 2.00)", scale.ToString());
			}
		}
	}
}
