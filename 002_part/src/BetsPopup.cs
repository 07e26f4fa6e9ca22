using UnityEngine;

/// <summary>
/// The coins bet on a multiplayer match. Each side offers a bet before the match; when both did,
/// the smaller one is at stake. The stake is settled when the match ends: the winner is credited
/// and the loser debited.
/// </summary>
public class BetsPopup : MonoBehaviour {

	public TextMesh label;
	public float showTime = 2f;

	public void BetAccepted (int value)
	{
		Show("Bet accepted: " + value + " coins");
	}

	public void BetRejected ()
	{
		Show("Bet rejected");
	}

	public void BetWon ()
	{
		int stake = Stake();
		if (stake > 0) {
			Unibiller.CreditBalance("Money", stake);
			Show("You won " + stake + " coins");
		}
	}

	public void BetLost ()
	{
		int stake = Stake();
		if (stake > 0) {
			// A wallet that no longer holds the stake is left as it is.
			Unibiller.DebitBalance("Money", stake);
			Show("You lost " + stake + " coins");
		}
	}

	int Stake ()
	{
		return Global.isBetAccepted ? Mathf.Min(Global.myBetValue, Global.opponentBetValue) : 0;
	}

	void Show (string message)
	{
		label.text = message;
		gameObject.SetActive(true);
		CancelInvoke("Hide");
		Invoke("Hide", showTime);
	}

	void Hide ()
	{
		gameObject.SetActive(false);
	}
}
