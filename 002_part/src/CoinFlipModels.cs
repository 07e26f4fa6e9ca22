using UnityEngine;

/// <summary>
/// The coin tossed before a multiplayer penalty match to pick who shoots first. Its two faces wear
/// coinFlipPlayerMat and coinFlipOpponentMat. The controller puts the same uniform on the same face
/// on both devices, so one toss result shows the same face to both players.
/// </summary>
public class CoinFlipModels : MonoBehaviour {

	public Material coinFlipPlayerMat, coinFlipOpponentMat;
	public Transform coin;
	public TextMesh label;
	public float flipTime = 2f;

	MonoBehaviour control;
	string methodToCall;

	public void Init ()
	{
		coin.localEulerAngles = Vector3.zero;
		label.text = "";
		Toggle(true);
	}

	public void Toggle (bool e)
	{
		gameObject.SetActive(e);
	}

	/// <summary>
	/// Tosses the coin so that it lands with the coinFlipPlayerMat face up when playerMatUp, else the
	/// other face, and shows result. A second later the coin goes and methodToCall is called by name
	/// on control.
	/// </summary>
	public void Flip (bool playerMatUp, string result, MonoBehaviour control, string methodToCall)
	{
		this.control = control;
		this.methodToCall = methodToCall;
		label.text = "";
		// Five turns, and half a turn more to land on the other face: Init left it at zero.
		iTween.RotateBy(coin.gameObject, iTween.Hash("amount", new Vector3(playerMatUp ? 5f : 5.5f, 0f, 0f),
		                                             "time", flipTime,
		                                             "easetype", iTween.EaseType.easeOutQuint,
		                                             "oncompletetarget", gameObject,
		                                             "oncomplete", "Landed",
		                                             "oncompleteparams", result));
	}

	void Landed (string result)
	{
		label.text = result;
		Invoke("Finish", 1f);
	}

	void Finish ()
	{
		Toggle(false);
		control.Invoke(methodToCall, 0f);
	}
}
