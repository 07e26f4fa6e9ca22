/*
 * Animates transforms along fixed looping paths in their parent's local space, one leg at a time.
 * Each static entry method computes a destination as an offset from the transform's current local
 * position and starts an iTween move with easeInOutSine. When the move ends, iTween sends the
 * named oncomplete message, with the same Transform as its argument, to the object found as
 * "_LevelController", and that method starts the next leg. In most chains the legs' offsets add up
 * to zero, so the last leg ends where the first began and calls the entry method again, repeating
 * without end.
 */
using UnityEngine;

public partial class LevelController : MonoBehaviour {
	/// <summary>
	/// Starting point of a four-leg loop that goes left 1, up 0.5, down 0.5, then right 1, taking
	/// 0.825 + 0.4125 + 0.4125 + 0.825 = 2.475 seconds per cycle. It is static, so it can start a
	/// transform moving without a controller instance; the later legs run as instance methods that
	/// iTween calls by name.
	/// </summary>
	public static void MoveLsFUsF(Transform tr){
		// Looked up again at every leg rather than cached, so an active object with this exact
		// name has to exist each time a leg starts for its oncomplete message to have a receiver.
		GameObject CountObj = GameObject.Find ("_LevelController");
		// The offset is added to localPosition as it is when this leg begins, which is where the
		// previous tween stopped. Anything else that moves tr between legs therefore shifts the
		// rest of the loop instead of being corrected.
		Vector3 Dest = new Vector3(
			tr.localPosition.x-1f,
			tr.localPosition.y,
			tr.localPosition.z);
		// The oncomplete string must match a public method on a component of CountObj, and
		// oncompleteparams hands tr to it, so renaming any method in the chain without updating
		// this string breaks the loop at that leg.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.825f, "oncompletetarget", CountObj, "oncomplete", "MoveLsFUsF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Second leg: rises 0.5 in half the time of the 1-unit sideways legs, so both move at the same
	/// average speed.
	/// </summary>
	public void MoveLsFUsF2(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x,
			tr.localPosition.y+0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.4125f, "oncompletetarget", CountObj, "oncomplete", "NonMoveLsFUsF", "oncompleteparams", tr));
	}
	/// <summary>
	/// Third leg undoes the 0.5 rise of the second, leaving the transform 1 unit left of where the
	/// cycle started.
	/// </summary>
	public void NonMoveLsFUsF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x,
			tr.localPosition.y-0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.4125f, "oncompletetarget", CountObj, "oncomplete", "NonMoveLsFUsF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Last leg adds back the 1 unit taken by the first leg. From a start of (0,0) the corners are
	/// (-1,0), (-1,0.5), (-1,0), then (0,0).
	/// </summary>
	public void NonMoveLsFUsF2(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+1f,
			tr.localPosition.y,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.825f, "oncompletetarget", CountObj, "oncomplete", "MoveLsFUsFAgain", "oncompleteparams", tr));
	}
	/// <summary>
	/// Receives the final oncomplete message and restarts the cycle from the static entry, so the
	/// loop has no end condition.
	/// </summary>
	public void MoveLsFUsFAgain(Transform tr){
		MoveLsFUsF (tr);
	}
	/// <summary>
	/// Entry of a four-leg diamond, each leg taking 1 second: (+2.2,-0.5), (+2.2,+0.5),
	/// (-2.2,+0.5), (-2.2,-0.5). From (0,0) it reaches (2.2,-0.5), (4.4,0), (2.2,0.5) and back to
	/// (0,0) after 4 seconds.
	/// </summary>
	public static void MoveRlnDsFFRlnUsFFLlnUsFFLlnDsFF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+2.2f,
			tr.localPosition.y-0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", CountObj, "oncomplete", "MoveRlnUsFFLlnUsFFLlnDsFFRlnDsFF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Message receiver that forwards to the static second leg; the static form lets the same leg
	/// also be started directly.
	/// </summary>
	public void MoveRlnUsFFLlnUsFFLlnDsFFRlnDsFF2(Transform tr){
		MoveRlnUsFFLlnUsFFLlnDsFFRlnDsFF (tr);
	}
	/// <summary>
	/// Second diamond leg, climbing back to the starting height while continuing right.
	/// </summary>
	public static void MoveRlnUsFFLlnUsFFLlnDsFFRlnDsFF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+2.2f,
			tr.localPosition.y+0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", CountObj, "oncomplete", "MoveLlnUsFFLlnDsFFRlnDsFFRlnUsFF3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Forwards the completion of the second leg to the third.
	/// </summary>
	public void MoveLlnUsFFLlnDsFFRlnDsFFRlnUsFF3(Transform tr){
		MoveLlnUsFFLlnDsFFRlnDsFFRlnUsFF (tr);
	}
	/// <summary>
	/// Third leg turns back left while still rising, reaching the top point of the diamond.
	/// </summary>
	public static void MoveLlnUsFFLlnDsFFRlnDsFFRlnUsFF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-2.2f,
			tr.localPosition.y+0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", CountObj, "oncomplete", "MoveLlnDsFFRlnDsFFRlnUsFFLlnUsFF3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Forwards to the fourth leg.
	/// </summary>
	public void MoveLlnDsFFRlnDsFFRlnUsFFLlnUsFF3(Transform tr){
		MoveLlnDsFFRlnDsFFRlnUsFFLlnUsFF (tr);
	}
	/// <summary>
	/// Fourth leg returns down-left to the starting point. Its oncomplete names the ...3 receiver,
	/// which calls the first leg again.
	/// </summary>
	public static void MoveLlnDsFFRlnDsFFRlnUsFFLlnUsFF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-2.2f,
			tr.localPosition.y-0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", CountObj, "oncomplete", "MoveRlnDsFFRlnUsFFLlnUsFFLlnDsFF3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Closes the diamond by restarting its first leg.
	/// </summary>
	public void MoveRlnDsFFRlnUsFFLlnUsFFLlnDsFF3(Transform tr){
		MoveRlnDsFFRlnUsFFLlnUsFFLlnDsFF (tr);
	}

	/// <summary>
	/// Entry of a four-leg parallelogram, 0.9 seconds per leg: right 2, down-left (-2,-1), left 2,
	/// up-right (+2,+1). From (0,0) the corners are (2,0), (0,-1), (-2,-1) and back to (0,0), 3.6
	/// seconds per cycle.
	/// </summary>
	public static void MoveRomb30FF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+2f,
			tr.localPosition.y,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.9f, "oncompletetarget", CountObj, "oncomplete", "MoveRomb30FF2Next", "oncompleteparams", tr));
	}
	/// <summary>
	/// Forwards the end of the first leg to the static second leg.
	/// </summary>
	public void MoveRomb30FF2Next(Transform tr){
		MoveRomb30FF2 (tr);
	}
	/// <summary>
	/// Second leg moves diagonally, dropping 1 while returning to the starting x.
	/// </summary>
	public static void MoveRomb30FF2(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-2f,
			tr.localPosition.y-1f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.9f, "oncompletetarget", CountObj, "oncomplete", "MoveRomb30FF3Next", "oncompleteparams", tr));
	}
	public void MoveRomb30FF3Next(Transform tr){
		MoveRomb30FF3 (tr);
	}
	/// <summary>
	/// Third leg keeps the lowered height and continues 2 units left of the starting x.
	/// </summary>
	public static void MoveRomb30FF3(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-2f,
			tr.localPosition.y,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.9f, "oncompletetarget", CountObj, "oncomplete", "MoveRomb30FF4Next", "oncompleteparams", tr));
	}
	public void MoveRomb30FF4Next(Transform tr){
		MoveRomb30FF4 (tr);
	}
	/// <summary>
	/// Fourth leg climbs the 1 unit back while moving right 2, closing the shape at its starting
	/// point.
	/// </summary>
	public static void MoveRomb30FF4(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+2f,
			tr.localPosition.y+1f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.9f, "oncompletetarget", CountObj, "oncomplete", "MoveRomb30FFAgain", "oncompleteparams", tr));
	}
	/// <summary>
	/// Restarts the parallelogram from its first leg.
	/// </summary>
	public void MoveRomb30FFAgain(Transform tr){
		MoveRomb30FF (tr);
	}

	/// <summary>
	/// Entry of a four-leg loop whose diagonal legs take 2.2 seconds and middle legs 1.8: (-2,-2),
	/// (+2,+0.5), (+2,-0.5), (-2,+2). From (0,0) it passes (-2,-2), (0,-1.5), (2,-2) and returns to
	/// (0,0), 8 seconds per cycle.
	/// </summary>
	public static void MoveArrow31F(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-2f,
			tr.localPosition.y-2f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 2.2f, "oncompletetarget", CountObj, "oncomplete", "MoveArrow31F2Next", "oncompleteparams", tr));
	}
	/// <summary>
	/// Forwards to the second leg after the long diagonal descent.
	/// </summary>
	public void MoveArrow31F2Next(Transform tr){
		MoveArrow31F2 (tr);
	}
	/// <summary>
	/// Second leg rises only 0.5 while moving back 2 to the starting x, so it ends 1.5 below the
	/// start.
	/// </summary>
	public static void MoveArrow31F2(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+2f,
			tr.localPosition.y+0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1.8f, "oncompletetarget", CountObj, "oncomplete", "MoveArrow31F3Next", "oncompleteparams", tr));
	}
	/// <summary>
	/// Forwards to the third leg.
	/// </summary>
	public void MoveArrow31F3Next(Transform tr){
		MoveArrow31F3 (tr);
	}
	/// <summary>
	/// Third leg drops the 0.5 again and reaches the point mirroring the first corner, 2 right of
	/// the start.
	/// </summary>
	public static void MoveArrow31F3(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+2f,
			tr.localPosition.y-0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1.8f, "oncompletetarget", CountObj, "oncomplete", "MoveArrow31F4Next", "oncompleteparams", tr));
	}
	/// <summary>
	/// Forwards to the fourth leg.
	/// </summary>
	public void MoveArrow31F4Next(Transform tr){
		MoveArrow31F4 (tr);
	}
	/// <summary>
	/// Fourth leg is the long diagonal back up to the start; its +2 in y matches the first leg's
	/// -2.
	/// </summary>
	public static void MoveArrow31F4(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-2f,
			tr.localPosition.y+2f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 2.2f, "oncompletetarget", CountObj, "oncomplete", "MoveArrow31FAgain", "oncompleteparams", tr));
	}
	/// <summary>
	/// Restarts this loop from its first leg.
	/// </summary>
	public void MoveArrow31FAgain(Transform tr){
		MoveArrow31F (tr);
	}

	/// <summary>
	/// Entry of a three-leg triangle, 0.9 seconds per leg: (-1,-1), (+2,0), (-1,+1). From (0,0) the
	/// corners are (-1,-1), (1,-1) and (0,0). Its later legs are instance methods called directly
	/// by name, with no static forwarders.
	/// </summary>
	public static void MoveLDFFRlFFLUFF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-1f,
			tr.localPosition.y-1f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.9f, "oncompletetarget", CountObj, "oncomplete", "MoveRlFFLUFFLDFF", "oncompleteparams", tr));
	}
	/// <summary>
	/// Base of the triangle: 2 units right at the lowered height, ending one unit right of the
	/// start's x.
	/// </summary>
	public void MoveRlFFLUFFLDFF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+2f,
			tr.localPosition.y,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.9f, "oncompletetarget", CountObj, "oncomplete", "MoveLUFFLDFFRlFF", "oncompleteparams", tr));
	}
	/// <summary>
	/// Closes the triangle by moving up-left back to the starting point.
	/// </summary>
	public void MoveLUFFLDFFRlFF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-1f,
			tr.localPosition.y+1f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.9f, "oncompletetarget", CountObj, "oncomplete", "MoveLUFFLDFFRlFFAgain", "oncompleteparams", tr));
	}
	/// <summary>
	/// Restarts the triangle from its static entry.
	/// </summary>
	public void MoveLUFFLDFFRlFFAgain(Transform tr){
		MoveLDFFRlFFLUFF (tr);
	}

	/// <summary>
	/// Entry of a triangle with uneven timing: (-1,+0.5) in 0.9 seconds, then (+2,0) and (-1,-0.5)
	/// in 1.5 seconds each, 3.9 seconds per cycle. From (0,0) the corners are (-1,0.5), (1,0.5) and
	/// (0,0).
	/// </summary>
	public static void MoveLnsUFRlFLnsDF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-1f,
			tr.localPosition.y+0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.9f, "oncompletetarget", CountObj, "oncomplete", "MoveRlFLnsDFLnsUF", "oncompleteparams", tr));
	}
	/// <summary>
	/// Top edge of this triangle, taking 1.5 seconds for 2 units.
	/// </summary>
	public void MoveRlFLnsDFLnsUF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+2f,
			tr.localPosition.y,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1.5f, "oncompletetarget", CountObj, "oncomplete", "MoveLnsDFLnsUFRlF", "oncompleteparams", tr));
	}
	/// <summary>
	/// Moves down-left back to the start, undoing the first leg's +0.5 rise and splitting the +2 of
	/// the second leg with it.
	/// </summary>
	public void MoveLnsDFLnsUFRlF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-1f,
			tr.localPosition.y-0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1.5f, "oncompletetarget", CountObj, "oncomplete", "MoveLnsUFRlFLnsDFAgain", "oncompleteparams", tr));
	}
	/// <summary>
	/// Restarts this triangle from its first leg.
	/// </summary>
	public void MoveLnsUFRlFLnsDFAgain(Transform tr){
		MoveLnsUFRlFLnsDF (tr);
	}

	/// <summary>
	/// Entry of a tall triangle: (-1,-1.8) in 1.7 seconds, (+2,0) in 1.65, (-1,+1.8) in 1.7. From
	/// (0,0) the corners are (-1,-1.8), (1,-1.8) and (0,0), 5.05 seconds per cycle.
	/// </summary>
	public static void MoveLnDFRFLnUF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-1f,
			tr.localPosition.y-1.8f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1.7f, "oncompletetarget", CountObj, "oncomplete", "MoveLnDFRFLnUF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Forwards to the static bottom edge; the receiver name and the static method name differ, so
	/// each must be matched separately.
	/// </summary>
	public void MoveLnDFRFLnUF2(Transform tr){
		MoveRFLnUFLnDF (tr);
	}
	/// <summary>
	/// Bottom edge of the tall triangle, 2 units right at the lowest height.
	/// </summary>
	public static void MoveRFLnUFLnDF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+2f,
			tr.localPosition.y,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1.65f, "oncompletetarget", CountObj, "oncomplete", "MoveLnDFRFLnUF3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Forwards to the final leg.
	/// </summary>
	public void MoveLnDFRFLnUF3(Transform tr){
		MoveLnUFLnDFRF (tr);
	}
	/// <summary>
	/// Final leg climbs the 1.8 back while moving left 1, closing the triangle at its start.
	/// </summary>
	public static void MoveLnUFLnDFRF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-1f,
			tr.localPosition.y+1.8f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1.7f, "oncompletetarget", CountObj, "oncomplete", "MoveLnDFRFLnUFAgain", "oncompleteparams", tr));
	}
	/// <summary>
	/// Restarts the tall triangle from its first leg.
	/// </summary>
	public void MoveLnDFRFLnUFAgain(Transform tr){
		MoveLnDFRFLnUF (tr);
	}

	/// <summary>
	/// Entry of a vertical loop with four legs: down 1.6 in 1.32 seconds, down 0.4 in 0.33, up 0.4
	/// in 0.33, up 1.6 in 1.32. The 2-unit drop and 2-unit climb cancel, 3.3 seconds per cycle.
	/// </summary>
	public static void MoveDlDs(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x,
			tr.localPosition.y-1.6f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1.32f, "oncompletetarget", CountObj, "oncomplete", "MoveDlDs2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Short quick leg to the lowest point; each leg's ease comes to rest at its end, so the 0.4
	/// units add a separate short movement at the bottom.
	/// </summary>
	public void MoveDlDs2(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x,
			tr.localPosition.y-0.4f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.33f, "oncompletetarget", CountObj, "oncomplete", "NonMoveDlDs", "oncompleteparams", tr));
	}
	/// <summary>
	/// First part of the return, mirroring the short leg above.
	/// </summary>
	public void NonMoveDlDs(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x,
			tr.localPosition.y+0.4f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.33f, "oncompletetarget", CountObj, "oncomplete", "NonMoveDlDs2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Long climb back to the start, matching the first leg's 1.6 units and 1.32 seconds.
	/// </summary>
	public void NonMoveDlDs2(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x,
			tr.localPosition.y+1.6f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1.32f, "oncompletetarget", CountObj, "oncomplete", "MoveDlDsAgain", "oncompleteparams", tr));
	}
	/// <summary>
	/// Restarts the vertical loop from its first leg.
	/// </summary>
	public void MoveDlDsAgain(Transform tr){
		MoveDlDs (tr);
	}

	/// <summary>
	/// Entry of a four-leg diagonal loop, 0.5 seconds per leg: two steps of (-1,-0.5) out, then two
	/// steps of (+1,+0.5) back. From (0,0) it goes to (-1,-0.5), (-2,-1), (-1,-0.5), (0,0).
	/// </summary>
	public static void MoveLDsFFLDsFF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-1f,
			tr.localPosition.y-0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.5f, "oncompletetarget", CountObj, "oncomplete", "MoveLDsFFLDsFF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Repeats the same (-1,-0.5) step, so the line is covered in two eased segments instead of
	/// one.
	/// </summary>
	public void MoveLDsFFLDsFF2(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-1f,
			tr.localPosition.y-0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.5f, "oncompletetarget", CountObj, "oncomplete", "NonMoveLDsFFLDsFF", "oncompleteparams", tr));
	}
	/// <summary>
	/// First return step, the exact negation of the outward step.
	/// </summary>
	public void NonMoveLDsFFLDsFF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+1f,
			tr.localPosition.y+0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.5f, "oncompletetarget", CountObj, "oncomplete", "NonMoveLDsFFLDsFF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Second return step, bringing the transform back to its starting position.
	/// </summary>
	public void NonMoveLDsFFLDsFF2(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+1f,
			tr.localPosition.y+0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.5f, "oncompletetarget", CountObj, "oncomplete", "MoveLDsFFLDsFFAgain", "oncompleteparams", tr));
	}
	/// <summary>
	/// Restarts the down-left loop from its first leg.
	/// </summary>
	public void MoveLDsFFLDsFFAgain(Transform tr){
		MoveLDsFFLDsFF (tr);
	}
	/// <summary>
	/// Mirror of the down-left loop with x reversed: two (+1,-0.5) steps out and two (-1,+0.5)
	/// steps back, 0.5 seconds each. From (0,0) it reaches (2,-1) and returns.
	/// </summary>
	public static void MoveRDsFFRDsFF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+1f,
			tr.localPosition.y-0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.5f, "oncompletetarget", CountObj, "oncomplete", "MoveRDsFFRDsFF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Second outward step to the far end at (+2,-1) from the start.
	/// </summary>
	public void MoveRDsFFRDsFF2(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+1f,
			tr.localPosition.y-0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.5f, "oncompletetarget", CountObj, "oncomplete", "NonMoveRDsFFRDsFF", "oncompleteparams", tr));
	}
	/// <summary>
	/// First return step back toward the start.
	/// </summary>
	public void NonMoveRDsFFRDsFF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-1f,
			tr.localPosition.y+0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.5f, "oncompletetarget", CountObj, "oncomplete", "NonMoveRDsFFRDsFF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Last return step, restoring the starting position.
	/// </summary>
	public void NonMoveRDsFFRDsFF2(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-1f,
			tr.localPosition.y+0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.5f, "oncompletetarget", CountObj, "oncomplete", "MoveRDsFFRDsFFAgain", "oncompleteparams", tr));
	}
	/// <summary>
	/// Restarts the down-right loop from its first leg.
	/// </summary>
	public void MoveRDsFFRDsFFAgain(Transform tr){
		MoveRDsFFRDsFF (tr);
	}

	/// <summary>
	/// Entry of a four-leg loop mirroring the first one in this class: right 1, down 0.5, up 0.5,
	/// left 1, with the same 0.825 and 0.4125 second timings, 2.475 seconds per cycle.
	/// </summary>
	public static void MoveRsFDsF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x+1f,
			tr.localPosition.y,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.825f, "oncompletetarget", CountObj, "oncomplete", "MoveRsFDsF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Drops 0.5 at the far end in half the time of the horizontal leg.
	/// </summary>
	public void MoveRsFDsF2(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x,
			tr.localPosition.y-0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.4125f, "oncompletetarget", CountObj, "oncomplete", "NonMoveRsFDsF", "oncompleteparams", tr));
	}
	/// <summary>
	/// Rises the 0.5 back at the same x.
	/// </summary>
	public void NonMoveRsFDsF(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x,
			tr.localPosition.y+0.5f,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.4125f, "oncompletetarget", CountObj, "oncomplete", "NonMoveRsFDsF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Returns the 1 unit left to the starting point.
	/// </summary>
	public void NonMoveRsFDsF2(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-1f,
			tr.localPosition.y,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.825f, "oncompletetarget", CountObj, "oncomplete", "MoveRsFDsFAgain", "oncompleteparams", tr));
	}
	/// <summary>
	/// Restarts this loop from its first leg.
	/// </summary>
	public void MoveRsFDsFAgain(Transform tr){
		MoveRsFDsF (tr);
	}

	/// <summary>
	/// Entry of a chain of 1-second steps, each moving 1 unit left with no step in this class
	/// moving back, so the transform moves leftward as long as the chain continues.
	/// </summary>
	public static void MoveLLLLLL(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-1f,
			tr.localPosition.y,
			tr.localPosition.z);
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", CountObj, "oncomplete", "LLLLLL2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Second left step, started 1 second after the first, taking the transform to 2 units left of
	/// where the chain began.
	/// </summary>
	public void LLLLLL2(Transform tr){
		GameObject CountObj = GameObject.Find ("_LevelController");
		Vector3 Dest = new Vector3(
			tr.localPosition.x-1f,
			tr.localPosition.y,
			tr.localPosition.z);
		// Names LLLLLL3 as the next step, so the chain goes on only if a public method with that
		// name exists on a component of the "_LevelController" object.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", Dest, 
			"isLocal", true, "easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", CountObj, "oncomplete", "LLLLLL3", "oncompleteparams", tr));
	}
}
