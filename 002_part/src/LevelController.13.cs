/*
 * Builds and animates one challenge level. Awake must run first so Init has a list to fill. Init
 * destroys the objects from the previous level and picks a level entry by the match's challenge
 * number. It spawns a box, can or shield for each position and passes each new transform to that
 * entry's optional per-object delegate. The movement and Circle methods take one Transform, the
 * same shape those delegates are called with. The movement methods run endless iTween chains along
 * local x, and the Circle methods fill slots of the static ShieldsRotate array. ShieldsInLevel and
 * BallsInLevel read counts from the level Init picked.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class LevelController : MonoBehaviour
{
	/// <summary>
	/// Reads Global.matchInfo with no null check, so it needs matchInfo to be set. Init, by
	/// contrast, falls back to index 0 when matchInfo is null.
	/// </summary>
	public int CurrentLevel{
		get{return Global.matchInfo.challengeNum;}
	}
	
	public int LevelNumber{
		get{return currentLevel.LevelNumber;}
	}
	
	public int MaxLevel{
		// Two fewer than the number of level entries; for example, 12 entries give a MaxLevel of
		// 10.
		get{return Levels.Count-2;}
	}

	/// <summary>
	/// Creates the list that Init uses to track spawned objects, so Init must not run before Awake.
	/// </summary>
	void Awake(){
		list = new List<GameObject>();
	}

	/// <summary>
	/// One step of a looping chain: slide tr 1 unit left in local x over 1 second, then call
	/// LLLLLL4 on _LevelController. The target is taken from the current localPosition, so each
	/// step is relative to where the last one ended. The next step is found by the name in the
	/// oncomplete string, so renaming any step method breaks the loop.
	/// </summary>
	public void LLLLLL3 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", go, "oncomplete", "LLLLLL4", "oncompleteparams", tr));
	}
	/// <summary>
	/// Second left step of the same chain; it hands over to LLLLLL5.
	/// </summary>
	public void LLLLLL4 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", go, "oncomplete", "LLLLLL5", "oncompleteparams", tr));
	}
	/// <summary>
	/// Third left step; it hands over to LLLLLL6.
	/// </summary>
	public void LLLLLL5 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", go, "oncomplete", "LLLLLL6", "oncompleteparams", tr));
	}
	/// <summary>
	/// Last left step; in this chain, LLLLLL3 to LLLLLL6 move 4 units left in total before the
	/// turn.
	/// </summary>
	public void LLLLLL6 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", go, "oncomplete", "NonLLLLLL", "oncompleteparams", tr));
	}
	/// <summary>
	/// First of six right steps, each +1 in local x over 1 second, so NonLLLLLL to NonLLLLLL6 move
	/// 6 units right.
	/// </summary>
	public void NonLLLLLL (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", go, "oncomplete", "NonLLLLLL2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Second right step; it hands over to NonLLLLLL3.
	/// </summary>
	public void NonLLLLLL2 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", go, "oncomplete", "NonLLLLLL3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Third right step; it hands over to NonLLLLLL4.
	/// </summary>
	public void NonLLLLLL3 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", go, "oncomplete", "NonLLLLLL4", "oncompleteparams", tr));
	}
	/// <summary>
	/// Fourth right step; it hands over to NonLLLLLL5.
	/// </summary>
	public void NonLLLLLL4 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", go, "oncomplete", "NonLLLLLL5", "oncompleteparams", tr));
	}
	/// <summary>
	/// Fifth right step; it hands over to NonLLLLLL6.
	/// </summary>
	public void NonLLLLLL5 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", go, "oncomplete", "NonLLLLLL6", "oncompleteparams", tr));
	}
	/// <summary>
	/// Last right step. Its completion callback restarts the cycle through LLLLLLAgain.
	/// </summary>
	public void NonLLLLLL6 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", go, "oncomplete", "LLLLLLAgain", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// iTween calls this by name, and it starts the chain again from MoveLLLLLL with the same
	/// transform.
	/// </summary>
	public void LLLLLLAgain(Transform tr)
	{
		MoveLLLLLL(tr);
	}
	
	/// <summary>
	/// Entry point of a faster loop: six steps of 1 unit left, then six steps of 1 unit right, each
	/// lasting 0.7 seconds. A full cycle therefore lasts 8.4 seconds and returns to its start. The
	/// method is static so it can be passed as a per-object delegate, while the later steps are
	/// instance methods reached through _LevelController.
	/// </summary>
	public static void MoveLLLLLLF (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.7f, "oncompletetarget", go, "oncomplete", "LLLLLLF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Second left step of the 0.7-second chain.
	/// </summary>
	public void LLLLLLF2 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.7f, "oncompletetarget", go, "oncomplete", "LLLLLLF3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Third left step of the 0.7-second chain.
	/// </summary>
	public void LLLLLLF3 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.7f, "oncompletetarget", go, "oncomplete", "LLLLLLF4", "oncompleteparams", tr));
	}
	/// <summary>
	/// Fourth left step of the 0.7-second chain.
	/// </summary>
	public void LLLLLLF4 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.7f, "oncompletetarget", go, "oncomplete", "LLLLLLF5", "oncompleteparams", tr));
	}
	/// <summary>
	/// Fifth left step of the 0.7-second chain.
	/// </summary>
	public void LLLLLLF5 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.7f, "oncompletetarget", go, "oncomplete", "LLLLLLF6", "oncompleteparams", tr));
	}
	/// <summary>
	/// Sixth left step; after it the transform is 6 units left of where MoveLLLLLLF started it.
	/// </summary>
	public void LLLLLLF6 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x - 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.7f, "oncompletetarget", go, "oncomplete", "NonLLLLLLF", "oncompleteparams", tr));
	}
	/// <summary>
	/// First right step; the six right steps undo the six left ones.
	/// </summary>
	public void NonLLLLLLF (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.7f, "oncompletetarget", go, "oncomplete", "NonLLLLLLF2", "oncompleteparams", tr));
	}
	/// <summary>
	/// Second right step of the 0.7-second chain.
	/// </summary>
	public void NonLLLLLLF2 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.7f, "oncompletetarget", go, "oncomplete", "NonLLLLLLF3", "oncompleteparams", tr));
	}
	/// <summary>
	/// Third right step of the 0.7-second chain.
	/// </summary>
	public void NonLLLLLLF3 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.7f, "oncompletetarget", go, "oncomplete", "NonLLLLLLF4", "oncompleteparams", tr));
	}
	/// <summary>
	/// Fourth right step of the 0.7-second chain.
	/// </summary>
	public void NonLLLLLLF4 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.7f, "oncompletetarget", go, "oncomplete", "NonLLLLLLF5", "oncompleteparams", tr));
	}
	/// <summary>
	/// Fifth right step of the 0.7-second chain.
	/// </summary>
	public void NonLLLLLLF5 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.7f, "oncompletetarget", go, "oncomplete", "NonLLLLLLF6", "oncompleteparams", tr));
	}
	/// <summary>
	/// Last right step; it loops back through LLLLLLFAgain.
	/// </summary>
	public void NonLLLLLLF6 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x + 1f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.7f, "oncompletetarget", go, "oncomplete", "LLLLLLFAgain", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Called by iTween by name; it restarts the 0.7-second loop.
	/// </summary>
	public void LLLLLLFAgain(Transform tr)
	{
		MoveLLLLLLF(tr);
	}
	
	/// <summary>
	/// Slow back-and-forth loop: 2.6 units left over 4 seconds, then 2.6 right over 4 seconds in
	/// NonMoveH1, giving an 8-second cycle that repeats through MoveH1Again.
	/// </summary>
	public static void MoveH1 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x - 2.6f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 4f, "oncompletetarget", go, "oncomplete", "NonMoveH1", "oncompleteparams", tr));
	}
	/// <summary>
	/// Return leg of the MoveH1 loop; it uses the same 2.6 offset, so each cycle ends where it
	/// began.
	/// </summary>
	public void NonMoveH1 (Transform tr)
	{
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (tr.localPosition.x + 2.6f, tr.localPosition.y, tr.localPosition.z);
	
	
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 4f, "oncompletetarget", go, "oncomplete", "MoveH1Again", "oncompleteparams", tr));
	}
	/// <summary>
	/// Called by iTween by name; it starts the next MoveH1 cycle.
	/// </summary>
	public void MoveH1Again(Transform tr)
	{
		MoveH1(tr);
	}
	
	/// <summary>
	/// Moves tr to local x of +0.5 or -0.5, following the sign of its world x, then returns it to
	/// the x it started from. For example, world x -3 gives -0.5 first, and NonMoveH2 then moves
	/// back to x -3. Mathf.Sign gives 1 for 0, so x 0 heads to +0.5. The start x travels in a
	/// Hashtable because iTween passes a single oncomplete parameter.
	/// </summary>
	public static void MoveH2 (Transform tr)
	{
		Hashtable ht = new Hashtable();
		float b = Mathf.Sign(tr.position.x)*0.5f;
		float bt = tr.position.x;
		ht.Add("transform", tr);
		ht.Add("b", bt);
	
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (b, tr.localPosition.y, tr.localPosition.z);
	

		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 4f, "oncompletetarget", go, "oncomplete", "NonMoveH2", "oncompleteparams", ht));
	}
	/// <summary>
	/// Takes object because the parameter is the Hashtable built in MoveH2. The boxed float is
	/// unboxed back, and the transform is then passed alone to MoveH2Again.
	/// </summary>
	public void NonMoveH2 (object param)
	{
		Hashtable ht = param as Hashtable;
		Transform tr = ht["transform"] as Transform;
		float b = (float)ht["b"];
		
		GameObject go = GameObject.Find("_LevelController");
		Vector3 v3 = new Vector3 (b, tr.localPosition.y, tr.localPosition.z);
	
		
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", v3, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 4f, "oncompletetarget", go, "oncomplete", "MoveH2Again", "oncompleteparams", tr));
	}
	/// <summary>
	/// MoveH2 recomputes the sign from the current position each cycle. Since the transform is back
	/// at its start, each cycle heads to the same side.
	/// </summary>
	public void MoveH2Again(Transform tr)
	{
		MoveH2(tr);
	}

	/// <summary>
	/// The Circle methods each store a new RotationModels for tr, built from a fixed point with z
	/// 49.7 and a number, into one fixed slot of the static ShieldsRotate. Names ending in 2F, 3F
	/// and 4F use slots 1, 2 and 3. A later call for the same slot replaces the earlier entry.
	/// </summary>
	public static void Circle49(Transform tr)
	{
		ShieldsRotate[0] = new RotationModels(tr, new Vector3(0, 1.1f, 49.7f), 80f);
	}
	
	public static void Circle51(Transform tr)
	{
		ShieldsRotate[0] = new RotationModels(tr, new Vector3(0, 1.4f, 49.7f), 70);
	}
	
	public static void Circle52F(Transform tr)
	{
		ShieldsRotate[0] = new RotationModels(tr, new Vector3(0, 1.4f, 49.7f), 105f);
	}
	
	public static void Circle522F(Transform tr)
	{
		ShieldsRotate[1] = new RotationModels(tr, new Vector3(0, 1.4f, 49.7f), 105f);
	}
	
	public static void Circle53F(Transform tr)
	{
		ShieldsRotate[0] = new RotationModels(tr, new Vector3(-0.5f, 1.4f, 49.7f), 105f);
	}
	
	public static void Circle532F(Transform tr)
	{
		ShieldsRotate[1] = new RotationModels(tr, new Vector3(0.5f, 1.4f, 49.7f), 105f);
	}
	
	public static void Circle54F(Transform tr)
	{
		ShieldsRotate[0] = new RotationModels(tr, new Vector3(-2.0f, 2.1f, 49.7f), 105f);
	}
	
	public static void Circle542F(Transform tr)
	{
		ShieldsRotate[1] = new RotationModels(tr, new Vector3(2.0f, 2.1f, 49.7f), 105f);
	}
	
	public static void Circle55F(Transform tr)
	{
		ShieldsRotate[0] = new RotationModels(tr, new Vector3(-1.5f, 1.4f, 49.7f), 140f);
	}
	
	public static void Circle552F(Transform tr)
	{
		ShieldsRotate[1] = new RotationModels(tr, new Vector3(0.0f, 1.4f, 49.7f), 105f);
	}
	
	public static void Circle553F(Transform tr)
	{
		ShieldsRotate[2] = new RotationModels(tr, new Vector3(1.5f, 1.4f, 49.7f), 140f);
	}
	
	public static void Circle56F(Transform tr)
	{
		ShieldsRotate[0] = new RotationModels(tr, new Vector3(-2f, 1.5f, 49.7f), 155f);
	}
	
	public static void Circle562F(Transform tr)
	{
		ShieldsRotate[1] = new RotationModels(tr, new Vector3(2f, 0.9f, 49.7f), 155f);
	}
	
	public static void Circle563F(Transform tr)
	{
		ShieldsRotate[2] = new RotationModels(tr, new Vector3(0.0f, 1.2f, 49.7f), 120f);
	}
	
	public static void Circle57F(Transform tr)
	{
		ShieldsRotate[0] = new RotationModels(tr, new Vector3(-0.6f, 1.0f, 49.7f), 155f);
	}
	
	public static void Circle572F(Transform tr)
	{
		ShieldsRotate[1] = new RotationModels(tr, new Vector3(0f, 1.6f, 49.7f), 120f);
	}
	
	public static void Circle573F(Transform tr)
	{
		ShieldsRotate[2] = new RotationModels(tr, new Vector3(0.6f, 1.0f, 49.7f), 155f);
	}
	
	public static void Circle574F(Transform tr)
	{
		ShieldsRotate[3] = new RotationModels(tr, new Vector3(0f, 1.6f, 49.7f), 120f);
	}
	
	public static void Circle58F(Transform tr)
	{
		ShieldsRotate[0] = new RotationModels(tr, new Vector3(-1.5f, 1.0f, 49.7f), 140f);
	}
	
	public static void Circle582F(Transform tr)
	{
		ShieldsRotate[1] = new RotationModels(tr, new Vector3(0.0f, 1.2f, 49.7f), 140f);
	}
	
	public static void Circle583F(Transform tr)
	{
		ShieldsRotate[2] = new RotationModels(tr, new Vector3(1.5f, 1.0f, 49.7f), 140f);
	}
	
	public static void Circle584F(Transform tr)
	{
		ShieldsRotate[3] = new RotationModels(tr, new Vector3(0.0f, 1.2f, 49.7f), 140f);
	}
	
	public static void Circle59F(Transform tr)
	{
		ShieldsRotate[0] = new RotationModels(tr, new Vector3(-1.5f, 1.4f, 49.7f), 140f);
	}
	
	public static void Circle592F(Transform tr)
	{
		ShieldsRotate[1] = new RotationModels(tr, new Vector3(0.0f, 1.1f, 49.7f), 140f);
	}
	
	public static void Circle593F(Transform tr)
	{
		ShieldsRotate[2] = new RotationModels(tr, new Vector3(1.5f, 1.4f, 49.7f), 140f);
	}
	
	public static void Circle594F(Transform tr)
	{
		ShieldsRotate[3] = new RotationModels(tr, new Vector3(0.0f, 1.4f, 49.7f), 140f);
	}
	
	public static void Circle60F(Transform tr)
	{
		ShieldsRotate[0] = new RotationModels(tr, new Vector3(-0.3f, 1.3f, 49.7f), 140f);
	}
	
	public static void Circle602F(Transform tr)
	{
		ShieldsRotate[1] = new RotationModels(tr, new Vector3(0.3f, 1.3f, 49.7f), 140f);
	}
	
	public static void Circle603F(Transform tr)
	{
		ShieldsRotate[2] = new RotationModels(tr, new Vector3(0f, 0.8f, 49.7f), 140f);
	}



	/// <summary>
	/// Rebuilds the scene for the current challenge. The timer is reset to 1:00 and the objects
	/// spawned last time are destroyed. Then one object is spawned per entry of the level's
	/// Position array. Obstacles, Reward and Scale are read at the same index, so each must be at
	/// least as long as Position.
	/// </summary>
	public void Init(){
		control.ui.minutes = 1;
		control.ui.seconds = 0;
	
		if(list.Count != 0)
		{
			//clear all previous childs
			foreach(GameObject go in list)
			{
				Destroy(go);
			}
			list.Clear();
		}

		currentLevel = null;
		// With no match info the first level entry is used; otherwise challengeNum indexes Levels
		// directly.
		currentLevel = Levels[Global.matchInfo == null ? 0 : Global.matchInfo.challengeNum];
		currentLevelMode = currentLevel.levelMode;
		 
		keeperEnabled = currentLevel.UseKeeper;

		// Copper, silver and gold values are copied only in OnlyTimeMode, after SetBias runs on
		// the level. In other modes they keep whatever values they had before.
		if(currentLevel.levelMode == LevelMode.OnlyTimeMode)
		{
			currentLevel.SetBias();
			
			currentCopper = currentLevel.Copper;
			currentSilver = currentLevel.Silver;
			currentGold = currentLevel.Gold;
		}
	
		for(int i = 0; i < currentLevel.Position.Length; i++){
		
			Transform newObject;
		
			if(currentLevel.Obstacles[i] == ObstacleType.Box){
			
				newObject = Instantiate(box) as Transform;
				newObject.name = "Box";
				newObject.GetComponent<SPBoxes>().reward = currentLevel.Reward[i];
			}
			else if(currentLevel.Obstacles[i] == ObstacleType.Can){
		
				newObject = Instantiate(can) as Transform;
				newObject.name = "Can";
				// The can's reward is set on its child named trashcanplastic, so the can prefab
				// must have a child with that name.
				newObject.FindChild("trashcanplastic").GetComponent<SPTrashcan>().reward = currentLevel.Reward[i];
			}
			else{
		
				newObject = Instantiate(shield) as Transform;
				newObject.name = "Shield";

				SPShield spShield = newObject.GetComponent<SPShield>();
				
				// Because list was cleared and every pass adds one object, i is also this shield's
				// index in list.
				spShield.positionInList = i;
				spShield.reward = currentLevel.Reward[i];
				spShield.control = control;
			}
			
			// Parenting happens before the local position and scale are set, so the level's values
			// are read relative to this controller.
			newObject.parent = transform;
			newObject.localPosition = currentLevel.Position[i];
			newObject.localScale = currentLevel.Scale[i];
			// The delegate runs after placement because the movement methods take their targets
			// from the current localPosition. Both the delegates array and each entry may be null,
			// and a null means no extra behaviour for that object.
			if(currentLevel.delegates != null && currentLevel.delegates[i] != null)
			{
				currentLevel.delegates[i](newObject as Transform);
			}			
			list.Add(newObject.gameObject);
		}
	
		// When booster is null nothing is shown or hidden; otherwise it follows the level's
		// Booster flag.
		if(currentLevel.Booster && booster != null){
			booster.Show();
		}
		else if(!currentLevel.Booster && booster != null){
			booster.Hide();
		}
			
		
		control.ToggleKeeper(currentLevel.UseKeeper);
	}
	
	/// <summary>
	/// Returns -1 until Init has picked a level, and the level's Count after that.
	/// </summary>
	public int ShieldsInLevel(){
	
		if(currentLevel != null){
		
			return currentLevel.Count;
		}
		
		return -1;
	}
	
	/// <summary>
	/// Returns the level's Count plus 2; for example, a Count of 5 gives 7. Unlike ShieldsInLevel
	/// it does not check currentLevel for null, so Init must have run first.
	/// </summary>
	public int BallsInLevel(){
		
		int stuffCount = (currentLevel.Count+2);
	
		return stuffCount;
	}
}
