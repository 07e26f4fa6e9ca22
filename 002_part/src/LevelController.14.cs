using UnityEngine;

public partial class LevelController : MonoBehaviour {

	// The nets of levels 39 to 45 (and of their time-mode copies 99 to 105). Each level's four
	// shields run one closed loop, each shield entering it one step further on (the static entries,
	// reached again through the instance ...Next wrappers), so every shield moves into the cell the
	// one ahead of it has just left. Each loop sums to zero and restarts through its ...Again method.

	/// <summary>
	/// One step: moves the net by (x, y) local units over time seconds, then iTween calls the method
	/// named next on _LevelController with the same Transform.
	/// </summary>
	static void NetStep(Transform tr, float x, float y, float time, string next) {
		GameObject _LevelController = GameObject.Find("_LevelController");
		Vector3 newPosition = new Vector3(tr.localPosition.x + x, tr.localPosition.y + y, tr.localPosition.z);
		iTween.MoveTo(tr.gameObject, iTween.Hash("position", newPosition, "isLocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", time, "oncompletetarget", _LevelController, "oncomplete", next, "oncompleteparams", tr));
	}

	// Net 40, after MoveNet40F10 (3 left, 1 up so far): down, then 3 right back to the start.
	public void MoveNet40F11(Transform tr) { NetStep(tr, 0, -1, 0.8f, "MoveNet40F12"); }
	public void MoveNet40F12(Transform tr) { NetStep(tr, 1, 0, 0.8f, "MoveNet40F13"); }
	public void MoveNet40F13(Transform tr) { NetStep(tr, 1, 0, 0.8f, "MoveNet40F14"); }
	public void MoveNet40F14(Transform tr) { NetStep(tr, 1, 0, 0.8f, "MoveNet40FAgain"); }
	public void MoveNet40FAgain(Transform tr) { MoveNet40F(tr); }

	// Net 41: four shields turning round a 2x2 square.
	public static void MoveNet41FF(Transform tr) { NetStep(tr, 0, -1, 0.75f, "MoveNet41FF2Next"); }
	public void MoveNet41FF2Next(Transform tr) { MoveNet41FF2(tr); }
	public static void MoveNet41FF2(Transform tr) { NetStep(tr, -1, 0, 0.75f, "MoveNet41FF3Next"); }
	public void MoveNet41FF3Next(Transform tr) { MoveNet41FF3(tr); }
	public static void MoveNet41FF3(Transform tr) { NetStep(tr, 0, 1, 0.75f, "MoveNet41FF4Next"); }
	public void MoveNet41FF4Next(Transform tr) { MoveNet41FF4(tr); }
	public static void MoveNet41FF4(Transform tr) { NetStep(tr, 1, 0, 0.75f, "MoveNet41FFAgain"); }
	public void MoveNet41FFAgain(Transform tr) { MoveNet41FF(tr); }

	// Net 42: a row of four running round a 4x2 rectangle (right, up, left, down).
	public static void MoveNet42FF(Transform tr) { NetStep(tr, 1, 0, 0.7f, "MoveNet42FF2Next"); }
	public void MoveNet42FF2Next(Transform tr) { MoveNet42FF2(tr); }
	public static void MoveNet42FF2(Transform tr) { NetStep(tr, 1, 0, 0.7f, "MoveNet42FF3Next"); }
	public void MoveNet42FF3Next(Transform tr) { MoveNet42FF3(tr); }
	public static void MoveNet42FF3(Transform tr) { NetStep(tr, 1, 0, 0.7f, "MoveNet42FF4Next"); }
	public void MoveNet42FF4Next(Transform tr) { MoveNet42FF4(tr); }
	public static void MoveNet42FF4(Transform tr) { NetStep(tr, 0, 1, 0.7f, "MoveNet42FF5"); }
	public void MoveNet42FF5(Transform tr) { NetStep(tr, -1, 0, 0.7f, "MoveNet42FF6"); }
	public void MoveNet42FF6(Transform tr) { NetStep(tr, -1, 0, 0.7f, "MoveNet42FF7"); }
	public void MoveNet42FF7(Transform tr) { NetStep(tr, -1, 0, 0.7f, "MoveNet42FF8"); }
	public void MoveNet42FF8(Transform tr) { NetStep(tr, 0, -1, 0.7f, "MoveNet42FFAgain"); }
	public void MoveNet42FFAgain(Transform tr) { MoveNet42FF(tr); }

	// Net 43: a row of four running round a 4x2 rectangle (left, up, right, down).
	public static void MoveNet43(Transform tr) { NetStep(tr, -1, 0, 0.6f, "MoveNet432Next"); }
	public void MoveNet432Next(Transform tr) { MoveNet432(tr); }
	public static void MoveNet432(Transform tr) { NetStep(tr, -1, 0, 0.6f, "MoveNet433Next"); }
	public void MoveNet433Next(Transform tr) { MoveNet433(tr); }
	public static void MoveNet433(Transform tr) { NetStep(tr, -1, 0, 0.6f, "MoveNet434Next"); }
	public void MoveNet434Next(Transform tr) { MoveNet434(tr); }
	public static void MoveNet434(Transform tr) { NetStep(tr, 0, 1, 0.6f, "MoveNet435"); }
	public void MoveNet435(Transform tr) { NetStep(tr, 1, 0, 0.6f, "MoveNet436"); }
	public void MoveNet436(Transform tr) { NetStep(tr, 1, 0, 0.6f, "MoveNet437"); }
	public void MoveNet437(Transform tr) { NetStep(tr, 1, 0, 0.6f, "MoveNet438"); }
	public void MoveNet438(Transform tr) { NetStep(tr, 0, -1, 0.6f, "MoveNet43Again"); }
	public void MoveNet43Again(Transform tr) { MoveNet43(tr); }

	// Net 44: five cells, a column of three on the right and two on the left, joined by
	// half-unit diagonal steps.
	public static void MoveNet44(Transform tr) { NetStep(tr, 1, 0.5f, 0.5f, "MoveNet442Next"); }
	public void MoveNet442Next(Transform tr) { MoveNet442(tr); }
	public static void MoveNet442(Transform tr) { NetStep(tr, 0, -1, 0.5f, "MoveNet443Next"); }
	public void MoveNet443Next(Transform tr) { MoveNet443(tr); }
	public static void MoveNet443(Transform tr) { NetStep(tr, 0, -1, 0.5f, "MoveNet444Next"); }
	public void MoveNet444Next(Transform tr) { MoveNet444(tr); }
	public static void MoveNet444(Transform tr) { NetStep(tr, -1, 0.5f, 0.5f, "MoveNet445"); }
	public void MoveNet445(Transform tr) { NetStep(tr, 0, 1, 0.5f, "MoveNet44Again"); }
	public void MoveNet44Again(Transform tr) { MoveNet44(tr); }

	// Net 45: four shields turning round a 2x2 square.
	public static void MoveNet45(Transform tr) { NetStep(tr, 0, -1, 0.4f, "MoveNet452Next"); }
	public void MoveNet452Next(Transform tr) { MoveNet452(tr); }
	public static void MoveNet452(Transform tr) { NetStep(tr, -1, 0, 0.4f, "MoveNet453Next"); }
	public void MoveNet453Next(Transform tr) { MoveNet453(tr); }
	public static void MoveNet453(Transform tr) { NetStep(tr, 0, 1, 0.4f, "MoveNet454Next"); }
	public void MoveNet454Next(Transform tr) { MoveNet454(tr); }
	public static void MoveNet454(Transform tr) { NetStep(tr, 1, 0, 0.4f, "MoveNet45Again"); }
	public void MoveNet45Again(Transform tr) { MoveNet45(tr); }

	// Net 46: up the left column and along the top to MoveNet464, whose steps
	// (LevelController.9.cs) bring the shield back to this start through MoveNet46Again.
	public static void MoveNet46(Transform tr) { NetStep(tr, 0, 1, 0.3f, "MoveNet462Next"); }
	public void MoveNet462Next(Transform tr) { MoveNet462(tr); }
	public static void MoveNet462(Transform tr) { NetStep(tr, 0, 1, 0.3f, "MoveNet463Next"); }
	public void MoveNet463Next(Transform tr) { MoveNet463(tr); }
	public static void MoveNet463(Transform tr) { NetStep(tr, 1, 0, 0.3f, "MoveNet464Next"); }
	public void MoveNet464Next(Transform tr) { MoveNet464(tr); }
}
