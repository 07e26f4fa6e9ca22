using UnityEngine;

/// <summary>
/// One card of AchievementPane. The pane fills the texts, colours ObjectsWithColor and sets
/// Unlocked; Unlock greys the reward labels of a card already unlocked, since its reward is paid.
/// </summary>
public class AchievementCard : MonoBehaviour {
	public TextMesh Name;
	public TextMesh Desc;
	public TextMesh RewardMoney;
	public TextMesh RewardEnergy;
	public GameObject[] ObjectsWithColor;
	public bool Unlocked = false;

	bool active;

	public void Unlock() {
		if (Unlocked) {
			RewardMoney.color = new Color(0.5f, 0.5f, 0.5f);
			RewardEnergy.color = new Color(0.5f, 0.5f, 0.5f);
		}
	}

	/// <summary>
	/// Turns the card on or off after delay seconds.
	/// </summary>
	public void SetActive(bool b, float delay) {
		active = b;
		Invoke("ApplyActive", delay);
	}

	void ApplyActive() {
		gameObject.SetActive(active);
	}
}
