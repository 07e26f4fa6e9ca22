using UnityEngine;

/// <summary>
/// Coin bets on the multiplayer nation pick. The bet button raises our bet one step at a time, as
/// far as the wallet covers it; an opponent's offer shows in challenge and can be met. Setting
/// Global.myBetValue sends the bet to the opponent; BetsPopup settles the stake after the match.
/// </summary>
public class BetsController : MonoBehaviour {
	public GameObject button;
	public TextMesh betLabel;
	public GameObject challenge;
	public TextMesh challengeLabel;
	public int step = 100;

	private void BetAction() {
		int bet = Global.myBetValue + step;
		if (Unibiller.GetCurrencyBalance("Money") >= bet) {
			Global.myBetValue = bet;
			betLabel.text = bet.ToString();
		}
	}

	private void AcceptAction() {
		if (Unibiller.GetCurrencyBalance("Money") >= Global.opponentBetValue) {
			Global.myBetValue = Global.opponentBetValue;
			betLabel.text = Global.myBetValue.ToString();
		}
		challenge.SetActive(false);
	}

	public void ShowChallenge() {
		challengeLabel.text = Global.opponentBetValue + " coins";
		challenge.SetActive(true);
	}

	public void Hide() {
		challenge.SetActive(false);
		betLabel.text = "0";
	}
}
