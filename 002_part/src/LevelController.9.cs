/*
 * Moves objects along fixed, repeating polyline paths by chaining iTween moves. Each step reads
 * the transform's current local position, adds a fixed offset and starts a MoveTo whose completion
 * callback names the next step as a string. The callback is sent to the active object named
 * _LevelController with the same Transform as its parameter, so a whole path runs on the one
 * Transform handed in, and no fields are shared between steps or between chains. Static steps are
 * reached through small instance wrappers (the Next and Again methods) that forward the Transform.
 * Chains ending in an Again method hand the Transform back to their first step, so they repeat
 * with no exit condition.
 */
using UnityEngine;

public partial class LevelController : MonoBehaviour {

	/// <summary>
	/// Steps from here to MoveNet4617 run 0.3 s each, 14 steps or about 4.2 s of tweening, and
	/// their offsets add up to x -1, y -2. This step moves 1 unit right: starting from (3, 2, 0),
	/// the object eases to (4, 2, 0).
	/// </summary>
	public static void MoveNet464(Transform tr){
		// The lookup runs on every step and finds only an active object with exactly this name. If
		// that object has no component with a method named in oncomplete, the callback invokes
		// nothing and the path stops after this move.
		GameObject GameController = GameObject.Find("_LevelController");

		Vector3 neuePos;
		// The offset is added to localPosition at the moment the step starts. The target therefore
		// depends on where the previous tween actually ended, and any drift shifts every later
		// point by the same amount.
		neuePos = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y, tr.localPosition.z);

		// isLocal makes iTween read neuePos in the parent's space, matching the localPosition it
		// was built from. oncomplete is resolved by name at run time, so renaming MoveNet465
		// without changing this string still compiles but ends the chain here. oncompleteparams
		// passes tr on, so the next step moves the same object.
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.3F, "oncompletetarget", GameController, "oncomplete", "MoveNet465", "oncompleteparams", tr));
	}

	/// <summary>
	/// Steps 465 and 466 form a V that goes down-right by (0.5, -0.7), then up-right by (0.5,
	/// +0.7). Together they move the object 1 unit right and leave its height unchanged.
	/// </summary>
	public void MoveNet465(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");

		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+0.5f, tr.localPosition.y -0.7f, tr.localPosition.z);

		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.3F, "oncompletetarget", GameController, "oncomplete", "MoveNet466", "oncompleteparams", tr));
	}

	public void MoveNet466(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");

		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+0.5f, tr.localPosition.y +0.7f, tr.localPosition.z);

		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.3F, "oncompletetarget", GameController, "oncomplete", "MoveNet467", "oncompleteparams", tr));
	}

	/// <summary>
	/// Steps 467 and 468 each move 1 unit right as their own 0.3 s eased segment. With
	/// easeInOutSine the object comes to rest at the midpoint instead of covering 2 units in one
	/// motion.
	/// </summary>
	public void MoveNet467(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");

		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y, tr.localPosition.z);

		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.3F, "oncompletetarget", GameController, "oncomplete", "MoveNet468", "oncompleteparams", tr));
	}

	public void MoveNet468(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");

		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y, tr.localPosition.z);

		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.3F, "oncompletetarget", GameController, "oncomplete", "MoveNet469", "oncompleteparams", tr));
	}

	/// <summary>
	/// Steps 469 and 4610 are two 1-unit drops, giving y -2. This is the whole net vertical change
	/// of the steps from MoveNet464 on, because each diagonal pair cancels in y.
	/// </summary>
	public void MoveNet469(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");

		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x, tr.localPosition.y -1.0f, tr.localPosition.z);

		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.3F, "oncompletetarget", GameController, "oncomplete", "MoveNet4610", "oncompleteparams", tr));
	}

	public void MoveNet4610(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");

		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x, tr.localPosition.y -1.0f, tr.localPosition.z);

		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.3F, "oncompletetarget", GameController, "oncomplete", "MoveNet4611", "oncompleteparams", tr));
	}

	/// <summary>
	/// From here the path heads left: 4611, 4614 and 4617 each move 1 unit, and each of the arch
	/// pairs 4612/4613 and 4615/4616 moves 1 unit. That totals -5 in x against the +4 of the
	/// outward run.
	/// </summary>
	public void MoveNet4611(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");

		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-1.0f, tr.localPosition.y, tr.localPosition.z);

		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.3F, "oncompletetarget", GameController, "oncomplete", "MoveNet4612", "oncompleteparams", tr));
	}

	/// <summary>
	/// This pair goes up-left, then down-left, mirroring the 465/466 V so that the path arches
	/// above the line instead of dipping below it.
	/// </summary>
	public void MoveNet4612(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");

		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-0.5f, tr.localPosition.y +0.7f, tr.localPosition.z);

		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.3F, "oncompletetarget", GameController, "oncomplete", "MoveNet4613", "oncompleteparams", tr));
	}

	public void MoveNet4613(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");

		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-0.5f, tr.localPosition.y -0.7f, tr.localPosition.z);

		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.3F, "oncompletetarget", GameController, "oncomplete", "MoveNet4614", "oncompleteparams", tr));
	}

	public void MoveNet4614(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");

		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-1.0f, tr.localPosition.y, tr.localPosition.z);

		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.3F, "oncompletetarget", GameController, "oncomplete", "MoveNet4615", "oncompleteparams", tr));
	}

	public void MoveNet4615(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");

		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-0.5f, tr.localPosition.y +0.7f, tr.localPosition.z);

		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.3F, "oncompletetarget", GameController, "oncomplete", "MoveNet4616", "oncompleteparams", tr));
	}

	public void MoveNet4616(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");

		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-0.5f, tr.localPosition.y-0.7f, tr.localPosition.z);

		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.3F, "oncompletetarget", GameController, "oncomplete", "MoveNet4617", "oncompleteparams", tr));
	}

	/// <summary>
	/// This is the last step of the sequence. Its callback goes to the instance wrapper
	/// MoveNet46Again, not straight to MoveNet46.
	/// </summary>
	public void MoveNet4617(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");

		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-1.0f, tr.localPosition.y, tr.localPosition.z);

		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.3F, "oncompletetarget", GameController, "oncomplete", "MoveNet46Again", "oncompleteparams", tr));
	}

	/// <summary>
	/// Restarts the sequence at MoveNet46 with the same transform. Nothing in these methods ends
	/// the loop.
	/// </summary>
	public void MoveNet46Again(Transform tr){
		MoveNet46(tr);
	}

	/// <summary>
	/// Starts a closed loop of 16 steps at 0.25 s each, about 4 s a lap. The loop runs three 1-unit
	/// moves left, an up-left/down-left arch, a 1-unit drop, a down-right/up-right V, three moves
	/// right, another V, a 1-unit rise and a final arch. x offsets: -3 -1 +1 +3 +1 -1 = 0, and the
	/// y offsets also sum to 0, so a lap ends where it began as long as each step starts where the
	/// last ended.
	/// </summary>
	public static void MoveNet47(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-1, tr.localPosition.y, tr.localPosition.z);
		
		// Every step of this loop uses 0.25 s, compared with 0.3 s in the MoveNet46 steps.
		// Changing the lap time means editing each step's time.
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet472Next", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// iTween calls this instance method by name, and it forwards tr to the static MoveNet472. The
	/// other Next wrappers work the same way for their static steps.
	/// </summary>
	public void MoveNet472Next(Transform tr){
		MoveNet472(tr);
	}
	
	/// <summary>
	/// Because this step is static, other code can start the loop partway through with
	/// LevelController.MoveNet472(tr). The chain still runs to MoveNet4716 and then restarts from
	/// MoveNet47.
	/// </summary>
	public static void MoveNet472(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-1, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet473Next", "oncompleteparams", tr));
	}
	
	public void MoveNet473Next(Transform tr){
		MoveNet473(tr);
	}
	
	public static void MoveNet473(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-1.0f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet474Next", "oncompleteparams", tr));
	}
	
	public void MoveNet474Next(Transform tr){
		MoveNet474(tr);
	}
	
	/// <summary>
	/// This is the last static step in the loop. From here each callback names an instance step
	/// directly (MoveNet475), with no wrapper in between.
	/// </summary>
	public static void MoveNet474(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-0.5f, tr.localPosition.y +0.6f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet475", "oncompleteparams", tr));
	}
	
	public void MoveNet475(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-0.5f, tr.localPosition.y -0.6f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet476", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// This single 1-unit drop is cancelled by the 1-unit rise in MoveNet4714, which keeps the
	/// loop's y total at 0.
	/// </summary>
	public void MoveNet476(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x, tr.localPosition.y -1.0f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet477", "oncompleteparams", tr));
	}
	
	public void MoveNet477(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+0.5f, tr.localPosition.y -0.6f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet478", "oncompleteparams", tr));
	}
	
	public void MoveNet478(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+0.5f, tr.localPosition.y +0.6f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet479", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// The three consecutive 1-unit moves right in 479, 4710 and 4711 undo the three moves left
	/// that open the loop.
	/// </summary>
	public void MoveNet479(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet4710", "oncompleteparams", tr));
	}
	
	public void MoveNet4710(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet4711", "oncompleteparams", tr));
	}
	
	public void MoveNet4711(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet4712", "oncompleteparams", tr));
	}
	
	public void MoveNet4712(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+0.5f, tr.localPosition.y -0.6f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet4713", "oncompleteparams", tr));
	}
	
	public void MoveNet4713(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+0.5f, tr.localPosition.y +0.6f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet4714", "oncompleteparams", tr));
	}
	
	public void MoveNet4714(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x, tr.localPosition.y +1.0f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet4715", "oncompleteparams", tr));
	}
	
	public void MoveNet4715(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-0.5f, tr.localPosition.y +0.6f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet4716", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// This step ends at the lap's start point and hands tr to MoveNet47Again.
	/// </summary>
	public void MoveNet4716(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-0.5f, tr.localPosition.y-0.6f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet47Again", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Restarts the static MoveNet47 with the same transform, so the loop repeats with no exit
	/// condition.
	/// </summary>
	public void MoveNet47Again(Transform tr){
		MoveNet47(tr);
	}

	/// <summary>
	/// Starts a six-step closed loop. Traced from (0, 0), the points are (-2.5, 1), (-5, 2), (-5,
	/// 0), (-2.5, 1), (0, 2) and back to (0, 0). A lap takes 4 × 2.22 + 2 × 1.65 = 12.18 s. The
	/// durations keep the speed close to constant: a diagonal covers √(2.5² + 1²) ≈ 2.69 units in
	/// 2.22 s and a drop covers 2 units in 1.65 s, both about 1.21 units per second.
	/// </summary>
	public static void MoveNet51F(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-2.5f, tr.localPosition.y +1.0f, tr.localPosition.z);
		
		// The 2.22 s is paired with the 2.69-unit diagonal. Changing an offset without changing
		// its time changes the speed of that segment only.
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 2.22F, "oncompletetarget", GameController, "oncomplete", "MoveNet51F2Next", "oncompleteparams", tr));
	}
	
	public void MoveNet51F2Next(Transform tr){
		MoveNet51F2(tr);
	}
	
	public static void MoveNet51F2(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-2.5f, tr.localPosition.y +1.0f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 2.22F, "oncompletetarget", GameController, "oncomplete", "MoveNet51F3Next", "oncompleteparams", tr));
	}
	
	public void MoveNet51F3Next(Transform tr){
		MoveNet51F3(tr);
	}
	
	/// <summary>
	/// This 2-unit drop takes 1.65 s, less time for a shorter move than the diagonals.
	/// </summary>
	public static void MoveNet51F3(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x, tr.localPosition.y -2.0f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 1.65F, "oncompletetarget", GameController, "oncomplete", "MoveNet51F4Next", "oncompleteparams", tr));
	}
	
	public void MoveNet51F4Next(Transform tr){
		MoveNet51F4(tr);
	}
	
	/// <summary>
	/// Steps 51F4 and 51F5 undo the x of 51F and 51F2 while climbing another 2 units. The drop in
	/// MoveNet51F6 removes that climb.
	/// </summary>
	public static void MoveNet51F4(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+2.5f, tr.localPosition.y +1.0f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 2.22F, "oncompletetarget", GameController, "oncomplete", "MoveNet51F5", "oncompleteparams", tr));
	}
	
	public void MoveNet51F5(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+2.5f, tr.localPosition.y +1.0f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 2.22F, "oncompletetarget", GameController, "oncomplete", "MoveNet51F6", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// This drop brings the object back to the lap's start point and then calls MoveNet51FAgain.
	/// </summary>
	public void MoveNet51F6(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x, tr.localPosition.y -2.0f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 1.65F, "oncompletetarget", GameController, "oncomplete", "MoveNet51FAgain", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Restarts the static MoveNet51F, so the loop never ends by itself.
	/// </summary>
	public void MoveNet51FAgain(Transform tr){
		MoveNet51F(tr);
	}

	/// <summary>
	/// Starts a four-step closed loop with offsets (+2, +1.5), (-2, +0.5), (-2, -0.5) and (+2,
	/// -1.5), which sum to (0, 0). Traced from (0, 0), the points are (2, 1.5), (0, 2), (-2, 1.5)
	/// and back to (0, 0). The two moves on the x ≥ 0 side take 1.13 s each and the two on the
	/// other side take 1.37 s, 5.0 s a lap. For example, the first move covers 2.5 units at about
	/// 2.2 units per second and the last covers 2.5 units at about 1.8.
	/// </summary>
	public static void MoveNet54FF(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+2.0f, tr.localPosition.y +1.5f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 1.13F, "oncompletetarget", GameController, "oncomplete", "MoveNet54FF2", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// This instance step's callback goes through MoveNet54FF3Next, because the step after it is
	/// static.
	/// </summary>
	public void MoveNet54FF2(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-2.0f, tr.localPosition.y +0.5f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 1.13F, "oncompletetarget", GameController, "oncomplete", "MoveNet54FF3Next", "oncompleteparams", tr));
	}
	
	public void MoveNet54FF3Next(Transform tr){
		MoveNet54FF3(tr);
	}
	
	public static void MoveNet54FF3(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x-2.0f, tr.localPosition.y -0.5f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 1.37F, "oncompletetarget", GameController, "oncomplete", "MoveNet54FF4", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// This step closes the kite shape by moving (+2, -1.5) back to the start point, then hands tr
	/// to MoveNet54FFAgain.
	/// </summary>
	public void MoveNet54FF4(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+2.0f, tr.localPosition.y -1.5f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 1.37F, "oncompletetarget", GameController, "oncomplete", "MoveNet54FFAgain", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// Restarts at the static MoveNet54FF with the same transform.
	/// </summary>
	public void MoveNet54FFAgain(Transform tr){
		MoveNet54FF(tr);
	}

	/// <summary>
	/// Starts a chain of 0.25 s steps: two 1-unit drops, a 1-unit move right, an
	/// up-right/down-right arch, another 1-unit move right and a second arch. By the end of
	/// MoveNet48FF8 the offsets total (+4, -2) from the start, about 2 s of tweening.
	/// </summary>
	public static void MoveNet48FF(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x, tr.localPosition.y -1.0f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet48FF2Next", "oncompleteparams", tr));
	}
	
	public void MoveNet48FF2Next(Transform tr){
		MoveNet48FF2(tr);
	}
	
	public static void MoveNet48FF2(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x, tr.localPosition.y -1.0f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet48FF3Next", "oncompleteparams", tr));
	}
	
	public void MoveNet48FF3Next(Transform tr){
		MoveNet48FF3(tr);
	}
	
	public static void MoveNet48FF3(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet48FF4Next", "oncompleteparams", tr));
	}
	
	public void MoveNet48FF4Next(Transform tr){
		MoveNet48FF4(tr);
	}
	
	/// <summary>
	/// This is the last static step in this chain. From 48FF5 onward the steps are instance methods
	/// named directly as callbacks.
	/// </summary>
	public static void MoveNet48FF4(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+0.5f, tr.localPosition.y +0.7f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet48FF5", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// This step is the down-right half of the arch begun in MoveNet48FF4. Its -0.7 cancels that
	/// step's +0.7, so the height returns to what it was after the two drops.
	/// </summary>
	public void MoveNet48FF5(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+0.5f, tr.localPosition.y -0.7f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet48FF6", "oncompleteparams", tr));
	}
	
	public void MoveNet48FF6(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+1.0f, tr.localPosition.y, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet48FF7", "oncompleteparams", tr));
	}
	
	public void MoveNet48FF7(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+0.5f, tr.localPosition.y +0.7f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet48FF8", "oncompleteparams", tr));
	}
	
	/// <summary>
	/// This step completes the second arch and then hands tr to MoveNet48FF9 by name. Renaming that
	/// method without changing this string ends the chain after this move.
	/// </summary>
	public void MoveNet48FF8(Transform tr){
		GameObject GameController = GameObject.Find("_LevelController");
		
		Vector3 neuePos;
		neuePos = new Vector3(tr.localPosition.x+0.5f, tr.localPosition.y -0.7f, tr.localPosition.z);
		
		iTween.MoveTo(tr.gameObject,iTween.Hash("position",neuePos, "isLocal",true, "easetype" , iTween.EaseType.easeInOutSine, "time", 0.25F, "oncompletetarget", GameController, "oncomplete", "MoveNet48FF9", "oncompleteparams", tr));
	}
}
