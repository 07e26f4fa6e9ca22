using UnityEngine;

/// <summary>
/// A box in front of the goal. The first hit by the player's ball scores its reward (a cost, see
/// Level); after that it is only in the way.
/// </summary>
public class SPBoxes : MonoBehaviour {

	public int reward;

	bool isHit;

	void OnCollisionEnter(Collision collision) {

		if (!isHit && collision.collider.name == "Ball") {
			isHit = true;
			GameObject.Find("_GameController").GetComponent<GameControllerChallenge>().IncreaseScore(reward);
		}
	}
}
