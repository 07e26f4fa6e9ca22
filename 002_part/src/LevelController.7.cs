/*
 * Drives scene objects along looping paths made of eased local-space moves, where each move is one
 * iTween.MoveTo and its completion starts the next. Each step reads the object's current
 * localPosition, adds a fixed offset, and tweens there with easeInOutSine over a fixed time. It
 * names the following step as the oncomplete message, sent to the GameObject called
 * "_LevelController", and passes the same Transform along as oncompleteparams. Static entry points
 * start a chain, and one-line instance wrappers forward messages to any later static step. A chain
 * closes with an ...Again step that calls its first step, so the shown loops have no stop
 * condition.
 */
using UnityEngine;

public partial class LevelController : MonoBehaviour {

    /// <summary>
    /// Continues the RnDFFRnUFFLFF path. It moves one unit left and two down in 0.55 s, then has
    /// iTween message NonMoveRnDFFRnUFFLFF3 with the same Transform.
    /// </summary>
    public void NonMoveRnDFFRnUFFLFF2(Transform tr) {
        // The step looks up the controller object by name on every call instead of caching it. The
        // callback only reaches this class if the object named "_LevelController" carries this
        // component.
        GameObject levelController = GameObject.Find("_LevelController");
        // The target is relative to where the object is when the step starts. The path only closes
        // into a loop if all offsets in the chain add up to zero, so changing one offset without
        // its counterpart makes the object drift further every cycle.
        Vector3 target = new Vector3(tr.localPosition.x - 1f, tr.localPosition.y - 2f, tr.localPosition.z);
        // isLocal makes the move happen in the parent's space. The oncomplete value is a method
        // name sent as a message, so renaming a step method is not caught by the compiler and
        // silently stops the chain.
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.55f, "oncompletetarget", levelController, "oncomplete", "NonMoveRnDFFRnUFFLFF3", "oncompleteparams", tr));
    }

    /// <summary>
    /// Moves one unit left and one unit up in 0.55 s, then hands control to MoveRnDFFRnUFFLFFAgain.
    /// Together with the previous step, the net offset is (-2, -1).
    /// </summary>
    public void NonMoveRnDFFRnUFFLFF3(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 1f, tr.localPosition.y + 1f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.55f, "oncompletetarget", levelController, "oncomplete", "MoveRnDFFRnUFFLFFAgain", "oncompleteparams", tr));
    }

    /// <summary>
    /// Receives the completion message and restarts the path from MoveRnDFFRnUFFLFF, with the
    /// object wherever the last tween left it.
    /// </summary>
    public void MoveRnDFFRnUFFLFFAgain(Transform tr) {
        MoveRnDFFRnUFFLFF(tr);
    }


    /// <summary>
    /// Static entry point for a six-step loop with 0.66 s per step, which makes a cycle of 3.96 s.
    /// The offsets are (0,-0.6), (0,+0.6), (-0.5,+0.5), (+0.5,-0.5), (+0.5,+0.5) and (-0.5,-0.5).
    /// They sum to zero, so the object comes back to its start every cycle.
    /// </summary>
    public static void MoveStarDs(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x, tr.localPosition.y - 0.6f, tr.localPosition.z);
        // Because this method is static, it gets the callback target from GameObject.Find rather
        // than from an instance. The next step, NonMoveStarDs, is an instance method, which the
        // message can reach.
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.66f, "oncompletetarget", levelController, "oncomplete", "NonMoveStarDs", "oncompleteparams", tr));
    }

    /// <summary>
    /// Undoes the 0.6 drop of the first step, returning to the starting point before the diagonal
    /// strokes begin.
    /// </summary>
    public void NonMoveStarDs(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x, tr.localPosition.y + 0.6f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.66f, "oncompletetarget", levelController, "oncomplete", "MoveStarDs2", "oncompleteparams", tr));
    }

    /// <summary>
    /// First diagonal stroke, up and to the left by 0.5 on each axis.
    /// </summary>
    public void MoveStarDs2(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 0.5f, tr.localPosition.y + 0.5f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.66f, "oncompletetarget", levelController, "oncomplete", "NonMoveStarDs2", "oncompleteparams", tr));
    }

    /// <summary>
    /// Retraces the previous stroke, which puts the object back at the starting point.
    /// </summary>
    public void NonMoveStarDs2(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 0.5f, tr.localPosition.y - 0.5f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.66f, "oncompletetarget", levelController, "oncomplete", "MoveStarDs3", "oncompleteparams", tr));
    }

    /// <summary>
    /// Second diagonal stroke, up and to the right by 0.5. It is perpendicular to the first stroke.
    /// </summary>
    public void MoveStarDs3(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 0.5f, tr.localPosition.y + 0.5f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.66f, "oncompletetarget", levelController, "oncomplete", "NonMoveStarDs3", "oncompleteparams", tr));
    }

    /// <summary>
    /// Retraces the second stroke and then sends MoveStarDsAgain, so every cycle starts from the
    /// original position.
    /// </summary>
    public void NonMoveStarDs3(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 0.5f, tr.localPosition.y - 0.5f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.66f, "oncompletetarget", levelController, "oncomplete", "MoveStarDsAgain", "oncompleteparams", tr));
    }

    /// <summary>
    /// Instance wrapper so the completion message can re-enter the static MoveStarDs.
    /// </summary>
    public void MoveStarDsAgain(Transform tr) {
        MoveStarDs(tr);
    }



    /// <summary>
    /// Same six-stroke pattern as MoveStarDs, with larger offsets and slower steps. It drops 1 and
    /// comes back, then does two diagonals of ±0.7 on each axis, at 1 s per step, for 6 s per
    /// cycle. The net offset is zero.
    /// </summary>
    public static void MoveStarD(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x, tr.localPosition.y - 1, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "NonMoveStarD", "oncompleteparams", tr));
    }

    /// <summary>
    /// Returns the object to where MoveStarD began before the diagonal strokes.
    /// </summary>
    public void NonMoveStarD(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x, tr.localPosition.y + 1, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "MoveStarD2", "oncompleteparams", tr));
    }

    /// <summary>
    /// Diagonal up-left of 0.7 on each axis, about 0.99 units along the diagonal, which is close to
    /// the 1-unit vertical stroke.
    /// </summary>
    public void MoveStarD2(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 0.7f, tr.localPosition.y + 0.7f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "NonMoveStarD2", "oncompleteparams", tr));
    }

    /// <summary>
    /// Reverses the up-left stroke, so the object is at the loop's origin again.
    /// </summary>
    public void NonMoveStarD2(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 0.7f, tr.localPosition.y - 0.7f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "MoveStarD3", "oncompleteparams", tr));
    }

    /// <summary>
    /// Diagonal up-right of 0.7 on each axis, perpendicular to the previous stroke pair.
    /// </summary>
    public void MoveStarD3(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 0.7f, tr.localPosition.y + 0.7f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "NonMoveStarD3", "oncompleteparams", tr));
    }

    /// <summary>
    /// Reverses the up-right stroke and sends MoveStarDAgain. Leaving either reversal out would
    /// shift the star's centre every cycle.
    /// </summary>
    public void NonMoveStarD3(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 0.7f, tr.localPosition.y - 0.7f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "MoveStarDAgain", "oncompleteparams", tr));
    }

    /// <summary>
    /// Wrapper that lets the message restart the static MoveStarD.
    /// </summary>
    public void MoveStarDAgain(Transform tr) {
        MoveStarD(tr);
    }

    /// <summary>
    /// Mirror of MoveStarD. The first stroke goes up 1 instead of down. The diagonals go down-left
    /// then down-right at 0.7 per axis, at 1 s per step, and the offsets again sum to zero.
    /// </summary>
    public static void MoveStarU(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x, tr.localPosition.y + 1, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "NonMoveStarU", "oncompleteparams", tr));
    }
    
    /// <summary>
    /// Brings the object back down to the starting point of MoveStarU.
    /// </summary>
    public void NonMoveStarU(Transform tr)     {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x, tr.localPosition.y - 1, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "MoveStarU2", "oncompleteparams", tr));
    }

    /// <summary>
    /// Diagonal down-left of 0.7 on each axis.
    /// </summary>
    public void MoveStarU2(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 0.7f, tr.localPosition.y - 0.7f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "NonMoveStarU2", "oncompleteparams", tr));
    }

    /// <summary>
    /// Reverses the down-left stroke.
    /// </summary>
    public void NonMoveStarU2(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 0.7f, tr.localPosition.y + 0.7f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "MoveStarU3", "oncompleteparams", tr));
    }

    /// <summary>
    /// Diagonal down-right of 0.7 on each axis.
    /// </summary>
    public void MoveStarU3(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 0.7f, tr.localPosition.y - 0.7f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "NonMoveStarU3", "oncompleteparams", tr));
    }

    /// <summary>
    /// Reverses the down-right stroke, then sends MoveStarUAgain to begin the next cycle.
    /// </summary>
    public void NonMoveStarU3(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 0.7f, tr.localPosition.y + 0.7f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "MoveStarUAgain", "oncompleteparams", tr));
    }

    /// <summary>
    /// Instance wrapper that forwards the message to the static MoveStarU.
    /// </summary>
    public void MoveStarUAgain(Transform tr) {
        MoveStarU(tr);
    }

    /// <summary>
    /// Static start of an eight-step loop that zigzags 6 units left and then 6 right. Six moves
    /// take 1.22 s and two vertical moves take 0.55 s, so a cycle lasts 8.42 s. The x offsets are
    /// -2,-2,-2,0,+2,+2,+2,0 and the y offsets alternate -1.5 and +1.5, so both sum to zero.
    /// </summary>
    public static void MoveNet36FF(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        // First leg of the leftward zigzag, going 2 left and 1.5 down.
        Vector3 target = new Vector3(tr.localPosition.x - 2, tr.localPosition.y - 1.5f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.22f, "oncompletetarget", levelController, "oncomplete", "MoveNet36FF2Next", "oncompleteparams", tr));
    }

    /// <summary>
    /// Instance wrapper so the completion message can reach the static MoveNet36FF2.
    /// </summary>
    public void MoveNet36FF2Next(Transform tr) {
        MoveNet36FF2(tr);
    }

    /// <summary>
    /// Second leftward leg, going 2 left and 1.5 up, which brings y back to where it started.
    /// </summary>
    public static void MoveNet36FF2(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 2, tr.localPosition.y + 1.5f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.22f, "oncompletetarget", levelController, "oncomplete", "MoveNet36FF3Next", "oncompleteparams", tr));
    }

    /// <summary>
    /// Forwards the message to the static MoveNet36FF3.
    /// </summary>
    public void MoveNet36FF3Next(Transform tr) {
        MoveNet36FF3(tr);
    }

    /// <summary>
    /// Third leftward leg. After it, the object is 6 units left of the start and 1.5 below it.
    /// </summary>
    public static void MoveNet36FF3(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 2, tr.localPosition.y - 1.5f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.22f, "oncompletetarget", levelController, "oncomplete", "MoveNet36FF4Next", "oncompleteparams", tr));
    }

    /// <summary>
    /// Forwards the message to the static MoveNet36FF4.
    /// </summary>
    public void MoveNet36FF4Next(Transform tr) {
        MoveNet36FF4(tr);
    }

    /// <summary>
    /// Short vertical step of 1.5 up over 0.55 s. It brings the object level with the start at the
    /// far left end, before the return zigzag.
    /// </summary>
    public static void MoveNet36FF4(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x, tr.localPosition.y + 1.5f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.55f, "oncompletetarget", levelController, "oncomplete", "MoveNet36FF5", "oncompleteparams", tr));
    }

    /// <summary>
    /// First return leg, going 2 right and 1.5 down. It mirrors the outgoing pattern.
    /// </summary>
    public void MoveNet36FF5(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 2, tr.localPosition.y - 1.5f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.22f, "oncompletetarget", levelController, "oncomplete", "MoveNet36FF6", "oncompleteparams", tr));
    }

    /// <summary>
    /// Second return leg, going 2 right and 1.5 up.
    /// </summary>
    public void MoveNet36FF6(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 2, tr.localPosition.y + 1.5f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.22f, "oncompletetarget", levelController, "oncomplete", "MoveNet36FF7", "oncompleteparams", tr));
    }

    /// <summary>
    /// Third return leg. After it, the object is back at the starting x but 1.5 below.
    /// </summary>
    public void MoveNet36FF7(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 2, tr.localPosition.y - 1.5f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.22f, "oncompletetarget", levelController, "oncomplete", "MoveNet36FF8", "oncompleteparams", tr));
    }

    /// <summary>
    /// Final 0.55 s lift of 1.5, which closes the loop exactly at the start, then sends
    /// MoveNet36FFAgain.
    /// </summary>
    public void MoveNet36FF8(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x, tr.localPosition.y + 1.5f, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 0.55f, "oncompletetarget", levelController, "oncomplete", "MoveNet36FFAgain", "oncompleteparams", tr));
    }

    /// <summary>
    /// Restarts the zigzag loop through the static MoveNet36FF.
    /// </summary>
    public void MoveNet36FFAgain(Transform tr) {
        MoveNet36FF(tr);
    }

    /// <summary>
    /// Static start of a fourteen-step rectangular loop of 1.1 s per step, 15.4 s per cycle. It
    /// makes six 1-unit moves right, one up, six left and one down, so the object traces a 6-by-1
    /// rectangle and comes back to its start.
    /// </summary>
    public static void MoveNet37FF(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.1f, "oncompletetarget", levelController, "oncomplete", "MoveNet37FF2Next", "oncompleteparams", tr));
    }

    /// <summary>
    /// Forwards the message to the static MoveNet37FF2.
    /// </summary>
    public void MoveNet37FF2Next(Transform tr) {
        MoveNet37FF2(tr);
    }

    /// <summary>
    /// Second of the six rightward unit steps. Each step ends its tween before the next starts, so
    /// the object briefly eases to a stop at every unit.
    /// </summary>
    public static void MoveNet37FF2(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.1f, "oncompletetarget", levelController, "oncomplete", "MoveNet37FF3Next", "oncompleteparams", tr));
    }

    /// <summary>
    /// Forwards the message to the static MoveNet37FF3.
    /// </summary>
    public void MoveNet37FF3Next(Transform tr) {
        MoveNet37FF3(tr);
    }

    /// <summary>
    /// Third rightward unit step.
    /// </summary>
    public static void MoveNet37FF3(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.1f, "oncompletetarget", levelController, "oncomplete", "MoveNet37FF4Next", "oncompleteparams", tr));
    }

    /// <summary>
    /// Forwards the message to the static MoveNet37FF4.
    /// </summary>
    public void MoveNet37FF4Next(Transform tr) {
        MoveNet37FF4(tr);
    }

    /// <summary>
    /// Fourth rightward unit step. After it, the chain continues with instance methods, so no more
    /// wrappers are needed.
    /// </summary>
    public static void MoveNet37FF4(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.1f, "oncompletetarget", levelController, "oncomplete", "MoveNet37FF5", "oncompleteparams", tr));
    }

    /// <summary>
    /// Fifth rightward unit step.
    /// </summary>
    public void MoveNet37FF5(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.1f, "oncompletetarget", levelController, "oncomplete", "MoveNet37FF6", "oncompleteparams", tr));
    }

    /// <summary>
    /// Sixth rightward unit step, which reaches the far right edge 6 units from the start.
    /// </summary>
    public void MoveNet37FF6(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.1f, "oncompletetarget", levelController, "oncomplete", "MoveNet37FF7", "oncompleteparams", tr));
    }

    /// <summary>
    /// Climbs one unit, forming the right side of the rectangle.
    /// </summary>
    public void MoveNet37FF7(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x, tr.localPosition.y + 1, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.1f, "oncompletetarget", levelController, "oncomplete", "MoveNet37FF8", "oncompleteparams", tr));
    }

    /// <summary>
    /// First of six leftward unit steps along the top edge.
    /// </summary>
    public void MoveNet37FF8(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.1f, "oncompletetarget", levelController, "oncomplete", "MoveNet37FF9", "oncompleteparams", tr));
    }

    /// <summary>
    /// Second leftward unit step.
    /// </summary>
    public void MoveNet37FF9(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.1f, "oncompletetarget", levelController, "oncomplete", "MoveNet37FF10", "oncompleteparams", tr));
    }

    /// <summary>
    /// Third leftward unit step.
    /// </summary>
    public void MoveNet37FF10(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.1f, "oncompletetarget", levelController, "oncomplete", "MoveNet37FF11", "oncompleteparams", tr));
    }

    /// <summary>
    /// Fourth leftward unit step.
    /// </summary>
    public void MoveNet37FF11(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.1f, "oncompletetarget", levelController, "oncomplete", "MoveNet37FF12", "oncompleteparams", tr));
    }

    /// <summary>
    /// Fifth leftward unit step.
    /// </summary>
    public void MoveNet37FF12(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.1f, "oncompletetarget", levelController, "oncomplete", "MoveNet37FF13", "oncompleteparams", tr));
    }

    /// <summary>
    /// Sixth leftward unit step, which brings x back to the starting column.
    /// </summary>
    public void MoveNet37FF13(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x - 1, tr.localPosition.y, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.1f, "oncompletetarget", levelController, "oncomplete", "MoveNet37FF14", "oncompleteparams", tr));
    }

    /// <summary>
    /// Drops one unit to close the rectangle at the start, then sends MoveNet37FFAgain.
    /// </summary>
    public void MoveNet37FF14(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x, tr.localPosition.y - 1, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1.1f, "oncompletetarget", levelController, "oncomplete", "MoveNet37FFAgain", "oncompleteparams", tr));
    }

    /// <summary>
    /// Restarts the rectangle through the static MoveNet37FF.
    /// </summary>
    public void MoveNet37FFAgain(Transform tr) {
        MoveNet37FF(tr);
    }

    /// <summary>
    /// Static start of a path that climbs two units, moves two right and then steps down, with each
    /// step taking 1 s and starting from wherever the previous tween ended.
    /// </summary>
    public static void MoveNet38FF(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x, tr.localPosition.y + 1, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "MoveNet38FF2Next", "oncompleteparams", tr));
    }

    /// <summary>
    /// Forwards the message to the static MoveNet38FF2.
    /// </summary>
    public void MoveNet38FF2Next(Transform tr) {
        MoveNet38FF2(tr);
    }

    /// <summary>
    /// Second upward unit step, which puts the object two units above the start.
    /// </summary>
    public static void MoveNet38FF2(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x, tr.localPosition.y + 1, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "MoveNet38FF3Next", "oncompleteparams", tr));
    }

    /// <summary>
    /// Forwards the message to the static MoveNet38FF3.
    /// </summary>
    public void MoveNet38FF3Next(Transform tr) {
        MoveNet38FF3(tr);
    }

    /// <summary>
    /// First rightward unit step along the top.
    /// </summary>
    public static void MoveNet38FF3(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "MoveNet38FF4Next", "oncompleteparams", tr));
    }

    /// <summary>
    /// Forwards the message to the static MoveNet38FF4.
    /// </summary>
    public void MoveNet38FF4Next(Transform tr) {
        MoveNet38FF4(tr);
    }

    /// <summary>
    /// Second rightward unit step. After it, the object is at (+2, +2) relative to the start.
    /// </summary>
    public static void MoveNet38FF4(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x + 1, tr.localPosition.y, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "MoveNet38FF5", "oncompleteparams", tr));
    }

    /// <summary>
    /// Steps one unit down, leaving the object at (+2, +1) relative to the start, then hands off to
    /// MoveNet38FF6 by message.
    /// </summary>
    public void MoveNet38FF5(Transform tr) {
        GameObject levelController = GameObject.Find("_LevelController");
        Vector3 target = new Vector3(tr.localPosition.x, tr.localPosition.y - 1, tr.localPosition.z);
        iTween.MoveTo(tr.gameObject, iTween.Hash("position", target, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", 1f, "oncompletetarget", levelController, "oncomplete", "MoveNet38FF6", "oncompleteparams", tr));
    }

}
