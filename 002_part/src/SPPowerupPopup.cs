using UnityEngine;

/// <summary>
/// Offered when a challenge runs out (SPUIControl.ShowPowerupPopup): 150 coins buy 3 more balls
/// (purchase type 0, ball mode) or 15 more seconds (1, time mode). Declining ends the match.
/// </summary>
public class SPPowerupPopup : MonoBehaviour {

	public GameControllerChallenge control;
	public GameObject ballsOffer, timeOffer;

	int purchaseType;

	public void ShowPurchaseType(int purchaseType) {

		this.purchaseType = purchaseType;
		ballsOffer.SetActive(purchaseType == 0);
		timeOffer.SetActive(purchaseType == 1);
	}

	//---------- Button Actions --------- //

	public void BuyAction() {

		gameObject.SetActive(false);
		if (!Unibiller.DebitBalance("Money", 150)) {
			control.FinishMatch();
			return;
		}

		if (purchaseType == 0)
			control.AddBalls(3);
		else
			control.AddTime(15);
		// The last shot (or a swipe at 0:00) left the controller not ready.
		control.isReadyForSwipe = true;
	}

	public void DeclineAction() {

		gameObject.SetActive(false);
		control.FinishMatch();
	}
}
