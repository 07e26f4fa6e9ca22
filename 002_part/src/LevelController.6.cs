/*
 * Moves any given Transform through endless back-and-forth paths by chaining iTween MoveTo tweens.
 * Each method computes a target as a fixed offset from the transform's current localPosition and
 * starts a tween to it. It names the next method as the tween's oncomplete callback, sent to the
 * object named "_LevelController" with the same transform as the parameter. Each pattern starts in
 * a public static method, runs through instance steps, and comes back to the start through an
 * "Again" method, so it repeats with no end condition here. In the loops traced below the offsets
 * add up to zero, so a lap ends where it began.
 */
using UnityEngine; 
 
public partial class LevelController : MonoBehaviour 
{  
	/// <summary>
	/// Lowers tr by 0.9 in local y over 0.495 s, then hands it to MoveU through MoveUAgain.
	/// Example: a platform at local y 2.0 eases down to 1.1 before MoveU takes over.
	/// </summary>
	public void NonMoveU (Transform tr)  
	{	 
		// The receiver of the oncomplete message is looked up by name on every step, so the chain
		// needs an active scene object with exactly this name that has these methods on it;
		// GameObject.Find does not see inactive objects.
		GameObject goUp = (GameObject)GameObject.Find (
                "_LevelController"); 
	 
		// The target is read from localPosition at call time, so the offset is relative: wherever
		// the previous step left tr becomes the base for this one.
		Vector3 v = new Vector3 (tr.localPosition.x, 
                                tr.localPosition.y - 0.9f, 
                               tr.localPosition.z); 
	 
		// The Hash pairs keys with values. isLocal makes iTween treat the position in parent
		// space, which matches the localPosition math above, easeInOutSine slows both ends of the
		// move, and oncompleteparams passes tr on so the next step moves the same transform.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                                v,           "isLocal",true, "easetype", 
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                              0.495f,  "oncompletetarget",  goUp, "oncomplete",
                                                                    "MoveUAgain",    "oncompleteparams",  tr));  
	} 
	 
	/// <summary>
	/// Instance method named by the tween callback; it restarts the cycle by calling MoveU with the
	/// same transform.
	/// </summary>
	public void MoveUAgain (Transform tr) { 
		MoveU (tr); 
	} 
	
	/// <summary>
	/// Starts a cycle of four 2-unit x steps of 0.725 s each, 2.9 s per lap. Trace from local x 0:
	/// this step ends at -2, MoveLFLF2 at -4, NonMoveLFLF at -2, NonMoveLFLF2 at 0, then
	/// MoveLFLFAgain calls this method again. It is static and uses no instance state, so callers
	/// can start it without a LevelController reference, while the later steps are instance methods
	/// reached through the tween callback.
	/// </summary>
	public static void MoveLFLF (Transform tr) {  
	// As in every step, the callback receiver is found again here rather than kept in a field.
	GameObject goPlatformLF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		// Moves 2 toward negative local x; y and z are carried over unchanged.
		Vector3 v = new Vector3 (tr.localPosition.x - 2f,
                                tr.localPosition.y,
                               tr.localPosition.z);
	 
		// The oncomplete names MoveLFLF2, so the second leftward step starts only after this tween
		// has finished.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                v,           "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                              0.725f,  "oncompletetarget",  goPlatformLF, "oncomplete",
                                                                   "MoveLFLF2",    "oncompleteparams",  tr)); 
	} 			
     /// <summary>
     /// Second leftward step of the same size and time, reaching the far end of the lap (x -4 in
     /// the trace), then hands off to NonMoveLFLF to head back.
     /// </summary>
     public void MoveLFLF2 (Transform tr)  
	 {
	 
	GameObject goPlatformLF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 2f,
                                tr.localPosition.y, 
                               tr.localPosition.z);
	 
		// Because the next step reads localPosition when it starts, this step must reach its
		// target first; a cut-short tween would shift every later position by the missing amount.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                                v,           "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                              0.725f,  "oncompletetarget",  goPlatformLF, "oncomplete", 
                                                                   "NonMoveLFLF",    "oncompleteparams",  tr)); 
  }
	 
	
	/// <summary>
	/// First return step: +2 in x undoes MoveLFLF2's move and leaves tr halfway back (x -2 in the
	/// trace).
	/// </summary>
	public void NonMoveLFLF (Transform tr) {  
	GameObject goPlatformLF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 2f,
                                tr.localPosition.y,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                v,            "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                              0.725f,  "oncompletetarget",  goPlatformLF, "oncomplete", 
                                                                  "NonMoveLFLF2",    "oncompleteparams",  tr)); 
	} 			
     /// <summary>
     /// Last return step, back to the lap's starting x, then loops through MoveLFLFAgain. Any
     /// earlier error stays in place, since each step only adds its offset to wherever tr is.
     /// </summary>
     public void NonMoveLFLF2 (Transform tr)  
      {
	GameObject goPlatformLF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 2f,
                                tr.localPosition.y, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                                 v,           "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                               0.725f,  "oncompletetarget",  goPlatformLF, "oncomplete",
                                                                   "MoveLFLFAgain",    "oncompleteparams",  tr));
     }   
    /// <summary>
    /// Instance method the tween can call by name; it forwards to the static MoveLFLF to begin the
    /// next lap.
    /// </summary>
    public void MoveLFLFAgain (Transform tr) {
		MoveLFLF (tr); 
	}   
		
	/// <summary>
	/// Starts a zig-zag cycle of four 2 s steps, each moving 2.4 in x and 0.5 in y, 8 s per lap.
	/// Trace from (0, 0): this step reaches (2.4, -0.5), MoveRlnsDRlnsU2 (4.8, 0),
	/// MoveNonRlnsDRlnsU (2.4, -0.5), MoveNonRlnsDRlnsU2 (0, 0), then MoveRlnsDRlnsUAgain restarts
	/// here. The way back dips down and up again just like the way out.
	/// </summary>
	public static void  MoveRlnsDRlnsU (Transform tr) { 
	GameObject goPlatformRlnsULlnsU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		// Right 2.4 and down 0.5 together, so the tween moves on a diagonal.
		Vector3 v = new Vector3 (tr.localPosition.x + 2.4f,
                                tr.localPosition.y - 0.5f,
                               tr.localPosition.z);
	 
		// The 2 s duration is the same for all four legs, so each 2.4-unit leg moves at the same
		// average speed.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                         v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                               2f,  "oncompletetarget",  goPlatformRlnsULlnsU, "oncomplete",
                                                                  "MoveRlnsDRlnsU2",    "oncompleteparams",  tr));
      }   		
   /// <summary>
   /// Right 2.4 and up 0.5, cancelling the first step's y so tr is at its starting height at the
   /// far end.
   /// </summary>
   public void MoveRlnsDRlnsU2 (Transform tr)  
   {
	GameObject goPlatformRlnsULlnsU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 2.4f,
                                tr.localPosition.y + 0.5f, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                               v,        "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                               2f,  "oncompletetarget",  goPlatformRlnsULlnsU, "oncomplete",
                                                                  "MoveNonRlnsDRlnsU",    "oncompleteparams",  tr)); 
    }	
	
	 /// <summary>
	 /// Left 2.4 and down 0.5, so the return begins with the same dip as the outward trip.
	 /// </summary>
	 public void MoveNonRlnsDRlnsU (Transform tr) {
	GameObject goPlatformRlnsULlnsU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 2.4f,
                                tr.localPosition.y - 0.5f,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                          v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                                2f,  "oncompletetarget",  goPlatformRlnsULlnsU, "oncomplete",
                                                                  "MoveNonRlnsDRlnsU2",    "oncompleteparams",  tr)); 
	 }
     /// <summary>
     /// Left 2.4 and up 0.5, closing the lap at the start point; then MoveRlnsDRlnsUAgain loops.
     /// </summary>
     public void MoveNonRlnsDRlnsU2 (Transform tr) {
		GameObject goPlatformRlnsULlnsU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 2.4f,
                                tr.localPosition.y + 0.5f, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                                 v,        "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                               2f,  "oncompletetarget",  goPlatformRlnsULlnsU, "oncomplete",
                                                                    "MoveRlnsDRlnsUAgain",    "oncompleteparams", tr)); 
    }   
    /// <summary>
    /// Callback target that forwards to the static MoveRlnsDRlnsU for the next lap.
    /// </summary>
    public void MoveRlnsDRlnsUAgain (Transform tr) {
		MoveRlnsDRlnsU (tr);
	}
	
	/// <summary>
	/// Starts an uneven left cycle: a 2-unit move over 1.55 s, a 1-unit move over 0.725 s, then the
	/// same two in reverse going right, 4.55 s per lap. Trace from x 0: -2, -3, -2, 0. Average
	/// speeds are close, about 1.29 units/s on the long legs and 1.38 on the short ones.
	/// </summary>
	public static void MoveLFLsF (Transform tr) {  
	GameObject goPlatformLF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 2f,
                                tr.localPosition.y,               
                              tr.localPosition.z);
	 
		// The long first leg takes 1.55 s; the two short middle legs take 0.725 s each.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                          v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                              1.55f,  "oncompletetarget",  goPlatformLF, "oncomplete", 
                                                                    "MoveLFLsF2",    "oncompleteparams",  tr)); 
	} 			
     /// <summary>
     /// Extra 1 unit left over 0.725 s, the far end of the lap (x -3 in the trace).
     /// </summary>
     public void MoveLFLsF2 (Transform tr)  
	 {
	 
	GameObject goPlatformLF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 1f,
                                tr.localPosition.y,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                          v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                              0.725f,  "oncompletetarget",  goPlatformLF, "oncomplete", 
                                                                   "NonMoveLFLsF",    "oncompleteparams",  tr)); 
    }
	 
	
	/// <summary>
	/// Undoes MoveLFLsF2's 1-unit step, back to x -2.
	/// </summary>
	public void NonMoveLFLsF (Transform tr) {  
	GameObject goPlatformLF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 1f,
                                tr.localPosition.y,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                         v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                              0.725f,  "oncompletetarget",  goPlatformLF, "oncomplete", 
                                                                   "NonMoveLFLsF2",    "oncompleteparams",  tr)); 
	} 			
     /// <summary>
     /// Undoes MoveLFLsF's 2-unit step over the same 1.55 s, back to the start x before
     /// MoveLFLsFAgain restarts the lap.
     /// </summary>
     public void NonMoveLFLsF2 (Transform tr)  
      {
	GameObject goPlatformLF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 2f,
                                tr.localPosition.y, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                                         v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                              1.55f,  "oncompletetarget",  goPlatformLF, "oncomplete",
                                                                  "MoveLFLsFAgain",    "oncompleteparams",  tr));
     }   
    /// <summary>
    /// Forwards to the static MoveLFLsF so the callback chain can loop.
    /// </summary>
    public void MoveLFLsFAgain (Transform tr) {
		MoveLFLsF (tr); 
	}   	
	/// <summary>
	/// Starts a right cycle of four 2-unit x steps of 0.9 s each, 3.6 s per lap: from x 0 it goes
	/// to 2, 4, back to 2 and then 0. It takes the same path shape as MoveLFLF, but to the right
	/// and with a longer step time.
	/// </summary>
	public static void MoveRR (Transform tr) {  
		GameObject goPlatformRR = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 2f,
                                tr.localPosition.y,               
                              tr.localPosition.z);
	 
		// 0.9 s per 2 units gives about 2.2 units/s on average for every leg of this cycle.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                         v,     "isLocal",true, "easetype",
                                                    iTween.EaseType.easeInOutSine, "time",
                                                             0.9f,  "oncompletetarget",  goPlatformRR, "oncomplete",
                                                                   "MoveRR2",   "oncompleteparams",  tr)); 
	} 			
     /// <summary>
     /// Second rightward step to the far end (x 4 in the trace), then NonMoveRR.
     /// </summary>
     public void MoveRR2 (Transform tr)  
	   {
		GameObject goPlatformRR = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 2f,
                                tr.localPosition.y,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                 v,     "isLocal",true, "easetype",
                                                    iTween.EaseType.easeInOutSine, "time",
                                                              0.9f,  "oncompletetarget",  goPlatformRR, "oncomplete", 
                                                                   "NonMoveRR",    "oncompleteparams",  tr)); 
	 }
	 
	
	/// <summary>
	/// First step back: -2 in x, to x 2 in the trace.
	/// </summary>
	public void NonMoveRR (Transform tr) {  
		GameObject goPlatformRR = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 2f,
                                tr.localPosition.y,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                 v,     "isLocal",true, "easetype",
                                                    iTween.EaseType.easeInOutSine, "time", 
                                                              0.9f,  "oncompletetarget",  goPlatformRR, "oncomplete",
                                                                   "NonMoveRR2",    "oncompleteparams",  tr)); 
	} 			
     /// <summary>
     /// Last step back to the start x, then MoveRRAgain loops.
     /// </summary>
     public void NonMoveRR2 (Transform tr)  
      {
		GameObject goPlatformRR = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 2f,
                                tr.localPosition.y,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                               v,     "isLocal",true, "easetype",
                                                    iTween.EaseType.easeInOutSine, "time",
                                                              0.9f,  "oncompletetarget",  goPlatformRR, "oncomplete",
                                                                  "MoveRRAgain",    "oncompleteparams",  tr));
     }   
    /// <summary>
    /// Forwards to the static MoveRR for the next lap.
    /// </summary>
    public void MoveRRAgain (Transform tr) {
		MoveRR (tr); 
	}   		
	
	/// <summary>
	/// Right-hand counterpart of MoveLFLsF: +2 over 1.55 s, +1 over 0.725 s, -1 over 0.725 s, -2
	/// over 1.55 s, 4.55 s per lap. Trace from x 0: 2, 3, 2, 0. The local named goPlatformLF holds
	/// the same _LevelController object that every other step uses.
	/// </summary>
	public static void MoveRFRsF (Transform tr) {  
	GameObject goPlatformLF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 2f,
                                tr.localPosition.y,               
                              tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                              1.55f,  "oncompletetarget",  goPlatformLF, "oncomplete", 
                                                                    "MoveRFRsF2",    "oncompleteparams",  tr)); 
	} 			
     /// <summary>
     /// Extra 1 unit right over 0.725 s, to x 3 in the trace, then NonMoveRFRsF.
     /// </summary>
     public void MoveRFRsF2 (Transform tr)  
	 {
	 
	GameObject goPlatformLF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 1f,
                                tr.localPosition.y,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                 v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                              0.725f,  "oncompletetarget",  goPlatformLF, "oncomplete", 
                                                                   "NonMoveRFRsF",    "oncompleteparams",  tr)); 
    }
	 
	
	/// <summary>
	/// Undoes the 1-unit step, back to x 2.
	/// </summary>
	public void NonMoveRFRsF (Transform tr) {  
	GameObject goPlatformLF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 1f,
                                tr.localPosition.y,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                         v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                              0.725f,  "oncompletetarget",  goPlatformLF, "oncomplete", 
                                                                   "NonMoveRFRsF2",    "oncompleteparams",  tr)); 
	} 			
     /// <summary>
     /// Undoes the first 2-unit step over 1.55 s, back to the start, then MoveRFRsFAgain.
     /// </summary>
     public void NonMoveRFRsF2 (Transform tr)  
      {
	GameObject goPlatformLF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 2f,
                                tr.localPosition.y, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                          v,    "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine,  "time",
                                                              1.55f,  "oncompletetarget",  goPlatformLF, "oncomplete", 
                                                                  "MoveRFRsFAgain",    "oncompleteparams",  tr));
     }   
    /// <summary>
    /// Forwards to the static MoveRFRsF to repeat the cycle.
    /// </summary>
    public void MoveRFRsFAgain (Transform tr) {
		MoveRFRsF (tr); 
	}   	
	/// <summary>
	/// Starts a vertical cycle of four 1.1-unit y steps, down twice then up twice. The outer steps
	/// take 0.825 s and the inner ones 1.1 s, 3.85 s per lap. Trace from y 0: -1.1, -2.2, -1.1, 0,
	/// so the lowest point is 2.2 below the start.
	/// </summary>
	public static void MoveDFD (Transform tr) {  
	GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x,
                                tr.localPosition.y - 1.1f,
                               tr.localPosition.z);
	 
		// The first drop is the quicker 0.825 s leg; the two legs around the lowest point use 1.1
		// s.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                      v,        "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                              0.825f,  "oncompletetarget",  goPlatformUFU, "oncomplete", 
                                                                   "MoveDFD2",    "oncompleteparams",  tr)); 
	} 			
     /// <summary>
     /// Second drop, slower at 1.1 s, reaching y -2.2 in the trace.
     /// </summary>
     public void MoveDFD2 (Transform tr)  
	 {
	 
		GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x,
                                tr.localPosition.y - 1.1f,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                        v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                              1.1f,  "oncompletetarget",  goPlatformUFU, "oncomplete", 
                                                                  "NonMoveDFD",    "oncompleteparams",  tr)); 
    }
	 
	
	/// <summary>
	/// First rise, also over 1.1 s, so the moves just before and after the lowest point take equal
	/// time.
	/// </summary>
	public void NonMoveDFD (Transform tr) {  
		GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x,
                                tr.localPosition.y + 1.1f,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                   v,      "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                              1.1f,  "oncompletetarget",  goPlatformUFU, "oncomplete", 
                                                                   "NonMoveDFD2",    "oncompleteparams",  tr)); 
	} 			
     /// <summary>
     /// Last rise at 0.825 s back to the start height, then MoveDFDAgain.
     /// </summary>
     public void NonMoveDFD2 (Transform tr)  
      {
		GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x,
                                tr.localPosition.y + 1.1f, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                          v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                              0.825f,  "oncompletetarget",  goPlatformUFU, "oncomplete", 
                                                                   "MoveDFDAgain",    "oncompleteparams",  tr)); 
     }   
    /// <summary>
    /// Forwards to the static MoveDFD so the loop continues.
    /// </summary>
    public void MoveDFDAgain (Transform tr) {
		MoveDFD (tr); 
	}   	
	/// <summary>
	/// Upward counterpart of MoveDFD: +1.1, +1.1, -1.1, -1.1 in y with the same 0.825/1.1/1.1/0.825
	/// s timing. Trace from y 0: 1.1, 2.2, 1.1, 0.
	/// </summary>
	public static void MoveUFU (Transform tr) {  
	GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x,
                                tr.localPosition.y + 1.1f,
                               tr.localPosition.z);
	 
		// Same 0.825 s outer-leg time as MoveDFD, so both vertical cycles take 3.85 s per lap.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                          v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                              0.825f,  "oncompletetarget",  goPlatformUFU, "oncomplete", 
                                                                    "MoveUFU2",    "oncompleteparams",  tr)); 
	} 			
     /// <summary>
     /// Second rise over 1.1 s to the top of the lap (y 2.2 in the trace).
     /// </summary>
     public void MoveUFU2 (Transform tr)  
	 {
	 
	GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x,
                                tr.localPosition.y + 1.1f,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                          v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                              1.1f,  "oncompletetarget",  goPlatformUFU, "oncomplete", 
                                                                    "NonMoveUFU",    "oncompleteparams",  tr)); 
    }
	 
	
	/// <summary>
	/// First drop from the top, 1.1 s, to y 1.1.
	/// </summary>
	public void NonMoveUFU (Transform tr) {  
	GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x,
                                tr.localPosition.y - 1.1f,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                             v,    "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                              1.1f,  "oncompletetarget",  goPlatformUFU, "oncomplete", 
                                                                    "NonMoveUFU2",    "oncompleteparams",  tr)); 
	} 			
     /// <summary>
     /// Final drop to the start height over 0.825 s, then MoveUFUAgain.
     /// </summary>
     public void NonMoveUFU2 (Transform tr)  
      {
	GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x,
                                tr.localPosition.y - 1.1f, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                              v,    "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                             0.825f,  "oncompletetarget",  goPlatformUFU, "oncomplete", 
                                                                  "MoveUFUAgain",    "oncompleteparams",  tr)); 
     }   
    /// <summary>
    /// Forwards to the static MoveUFU to begin the next lap.
    /// </summary>
    public void MoveUFUAgain (Transform tr) {
		MoveUFU (tr); 
	}  	 
	
	/// <summary>
	/// Same path as MoveUFU, up 2.2 in two steps and then back down, but every step takes 0.725 s,
	/// 2.9 s per lap. Trace from y 0: 1.1, 2.2, 1.1, 0.
	/// </summary>
	public static void MoveUFUF (Transform tr) {  
	GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x,
                                tr.localPosition.y + 1.1f, 
                               tr.localPosition.z);
	 
		// Uniform 0.725 s legs mean no leg near the top or bottom is slowed down as in MoveUFU.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                       v,        "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                             0.725f,  "oncompletetarget",  goPlatformUFU, "oncomplete",
                                                                   "MoveUFUF2",    "oncompleteparams",  tr)); 
	} 			
     /// <summary>
     /// Second rise to y 2.2 in the trace, then NonMoveUFUF.
     /// </summary>
     public void MoveUFUF2 (Transform tr)  
	 {
	 
	GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x,
                                tr.localPosition.y + 1.1f,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                          v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                              0.725f,  "oncompletetarget",  goPlatformUFU, "oncomplete", 
                                                                   "NonMoveUFUF",    "oncompleteparams",  tr)); 
    }
	 
	
	/// <summary>
	/// First drop from the top, to y 1.1.
	/// </summary>
	public void NonMoveUFUF (Transform tr) {  
	GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x,
                                tr.localPosition.y - 1.1f, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                              v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                              0.725f,  "oncompletetarget",  goPlatformUFU,  "oncomplete", 
                                                                   "NonMoveUFUF2",    "oncompleteparams",  tr)); 
	} 			
     /// <summary>
     /// Last drop back to the starting height, then MoveUFUFAgain.
     /// </summary>
     public void NonMoveUFUF2 (Transform tr)  
      {
	GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x,
                                tr.localPosition.y - 1.1f, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",  
                                              v,    "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine,  "time", 
                                                              0.725f,  "oncompletetarget",  goPlatformUFU, "oncomplete", 
                                                                   "MoveUFUFAgain",    "oncompleteparams",  tr)); 
     }   
    /// <summary>
    /// Forwards to the static MoveUFUF for the next lap.
    /// </summary>
    public void MoveUFUFAgain (Transform tr) {
		MoveUFUF (tr); 
	}
	
	/// <summary>
	/// Starts a slow cycle of four 2.65 s steps, each 2.2 in x and 1 in y, 10.6 s per lap. Trace
	/// from (0, 0): (-2.2, 1), (-4.4, 0), (-2.2, 1), (0, 0). On both the way out and the way back
	/// tr rises 1 and then drops 1, so both halves pass through the same raised midpoint.
	/// </summary>
	public static void MoveLlnULlnD (Transform tr) { 
		GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 2.2f,
                                tr.localPosition.y + 1f, 
                               tr.localPosition.z);
	 
		// 2.65 s is the longest step time in this file, so this cycle moves slowest of all.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",  
                                              v,    "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine,  "time",
                                                              2.65f,  "oncompletetarget",  goPlatformUFU, "oncomplete", 
                                                                  "MoveLlnULlnD2",    "oncompleteparams",  tr)); 
      }   		
   /// <summary>
   /// Left 2.2 and down 1, reaching the far end (-4.4, 0) at the starting height.
   /// </summary>
   public void MoveLlnULlnD2 (Transform tr) 
   {
		GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 2.2f,
                                tr.localPosition.y - 1f, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                              v,    "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine,  "time",
                                                              2.65f,  "oncompletetarget",  goPlatformUFU, "oncomplete", 
                                                                  "NonMoveLlnULlnD",    "oncompleteparams",  tr)); 
    }	
	
	 /// <summary>
	 /// Right 2.2 and up 1, back over the raised midpoint (-2.2, 1).
	 /// </summary>
	 public void NonMoveLlnULlnD (Transform tr) {
		GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 2.2f,
                                tr.localPosition.y + 1f, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                            v,      "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine,  "time", 
                                                              2.65f,  "oncompletetarget",  goPlatformUFU, "oncomplete", 
                                                                   "NonMoveLlnULlnD2",    "oncompleteparams",   tr)); 
	 }
     /// <summary>
     /// Right 2.2 and down 1, back to (0, 0), then MoveLlnULlnDAgain.
     /// </summary>
     public void NonMoveLlnULlnD2 (Transform tr) {
		GameObject goPlatformUFU = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 2.2f,
                                tr.localPosition.y - 1f,
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                                               v,    "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine,   "time", 
                                                              2.65f,  "oncompletetarget",  goPlatformUFU, "oncomplete", 
                                                                    "MoveLlnULlnDAgain",    "oncompleteparams", tr)); 
    }   
    /// <summary>
    /// Forwards to the static MoveLlnULlnD so the loop repeats.
    /// </summary>
    public void MoveLlnULlnDAgain (Transform tr) {
		MoveLlnULlnD (tr);
	}
	
	/// <summary>
	/// Starts a six-step cycle of 0.55 s steps, 3.3 s per lap: three Move steps, then the NonMove
	/// chain, then back here. Offsets (x, y) in order: (-1, +1), (-1, -2), (+1, 0), (-1, 0), (+1,
	/// +2), (+1, -1). Trace from (0, 0): (-1, 1), (-2, -1), (-1, -1), (-2, -1), (-1, 1), (0, 0).
	/// After three steps tr is at (-1, -1), not at the start; only the NonMove half brings it home,
	/// so both halves must run in order.
	/// </summary>
	public static void MoveLnUFFLnDFFRFF (Transform tr) { 
		GameObject goPlatformUD = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 1f,
                                  tr.localPosition.y + 1f, 
                               tr.localPosition.z);
	 
		// Every step of this cycle uses 0.55 s whatever its length, so longer legs run faster.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                                       v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                             0.55f,  "oncompletetarget",  goPlatformUD, "oncomplete",
                                                                   "MoveLnUFFLnDFFRFF2",    "oncompleteparams",  tr)); 
      }   		
   /// <summary>
   /// Drops 2 in y while moving 1 left; in the same 0.55 s as the 1-unit steps this leg covers
   /// about 2.24 units.
   /// </summary>
   public void MoveLnUFFLnDFFRFF2 (Transform tr) 
   {
	GameObject goPlatformUD = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 1f,
                                  tr.localPosition.y - 2f, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                                       v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                             0.55f,  "oncompletetarget",  goPlatformUD, "oncomplete",
                                                                   "MoveLnUFFLnDFFRFF3",    "oncompleteparams",  tr)); 
    }	
	
	/// <summary>
	/// Moves 1 right at constant height, to (-1, -1) in the trace. It then crosses to the NonMove
	/// half through NonMoveLnUFFLnDFFRFFAgain instead of looping back to the start.
	/// </summary>
	public void MoveLnUFFLnDFFRFF3 (Transform tr) {
	GameObject goPlatformUD = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x  + 1f,
                                  tr.localPosition.y, 
                               tr.localPosition.z);
	 
		// The callback goes to the forwarder because NonMoveLnUFFLnDFFRFF is static; the forwarder
		// is the instance method the chain names.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                       v,    "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine,  "time",
                                                              0.55f,  "oncompletetarget",  goPlatformUD, "oncomplete", 
                                                                   "NonMoveLnUFFLnDFFRFFAgain",    "oncompleteparams",  tr)); 
	 }
	/// <summary>
	/// Instance method the callback names; it calls the static start of the return half.
	/// </summary>
	public void NonMoveLnUFFLnDFFRFFAgain (Transform tr) {
		NonMoveLnUFFLnDFFRFF (tr);
	} 	 
	/// <summary>
	/// First return step: 1 left, reversing the third step and putting tr back at (-2, -1).
	/// </summary>
	public static void NonMoveLnUFFLnDFFRFF (Transform tr) { 
	GameObject goPlatformUD = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 1f,
                                  tr.localPosition.y, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                                      v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                             0.55f,  "oncompletetarget",  goPlatformUD, "oncomplete", 
                                                                   "NonMoveLnUFFLnDFFRFF2",    "oncompleteparams",  tr)); 
      }   		
   /// <summary>
   /// Rises 2 and moves 1 right, reversing MoveLnUFFLnDFFRFF2, to (-1, 1).
   /// </summary>
   public void NonMoveLnUFFLnDFFRFF2 (Transform tr) 
   {
		GameObject goPlatformUD = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 1f,
                                  tr.localPosition.y + 2f, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                     v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                             0.55f,  "oncompletetarget",  goPlatformUD, "oncomplete", 
                                                                   "NonMoveLnUFFLnDFFRFF3",    "oncompleteparams",  tr)); 
    }	
	
	 /// <summary>
	 /// Moves 1 right and 1 down, reversing the first step, back to (0, 0); then
	 /// MoveLnUFFLnDFFRFFAgain starts the next lap.
	 /// </summary>
	 public void NonMoveLnUFFLnDFFRFF3 (Transform tr) {
	GameObject goPlatformUD = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 1f,
                                  tr.localPosition.y - 1f, 
                               tr.localPosition.z);
	 
		// This callback closes the lap by returning to the Move half.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                               v,      "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine,  "time",
                                                              0.55f,  "oncompletetarget",  goPlatformUD, "oncomplete",
                                                                "MoveLnUFFLnDFFRFFAgain",    "oncompleteparams", tr)); 
	 }
     /// <summary>
     /// Forwards to the static MoveLnUFFLnDFFRFF to repeat the whole six-step lap.
     /// </summary>
     public void MoveLnUFFLnDFFRFFAgain (Transform tr) {
		MoveLnUFFLnDFFRFF (tr);
	}   
	
	/// <summary>
	/// Starts a cycle built like MoveLnUFFLnDFFRFF with both axes flipped: (+1, -1), (+1, +2), (-1,
	/// 0), then NonMoveRnDFFRnUFFLFF with (+1, 0), which passes tr on to NonMoveRnDFFRnUFFLFF2.
	/// Every step takes 0.55 s. Trace from (0, 0): (1, -1), (2, 1), (1, 1), (2, 1).
	/// </summary>
	public static void MoveRnDFFRnUFFLFF (Transform tr) { 
		GameObject goPlatformRnDFFRnUFFLFF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 1f,
                                  tr.localPosition.y - 1f, 
                               tr.localPosition.z);
	 
		// Same 0.55 s timing as the other six-step cycle, so the matching legs move at matching
		// speeds.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                                       v,     "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time", 
                                                              0.55f,  "oncompletetarget",  goPlatformRnDFFRnUFFLFF, "oncomplete",
                                                                  "MoveRnDFFRnUFFLFF2",    "oncompleteparams",  tr)); 
      }   		
   /// <summary>
   /// Climbs 2 while moving 1 right, to (2, 1) in the trace.
   /// </summary>
   public void MoveRnDFFRnUFFLFF2 (Transform tr) 
   {
	GameObject goPlatformRnDFFRnUFFLFF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 1f,
                                  tr.localPosition.y + 2f, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position", 
                                                  v,      "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                              0.55f,  "oncompletetarget",  goPlatformRnDFFRnUFFLFF, "oncomplete",
                                                                   "MoveRnDFFRnUFFLFF3",    "oncompleteparams",  tr)); 
    }	
	
	/// <summary>
	/// Moves 1 left at constant height to (1, 1), then goes on to the NonMove half through
	/// NonMoveRnDFFRnUFFLFFAgain.
	/// </summary>
	public void MoveRnDFFRnUFFLFF3 (Transform tr) {
	GameObject goPlatformRnDFFRnUFFLFF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x - 1f,
                                  tr.localPosition.y, 
                               tr.localPosition.z);
	 
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                      v,    "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine,  "time", 
                                                              0.55f,  "oncompletetarget",  goPlatformRnDFFRnUFFLFF, "oncomplete", 
                                                                    "NonMoveRnDFFRnUFFLFFAgain",    "oncompleteparams",  tr)); 
	 }
	/// <summary>
	/// Instance method the callback names; it calls the static start of the NonMove half.
	/// </summary>
	public void NonMoveRnDFFRnUFFLFFAgain (Transform tr) {
		NonMoveRnDFFRnUFFLFF (tr);
	} 	
	/// <summary>
	/// Reverses the previous step with 1 right, back to (2, 1), and hands tr to
	/// NonMoveRnDFFRnUFFLFF2 when the tween ends.
	/// </summary>
	public static void NonMoveRnDFFRnUFFLFF (Transform tr) { 
	GameObject goPlatformRnDFFRnUFFLFF = (GameObject)GameObject.Find (
                "_LevelController");
	 
		Vector3 v = new Vector3 (tr.localPosition.x + 1f,
                                  tr.localPosition.y, 
                               tr.localPosition.z);
	 
		// As in the other steps, the oncomplete string must exactly match a method name on the
		// _LevelController object; a mismatch makes the message reach no method.
		iTween.MoveTo (tr.gameObject, iTween.Hash ("position",
                                                      v,      "isLocal",true, "easetype",
                                                     iTween.EaseType.easeInOutSine, "time",
                                                              0.55f,  "oncompletetarget",  goPlatformRnDFFRnUFFLFF, "oncomplete", 
                                                                  "NonMoveRnDFFRnUFFLFF2",    "oncompleteparams",  tr)); 
      }   		
}
