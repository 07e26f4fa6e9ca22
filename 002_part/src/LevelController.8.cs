/*
 * Moves a Transform along fixed grid paths made of chained iTween steps, each easing the object by
 * one unit along local X or Y. Every step reads the object's current local position and starts one
 * MoveTo tween. That tween names the next step as its completion callback, so control passes from
 * method to method through iTween rather than through direct calls. The callback is delivered by
 * name to the active GameObject called "_LevelController", which must carry this component for a
 * chain to continue. The same Transform is handed forward as the callback parameter, so no field
 * holds the moving object. Three chains are defined, stepping every 1.0, 0.825 and 0.8 seconds.
 */
using UnityEngine;

public partial class LevelController: MonoBehaviour {
	/// <summary>
	/// Step of the 1.0-second chain. Relative to where this step starts, the offsets after it and
	/// each following step are (1,0), (2,0), (2,1), (3,1), (4,1), (4,0), (4,-1), (3,-1), (2,-1),
	/// (2,0), (1,0), (0,0), (0,-1), (-1,-1) and finally (-2,-1) after MoveNet38FF20. That is 15
	/// steps, taking 15 seconds.
	/// </summary>
	public void MoveNet38FF6(Transform tr) {
		// This object is looked up again on every step rather than cached. GameObject.Find returns
		// only active objects, so the chain depends on an active object named exactly
		// "_LevelController" existing each time a step begins.
		GameObject _LevelController = GameObject.Find("_LevelController");
		// The target is computed from the position at the moment this step starts, so every move
		// is relative. If anything else shifts the object between steps, the rest of the path
		// shifts by the same amount instead of being corrected. A null tr throws here before any
		// tween starts.
		Vector3 newPosition = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		// "isLocal" makes the target a parent-space position, matching the localPosition it was
		// built from. "oncompleteparams" passes tr along so the next step moves the same object.
		// The next step is named by a string, so renaming any step method breaks the chain at
		// runtime with no compile error.
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FF7", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (2,0) from where MoveNet38FF6 began. With easeInOutSine, the object slows to rest at
	/// the end of each unit before the next step starts, even when two steps go the same way.
	/// </summary>
	public void MoveNet38FF7(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FF8", "oncompleteparams", tr));
	}

	/// <summary>
	/// The only upward step in the first half of this segment, reaching (2,1).
	/// </summary>
	public void MoveNet38FF8(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y + 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FF9", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (3,1).
	/// </summary>
	public void MoveNet38FF9(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FF10", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (4,1), the rightmost and highest corner of this segment.
	/// </summary>
	public void MoveNet38FF10(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FF11", "oncompleteparams", tr));
	}

	/// <summary>
	/// The first of two downward steps, reaching (4,0).
	/// </summary>
	public void MoveNet38FF11(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y - 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FF12", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (4,-1), the lowest row this segment visits.
	/// </summary>
	public void MoveNet38FF12(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y - 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FF13", "oncompleteparams", tr));
	}

	/// <summary>
	/// Starts the leftward return, reaching (3,-1).
	/// </summary>
	public void MoveNet38FF13(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FF14", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (2,-1).
	/// </summary>
	public void MoveNet38FF14(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FF15", "oncompleteparams", tr));
	}

	/// <summary>
	/// Steps back up to (2,0).
	/// </summary>
	public void MoveNet38FF15(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y + 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FF16", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (1,0).
	/// </summary>
	public void MoveNet38FF16(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FF17", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (0,0), so the object is back where MoveNet38FF6 started with three steps still to
	/// run.
	/// </summary>
	public void MoveNet38FF17(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FF18", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (0,-1).
	/// </summary>
	public void MoveNet38FF18(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y - 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FF19", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (-1,-1).
	/// </summary>
	public void MoveNet38FF19(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FF20", "oncompleteparams", tr));
	}

	/// <summary>
	/// Last numbered step of this segment, leaving the object at (-2,-1) relative to the start of
	/// MoveNet38FF6. Completion goes to MoveNet38FFAgain instead of another numbered step.
	/// </summary>
	public void MoveNet38FF20(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.0f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet38FFAgain", "oncompleteparams", tr));
	}

	/// <summary>
	/// Restarts the 1.0-second chain by handing the same Transform to MoveNet38FF. Because every
	/// move is relative, each pass starts from wherever the previous pass ended.
	/// </summary>
	public void MoveNet38FFAgain(Transform tr) {
		MoveNet38FF(tr);
	}

	/// <summary>
	/// First step of the 0.825-second chain, a closed loop of 24 one-unit steps. Offsets from the
	/// start after each step are (-1,0), (-1,1), (-2,1), (-2,0), (-3,0), (-3,1), (-4,1), (-4,0) and
	/// (-4,-1). Seven +X steps then lead to (3,-1), followed by (3,0), (3,1), (2,1), (2,0), (1,0),
	/// (1,1), (0,1) and (0,0). X and Y each sum to zero, so a 19.8-second pass (24 × 0.825) ends
	/// where it began unless something else moves the object. Being static, this step has no
	/// instance state and gets everything from tr and the name lookup.
	/// </summary>
	public static void MoveNet39FF(Transform tr) { // Why did I make this public and static?
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		// Completion goes to the instance forwarder MoveNet39FF2Next on "_LevelController", not
		// straight to the static MoveNet39FF2.
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF2Next", "oncompleteparams", tr));
	}

	/// <summary>
	/// Instance forwarder between two static steps. iTween reaches it by name on the
	/// "_LevelController" object, and it calls the static step with the same Transform, so its name
	/// must stay identical to the string in the step before it.
	/// </summary>
	public void MoveNet39FF2Next(Transform tr) {
		MoveNet39FF2(tr);
	}

	/// <summary>
	/// Reaches (-1,1).
	/// </summary>
	public static void MoveNet39FF2(Transform tr) { // Why did I make this public and static?
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y + 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF3Next", "oncompleteparams", tr));
	}

	/// <summary>
	/// Forwards to MoveNet39FF3 in the same way.
	/// </summary>
	public void MoveNet39FF3Next(Transform tr) {
		MoveNet39FF3(tr);
	}

	/// <summary>
	/// Reaches (-2,1).
	/// </summary>
	public static void MoveNet39FF3(Transform tr) { // Why did I make this public and static?
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF4Next", "oncompleteparams", tr));
	}

	/// <summary>
	/// Forwards to MoveNet39FF4, the last static step of this chain.
	/// </summary>
	public void MoveNet39FF4Next(Transform tr) {
		MoveNet39FF4(tr);
	}

	/// <summary>
	/// Reaches (-2,0). From here completion names an instance step directly, MoveNet39FF5, so no
	/// forwarder is needed.
	/// </summary>
	public static void MoveNet39FF4(Transform tr) { // Why did I make this public and static?
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y - 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF5", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (-3,0).
	/// </summary>
	public void MoveNet39FF5(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF6", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (-3,1).
	/// </summary>
	public void MoveNet39FF6(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y + 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF7", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (-4,1), the leftmost column of the loop.
	/// </summary>
	public void MoveNet39FF7(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF8", "oncompleteparams", tr));
	}

	/// <summary>
	/// The first of two downward steps, reaching (-4,0).
	/// </summary>
	public void MoveNet39FF8(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y - 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF9", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (-4,-1), the bottom row, where the seven-step rightward run begins.
	/// </summary>
	public void MoveNet39FF9(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y - 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF10", "oncompleteparams", tr));
	}

	/// <summary>
	/// Step one of the rightward run, reaching (-3,-1).
	/// </summary>
	public void MoveNet39FF10(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF11", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (-2,-1).
	/// </summary>
	public void MoveNet39FF11(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF12", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (-1,-1).
	/// </summary>
	public void MoveNet39FF12(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF13", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (0,-1), directly below the loop's start.
	/// </summary>
	public void MoveNet39FF13(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF14", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (1,-1).
	/// </summary>
	public void MoveNet39FF14(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF15", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (2,-1).
	/// </summary>
	public void MoveNet39FF15(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF16", "oncompleteparams", tr));
	}

	/// <summary>
	/// Seventh and last rightward step, reaching (3,-1), the rightmost point. These seven +X steps
	/// balance the seven -X steps found elsewhere in the chain: MoveNet39FF, 3, 5, 7, 19, 21 and
	/// 23.
	/// </summary>
	public void MoveNet39FF16(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF17", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (3,0).
	/// </summary>
	public void MoveNet39FF17(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y + 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF18", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (3,1), the top row of the loop.
	/// </summary>
	public void MoveNet39FF18(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y + 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF19", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (2,1).
	/// </summary>
	public void MoveNet39FF19(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF20", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (2,0).
	/// </summary>
	public void MoveNet39FF20(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y - 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF21", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (1,0).
	/// </summary>
	public void MoveNet39FF21(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF22", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (1,1).
	/// </summary>
	public void MoveNet39FF22(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y + 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF23", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (0,1).
	/// </summary>
	public void MoveNet39FF23(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FF24", "oncompleteparams", tr));
	}

	/// <summary>
	/// Closes the loop at (0,0). Changing any step's direction without an opposite change elsewhere
	/// would make every pass drift by the difference. Completion goes to MoveNet39FFAgain.
	/// </summary>
	public void MoveNet39FF24(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y - 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.825f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet39FFAgain", "oncompleteparams", tr));
	}

	/// <summary>
	/// Restarts the loop by calling the static MoveNet39FF with the same Transform. Since each pass
	/// returns to its start, repeated passes trace the same path.
	/// </summary>
	public void MoveNet39FFAgain(Transform tr) {
		MoveNet39FF(tr);
	}

	/// <summary>
	/// First step of the 0.8-second chain. Its ten steps leave the object at (1,0), (2,0), (2,1),
	/// (1,1), (0,1), (0,2), (-1,2), (-2,2), (-2,1) and (-3,1) relative to where this step began,
	/// taking 8 seconds. The first four steps are static and are reached through the Next
	/// forwarders.
	/// </summary>
	public static void MoveNet40F(Transform tr) { // Why did I make this public and static?
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		// Completion goes to the instance forwarder MoveNet40F2Next rather than to the static
		// step.
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.8f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet40F2Next", "oncompleteparams", tr));
	}

	/// <summary>
	/// Forwards the same Transform to the static MoveNet40F2. iTween can only reach it because its
	/// name matches the string passed as "oncomplete" in the step before.
	/// </summary>
	public void MoveNet40F2Next(Transform tr) {
		MoveNet40F2(tr);
	}

	/// <summary>
	/// Reaches (2,0).
	/// </summary>
	public static void MoveNet40F2(Transform tr) { // Why did I make this public and static?
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.8f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet40F3Next", "oncompleteparams", tr));
	}

	/// <summary>
	/// Forwards to MoveNet40F3.
	/// </summary>
	public void MoveNet40F3Next(Transform tr) {
		MoveNet40F3(tr);
	}

	/// <summary>
	/// Reaches (2,1).
	/// </summary>
	public static void MoveNet40F3(Transform tr) { // Why did I make this public and static?
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y + 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.8f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet40F4Next", "oncompleteparams", tr));
	}

	/// <summary>
	/// Forwards to MoveNet40F4, the last static step of this chain.
	/// </summary>
	public void MoveNet40F4Next(Transform tr) {
		MoveNet40F4(tr);
	}

	/// <summary>
	/// Reaches (1,1). Completion names the instance step MoveNet40F5 directly.
	/// </summary>
	public static void MoveNet40F4(Transform tr) { // Why did I make this public and static?
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.8f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet40F5", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (0,1), back above the starting column.
	/// </summary>
	public void MoveNet40F5(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.8f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet40F6", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (0,2), the highest point of this chain.
	/// </summary>
	public void MoveNet40F6(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y + 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.8f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet40F7", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (-1,2).
	/// </summary>
	public void MoveNet40F7(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.8f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet40F8", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (-2,2).
	/// </summary>
	public void MoveNet40F8(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.8f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet40F9", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (-2,1).
	/// </summary>
	public void MoveNet40F9(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x, tr.localPosition.y - 1, tr.localPosition.z); //Y Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.8f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet40F10", "oncompleteparams", tr));
	}

	/// <summary>
	/// Reaches (-3,1) after 8 seconds. Completion names MoveNet40F11, which must match a public
	/// method on the "_LevelController" component for the motion to continue.
	/// </summary>
	public void MoveNet40F10(Transform tr) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z); //X Axis
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.8f, "oncompletetarget", _LevelController, "oncomplete", "MoveNet40F11", "oncompleteparams", tr));
	}
}
