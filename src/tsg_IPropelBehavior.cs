/// <summary>
/// Contract for objects that react to a given velocity vector.
/// </summary>
public interface tsg_IPropelBehavior
{
	void React(UnityEngine.Vector3 velocity);
}
