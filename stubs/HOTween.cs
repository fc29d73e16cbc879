// A small replacement for HOTween (Holoville.HOTween): only the members HotEnable calls.
using System;
using System.Reflection;
using UnityEngine;

namespace Holoville.HOTween
{
	public enum EaseType
	{
		EaseInOutBounce
	}

	public enum LoopType
	{
		Yoyo
	}

	public class TweenParms
	{
		internal string property;
		internal Vector3 change;
		internal int loops = 1;

		// Only relative tweens, as HotEnable's, are done.
		public TweenParms Prop(string name, object endValue, bool isRelative)
		{
			(this.property, this.change) = (name, (Vector3)endValue);
			return this;
		}

		// EaseInOutBounce is the only ease.
		public TweenParms Ease(EaseType easeType) => this;

		public TweenParms Loops(int count, LoopType loopType)
		{
			this.loops = count;
			return this;
		}
	}

	public static class HOTween
	{
		// A component on an object of its own moves the property each frame.
		public static void To(object target, float duration, TweenParms parms)
		{
			PropertyInfo property = target.GetType().GetProperty(parms.property);
			Vector3 start = (Vector3)property.GetValue(target), change = parms.change;
			Tweener tweener = new GameObject("HOTween").AddComponent<Tweener>();
			(tweener.duration, tweener.parms) = (duration, parms);
			tweener.apply = eased => property.SetValue(target, new Vector3(start.x + change.x * eased, start.y + change.y * eased, start.z + change.z * eased));
		}
	}

	public class Tweener : MonoBehaviour
	{
		internal float duration, elapsed;
		internal TweenParms parms;
		internal Action<float> apply;

		void Update()
		{
			float total = this.duration * this.parms.loops;
			if (this.elapsed < total)
			{
				this.elapsed = Math.Min(this.elapsed + Time.deltaTime, total);
				int loop = Math.Min((int)(this.elapsed / this.duration), this.parms.loops - 1);
				float t = this.elapsed / this.duration - loop;
				// Yoyo, the only loop type, goes back on every second loop.
				this.apply(InOutBounce(loop % 2 == 1 ? 1 - t : t));
			}
		}

		static float InOutBounce(float t) => t < 0.5f ? (1 - OutBounce(1 - 2 * t)) / 2 : (1 + OutBounce(2 * t - 1)) / 2;

		// Four arcs, each half as wide as the one before, in units of 1/2.75.
		static float OutBounce(float t)
		{
			float u = 2.75f * t, centre = 0, half = 1;
			while (u > centre + half && half > 0.125f)
			{
				centre += half * 1.5f;
				half /= 2;
			}
			return (u - centre) * (u - centre) + 1 - half * half;
		}
	}
}
