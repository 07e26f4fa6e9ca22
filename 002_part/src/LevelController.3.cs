/*
 * Drives looping motion for level objects. Update spins each registered shield transform around a
 * pivot every frame, and the static Move* methods start endless back-and-forth iTween paths on a
 * transform. Each leg computes its target from the transform's current local position and starts
 * an eased tween. When the tween finishes, iTween calls a named method on the object found as
 * "_LevelController" and passes the same transform, and that method runs the next leg. The last
 * leg's callback re-enters the static starter, so a pattern cycles until something stops it, and
 * paired outward and return offsets bring the transform back to where the pattern began.
 */
using UnityEngine;

public partial class LevelController : MonoBehaviour {

	/// <summary>
	/// Runs once per frame and rotates each usable ShieldsRotate entry around its point, about the
	/// world Z axis. The angle is speed times the frame time in degrees, so the spin rate is speed
	/// degrees per second whatever the frame rate. For example, speed 90 at 60 fps turns about 1.5
	/// degrees per frame, and a negative speed spins the other way.
	/// </summary>
	private void Update () {
		for(int i=0; i<ShieldsRotate.Length; i++){
			// Both checks are needed. Empty slots, and entries whose tr is unassigned or destroyed
			// (Unity's overloaded null comparison), are skipped instead of throwing inside the
			// loop.
			if ((ShieldsRotate[i] != null) && (ShieldsRotate[i].tr != null))
				ShieldsRotate[i].tr.RotateAround(ShieldsRotate[i].point, new Vector3(0.0f, 0.0f, 1.0f), ShieldsRotate[i].speed * Time.deltaTime);
		}
	}

	/// <summary>
	/// Mirrors the transform across its parent's local x = 0 over 1.1 seconds and keeps y and z.
	/// The callback NonMoveH calls MoveH again, which negates x back, so the object swings between
	/// x and -x. For example, x = 2 goes to -2 and then back to 2, a 2.2-second cycle. At x = 0 the
	/// target equals the start, so the tween keeps running without visible motion.
	/// </summary>
	public static void MoveH(Transform tr)
	{
		// Looked up by name because a static method has no instance to use. GameObject.Find
		// returns only an active object, and that object needs a component with the named callback
		// for the loop to go on.
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(-tr.localPosition.x, tr.localPosition.y, tr.localPosition.z);
		
		// "isLocal" makes the target a localPosition relative to the parent. "oncomplete" is a
		// method name that iTween sends to oncompletetarget with oncompleteparams as the argument.
		// If any callback method is renamed without updating these strings, the chain stops
		// silently.
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.1f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveH",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Callback for MoveH's tween. Restarting MoveH flips the sign of the current x, which sends
	/// the object back.
	/// </summary>
	public void NonMoveH (Transform tr)
	{
		LevelController.MoveH(tr);
	}

	/// <summary>
	/// Raises the transform 1.6 units over 0.99 seconds. NonMoveV lowers it by the same amount and
	/// MoveVAgain restarts, giving a 1.98-second vertical bob. Offsets are applied to wherever the
	/// transform is when each leg starts, so moving it between legs shifts the whole oscillation.
	/// </summary>
	public static void MoveV(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x, tr.localPosition.y+1.6f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 0.99f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveV",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Return leg of MoveV. It undoes the +1.6 in the same time, so up and down take equal time.
	/// Completion is routed through MoveVAgain, an instance wrapper that re-enters the static
	/// starter.
	/// </summary>
	public void NonMoveV (Transform tr)
	{
		// Even in an instance method the callback target is found by name, so the next leg is sent
		// to the object called "_LevelController", which is not necessarily this instance.
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x, tr.localPosition.y-1.6f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 0.99f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveVAgain",
			"oncompleteparams", tr));
	}
	public void MoveVAgain (Transform tr)
	{
		LevelController.MoveV(tr);
	}

	/// <summary>
	/// Moves the transform left 1.5 and up 2.3 over 1.21 seconds. NonMoveLU reverses the move and
	/// MoveLUAgain restarts, so a round trip takes 2.42 seconds. Starting from (0, 0), the path
	/// runs to (-1.5, 2.3) and back.
	/// </summary>
	public static void MoveLU(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-1.5f, tr.localPosition.y+2.3f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.21f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveLU",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Exact inverse of MoveLU's offset, so each cycle ends where MoveLU began it.
	/// </summary>
	public void NonMoveLU (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+1.5f, tr.localPosition.y-2.3f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.21f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveLUAgain",
			"oncompleteparams", tr));
	}
	public void MoveLUAgain (Transform tr)
	{
		LevelController.MoveLU(tr);
	}

	/// <summary>
	/// Goes down first, unlike most patterns here. It drops 1.5 units in 0.725 seconds, about 2.07
	/// units per second, and NonMoveUFF lifts it back, giving a 1.45-second cycle.
	/// </summary>
	public static void MoveUFF(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x, tr.localPosition.y-1.5f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 0.725f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveUFF",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Return leg: up 1.5 in the same 0.725 seconds, then MoveUFFAgain starts the next drop.
	/// </summary>
	public void NonMoveUFF (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x, tr.localPosition.y+1.5f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 0.725f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveUFFAgain",
			"oncompleteparams", tr));
	}
	public void MoveUFFAgain (Transform tr)
	{
		LevelController.MoveUFF(tr);
	}
	
	/// <summary>
	/// Diagonal leg of (+1.5, -1.5) over 2.13 seconds, the longest single leg among the two-leg
	/// patterns. NonMoveRnD returns along the same line, so a cycle lasts 4.26 seconds.
	/// </summary>
	public static void MoveRnD(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+1.5f, tr.localPosition.y-1.5f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 2.13f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveRnD",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Undoes MoveRnD's diagonal with equal timing, then hands back through MoveRnDAgain.
	/// </summary>
	public void NonMoveRnD (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-1.5f, tr.localPosition.y+1.5f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 2.13f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveRnDAgain",
			"oncompleteparams", tr));
	}
	public void MoveRnDAgain (Transform tr)
	{
		LevelController.MoveRnD(tr);
	}

	/// <summary>
	/// Offset (+3, -1) over 1.7 seconds and back. MoveLnDlFF uses (-3, -1) with the same timing, so
	/// two objects started together from mirrored positions move symmetrically.
	/// </summary>
	public static void MoveRnDlFF(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+3f, tr.localPosition.y-1f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.7f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveRnDlFF",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Reverses the (+3, -1) leg over the same 1.7 seconds.
	/// </summary>
	public void NonMoveRnDlFF (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-3f, tr.localPosition.y+1f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.7f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveRnDlFFAgain",
			"oncompleteparams", tr));
	}
	public void MoveRnDlFFAgain (Transform tr)
	{
		LevelController.MoveRnDlFF(tr);
	}

	/// <summary>
	/// Horizontal mirror of MoveRnDlFF: (-3, -1) out and back, 3.4 seconds per cycle.
	/// </summary>
	public static void MoveLnDlFF(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-3f, tr.localPosition.y-1f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.7f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveLnDlFF",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Reverses the (-3, -1) leg before MoveLnDlFFAgain restarts it.
	/// </summary>
	public void NonMoveLnDlFF (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+3f, tr.localPosition.y+1f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.7f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveLnDlFFAgain",
			"oncompleteparams", tr));
	}
	public void MoveLnDlFFAgain (Transform tr)
	{
		LevelController.MoveLnDlFF(tr);
	}

	/// <summary>
	/// Offset (+1.5, +1) over 2 seconds and back, a 4-second cycle. MoveLnU is its horizontal
	/// mirror.
	/// </summary>
	public static void MoveRnU(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+1.5f, tr.localPosition.y+1f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 2f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveRnU",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Return leg of MoveRnU with matching duration.
	/// </summary>
	public void NonMoveRnU (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-1.5f, tr.localPosition.y-1f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 2f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveRnUAgain",
			"oncompleteparams", tr));
	}
	public void MoveRnUAgain (Transform tr)
	{
		LevelController.MoveRnU(tr);
	}

	/// <summary>
	/// Offset (+3, +2) over 1.98 seconds, about 1.82 units per second along the diagonal, then
	/// back. MoveLnUlF mirrors it to the left.
	/// </summary>
	public static void MoveRnUlF(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+3, tr.localPosition.y+2, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.98f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveRnUlF",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Undoes the (+3, +2) leg before MoveRnUlFAgain restarts it.
	/// </summary>
	public void NonMoveRnUlF (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-3f, tr.localPosition.y-2f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.98f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveRnUlFAgain",
			"oncompleteparams", tr));
	}
	public void MoveRnUlFAgain (Transform tr)
	{
		LevelController.MoveRnUlF(tr);
	}

	/// <summary>
	/// Mirror of MoveRnUlF: (-3, +2) over 1.98 seconds and back.
	/// </summary>
	public static void MoveLnUlF(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-3, tr.localPosition.y+2, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.98f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveLnUlF",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Reverses the (-3, +2) leg.
	/// </summary>
	public void NonMoveLnUlF (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+3f, tr.localPosition.y-2f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.98f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveLnUlFAgain",
			"oncompleteparams", tr));
	}
	public void MoveLnUlFAgain (Transform tr)
	{
		LevelController.MoveLnUlF(tr);
	}

	/// <summary>
	/// Mirror of MoveRnU: (-1.5, +1) over 2 seconds and back.
	/// </summary>
	public static void MoveLnU(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-1.5f, tr.localPosition.y+1f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 2f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveLnU",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Reverses the (-1.5, +1) leg before MoveLnUAgain restarts it.
	/// </summary>
	public void NonMoveLnU (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+1.5f, tr.localPosition.y-1f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 2f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveLnUAgain",
			"oncompleteparams", tr));
	}
	public void MoveLnUAgain (Transform tr)
	{
		LevelController.MoveLnU(tr);
	}

	/// <summary>
	/// Four-leg loop with offsets (+1, +1), (-1, 0), (+1, 0), (-1, -1) taking 1.55, 0.825, 0.825
	/// and 1.55 seconds, 4.75 seconds in total. Traced from (0, 0), it visits (1, 1), (0, 1), (1,
	/// 1) and (0, 0), so the short hop at the top is made twice before the long diagonal return.
	/// Each leg eases in and out, so the object slows to a stop at every waypoint.
	/// </summary>
	public static void MoveRnUL(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+1, tr.localPosition.y+1, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.55f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveRnUL2",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Second leg: hops 1 unit left at the top in 0.825 seconds, the same speed per unit as the
	/// diagonal, whose length is √2 ≈ 1.41 over 1.55 seconds.
	/// </summary>
	public void MoveRnUL2 (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-1, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 0.825f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveRnUL",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Despite its name, this is the third leg, not a return to the start. It hops 1 unit right,
	/// back to the top-right corner.
	/// </summary>
	public void NonMoveRnUL (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+1, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 0.825f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveRnUL2",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Final leg: the diagonal (-1, -1) cancels the first leg's offset, then MoveRnULAgain restarts
	/// the loop.
	/// </summary>
	public void NonMoveRnUL2 (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-1, tr.localPosition.y-1, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.55f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveRnULAgain",
			"oncompleteparams", tr));
	}
	public void MoveRnULAgain (Transform tr)
	{
		LevelController.MoveRnUL(tr);
	}
	
	/// <summary>
	/// Four legs from (0, 0): to (2, 1) in 1.84 seconds, down to (2, 0) in 0.41 seconds, back up to
	/// (2, 1) in 0.41 seconds, and home in 1.84 seconds, 4.5 seconds per cycle. The short drop runs
	/// at about 2.4 units per second, against about 1.2 along the √5 diagonal, so it reads as a
	/// quick dip.
	/// </summary>
	public static void MoveRlnUFDsF(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+2, tr.localPosition.y+1, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.84f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveRlnUFDsF2",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Second leg: the quick 1-unit drop at the far end.
	/// </summary>
	public void MoveRlnUFDsF2 (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x, tr.localPosition.y-1, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 0.41f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveRlnUFDsF",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Third leg: climbs back the unit just dropped.
	/// </summary>
	public void NonMoveRlnUFDsF (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x, tr.localPosition.y+1, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 0.41f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveRlnUFDsF2",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Last leg: returns along the diagonal by (-2, -1), cancelling the first leg.
	/// </summary>
	public void NonMoveRlnUFDsF2 (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-2, tr.localPosition.y-1, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.84f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveRlnUFDsFAgain",
			"oncompleteparams", tr));
	}
	public void MoveRlnUFDsFAgain (Transform tr)
	{
		LevelController.MoveRlnUFDsF(tr);
	}

	/// <summary>
	/// Six legs along x only: +1, +3 and +1 out (0.55, 1.65 and 0.55 seconds), then -1, -3 and -1
	/// back. The object travels 5 units each way, 5.5 seconds per cycle. Every leg averages about
	/// 1.82 units per second, but easing brings the object to rest at x = 1 and x = 4 in both
	/// directions.
	/// </summary>
	public static void MoveRFFRlFFRFF(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+1, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 0.55f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveRFFRlFFRFF2",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Long middle leg out: +3 in three times the short leg's time.
	/// </summary>
	public void MoveRFFRlFFRFF2 (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+3, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.65f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveRFFRlFFRFF3",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Third outward leg reaches x + 5 and then starts the return sequence.
	/// </summary>
	public void MoveRFFRlFFRFF3 (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+1, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 0.55f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveRFFRlFFRFF",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// First return leg: -1, back to the point reached after the middle leg.
	/// </summary>
	public void NonMoveRFFRlFFRFF (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-1, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 0.55f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveRFFRlFFRFF2",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Long return leg: -3 in 1.65 seconds.
	/// </summary>
	public void NonMoveRFFRlFFRFF2 (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-3, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.65f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveRFFRlFFRFF3",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Final -1 brings the total back to zero, then MoveRFFRlFFRFFAgain restarts.
	/// </summary>
	public void NonMoveRFFRlFFRFF3 (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-1, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 0.55f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveRFFRlFFRFFAgain",
			"oncompleteparams", tr));
	}
	public void MoveRFFRlFFRFFAgain (Transform tr)
	{
		LevelController.MoveRFFRlFFRFF(tr);
	}

	/// <summary>
	/// Horizontal mirror of MoveRlnUFDsF with the same 1.84/0.41/0.41/1.84-second timing. From (0,
	/// 0) it visits (-2, 1), (-2, 0) and (-2, 1), then returns home.
	/// </summary>
	public static void MoveLlnUFDsF(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-2, tr.localPosition.y+1, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.84f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveLlnUFDsF2",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Second leg: the quick 1-unit drop at the left end.
	/// </summary>
	public void MoveLlnUFDsF2 (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x, tr.localPosition.y-1, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 0.41f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveLlnUFDsF",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Third leg: climbs back the dropped unit.
	/// </summary>
	public void NonMoveLlnUFDsF (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x, tr.localPosition.y+1, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 0.41f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveLlnUFDsF2",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Last leg: (+2, -1) cancels the first leg's offset.
	/// </summary>
	public void NonMoveLlnUFDsF2 (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+2, tr.localPosition.y-1, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.84f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveLlnUFDsFAgain",
			"oncompleteparams", tr));
	}
	public void MoveLlnUFDsFAgain (Transform tr)
	{
		LevelController.MoveLlnUFDsF(tr);
	}

	/// <summary>
	/// Four equal 1.7-second legs trace a shallow zigzag to the left and back: (0, 0) to (-2, 0.5)
	/// to (-4, 0) to (-2, 0.5) to (0, 0), 6.8 seconds per cycle. The return retraces the outward
	/// path in reverse.
	/// </summary>
	public static void MoveLlnUFLlnDF(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-2, tr.localPosition.y+0.5f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.7f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveLlnUFLlnDF2",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Second leg: continues left by 2 and drops the 0.5, reaching the far point (-4, 0).
	/// </summary>
	public void MoveLlnUFLlnDF2 (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-2, tr.localPosition.y-0.5f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.7f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveLlnUFLlnDF",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Third leg: starts back by rising to the middle peak again.
	/// </summary>
	public void NonMoveLlnUFLlnDF (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+2, tr.localPosition.y+0.5f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.7f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveLlnUFLlnDF2",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Fourth leg: descends to the start, and MoveLlnUFLlnDFAgain begins the next cycle.
	/// </summary>
	public void NonMoveLlnUFLlnDF2 (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+2, tr.localPosition.y-0.5f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.7f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveLlnUFLlnDFAgain",
			"oncompleteparams", tr));
	}
	public void MoveLlnUFLlnDFAgain (Transform tr)
	{
		LevelController.MoveLlnUFLlnDF(tr);
	}

	/// <summary>
	/// Same zigzag shape as MoveLlnUFLlnDF, with a taller rise of 1 and faster 1.22-second legs.
	/// From (0, 0) it goes to (-2, 1) and then to (-4, 0).
	/// </summary>
	public static void MoveLlnUFFLlnDFF(Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-2, tr.localPosition.y+1, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.22f,
			"oncompletetarget", DemoMove,
			"oncomplete", "MoveLlnUFFLlnDFF2",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Second leg: descends to the far point, 4 units left of the start.
	/// </summary>
	public void MoveLlnUFFLlnDFF2 (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x-2, tr.localPosition.y-1, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.22f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveLlnUFFLlnDFF",
			"oncompleteparams", tr));
	}
	/// <summary>
	/// Third leg: climbs back to the peak at (-2, 1). Its completion goes to the handler named
	/// NonMoveLlnUFFLlnDFF2.
	/// </summary>
	public void NonMoveLlnUFFLlnDFF (Transform tr)
	{
		GameObject DemoMove = GameObject.Find("_LevelController");
		Vector3 relative_NonMoved = new Vector3(tr.localPosition.x+2, tr.localPosition.y+1, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject, iTween.Hash(
			"position", relative_NonMoved,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.22f,
			"oncompletetarget", DemoMove,
			"oncomplete", "NonMoveLlnUFFLlnDFF2",
			"oncompleteparams", tr));
	}
}
