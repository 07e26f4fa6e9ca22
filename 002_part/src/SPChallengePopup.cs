using UnityEngine;

/// <summary>
/// The goals of a challenge level before it starts: its title, and what each of the three cups
/// asks for (balls left in ball mode, score in time mode).
/// </summary>
public class SPChallengePopup : MonoBehaviour {

	public TextMesh title;
	public TextMesh copper, silver, gold;
	// The time-mode cup badges.
	public GameObject badges;

	public void SetTitle(string limit, int levelNumber) {

		title.text = "Challenge " + (levelNumber + 1) + ": " + limit;
	}

	public void ShowBadges() {

		badges.SetActive(true);
	}

	public void HideBadges() {

		badges.SetActive(false);
	}

	/// <summary>
	/// Ball mode: the range of balls left for each cup, e.g. 0,2,3,5,6,8 shows "0-2", "3-5",
	/// "6-8".
	/// </summary>
	public void SetBias(int copperFrom, int copperTo, int silverFrom, int silverTo, int goldFrom, int goldTo) {

		copper.text = Range(copperFrom, copperTo);
		silver.text = Range(silverFrom, silverTo);
		gold.text = Range(goldFrom, goldTo);
	}

	/// <summary>
	/// Time mode: the score each cup needs.
	/// </summary>
	public void SetBias(int copperScore, int silverScore, int goldScore) {

		copper.text = copperScore.ToString();
		silver.text = silverScore.ToString();
		gold.text = goldScore.ToString();
	}

	string Range(int from, int to) {

		return from == to ? from.ToString() : from + "-" + to;
	}
}
