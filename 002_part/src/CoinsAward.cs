using UnityEngine;

/// <summary>
/// Coins won in a match: paid into the "Money" wallet and shown on the results pane.
/// </summary>
public class CoinsAward : MonoBehaviour {

	public TextMesh amountText;

	public void AwardPlayer(int amount) {

		Unibiller.CreditBalance("Money", amount);
		amountText.text = "+" + amount;
	}
}
