/*
 * On start, makes the object pulse in scale with a bouncing ease, swinging back and forth for a
 * thousand half-second loops.
 */
using UnityEngine;
using Holoville.HOTween;

public class HotEnable   : MonoBehaviour
{
	void Start ()
	{


		TweenParms parms = new TweenParms ();
		float scale = this.gameObject.transform.localScale.x;
			// The third argument is true, so the target is an offset of a quarter of the x scale,
			// added to the current scale on every axis.
			parms.Prop ("localScale", new Vector3 (scale * 0.25f, scale * 0.25f, scale * 0.25f), true);
		                        
			parms.Ease (EaseType.EaseInOutBounce);
			parms.Loops (1000, LoopType.Yoyo);

			HOTween.To (this.gameObject.transform, 0.5f, parms);
	
			
	}

	}
