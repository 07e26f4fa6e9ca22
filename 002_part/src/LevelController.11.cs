/*
 * Drives looping motions of a given Transform with iTween, each motion built as a chain of MoveTo
 * tweens linked by completion callbacks. Every step reads the Transform's current localPosition,
 * adds a fixed offset, and tweens there over a fixed time. It then names the next step as the
 * "oncomplete" message for the object called "_LevelController" and passes the same Transform
 * along as the parameter. In the chains that start in this file, the NonMove steps run the outward
 * offsets back so each cycle ends where it began, and each chain's Again method restarts its
 * chain, so the motion repeats with nothing here to stop it. Steps are linked only by method-name
 * strings, so renaming any step breaks its chain.
 */
using UnityEngine;

public partial class LevelController : MonoBehaviour {
	/// <summary>
	/// A step of the DRnU chain reached as a completion message: it moves +1 on x and +1 on y over
	/// 1.4 s, then hands off to NonMoveDRnU.
	/// </summary>
	public void MoveDRnU2(Transform tr) {
		// The callback target is looked up by name on every step, so the chain depends on a scene
		// object named "_LevelController" that carries this component. GameObject.Find returns
		// null when no active object has that name.
		GameObject lc = GameObject.Find("_LevelController");
		// The target is relative to where the Transform stands when this step starts, with z kept.
		// For example, from (3, 2, 5) it goes to (4, 3, 5).
		Vector3 moveDiff = new Vector3(tr.localPosition.x + 1.0f, tr.localPosition.y + 1.0f, tr.localPosition.z);
		// isLocal makes iTween read "position" as a local position, matching the localPosition
		// base above. easeInOutSine starts and ends the leg slowly. oncompleteparams passes tr on,
		// so the next step moves the same Transform.
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.4f,  
			"oncompletetarget", lc, "oncomplete", "NonMoveDRnU", "oncompleteparams", tr));
	}
	/// <summary>
	/// Undoes the previous step's offset with (-1, -1) over the same 1.4 s, then continues with
	/// NonMoveDRnU2.
	/// </summary>
	public void NonMoveDRnU(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x - 1.0f, tr.localPosition.y - 1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.4f,
			"oncompletetarget", lc, "oncomplete", "NonMoveDRnU2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Moves +1 on y over 1.0 s, then calls MoveDRnUAgain. Across the three steps shown from
	/// MoveDRnU2 on, the offsets add up to (0, +1).
	/// </summary>
	public void NonMoveDRnU2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y + 1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "MoveDRnUAgain", "oncompleteparams", tr));
	}		 
	/// <summary>
	/// Instance method that the last step names as its oncomplete message; it restarts the chain at
	/// MoveDRnU, which makes the motion loop.
	/// </summary>
	public void MoveDRnUAgain(Transform tr) {
		MoveDRnU (tr);
	}

	/// <summary>
	/// Starts the DLnU loop by moving one unit down over 1 s. It is static, so a caller needs only
	/// a Transform; the later steps are instance methods reached through messages to
	/// "_LevelController". One cycle is (0,-1) in 1 s, (-1,+1) in 1.4 s, (+1,-1) in 1.4 s, then
	/// (0,+1) in 1.0 s. The offsets sum to zero, so each 4.8 s cycle ends at its start point.
	/// </summary>
	public static void MoveDLnU(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y - 1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1f,  
			"oncompletetarget", lc, "oncomplete", "MoveDLnU2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Diagonal leg of -1 on x and +1 on y, which puts the Transform one unit left of where the
	/// cycle began.
	/// </summary>
	public void MoveDLnU2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x - 1.0f, tr.localPosition.y + 1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.4f,
			"oncompletetarget", lc, "oncomplete", "NonMoveDLnU", "oncompleteparams", tr));
	}
	/// <summary>
	/// Exact reverse of the diagonal leg, with the same time, which brings the Transform back to
	/// the low point one unit below the start.
	/// </summary>
	public void NonMoveDLnU(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x + 1.0f, tr.localPosition.y - 1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.4f,
			"oncompletetarget", lc, "oncomplete", "NonMoveDLnU2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Final +1 on y closes the cycle at the start position, then MoveDLnUAgain is sent.
	/// </summary>
	public void NonMoveDLnU2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y + 1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "MoveDLnUAgain", "oncompleteparams", tr));
	}		 
	/// <summary>
	/// Last link of the DLnU chain; it calls the static start again, so the loop never ends on its
	/// own.
	/// </summary>
	public void MoveDLnUAgain(Transform tr) {
		MoveDLnU (tr);
	}

	/// <summary>
	/// Starts a loop of three rightward legs of 2, 1.5 and 1 units taking 1.1, 0.825 and 0.55 s.
	/// The same legs then run leftward in reverse order. Each leg averages 2 / 1.1 ≈ 1.82 units per
	/// second, so the times scale with distance. The Transform goes 4.5 units right and 4.5 back in
	/// a 4.95 s cycle.
	/// </summary>
	public static void MoveRlFFRFFRsFF(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x+2.0f, tr.localPosition.y, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.1f,  
			"oncompletetarget", lc, "oncomplete", "MoveRlFFRFFRsFF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Second rightward leg: 1.5 units in 0.825 s, keeping the 1.82 units per second average.
	/// </summary>
	public void MoveRlFFRFFRsFF2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x+1.5f, tr.localPosition.y, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.825f,
			"oncompletetarget", lc, "oncomplete", "MoveRlFFRFFRsFF3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Third and shortest rightward leg: 1 unit in 0.55 s, ending 4.5 units right of the start.
	/// </summary>
	public void MoveRlFFRFFRsFF3(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.550f,
			"oncompletetarget", lc, "oncomplete", "NonMoveRlFFRFFRsFF", "oncompleteparams", tr));
	}
	/// <summary>
	/// Turnaround: the first leftward leg mirrors the last rightward one, 1 unit in 0.55 s.
	/// </summary>
	public void NonMoveRlFFRFFRsFF(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x-1.0f, tr.localPosition.y, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.550f,
			"oncompletetarget", lc, "oncomplete", "NonMoveRlFFRFFRsFF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Mirrors the middle leg: 1.5 units left in 0.825 s.
	/// </summary>
	public void NonMoveRlFFRFFRsFF2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x-1.5f, tr.localPosition.y, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.825f,
			"oncompletetarget", lc, "oncomplete", "NonMoveRlFFRFFRsFF3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Longest leftward leg, 2 units in 1.1 s, which lands back on the starting x before the loop
	/// restarts.
	/// </summary>
	public void NonMoveRlFFRFFRsFF3(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x-2.0f, tr.localPosition.y, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.1f,
			"oncompletetarget", lc, "oncomplete", "MoveRlFFRFFRsFFAgain", "oncompleteparams", tr));
	}		 
	/// <summary>
	/// Restarts the chain from the static MoveRlFFRFFRsFF.
	/// </summary>
	public void MoveRlFFRFFRsFFAgain(Transform tr) {
		MoveRlFFRFFRsFF (tr);
	}

	/// <summary>
	/// Starts a loop that traces three sides of a 2-unit square: down 2, right 2, then up 2. The
	/// NonMove steps go down 2, left 2 and up 2, retracing the same path back. Every leg takes 1 s,
	/// so a cycle lasts 6 s and ends where it began.
	/// </summary>
	public static void MoveDlFRlFUlF(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y-2.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1f,  
			"oncompletetarget", lc, "oncomplete", "MoveDlFRlFUlF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Bottom edge: 2 units right at the low point.
	/// </summary>
	public void MoveDlFRlFUlF2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x+2.0f, tr.localPosition.y, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "MoveDlFRlFUlF3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Up 2 to the start height, now 2 units right of the start.
	/// </summary>
	public void MoveDlFRlFUlF3(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y+2.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "NonMoveDlFRlFUlF", "oncompleteparams", tr));
	}
	/// <summary>
	/// Return begins by going back down the same right-hand side.
	/// </summary>
	public void NonMoveDlFRlFUlF(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y-2.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "NonMoveDlFRlFUlF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Back along the bottom edge, 2 units left.
	/// </summary>
	public void NonMoveDlFRlFUlF2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x-2.0f, tr.localPosition.y, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "NonMoveDlFRlFUlF3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Up 2 to the start point, then the loop restarts through MoveDlFRlFUlFAgain.
	/// </summary>
	public void NonMoveDlFRlFUlF3(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y+2.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "MoveDlFRlFUlFAgain", "oncompleteparams", tr));
	}		 
	/// <summary>
	/// Loop link back to the static first step.
	/// </summary>
	public void MoveDlFRlFUlFAgain(Transform tr) {
		MoveDlFRlFUlF (tr);
	}

	/// <summary>
	/// Starts a zigzag loop of one-second legs: (-1,-1), (0,+1), (-1,-1). That ends 2 units left
	/// and 1 down. The NonMove legs (+1,+1), (0,-1), (+1,+1) retrace it in reverse, so each 6 s
	/// cycle returns to the start.
	/// </summary>
	public static void MoveLnDULnD(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x-1.0f, tr.localPosition.y-1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1f,  
			"oncompletetarget", lc, "oncomplete", "MoveLnDULnD2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Straight up 1, which undoes the first leg's drop and leaves the Transform 1 unit left of the
	/// start.
	/// </summary>
	public void MoveLnDULnD2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y+1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "MoveLnDULnD3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Second diagonal down-left, reaching the far corner at (-2, -1) from the start.
	/// </summary>
	public void MoveLnDULnD3(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x-1.0f, tr.localPosition.y-1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "NonMoveLnDULnD", "oncompleteparams", tr));
	}
	/// <summary>
	/// First return leg reverses the previous diagonal.
	/// </summary>
	public void NonMoveLnDULnD(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y+1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "NonMoveLnDULnD2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Down 1, reversing the straight rise.
	/// </summary>
	public void NonMoveLnDULnD2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y-1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "NonMoveLnDULnD3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Last diagonal up-right lands on the start point before the chain loops.
	/// </summary>
	public void NonMoveLnDULnD3(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y+1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "MoveLnDULnDAgain", "oncompleteparams", tr));
	}		 
	/// <summary>
	/// Loop link back to the static first step.
	/// </summary>
	public void MoveLnDULnDAgain(Transform tr) {
		MoveLnDULnD (tr);
	}

	/// <summary>
	/// Mirror of the LnDULnD loop on x: legs of (+1,-1), (0,+1), (+1,-1) reach 2 right and 1 down,
	/// then retrace back. Every leg takes 1 s.
	/// </summary>
	public static void MoveRnDURnD(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y-1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1f,  
			"oncompletetarget", lc, "oncomplete", "MoveRnDURnD2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Straight up 1, one unit right of the start.
	/// </summary>
	public void MoveRnDURnD2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y+1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "MoveRnDURnD3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Second diagonal down-right, reaching (+2, -1) from the start.
	/// </summary>
	public void MoveRnDURnD3(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y-1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "NonMoveRnDURnD", "oncompleteparams", tr));
	}
	/// <summary>
	/// Return begins by reversing the previous diagonal.
	/// </summary>
	public void NonMoveRnDURnD(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x-1.0f, tr.localPosition.y+1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "NonMoveRnDURnD2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Down 1, reversing the straight rise.
	/// </summary>
	public void NonMoveRnDURnD2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y-1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "NonMoveRnDURnD3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Final diagonal up-left returns to the start.
	/// </summary>
	public void NonMoveRnDURnD3(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x-1.0f, tr.localPosition.y+1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",1.0f,
			"oncompletetarget", lc, "oncomplete", "MoveRnDURnDAgain", "oncompleteparams", tr));
	}		 
	/// <summary>
	/// Loop link back to the static first step.
	/// </summary>
	public void MoveRnDURnDAgain(Transform tr) {
		MoveRnDURnD (tr);
	}

	/// <summary>
	/// Starts a loop that slides 2 right over 2 s, dips 1 down and back up over 0.725 s each, then
	/// slides 2 left over 2 s. The offsets cancel, so each 5.45 s cycle ends at the start.
	/// </summary>
	public static void MoveRlDs(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x+2.0f, tr.localPosition.y, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",2f,  
			"oncompletetarget", lc, "oncomplete", "MoveRlDs2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Quick dip of 1 unit down at the right end, which is much faster per leg than the slide.
	/// </summary>
	public void MoveRlDs2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y - 1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.725f,
			"oncompletetarget", lc, "oncomplete", "NonMoveRlDs", "oncompleteparams", tr));
	}
	/// <summary>
	/// Rises back the 1 unit in the same 0.725 s.
	/// </summary>
	public void NonMoveRlDs(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y+1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.725f,
			"oncompletetarget", lc, "oncomplete", "NonMoveRlDs2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Slow 2-unit return to the starting x, then the loop restarts.
	/// </summary>
	public void NonMoveRlDs2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x-2.0f, tr.localPosition.y, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",2.0f,
			"oncompletetarget", lc, "oncomplete", "MoveRlDsAgain", "oncompleteparams", tr));
	}		 
	/// <summary>
	/// Loop link back to the static first step.
	/// </summary>
	public void MoveRlDsAgain(Transform tr) {
		MoveRlDs (tr);
	}

	/// <summary>
	/// Starts a V-shaped loop: (+1,-0.5) then (+1,+0.5) reaches 2 right at the start height. The
	/// return legs (-1,-0.5) then (-1,+0.5) dip through the same low point on the way back. All
	/// legs take 0.92 s, for a 3.68 s cycle.
	/// </summary>
	public static void MoveRnsDFRnsUF(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y-0.5f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.92f,  
			"oncompletetarget", lc, "oncomplete", "MoveRnsDFRnsUF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Rises out of the V to the start height, 2 units right.
	/// </summary>
	public void MoveRnsDFRnsUF2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y + 0.5f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.92f,
			"oncompletetarget", lc, "oncomplete", "NonMoveRnsDFRnsUF", "oncompleteparams", tr));
	}
	/// <summary>
	/// Heads back left and down to the same low point the forward half passed.
	/// </summary>
	public void NonMoveRnsDFRnsUF(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x-1.0f, tr.localPosition.y-0.5f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.92f,
			"oncompletetarget", lc, "oncomplete", "NonMoveRnsDFRnsUF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Back up and left to the start point, then MoveRnsDFRnsUFAgain.
	/// </summary>
	public void NonMoveRnsDFRnsUF2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x-1.0f, tr.localPosition.y + 0.5f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.92f,
			"oncompletetarget", lc, "oncomplete", "MoveRnsDFRnsUFAgain", "oncompleteparams", tr));
	}		 
	/// <summary>
	/// Loop link back to the static first step.
	/// </summary>
	public void MoveRnsDFRnsUFAgain(Transform tr) {
		MoveRnsDFRnsUF (tr);
	}

	/// <summary>
	/// Arch version of the V loop: it rises 0.5 on the first leg instead of dipping. Every leg
	/// takes 0.92 s and the cycle returns to the start.
	/// </summary>
	public static void MoveRnsUFRnsDF(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y + 0.5f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.92f,  
			"oncompletetarget", lc, "oncomplete", "MoveRnsUFRnsDF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Comes down from the peak to the start height, 2 units right.
	/// </summary>
	public void MoveRnsUFRnsDF2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y - 0.5f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.92f,
			"oncompletetarget", lc, "oncomplete", "NonMoveRnsUFRnsDF", "oncompleteparams", tr));
	}
	/// <summary>
	/// Returns through the same peak, 1 left and 0.5 up.
	/// </summary>
	public void NonMoveRnsUFRnsDF(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x-1.0f, tr.localPosition.y + 0.5f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.92f,
			"oncompletetarget", lc, "oncomplete", "NonMoveRnsUFRnsDF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Drops back to the start point and loops.
	/// </summary>
	public void NonMoveRnsUFRnsDF2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x-1.0f, tr.localPosition.y - 0.5f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.92f,
			"oncompletetarget", lc, "oncomplete", "MoveRnsUFRnsDFAgain", "oncompleteparams", tr));
	}		 
	/// <summary>
	/// Loop link back to the static first step.
	/// </summary>
	public void MoveRnsUFRnsDFAgain(Transform tr) {
		MoveRnsUFRnsDF (tr);
	}

	/// <summary>
	/// Mirror of the RlDs loop on x: it slides 2 left over 2 s, dips 1 down and up over 0.725 s
	/// each, then slides back right over 2 s.
	/// </summary>
	public static void MoveLlDs(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x-2.0f, tr.localPosition.y, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",2f,  
			"oncompletetarget", lc, "oncomplete", "MoveLlDs2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Quick 1-unit dip at the left end.
	/// </summary>
	public void MoveLlDs2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y - 1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.725f,
			"oncompletetarget", lc, "oncomplete", "NonMoveLlDs", "oncompleteparams", tr));
	}
	/// <summary>
	/// Rises back to the start height in the same 0.725 s.
	/// </summary>
	public void NonMoveLlDs(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x, tr.localPosition.y + 1.0f, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",0.725f,
			"oncompletetarget", lc, "oncomplete", "NonMoveLlDs2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Slow 2-unit slide right returns to the starting x before the chain loops.
	/// </summary>
	public void NonMoveLlDs2(Transform tr) {
		GameObject lc = GameObject.Find("_LevelController");
		Vector3 moveDiff = new Vector3(tr.localPosition.x+2.0f, tr.localPosition.y, tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash("position", moveDiff, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time",2.0f,
			"oncompletetarget", lc, "oncomplete", "MoveLlDsAgain", "oncompleteparams", tr));
	}		 
	/// <summary>
	/// Loop link back to the static first step.
	/// </summary>
	public void MoveLlDsAgain(Transform tr) {
		MoveLlDs (tr);
	}
}
