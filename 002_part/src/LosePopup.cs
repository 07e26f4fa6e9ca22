using UnityEngine;

/// <summary>
/// Lose popup, the counterpart of WinPopup. LoseMatch shows the score of a lost championship
/// match; LoseChamp ends the championship. Continue, from the button or Escape, calls back on
/// control and removes the popup.
/// </summary>
public class LosePopup : MonoBehaviour {

	public TextMesh Label_text;
	public TextMesh Score_text;
	public GameObject nat1flag;
	public GameObject nat2flag;
	public GameObject Button;
	public ButtonPulse pulsebutton;
	public AudioSource YouLose;

	private MonoBehaviour Control;
	private string MethodToCall;

	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Continue();
		}
	}

	public void LoseMatch(Nation n1, Nation n2, int score1, int score2, MonoBehaviour control, string methodToCall) {
		// Conceded goals count against "Skilled Team", as in WinPopup.WinMatch.
		PlayerPrefs.SetInt("DivisionOponentScore", PlayerPrefs.GetInt("DivisionOponentScore", 0) + score2);
		Label_text.text = "you lost!";
		nat1flag.renderer.material.mainTexture = n1.GetFlagTexture();
		nat2flag.renderer.material.mainTexture = n2.GetFlagTexture();
		Score_text.text = score1.ToString() + ":" + score2.ToString();
		Open(control, methodToCall);
	}

	/// <summary>
	/// Clears what WinPopup.DivisionWon clears at the end of a won championship: the run of
	/// division wins, the conceded goals, the saved championship and its ladder keys.
	/// </summary>
	public void LoseChamp(MonoBehaviour control, string methodToCall) {
		PlayerPrefs.SetInt("WinsInRow", 0);
		PlayerPrefs.SetInt("DivisionOponentScore", 0);
		PlayerPrefs.SetInt("IsChampSaved", 0);
		for (int i = 0; i < 4; i++)
			PlayerPrefs.SetInt("S" + i, 0);
		for (int i = 0; i < 8; i++)
			PlayerPrefs.SetInt("Q" + i, 0);
		Label_text.text = "eliminated";
		Score_text.text = string.Empty;
		nat1flag.SetActive(false);
		nat2flag.SetActive(false);
		Open(control, methodToCall);
	}

	private void Open(MonoBehaviour control, string methodToCall) {
		Control = control;
		MethodToCall = methodToCall;
		YouLose.volume = Options.soundVolume;
		YouLose.Play();
		iTween.ScaleTo(Button, iTween.Hash("scale", new Vector3(680f, 170f, 1f), "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 0.6f));
		pulsebutton.Invoke("PulseStart", 1f);
	}

	private void Continue() {
		// Only one Continue per popup: Escape keeps arriving while the popup waits to go.
		enabled = false;
		pulsebutton.PulseStop();
		Control.Invoke(MethodToCall, 1);
		Destroy(gameObject, 1.1f);
	}
}
