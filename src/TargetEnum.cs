/// <summary>
/// Five selectable targets: height, distance, horizontal pan, vertical pan and pivot.
/// </summary>
public enum TargetEnum
{
	Height,
	Distance,
	PanX,
	PanY,
	Pivot
}
