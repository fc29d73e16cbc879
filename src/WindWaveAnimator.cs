using UnityEngine;

[System.Serializable]
public class WindWaveAnimator : MonoBehaviour {
	public WindWaveAnimator()
	{
	}
	
	public void Start()
	{
	}
	
	public void Update()
	{
		var waveAndDistance = this.renderer.material.GetVector("_WaveAndDistance");
		var speed = waveAndDistance.w;
		// w sets speed: with w=2 at 0.02 s frames, x rises and y falls by at most 0.004.
		waveAndDistance.x = waveAndDistance.x + Time.deltaTime * 0.1f * speed * Random.value;
		waveAndDistance.y = waveAndDistance.y - Time.deltaTime * 0.1f * speed * Random.value;
		this.renderer.material.SetVector("_WaveAndDistance", waveAndDistance);
	}
	
	public void Main()
	{
	}
}
