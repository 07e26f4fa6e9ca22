using UnityEngine;

/// <summary>
/// Names the outcome of a kick for a moment, from the player's side: as keeper a goal is
/// conceded and a save is the player's own.
/// </summary>
public class ShotResultPopup : MonoBehaviour {

	public TextMesh label;
	public float showTime = 1.2f;

	public void Play (ShotResult result, bool asKeeper)
	{
		label.text = Message(result, asKeeper);
		label.gameObject.SetActive(true);
		CancelInvoke("Hide");
		Invoke("Hide", showTime);
	}

	string Message (ShotResult result, bool asKeeper)
	{
		switch (result) {
		case ShotResult.Goal: return asKeeper ? "Goal conceded" : "Goal!";
		case ShotResult.Save: return asKeeper ? "Great save!" : "Saved!";
		case ShotResult.Gate: return "Post!";
		case ShotResult.TieBreaker: return "Sudden death!";
		case ShotResult.TryAgain: return "Try again";
		default: return "Missed!";
		}
	}

	void Hide ()
	{
		label.gameObject.SetActive(false);
	}
}
