/*
 * Runs endless back-and-forth iTween motions on level objects, each built as a chain of relative
 * MoveTo steps in the transform's local space. A public static entry method starts the first step.
 * Each step names the next method as its "oncomplete" callback, sent by name to the GameObject
 * called "_LevelController", and passes the same Transform on as the callback parameter. Later
 * steps retrace the outbound offsets in reverse, and an "Again" method calls the entry once more,
 * so every chain loops with no end condition of its own. The only state carried between steps is
 * the transform's own position.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
public partial class LevelController : MonoBehaviour
{
	// RIGHT UP SMALL

	public void NonMoveRsnDFFRllFF2 (Transform tr)
	{
		
		// GameObject.Find searches the scene on every call and the result is not cached. The chain
		// needs an object with this name carrying this component to receive the next callback.
		GameObject levelController = GameObject.Find ("_LevelController");
		// This is the closing leg of the RIGHT UP SMALL chain. It moves 0.5 left and 1 up from
		// wherever the previous step stopped, over 0.61 s, then hands back through
		// MoveRsnDFFRllFFAgain.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - .5f, tr.localPosition.y + 1f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.61f, "oncompletetarget", levelController, "oncomplete", "MoveRsnDFFRllFFAgain", "oncompleteparams", tr));
	}

	/// <summary>
	/// iTween reaches this method only through the "oncomplete" string above. Renaming either side
	/// breaks the loop at runtime, and the compiler does not catch it.
	/// </summary>
	public void MoveRsnDFFRllFFAgain (Transform tr)
	{
		MoveRsnDFFRllFF (tr);
	}

	// LEFT DOWN
	
	public static void MoveLsnDFFLllFF (Transform tr)
	{
		// Entry methods are static, so a caller can start a loop without holding a LevelController
		// reference. The callback target is still resolved by name on each step.
		GameObject levelController = GameObject.Find ("_LevelController");
		// The offsets are added to localPosition as it reads now, so each leg is relative to where
		// the last one ended. The full cycle is (-0.5,-1), (-4,0), (+4,0), (+0.5,+1), which sums
		// to zero over 0.61+2.2+2.2+0.61 = 5.62 s.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - .5f, tr.localPosition.y -1, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.61f, "oncompletetarget", levelController, "oncomplete", "MoveLsnDFFLllFF2", "oncompleteparams", tr));
	}

	/// <summary>
	/// This is the long leg, 4 units left over 2.2 s, run after the short diagonal.
	/// </summary>
	public void MoveLsnDFFLllFF2 (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		// With "isLocal" set to true, iTween treats the target as a local position, which matches
		// reading tr.localPosition. Both must stay in the same space, or the path shifts whenever
		// the parent is not at the origin.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - 4, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 2.2f, "oncompletetarget", levelController, "oncomplete", "NonMoveLsnDFFLllFF", "oncompleteparams", tr));
	}

	/// <summary>
	/// The return starts here. It undoes the 4-unit slide with the same 2.2 s, so outbound and
	/// return speeds match.
	/// </summary>
	public void NonMoveLsnDFFLllFF (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + 4, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 2.2f, "oncompletetarget", levelController, "oncomplete", "NonMoveLsnDFFLllFF2", "oncompleteparams", tr));
	}

	/// <summary>
	/// This undoes the opening diagonal (+0.5, +1, 0.61 s), putting the object back at its start
	/// before the loop repeats.
	/// </summary>
	public void NonMoveLsnDFFLllFF2 (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + .5f, tr.localPosition.y + 1, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.61f, "oncompletetarget", levelController, "oncomplete", "MoveLsnDFFLllFFAgain", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Every outbound leg has a mirror on the way back. If one is edited alone, the object drifts
	/// by the difference every cycle. For example, changing -4 to -3.5 in MoveLsnDFFLllFF2 alone
	/// shifts it 0.5 right every 5.62 s.
	/// </summary>
	public void MoveLsnDFFLllFFAgain (Transform tr)
	{
		MoveLsnDFFLllFF (tr);
	}
	
	// RIGHT UP DOWN SMALL
	public static void MoveRnDsFFRsnUFF (Transform tr)
	{
		// The RIGHT UP DOWN SMALL cycle is four 0.27 s legs: (+1,-0.5), (+1,+0.5), (-1,-0.5),
		// (-1,+0.5). One cycle takes 1.08 s.
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x +1f, tr.localPosition.y - .5f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.27f, "oncompletetarget", levelController, "oncomplete", "MoveRnDsFFRsnUFF2", "oncompleteparams", tr));
	}

	/// <summary>
	/// This second outbound leg rises the 0.5 back to the starting height while moving another unit
	/// right.
	/// </summary>
	public void MoveRnDsFFRsnUFF2 (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x +1f, tr.localPosition.y + .5f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.27f, "oncompletetarget", levelController, "oncomplete", "NonMoveRnDsFFRsnUFF", "oncompleteparams", tr));
	}

	/// <summary>
	/// The return mirrors the outbound dip rather than reversing it, so the path back also goes
	/// down first. The result is a V shape in both directions.
	/// </summary>
	public void NonMoveRnDsFFRsnUFF (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - 1, tr.localPosition.y - .5f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.27f, "oncompletetarget", levelController, "oncomplete", "NonMoveRnDsFFRsnUFF2", "oncompleteparams", tr));
	}

	/// <summary>
	/// This leg ends on the start point, since total x is +1+1-1-1 = 0 and total y is
	/// -0.5+0.5-0.5+0.5 = 0.
	/// </summary>
	public void NonMoveRnDsFFRsnUFF2 (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - 1, tr.localPosition.y + .5f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.27f, "oncompletetarget", levelController, "oncomplete", "MoveRnDsFFRsnUFFAgain", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// There is no pause here, so the next cycle starts as soon as the last leg completes.
	/// </summary>
	public void MoveRnDsFFRsnUFFAgain (Transform tr)
	{
		MoveRnDsFFRsnUFF (tr);
	}
	
	// RIGHT DOWN UP LONG RIGHT SHORT
	public static void MoveRnDsFUlFFRsFF (Transform tr)
	{
		// The RIGHT DOWN UP LONG RIGHT SHORT cycle runs (+0.5,-0.5) over 0.58 s, (0,+1.5) over
		// 0.825 s and (+0.5,0) over 0.275 s. The same three legs then run reversed and negated,
		// giving 3.36 s per cycle and zero net offset.
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x +.5f, tr.localPosition.y - .5f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.58f, "oncompletetarget", levelController, "oncomplete", "MoveRnDsFUlFFRsFF2", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// This is a straight climb of 1.5 with no change in x.
	/// </summary>
	public void MoveRnDsFUlFFRsFF2 (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x , tr.localPosition.y + 1.5f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", levelController, "oncomplete", "MoveRnDsFUlFFRsFF3", "oncompleteparams", tr));
	}	

	/// <summary>
	/// This short right step reaches the far end of the path, at (+1, +1) from the start.
	/// </summary>
	public void MoveRnDsFUlFFRsFF3 (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + .5f, tr.localPosition.y , tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.275f, "oncompletetarget", levelController, "oncomplete", "NonMoveRnDsFUlFFRsFF", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// At the turnaround, the first return leg undoes MoveRnDsFUlFFRsFF3 with the same 0.275 s.
	/// </summary>
	public void NonMoveRnDsFUlFFRsFF (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x -.5f, tr.localPosition.y , tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.275f, "oncompletetarget", levelController, "oncomplete", "NonMoveRnDsFUlFFRsFF2", "oncompleteparams", tr));
	}	
	
	/// <summary>
	/// This drops the 1.5 climbed in MoveRnDsFUlFFRsFF2, over the same 0.825 s.
	/// </summary>
	public void NonMoveRnDsFUlFFRsFF2 (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x , tr.localPosition.y - 1.5f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", levelController, "oncomplete", "NonMoveRnDsFUlFFRsFF3", "oncompleteparams", tr));
	}	
	
	/// <summary>
	/// This reverses the opening diagonal, landing at x +0.5-0.5 and y -0.5+0.5, which is the start
	/// point.
	/// </summary>
	public void NonMoveRnDsFUlFFRsFF3 (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - .5f, tr.localPosition.y +.5f , tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.58f, "oncompletetarget", levelController, "oncomplete", "MoveRnDsFUlFFRsFFAgain", "oncompleteparams", tr));
	}	
	
	/// <summary>
	/// Restarting at MoveRnDsFUlFFRsFF closes the six-step loop.
	/// </summary>
	public void MoveRnDsFUlFFRsFFAgain (Transform tr)
	{
		MoveRnDsFUlFFRsFF (tr);
	}
	
	// LEFT UP LONG RIGHT UP
	public static void MoveLnUlFRnUF (Transform tr)
	{
		// The LEFT UP LONG RIGHT UP cycle runs a long diagonal of (-2,+2) over 2.33 s, then a
		// short (+0.5,+0.5) over 0.58 s. Both are then undone in reverse order, for 5.82 s per
		// cycle.
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x -2f, tr.localPosition.y + 2f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 2.33f, "oncompletetarget", levelController, "oncomplete", "MoveLnUlFRnUF2", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// This short hop follows the long diagonal. Its end point is (-1.5, +2.5) from the start.
	/// </summary>
	public void MoveLnUlFRnUF2 (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x +.5f, tr.localPosition.y + .5f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.58f, "oncompletetarget", levelController, "oncomplete", "NonMoveLnUlFRnUF", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// At the turnaround, the short hop is undone first so that the long diagonal is then retraced
	/// exactly.
	/// </summary>
	public void NonMoveLnUlFRnUF (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x -.5f, tr.localPosition.y - .5f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.58f, "oncompletetarget", levelController, "oncomplete", "NonMoveLnUlFRnUF2", "oncompleteparams", tr));
	}	
	
	/// <summary>
	/// This undoes the long diagonal. Its time and easing match the outbound leg, so both
	/// directions look alike.
	/// </summary>
	public void NonMoveLnUlFRnUF2 (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + 2f, tr.localPosition.y - 2f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 2.33f, "oncompletetarget", levelController, "oncomplete", "MoveLnUlFRnUFAgain", "oncompleteparams", tr));		
	}	
	
	/// <summary>
	/// This closes the LEFT UP LONG RIGHT UP loop back to its entry.
	/// </summary>
	public void MoveLnUlFRnUFAgain (Transform tr)
	{
		MoveLnUlFRnUF (tr);
	}
	
	// LEFT + UP FULL
	public static void MoveLUF (Transform tr)
	{
		// This two-step loop moves (-1.5,+1.5) out and back at 1.65 s per leg, 3.3 s per cycle.
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - 1.5f, tr.localPosition.y + 1.5f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.65f, "oncompletetarget", levelController, "oncomplete", "NonMoveLUF", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// This is the return half of MoveLUF, the exact negation at the same time.
	/// </summary>
	public void NonMoveLUF (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + 1.5f, tr.localPosition.y - 1.5f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.65f, "oncompletetarget", levelController, "oncomplete", "MoveLUFAgain", "oncompleteparams", tr));
	}	
	
	public void MoveLUFAgain (Transform tr)
	{
		MoveLUF (tr);
	}
	
	// LEFT + UP
	public static void MoveLUFF (Transform tr)
	{
		// The offset is the same as in MoveLUF, but each leg takes 1 s instead of 1.65 s. The same
		// diagonal is covered faster, at 2 s per cycle.
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - 1.5f, tr.localPosition.y + 1.5f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "NonMoveLUFF", "oncompleteparams", tr));
	}
	
	public void NonMoveLUFF (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + 1.5f, tr.localPosition.y - 1.5f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "MoveLUFFAgain", "oncompleteparams", tr));
	}	
	
	public void MoveLUFFAgain (Transform tr)
	{
		MoveLUFF (tr);
	}
	
	// LEFT
	public static void MoveL (Transform tr)
	{
		// The single-axis loops from here on share one pattern. They move out by a fixed offset,
		// then back by its negation in the same time. Here that is 1 unit left in 0.825 s.
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", levelController, "oncomplete", "NonMoveL", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// The continuations are instance methods because iTween delivers them as messages to the
	/// "_LevelController" object's components. The static entries only begin each chain.
	/// </summary>
	public void NonMoveL (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", levelController, "oncomplete", "MoveLAgain", "oncompleteparams", tr));
	}	
	
	public void MoveLAgain (Transform tr)
	{
		MoveL (tr);
	}
	
	// RIGHT
	public static void MoveR (Transform tr)
	{
		// This mirrors MoveL: 1 right, then 1 left, 0.825 s each way, 1.65 s per cycle.
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", levelController, "oncomplete", "NonMoveR", "oncompleteparams", tr));
	}
	
	public void NonMoveR (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", levelController, "oncomplete", "MoveRAgain", "oncompleteparams", tr));
	}	
	
	public void MoveRAgain (Transform tr)
	{
		MoveR (tr);
	}	

	// RIGHT SLOW
	public static void MoveRls (Transform tr)
	{
		// This moves 3 units right over 3 s each way, an average of 1 unit/s and 6 s per cycle.
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + 3f, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 3f, "oncompletetarget", levelController, "oncomplete", "NonMoveRls", "oncompleteparams", tr));
	}
	
	public void NonMoveRls (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - 3f, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 3f, "oncompletetarget", levelController, "oncomplete", "MoveRlsAgain", "oncompleteparams", tr));
	}	
	
	public void MoveRlsAgain (Transform tr)
	{
		MoveRls (tr);
	}	

	// LEFT SLOW
	public static void MoveLls (Transform tr)
	{
		// This moves 3 units left over 3 s each way, the left-hand match of MoveRls.
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - 3f, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 3f, "oncompletetarget", levelController, "oncomplete", "NonMoveLls", "oncompleteparams", tr));
	}
	
	public void NonMoveLls (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + 3f, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 3f, "oncompletetarget", levelController, "oncomplete", "MoveLlsAgain", "oncompleteparams", tr));
	}	
	
	public void MoveLlsAgain (Transform tr)
	{
		MoveLls (tr);
	}	
	
	// LEFT LONG
	public static void MoveLll (Transform tr)
	{
		// This moves 4 units left over 4 s each way, 8 s per cycle, still at an average of 1
		// unit/s.
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - 4f, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 4f, "oncompletetarget", levelController, "oncomplete", "NonMoveLll", "oncompleteparams", tr));
	}
	
	public void NonMoveLll (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + 4f, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 4f, "oncompletetarget", levelController, "oncomplete", "MoveLllAgain", "oncompleteparams", tr));
	}	
	
	public void MoveLllAgain (Transform tr)
	{
		MoveLll (tr);
	}	

	/// <summary>
	/// The distance is 3 units left, as in MoveLls, but each leg takes 1.65 s. The average speed is
	/// about 1.82 units/s instead of 1.
	/// </summary>
	public static void MoveLlF (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - 3f, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.65f, "oncompletetarget", levelController, "oncomplete", "NonMoveLlF", "oncompleteparams", tr));
	}
	
	public void NonMoveLlF (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + 3f, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.65f, "oncompletetarget", levelController, "oncomplete", "MoveLlFAgain", "oncompleteparams", tr));
	}	
	
	public void MoveLlFAgain (Transform tr)
	{
		MoveLlF (tr);
	}	

	/// <summary>
	/// This is the right-hand counterpart of MoveLlF, 3 units right at 1.65 s per leg.
	/// </summary>
	public static void MoveRlF (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + 3f, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.65f, "oncompletetarget", levelController, "oncomplete", "NonMoveRlF", "oncompleteparams", tr));
	}
	
	public void NonMoveRlF (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - 3f, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.65f, "oncompletetarget", levelController, "oncomplete", "MoveRlFAgain", "oncompleteparams", tr));
	}	
	
	public void MoveRlFAgain (Transform tr)
	{
		MoveRlF (tr);
	}	

	/// <summary>
	/// This shallow diagonal moves 4.4 right and 1 up over 4 s, then back along the same line in
	/// the same time.
	/// </summary>
	public static void MoveRlnUl (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + 4.4f, tr.localPosition.y + 1f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 4f, "oncompletetarget", levelController, "oncomplete", "NonMoveRlnUl", "oncompleteparams", tr));
	}
	
	public void NonMoveRlnUl (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - 4.4f, tr.localPosition.y - 1f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 4f, "oncompletetarget", levelController, "oncomplete", "MoveRlnUlAgain", "oncompleteparams", tr));
	}	
	
	public void MoveRlnUlAgain (Transform tr)
	{
		MoveRlnUl (tr);
	}

	/// <summary>
	/// The distance is 3 units right again, but at 3.3 s per leg. That is slower than MoveRls (3 s)
	/// and MoveRlF (1.65 s).
	/// </summary>
	public static void MoveRl (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x + 3f, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 3.3f, "oncompletetarget", levelController, "oncomplete", "NonMoveRl", "oncompleteparams", tr));
	}
	
	public void NonMoveRl (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x - 3f, tr.localPosition.y, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 3.3f, "oncompletetarget", levelController, "oncomplete", "MoveRlAgain", "oncompleteparams", tr));
	}	
	
	public void MoveRlAgain (Transform tr)
	{
		MoveRl (tr);
	}	

	// DOWN
	public static void MoveD (Transform tr)
	{
		// This moves 0.9 down in 0.495 s, then back up in the same time, 0.99 s per cycle.
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x, tr.localPosition.y - .9f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.495f, "oncompletetarget", levelController, "oncomplete", "NonMoveD", "oncompleteparams", tr));
	}
	
	public void NonMoveD (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x, tr.localPosition.y + .9f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.495f, "oncompletetarget", levelController, "oncomplete", "MoveDAgain", "oncompleteparams", tr));
	}	
	
	public void MoveDAgain (Transform tr)
	{
		MoveD (tr);
	}	

	// DOWN LONG
	public static void MoveDl (Transform tr)
	{
		// This moves 2 down in 2.2 s each way, 4.4 s per cycle.
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x, tr.localPosition.y - 2f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 2.2f, "oncompletetarget", levelController, "oncomplete", "NonMoveDl", "oncompleteparams", tr));
	}
	
	public void NonMoveDl (Transform tr)
	{
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x, tr.localPosition.y + 2f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 2.2f, "oncompletetarget", levelController, "oncomplete", "MoveDlAgain", "oncompleteparams", tr));
	}	
	
	public void MoveDlAgain (Transform tr)
	{
		MoveDl (tr);
	}		
		
	// UP
	public static void MoveU (Transform tr)
	{
		// This is the upward counterpart of MoveD. It hands off by name to NonMoveU, so a method
		// with that name must exist on the component on "_LevelController" for the loop to
		// continue.
		GameObject levelController = GameObject.Find ("_LevelController");
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", new Vector3 (tr.localPosition.x, tr.localPosition.y + .9f, tr.localPosition.z), "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.495f, "oncompletetarget", levelController, "oncomplete", "NonMoveU", "oncompleteparams", tr));
	}
}
