/*
 * Drives endless looping motions of a Transform within its parent's space by chaining iTween
 * MoveTo tweens, each with its own offset and duration. A pattern starts at a static entry method.
 * That method computes a target from the transform's current localPosition and names the next step
 * as iTween's oncomplete callback. iTween then sends that step name, with the same Transform as
 * its parameter, to the GameObject named _LevelController, so every later step runs on the
 * component found there. For each loop below that runs from its entry back to its Again method,
 * the offsets add up to zero, so the object returns to where the cycle began. Because each target
 * is taken relative to where the object stands when its step runs, the path only closes if every
 * tween reaches its end.
 */
using UnityEngine;

public partial class LevelController : MonoBehaviour
{


	/// <summary>
	/// Shifts tr by (+2, -1) over 1.22 s, then goes to MoveLlnUFFLlnDFFAgain, which restarts the
	/// loop through MoveLlnUFFLlnDFF with the same transform.
	/// </summary>
	public void NonMoveLlnUFFLlnDFF2 (Transform tr)
	{
		// Looked up by name at every step, and GameObject.Find only sees active objects. This
		// local GameObject, not the LevelController component, becomes iTween's callback target.
		GameObject LevelController=GameObject.Find ("_LevelController");

		// The target is an offset from the current local position, not an absolute point: from (0,
		// 0, 0) it is (2, -1, 0), and z always stays as it is.
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 2f, tr.localPosition.y - 1f, tr.localPosition.z);

		// isLocal makes iTween read the target in parent space, matching the localPosition it was
		// computed from. oncompleteparams hands tr back so that the next step moves the same
		// object.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1.22f, "oncompletetarget", LevelController, "oncomplete", "MoveLlnUFFLlnDFFAgain", "oncompleteparams", tr));
	}

	/// <summary>
	/// Callback after the last leg. No step has a stop condition, so the loop repeats for as long
	/// as the tweens keep completing.
	/// </summary>
	public void MoveLlnUFFLlnDFFAgain (Transform tr)
	{
		// Calls the entry method with the same transform, so its next target is computed from
		// wherever this leg ended.
		MoveLlnUFFLlnDFF  (tr);
	}


	/// <summary>
	/// Entry of a four-leg loop that retraces itself: (-1, +1) over 1.55 s, then (+1, 0) over 0.825
	/// s, then the reverse legs (-1, 0) and (+1, -1). From (0, 0) the object visits (-1, 1), (0,
	/// 1), (-1, 1) and returns to (0, 0), so one cycle lasts 4.75 s. Because it is static, it can
	/// be started without an instance; the following steps run on whatever component on
	/// _LevelController has their names.
	/// </summary>
	public static void MoveLnUR (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");

		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y + 1f, tr.localPosition.z);

		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1.55f, "oncompletetarget", LevelController, "oncomplete", "MoveLnUR2", "oncompleteparams", tr));
	}


	/// <summary>
	/// Second leg. Its +1 in x is undone by NonMoveLnUR, so in the example above the object turns
	/// back at (0, 1).
	/// </summary>
	public void MoveLnUR2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");

		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y, tr.localPosition.z);

		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.825f, "oncompletetarget", LevelController, "oncomplete", "NonMoveLnUR", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// First return leg, the mirror of MoveLnUR2 with the same 0.825 s, so the outward and return
	/// halves match in speed.
	/// </summary>
	public void NonMoveLnUR (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");

		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 0.825f, "oncompletetarget", LevelController, "oncomplete", "NonMoveLnUR2", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Last return leg, undoing MoveLnUR's (-1, +1) over the same 1.55 s. The object ends where
	/// MoveLnUR found it provided no leg was cut short.
	/// </summary>
	public void NonMoveLnUR2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");

		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y - 1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1.55f, "oncompletetarget", LevelController, "oncomplete", "MoveLnURAgain", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Restarts the cycle. MoveLnUR reads localPosition again, so any offset left by an interrupted
	/// leg carries into every later cycle.
	/// </summary>
	public void MoveLnURAgain (Transform tr)
	{
		MoveLnUR  (tr);
	}




	/// <summary>
	/// Loop of (-0.5, +0.5) in 0.4 s and (+1, +1) in 0.9 s, then back along the same line with (-1,
	/// -1) and (+0.5, -0.5). From (0, 0) the object visits (-0.5, 0.5), (0.5, 1.5), (-0.5, 0.5) and
	/// (0, 0), taking 2.6 s per cycle.
	/// </summary>
	public static void MoveLnUsFRnUF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - .5f, tr.localPosition.y+.5f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .4f, "oncompletetarget", LevelController, "oncomplete", "MoveLnUsFRnUF2", "oncompleteparams", tr));
	}
	
	
	/// <summary>
	/// The long diagonal. It and its reverse each take 0.9 s, against 0.4 s for the short legs at
	/// either end.
	/// </summary>
	public void MoveLnUsFRnUF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y+1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .9f, "oncompletetarget", LevelController, "oncomplete", "NonMoveLnUsFRnUF", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Reverses MoveLnUsFRnUF2 exactly: the same offset negated, over the same time.
	/// </summary>
	public void NonMoveLnUsFRnUF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y-1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .9f, "oncompletetarget", LevelController, "oncomplete", "NonMoveLnUsFRnUF2", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Cancels the entry leg's (-0.5, +0.5) and hands control to MoveLnUsFRnUFAgain.
	/// </summary>
	public void NonMoveLnUsFRnUF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + .5f, tr.localPosition.y - .5f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .4f, "oncompletetarget", LevelController, "oncomplete", "MoveLnUsFRnUFAgain", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Closes the 2.6 s cycle by calling the static entry again with the same transform.
	/// </summary>
	public void MoveLnUsFRnUFAgain (Transform tr)
	{
		MoveLnUsFRnUF  (tr);
	}




	/// <summary>
	/// Mirror of MoveLnUsFRnUF in x: every x offset has the opposite sign and the times are the
	/// same. From (0, 0) the object visits (0.5, 0.5), (-0.5, 1.5), (0.5, 0.5) and (0, 0).
	/// </summary>
	public static void MoveRnUsFLnUF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + .5f, tr.localPosition.y+.5f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .4f, "oncompletetarget", LevelController, "oncomplete", "MoveRnUsFLnUF2", "oncompleteparams", tr));
	}
	
	
	/// <summary>
	/// Long diagonal up and to the left over 0.9 s, taking the object from (0.5, 0.5) to (-0.5,
	/// 1.5) in the example.
	/// </summary>
	public void MoveRnUsFLnUF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y+1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .9f, "oncompletetarget", LevelController, "oncomplete", "NonMoveRnUsFLnUF", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Retraces MoveRnUsFLnUF2 with the offset negated and the same 0.9 s.
	/// </summary>
	public void NonMoveRnUsFLnUF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y-1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .9f, "oncompletetarget", LevelController, "oncomplete", "NonMoveRnUsFLnUF2", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Undoes the entry leg's (+0.5, +0.5) in 0.4 s before the loop restarts.
	/// </summary>
	public void NonMoveRnUsFLnUF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - .5f, tr.localPosition.y - .5f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .4f, "oncompletetarget", LevelController, "oncomplete", "MoveRnUsFLnUFAgain", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Starts the next cycle from the position this leg reached.
	/// </summary>
	public void MoveRnUsFLnUFAgain (Transform tr)
	{
		MoveRnUsFLnUF  (tr);
	}



	

	/// <summary>
	/// Three-leg loop that does not retrace its path: (-0.5, +0.5) in 0.48 s, (+1, +0.5) in 0.82 s,
	/// then (-0.5, -1) in 0.42 s. The legs sum to zero, so from (0, 0) the object traces the
	/// triangle (-0.5, 0.5), (0.5, 1), (0, 0) in 1.72 s. No NonMove steps belong to this loop.
	/// </summary>
	public static void MoveLnUsFRnsUFDnsLF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - .5f, tr.localPosition.y+.5f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .48f, "oncompletetarget", LevelController, "oncomplete", "MoveLnUsFRnsUFDnsLF2", "oncompleteparams", tr));
	}
	
	
	/// <summary>
	/// Middle leg, the longest of the three in both distance and time.
	/// </summary>
	public void MoveLnUsFRnsUFDnsLF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y+.5f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .82f, "oncompletetarget", LevelController, "oncomplete", "MoveLnUsFRnsUFDnsLF3", "oncompleteparams", tr));
	}
	
	
	/// <summary>
	/// Closing leg. Its offset is the negated sum of the first two legs, which is what keeps the
	/// triangle closed; changing either earlier offset needs a matching change here.
	/// </summary>
	public void MoveLnUsFRnsUFDnsLF3 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - .5f, tr.localPosition.y-1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .42f, "oncompletetarget", LevelController, "oncomplete", "MoveLnUsFRnsUFDnsLFAgain", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Goes straight back to the entry; there are no return legs in this pattern.
	/// </summary>
	public void MoveLnUsFRnsUFDnsLFAgain (Transform tr)
	{
		MoveLnUsFRnsUFDnsLF  (tr);
	}


	

	/// <summary>
	/// Mirror of MoveLnUsFRnsUFDnsLF in x: from (0, 0) the object visits (0.5, 0.5), (-0.5, 1) and
	/// (0, 0). Its legs take 0.48, 0.82 and 0.82 s, so one cycle lasts 2.12 s.
	/// </summary>
	public static void MoveRnUsFLnsUFDnsRF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + .5f, tr.localPosition.y+.5f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .48f, "oncompletetarget", LevelController, "oncomplete", "MoveRnUsFLnsUFDnsRF2", "oncompleteparams", tr));
	}
	
	
	/// <summary>
	/// Middle leg (-1, +0.5), moving the object from (0.5, 0.5) to (-0.5, 1) in the example.
	/// </summary>
	public void MoveRnUsFLnsUFDnsRF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y+.5f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .82f, "oncompletetarget", LevelController, "oncomplete", "MoveRnUsFLnsUFDnsRF3", "oncompleteparams", tr));
	}
	
	
	/// <summary>
	/// Closes the triangle with the negated sum of the first two offsets, (+0.5, -1).
	/// </summary>
	public void MoveRnUsFLnsUFDnsRF3 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + .5f, tr.localPosition.y-1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .82f, "oncompletetarget", LevelController, "oncomplete", "MoveRnUsFLnsUFDnsRFAgain", "oncompleteparams", tr));
	}
	
	public void MoveRnUsFLnsUFDnsRFAgain (Transform tr)
	{
		MoveRnUsFLnsUFDnsRF  (tr);
	}



	


	/// <summary>
	/// Four legs of 0.9 s each: (+1, +1) and (+1, -1), then (-1, +1) and (-1, -1). From (0, 0) the
	/// object goes to (1, 1) and (2, 0), then back to (1, 1) and (0, 0), retracing its path in 3.6
	/// s.
	/// </summary>
	public static void MoveRnUFRnDF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y+1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .9f, "oncompletetarget", LevelController, "oncomplete", "MoveRnUFRnDF2", "oncompleteparams", tr));
	}
	
	
	/// <summary>
	/// Second leg brings y back down, so the turn point (2, 0) is level with the start.
	/// </summary>
	public void MoveRnUFRnDF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y-1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .9f, "oncompletetarget", LevelController, "oncomplete", "NonMoveRnUFRnDF", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Retraces the second leg, climbing back to the peak at (1, 1).
	/// </summary>
	public void NonMoveRnUFRnDF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y+1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .9f, "oncompletetarget", LevelController, "oncomplete", "NonMoveRnUFRnDF2", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Retraces the first leg and calls MoveRnUFRnDFAgain.
	/// </summary>
	public void NonMoveRnUFRnDF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y - 1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", .9f, "oncompletetarget", LevelController, "oncomplete", "MoveRnUFRnDFAgain", "oncompleteparams", tr));
	}
	
	public void MoveRnUFRnDFAgain (Transform tr)
	{
		MoveRnUFRnDF  (tr);
	}



	
	/// <summary>
	/// A diagonal and then a long horizontal leg, then the same path back, at 1 s per leg: from (0,
	/// 0) to (1, 1), (3, 1), (1, 1) and (0, 0).
	/// </summary>
	public static void MoveRnUFRlF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y+1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "MoveRnUFRlF2", "oncompleteparams", tr));
	}
	
	
	/// <summary>
	/// This leg covers 2 units in the same 1 s that the diagonal uses for about 1.41, so the object
	/// moves faster here.
	/// </summary>
	public void MoveRnUFRlF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 2f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "NonMoveRnUFRlF", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Returns along the horizontal leg to (1, 1) in the example.
	/// </summary>
	public void NonMoveRnUFRlF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 2f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "NonMoveRnUFRlF2", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Undoes the entry diagonal and restarts through MoveRnUFRlFAgain.
	/// </summary>
	public void NonMoveRnUFRlF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y - 1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "MoveRnUFRlFAgain", "oncompleteparams", tr));
	}
	
	public void MoveRnUFRlFAgain (Transform tr)
	{
		MoveRnUFRlF  (tr);
	}



	/// <summary>
	/// Same pattern as MoveRnUFRlF, but the first leg dips by 0.5 instead of rising by 1: from (0,
	/// 0) the object visits (1, -0.5), (3, -0.5), (1, -0.5) and (0, 0).
	/// </summary>
	public static void MoveRnsDFRlF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y-.5f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "MoveRnsDFRlF2", "oncompleteparams", tr));
	}
	
	
	/// <summary>
	/// Horizontal run of +2 over 1 s at the lowered height.
	/// </summary>
	public void MoveRnsDFRlF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 2f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "NonMoveRnsDFRlF", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Runs back by 2 over 1 s to the point the entry leg reached.
	/// </summary>
	public void NonMoveRnsDFRlF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 2f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "NonMoveRnsDFRlF2", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Undoes the (+1, -0.5) entry leg, returning the object to its starting point.
	/// </summary>
	public void NonMoveRnsDFRlF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y + .5f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "MoveRnsDFRlFAgain", "oncompleteparams", tr));
	}
	
	public void MoveRnsDFRlFAgain (Transform tr)
	{
		MoveRnsDFRlF  (tr);
	}



	
	/// <summary>
	/// Mirror of MoveRnsDFRlF in x: from (0, 0) the object visits (-1, -0.5), (-3, -0.5), (-1,
	/// -0.5) and (0, 0), at 1 s per leg.
	/// </summary>
	public static void MoveLnsDFLlF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y-.5f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "MoveLnsDFLlF2", "oncompleteparams", tr));
	}
	
	
	/// <summary>
	/// Horizontal run of -2 over 1 s.
	/// </summary>
	public void MoveLnsDFLlF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 2f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "NonMoveLnsDFLlF", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Runs back by +2 over 1 s.
	/// </summary>
	public void NonMoveLnsDFLlF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 2f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "NonMoveLnsDFLlF2", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Undoes the (-1, -0.5) entry leg.
	/// </summary>
	public void NonMoveLnsDFLlF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y + .5f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "MoveLnsDFLlFAgain", "oncompleteparams", tr));
	}
	
	public void MoveLnsDFLlFAgain (Transform tr)
	{
		MoveLnsDFLlF  (tr);
	}



	
	/// <summary>
	/// Mirror of MoveRnUFRlF in x: from (0, 0) the object visits (-1, 1), (-3, 1), (-1, 1) and (0,
	/// 0), at 1 s per leg.
	/// </summary>
	public static void MoveLnUFLlF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y + 1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "MoveLnUFLlF2", "oncompleteparams", tr));
	}
	
	
	/// <summary>
	/// Horizontal run of -2 over 1 s at the raised height.
	/// </summary>
	public void MoveLnUFLlF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x - 2f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "NonMoveLnUFLlF", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Runs back by +2 over 1 s to (-1, 1) in the example.
	/// </summary>
	public void NonMoveLnUFLlF (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 2f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "NonMoveLnUFLlF2", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Undoes the (-1, +1) entry leg and restarts through MoveLnUFLlFAgain.
	/// </summary>
	public void NonMoveLnUFLlF2 (Transform tr)
	{
		GameObject LevelController=GameObject.Find ("_LevelController");
		
		Vector3 ScarfRPos3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y - 1f, tr.localPosition.z);
		
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", ScarfRPos3, 
			"isLocal", true, 
			"easetype", iTween.EaseType.easeInOutSine, 
			"time", 1f, "oncompletetarget", LevelController, "oncomplete", "MoveLnUFLlFAgain", "oncompleteparams", tr));
	}
	
	public void MoveLnUFLlFAgain (Transform tr)
	{
		MoveLnUFLlF  (tr);
	}




	/// <summary>
	/// A long diagonal (-2, +2) over 1.55 s and a short (+0.5, +0.5) over 0.4 s, then both
	/// reversed: from (0, 0) the object visits (-2, 2), (-1.5, 2.5), (-2, 2) and (0, 0), taking 3.9
	/// s per cycle.
	/// </summary>
	public static void MoveLnUlFFRnUFF(Transform tr)
	{
		GameObject LevelController = GameObject.Find("_LevelController");

		Vector3 ScarfRPos3 = new Vector3(tr.localPosition.x - 2f, tr.localPosition.y + 2f, tr.localPosition.z);

		iTween.MoveTo (tr.gameObject, iTween.Hash("position", ScarfRPos3,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.55f, "oncompletetarget", LevelController, "oncomplete", "MoveLnUlFFRnUFF2", "oncompleteparams", tr));
	}


	/// <summary>
	/// Short hop up and to the right at the far end of the diagonal.
	/// </summary>
	public void MoveLnUlFFRnUFF2(Transform tr)
	{
		GameObject LevelController = GameObject.Find("_LevelController");

		Vector3 ScarfRPos3 = new Vector3(tr.localPosition.x + .5f, tr.localPosition.y + .5f, tr.localPosition.z);

		iTween.MoveTo (tr.gameObject, iTween.Hash("position", ScarfRPos3,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", .4f, "oncompletetarget", LevelController, "oncomplete", "NonMoveLnUlFFRnUFF", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reverses the short hop over the same 0.4 s.
	/// </summary>
	public void NonMoveLnUlFFRnUFF(Transform tr)
	{
		GameObject LevelController = GameObject.Find("_LevelController");

		Vector3 ScarfRPos3 = new Vector3(tr.localPosition.x - .5f, tr.localPosition.y - .5f, tr.localPosition.z);

		iTween.MoveTo (tr.gameObject, iTween.Hash("position", ScarfRPos3,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", .4f, "oncompletetarget", LevelController, "oncomplete", "NonMoveLnUlFFRnUFF2", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reverses the long diagonal over the same 1.55 s, back to the cycle's start.
	/// </summary>
	public void NonMoveLnUlFFRnUFF2(Transform tr)
	{
		GameObject LevelController = GameObject.Find("_LevelController");

		Vector3 ScarfRPos3 = new Vector3(tr.localPosition.x + 2f, tr.localPosition.y - 2f, tr.localPosition.z);

		iTween.MoveTo (tr.gameObject, iTween.Hash("position", ScarfRPos3,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 1.55f, "oncompletetarget", LevelController, "oncomplete", "MoveLnUlFFRnUFFAgain", "oncompleteparams", tr));
	}

	/// <summary>
	/// Calls the static entry again with the same transform.
	/// </summary>
	public void MoveLnUlFFRnUFFAgain(Transform tr)
	{
		MoveLnUlFFRnUFF  (tr);
	}




	/// <summary>
	/// A short (+0.5, -1) leg in 0.61 s, then (+4, 0) over 2.2 s, then back by (-4, 0) over 2.2 s.
	/// From (0, 0) the object reaches (0.5, -1), (4.5, -1) and then (0.5, -1) again.
	/// </summary>
	public static void MoveRsnDFFRllFF(Transform tr)
	{
		GameObject LevelController = GameObject.Find("_LevelController");

		Vector3 ScarfRPos3 = new Vector3(tr.localPosition.x + .5f, tr.localPosition.y - 1f, tr.localPosition.z);

		iTween.MoveTo (tr.gameObject, iTween.Hash("position", ScarfRPos3,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", .61f, "oncompletetarget", LevelController, "oncomplete", "MoveRsnDFFRllFF2", "oncompleteparams", tr));
	}

	/// <summary>
	/// The 4-unit run takes 2.2 s, giving it an average speed close to that of the 0.61 s entry
	/// leg.
	/// </summary>
	public void MoveRsnDFFRllFF2(Transform tr)
	{
		GameObject LevelController = GameObject.Find("_LevelController");

		Vector3 ScarfRPos3 = new Vector3(tr.localPosition.x + 4f, tr.localPosition.y, tr.localPosition.z);

		iTween.MoveTo (tr.gameObject, iTween.Hash("position", ScarfRPos3,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 2.2f, "oncompletetarget", LevelController, "oncomplete", "NonMoveRsnDFFRllFF", "oncompleteparams", tr));
	}

	/// <summary>
	/// Returns along the long run over the same 2.2 s, then names NonMoveRsnDFFRllFF2 as the next
	/// step, again passing tr through oncompleteparams.
	/// </summary>
	public void NonMoveRsnDFFRllFF(Transform tr)
	{
		GameObject LevelController = GameObject.Find("_LevelController");

		Vector3 ScarfRPos3 = new Vector3(tr.localPosition.x - 4f, tr.localPosition.y, tr.localPosition.z);

		iTween.MoveTo (tr.gameObject, iTween.Hash("position", ScarfRPos3,
			"isLocal", true,
			"easetype", iTween.EaseType.easeInOutSine,
			"time", 2.2f, "oncompletetarget", LevelController, "oncomplete", "NonMoveRsnDFFRllFF2", "oncompleteparams", tr));
	}



}
