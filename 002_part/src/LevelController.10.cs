/*
 * Drives looping local-space paths for scene objects by chaining iTween moves. Each method sets a
 * target at the transform's current localPosition plus a fixed offset, starts a MoveTo with sine
 * in-out easing, and names the next method as the completion callback, passing the same Transform
 * along. Completion is reported to the GameObject named "_LevelController", so a chain continues
 * only while a LevelController component is on that object and every "oncomplete" string matches a
 * method name here. Outbound legs are undone by "NonMove" legs, and an "Again" method restarts the
 * cycle, so each path loops with no end condition of its own. No state is kept between legs except
 * the transform's own position.
 */
using UnityEngine;
using System.Collections;
public partial class LevelController : MonoBehaviour {
	/// <summary>
	/// MoveNet48FF9 through MoveNet48FF24 run in order, each a 0.25 s tween. Their x offsets sum to
	/// +1+.5+.5+1 = +3, then ten leftward legs total -7. Their y offsets sum to +.7-.7+1+1, then
	/// three -.7/+.7 pairs that cancel. So these sixteen legs shift the object by (-4, +2) in local
	/// space over 4 s before MoveNet48FF takes over again.
	/// </summary>
	public void MoveNet48FF9(Transform tr){
		// Looked up by name on every leg because a callback receives only the Transform and no
		// stored reference. This object is where iTween sends completion, so the component holding
		// the next method must be on it.
		GameObject gameController = GameObject.Find("_LevelController");
		// The target is relative to where the transform is now, not to a stored origin. If a leg
		// ends early, every later leg is offset from that point and the loop no longer returns to
		// its start. z is never changed.
		Vector3 move = new Vector3(tr.localPosition.x+1,  tr.localPosition.y,tr.localPosition.z);
		// "oncomplete" is a method name resolved at run time. Renaming any leg without updating
		// the string in the leg before it breaks the chain. "oncompleteparams" hands the same
		// Transform to that leg.
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF10","oncompleteparams",tr);
		// The tween runs on tr's own GameObject, while completion goes to "_LevelController".
		iTween.MoveTo(tr.gameObject,hash);

	}

	/// <summary>
	/// With the next leg this forms a peak: (+.5, +.7) then (+.5, -.7) moves 1 unit right with y
	/// back where it started.
	/// </summary>
	public void MoveNet48FF10(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+.5f,  tr.localPosition.y+.7f,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF11","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}

	public void MoveNet48FF11(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+.5f,  tr.localPosition.y-.7f,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF12","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void MoveNet48FF12(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+1,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF13","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	/// <summary>
	/// Together with MoveNet48FF14, this gives the two unit rises behind the +2 in y that no later
	/// leg in this run undoes.
	/// </summary>
	public void MoveNet48FF13(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x,  tr.localPosition.y+1,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF14","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}

	public void MoveNet48FF14(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x,  tr.localPosition.y+1,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF15","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}

	/// <summary>
	/// From here every leg heads left. Flat -1 legs alternate with dips of (-.5, -.7) then (-.5,
	/// +.7), each dip a net -1 in x and 0 in y.
	/// </summary>
	public void MoveNet48FF15(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-1,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF16","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}

	public void MoveNet48FF16(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-.5f,  tr.localPosition.y-.7f,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF17","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}
	public void MoveNet48FF17(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-.5f,  tr.localPosition.y+.7f,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF18","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}

	public void MoveNet48FF18(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-1,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF19","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}
	public void MoveNet48FF19(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-.5f,  tr.localPosition.y-.7f,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF20","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}
	public void MoveNet48FF20(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-.5f,  tr.localPosition.y+.7f,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF21","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}

	public void MoveNet48FF21(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-1,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF22","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}
	public void MoveNet48FF22(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-.5f,  tr.localPosition.y-.7f,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF23","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}
	public void MoveNet48FF23(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-.5f,  tr.localPosition.y+.7f,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FF24","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}

	/// <summary>
	/// Last leg of the run. Completion goes to MoveNet48FFAgain rather than straight to
	/// MoveNet48FF.
	/// </summary>
	public void MoveNet48FF24(Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-1,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.25f,"oncompletetarget",gameController,"oncomplete","MoveNet48FFAgain","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}

	/// <summary>
	/// An instance method the final callback can name. It restarts the cycle at MoveNet48FF with
	/// the same transform, which now sits wherever the previous legs left it.
	/// </summary>
	public void MoveNet48FFAgain(Transform tr){
		MoveNet48FF (tr);
	}
	/// <summary>
	/// Static entry point of a four-leg out-and-back loop, each leg 0.825 s: up 1.1, right 2, left
	/// 2, down 1.1. The net move is zero and a lap takes 3.3 s. Being static, it can be started as
	/// LevelController.MoveUFRF(tr) without a component reference. The later legs are instance
	/// methods reached through the callback on "_LevelController".
	/// </summary>
	public static void MoveUFRF (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x,  tr.localPosition.y+1.1f,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.825f,"oncompletetarget",gameController,"oncomplete","MoveUFRF2","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	/// <summary>
	/// Runs only after the 1.1-unit rise completes, since the callback is the only way in.
	/// </summary>
	public void MoveUFRF2 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+2,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.825f,"oncompletetarget",gameController,"oncomplete","NonMoveUFRF","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	/// <summary>
	/// The NonMove legs replay the Move legs negated in reverse order, retracing the same segments
	/// back to the start.
	/// </summary>
	public void NonMoveUFRF (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-2,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.825f,"oncompletetarget",gameController,"oncomplete","NonMoveUFRF2","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}
	/// <summary>
	/// Restores y, then hands off to MoveUFRFAgain, which calls the static entry to begin the next
	/// lap.
	/// </summary>
	public void NonMoveUFRF2 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x,  tr.localPosition.y-1.1f,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.825f,"oncompletetarget",gameController,"oncomplete","MoveUFRFAgain","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}

	public void MoveUFRFAgain(Transform tr){
		MoveUFRF (tr);
	}
	/// <summary>
	/// Outbound half of a six-leg loop: right 1.5 in 1.1 s, diagonal (+2.2, +1) in 1.9 s, then
	/// right .5 in 0.41 s, ending 4.2 right and 1 up. The return half negates each leg with the
	/// same duration in reverse order, so a cycle lasts 2 × 3.41 = 6.82 s and ends at the start.
	/// </summary>
	public static void MoveRFRnUFRsF (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+1.5f,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.1f,"oncompletetarget",gameController,"oncomplete","MoveRFRnUFRsF2","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void MoveRFRnUFRsF2 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+2.2f,  tr.localPosition.y+1,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.9f,"oncompletetarget",gameController,"oncomplete","MoveRFRnUFRsF3","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void MoveRFRnUFRsF3 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+.5f,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.41f,"oncompletetarget",gameController,"oncomplete","NonMoveRFRnUFRsFAgain","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	/// <summary>
	/// Sits between the two halves so the return half begins at its own static entry point,
	/// NonMoveRFRnUFRsF. That entry can also be called directly; it then moves left .5 from
	/// wherever the transform is.
	/// </summary>
	public void NonMoveRFRnUFRsFAgain (Transform tr){
		NonMoveRFRnUFRsF (tr);
	}
	/// <summary>
	/// The first return leg undoes the last outbound one. Each leg on the way back keeps the
	/// duration of the leg it reverses.
	/// </summary>
	public static void NonMoveRFRnUFRsF (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-.5f,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.41f,"oncompletetarget",gameController,"oncomplete","NonMoveRFRnUFRsF2","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void NonMoveRFRnUFRsF2 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-2.2f,  tr.localPosition.y-1,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.9f,"oncompletetarget",gameController,"oncomplete","NonMoveRFRnUFRsF3","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void NonMoveRFRnUFRsF3 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-1.5f,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.1f,"oncompletetarget",gameController,"oncomplete","MoveRFRnUFRsFAgain","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void MoveRFRnUFRsFAgain (Transform tr){
		MoveRFRnUFRsF (tr);
	}
	/// <summary>
	/// Outbound half: right 1.5 (0.825 s), diagonal (+2, +2) (1.55 s), right 1.5 (0.825 s),
	/// reaching (+5, +2). The NonMove legs retrace it, for a 6.4 s cycle with no net movement.
	/// </summary>
	public static void MoveRFFRnUlFFRFF (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+1.5f,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.825f,"oncompletetarget",gameController,"oncomplete","MoveRFFRnUlFFRFF2","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	/// <summary>
	/// The diagonal is √8 ≈ 2.83 units long in 1.55 s, about 1.82 units/s. That matches 1.5/0.825 ≈
	/// 1.82 on the flat legs, so the object keeps one average speed along this path.
	/// </summary>
	public void MoveRFFRnUlFFRFF2 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+2,  tr.localPosition.y+2,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.55f,"oncompletetarget",gameController,"oncomplete","MoveRFFRnUlFFRFF3","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void MoveRFFRnUlFFRFF3 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+1.5f,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.825f,"oncompletetarget",gameController,"oncomplete","NonMoveRFFRnUlFFRFF","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void NonMoveRFFRnUlFFRFF (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-1.5f,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.825f,"oncompletetarget",gameController,"oncomplete","NonMoveRFFRnUlFFRFF2","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void NonMoveRFFRnUlFFRFF2 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-2,  tr.localPosition.y-2,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.55f,"oncompletetarget",gameController,"oncomplete","NonMoveRFFRnUlFFRFF3","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	/// <summary>
	/// The last return leg ends at the starting position and hands off to MoveRFFRnUlFFRFFAgain to
	/// loop.
	/// </summary>
	public void NonMoveRFFRnUlFFRFF3 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-1.5f,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.825f,"oncompletetarget",gameController,"oncomplete","MoveRFFRnUlFFRFFAgain","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void MoveRFFRnUlFFRFFAgain (Transform tr){
		MoveRFFRnUlFFRFF (tr);
	}
	/// <summary>
	/// Uses the legs of MoveRFRnUFRsF in reverse order, with the diagonal going down: right .5
	/// (0.41 s), (+2.2, -1) (1.9 s), right 1.5 (1.1 s). It ends at (+4.2, -1), and the return half
	/// undoes it in another 3.41 s.
	/// </summary>
	public static void MoveRFRnDFRsF (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+.5f,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.41f,"oncompletetarget",gameController,"oncomplete","MoveRFRnDFRsF2","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void MoveRFRnDFRsF2 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+2.2f,  tr.localPosition.y-1,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.9f,"oncompletetarget",gameController,"oncomplete","MoveRFRnDFRsF3","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void MoveRFRnDFRsF3 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+1.5f,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.1f,"oncompletetarget",gameController,"oncomplete","NonMoveRFRnDFRsFAgain","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	/// <summary>
	/// Passes control to the static NonMoveRFRnDFRsF, so the return half has its own entry point
	/// just like the outbound half.
	/// </summary>
	public void NonMoveRFRnDFRsFAgain (Transform tr){
		NonMoveRFRnDFRsF (tr);
	}
	/// <summary>
	/// Starts the return from (+4.2, -1) by undoing the last outbound leg first: left 1.5 over the
	/// same 1.1 s.
	/// </summary>
	public static void NonMoveRFRnDFRsF (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-1.5f,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.1f,"oncompletetarget",gameController,"oncomplete","NonMoveRFRnDFRsF2","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void NonMoveRFRnDFRsF2 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-2.2f,  tr.localPosition.y+1,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.9f,"oncompletetarget",gameController,"oncomplete","NonMoveRFRnDFRsF3","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void NonMoveRFRnDFRsF3 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-.5f,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",.41f,"oncompletetarget",gameController,"oncomplete","MoveRFRnDFRsFAgain","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void MoveRFRnDFRsFAgain (Transform tr){
		MoveRFRnDFRsF (tr);
	}
	/// <summary>
	/// Four 1.1 s legs: down 1.1, left 2, right 2, up 1.1. The second pair retraces the first, so
	/// the object is back at its start after 4.4 s.
	/// </summary>
	public static void MoveDL (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x,  tr.localPosition.y-1.1f,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.1f,"oncompletetarget",gameController,"oncomplete","MoveDL2","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void MoveDL2 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-2,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.1f,"oncompletetarget",gameController,"oncomplete","NonMoveDL","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}

	/// <summary>
	/// Undoes MoveDL2 by moving right 2 from wherever that leg ended.
	/// </summary>
	public void NonMoveDL (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+2,  tr.localPosition.y,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.1f,"oncompletetarget",gameController,"oncomplete","NonMoveDL2","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void NonMoveDL2 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x,  tr.localPosition.y+1.1f,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.1f,"oncompletetarget",gameController,"oncomplete","MoveDLAgain","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}
	public void MoveDLAgain (Transform tr){
		MoveDL (tr);
	}
	/// <summary>
	/// Diagonal (+1, -1) over 1.55 s, then up 1 over 1.1 s to (+1, 0). The NonMove legs drop 1 and
	/// go back along the diagonal, giving a 5.3 s cycle with no net movement.
	/// </summary>
	public static void MoveRnUD (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x+1,  tr.localPosition.y-1,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.55f,"oncompletetarget",gameController,"oncomplete","MoveRnUD2","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	public void MoveRnUD2 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x,  tr.localPosition.y+1,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.1f,"oncompletetarget",gameController,"oncomplete","NonMoveRnUD","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}

	/// <summary>
	/// Reverses MoveRnUD2, returning to (+1, -1) relative to the lap's start.
	/// </summary>
	public void NonMoveRnUD (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x,  tr.localPosition.y-1,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.1f,"oncompletetarget",gameController,"oncomplete","NonMoveRnUD2","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);

	}
	/// <summary>
	/// Undoes the opening diagonal with the same 1.55 s duration, then loops through MoveRnUDAgain.
	/// </summary>
	public void NonMoveRnUD2 (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x-1,  tr.localPosition.y+1,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1.55f,"oncompletetarget",gameController,"oncomplete","MoveRnUDAgain","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}
	public void MoveRnUDAgain (Transform tr){
		MoveRnUD (tr);
	}
	/// <summary>
	/// Opening leg of another chain: down 1 over 1 s, after which MoveDRnU2 receives the transform
	/// through the same callback on "_LevelController".
	/// </summary>
	public static void MoveDRnU (Transform tr){
		GameObject gameController = GameObject.Find("_LevelController");
		Vector3 move = new Vector3(tr.localPosition.x,  tr.localPosition.y-1,tr.localPosition.z);
		Hashtable hash = iTween.Hash ("position",move,"isLocal",true,"easetype",iTween.EaseType.easeInOutSine,"time",1f,"oncompletetarget",gameController,"oncomplete","MoveDRnU2","oncompleteparams",tr);
		iTween.MoveTo(tr.gameObject,hash);
	}
 }
