using UnityEngine;

/// <summary>
/// Hint shown during the first-run tutorial match, telling the player what the next swipe does.
/// </summary>
public class UITutorial : MonoBehaviour {

	public TextMesh hint;

	public void KeeperTutorial ()
	{
		hint.text = "Swipe towards the ball to save it";
	}

	public void ShoterTutorial ()
	{
		hint.text = "Swipe the ball towards the goal to shoot";
	}
}
