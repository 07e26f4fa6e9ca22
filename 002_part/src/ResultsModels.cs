using UnityEngine;

/// <summary>
/// The 3D scene behind a multiplayer result: the winners' or the losers' models, and a notice when
/// the opponent has left.
/// </summary>
public class ResultsModels : MonoBehaviour {
	public GameObject wonModels, lostModels, opponentLeftNotice;

	public void Enable(bool won) {
		wonModels.SetActive(won);
		lostModels.SetActive(!won);
	}

	public void Disable() {
		wonModels.SetActive(false);
		lostModels.SetActive(false);
		opponentLeftNotice.SetActive(false);
	}

	public void ShowOpponentLeftNotice() {
		opponentLeftNotice.SetActive(true);
	}
}
