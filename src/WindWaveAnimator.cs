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
		var _WaveAndDistance = this.renderer.material.GetVector("_WaveAndDistance");
		var speed = _WaveAndDistance.w;
		// w sets speed: with w=2 at 0.02 s frames, x rises and y falls by at most 0.004.
		_WaveAndDistance.x = _WaveAndDistance.x + Time.deltaTime * 0.1f * speed * Random.value;
		_WaveAndDistance.y = _WaveAndDistance.y - Time.deltaTime * 0.1f * speed * Random.value;
		this.renderer.material.SetVector("_WaveAndDistance", new Vector4(_WaveAndDistance.x, _WaveAndDistance.y, _WaveAndDistance.z, _WaveAndDistance.w));
	}
	
	public void Main()
	{
	}
}
