/// <summary>
/// Three options for when automatic applying happens: on start, on awake, or never.
/// </summary>
public enum AutoApplySchedule
{
	OnStart,
	OnAwake,
	Never
}
