/*
 * Victory screen: Show clones the trophy prefab at index Global.unlockedTrophy, puts it on the
 * MenuModel layer, textures the ball and uniform with the player's nation, then raises the cup and
 * spins it forever. The background flashes white at 2.9 s and fades from 3.15 s, just after
 * Flashed reveals the player, ball and texts at 3.1 s. Hide slides everything away and destroys
 * the clone after 1 s, when its tween ends.
 */
using UnityEngine;

public class ChampWonPane : MMPane
{
	public GameObject[] cups;
	public GameObject bg;

	public Transform winnerNationBall;
	public GameObject player;
	/// <summary>
	/// A shared material asset, so setting its texture changes every renderer that uses it.
	/// </summary>
	public Material winnerUniform;
	public GameObject texts;
	public GameObject back;
	private GameObject cup;

	public override void Show (string nextAction, string previousAction, string cancelAction)
	{
		base.Show (nextAction, previousAction, cancelAction);
		cup = Instantiate (cups[Global.unlockedTrophy]) as GameObject;
		cup.transform.parent = transform;
		cup.GetComponent<Cup> ().sign.SetActive (false);
		cup.transform.localScale = Vector3.one;
		cup.transform.localPosition = new Vector3 (0, -80, -4);
		cup.layer = LayerMask.NameToLayer ("MenuModel");
		// Iterating a Transform visits only direct children, so deeper descendants keep their own
		// layer.
		foreach (Transform t in cup.transform) {
			t.gameObject.layer = LayerMask.NameToLayer ("MenuModel");
		}

		Nation n = Global.championship.playerNation;

		winnerNationBall.renderer.material.mainTexture = n.GetFlagTexture ();
		winnerUniform.mainTexture = n.GetUniformTexture ();

		iTween.MoveTo (cup, iTween.Hash ("y", -25f, "time", 3f, "easetype", iTween.EaseType.easeOutQuad, "islocal", true));
		iTween.RotateBy (cup, iTween.Hash ("amount", new Vector3 (0, 1, 0), "time", 4f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));

		iTween.ColorTo (bg, iTween.Hash ("color", Color.white, "delay", 2.9f, "time", 0.2f));
		iTween.FadeTo (bg, iTween.Hash ("alpha", 0f, "delay", 3.15f, "time", 0.5f));
		iTween.FadeTo (back, iTween.Hash ("alpha", 1f, "delay", 3.5f, "time", 0.2f));

		Invoke ("Flashed", 3.1f);
		Invoke ("ShowingFinished", 3.7f);
	}

	private void Flashed()
	{
		player.SetActive (true);
		winnerNationBall.gameObject.SetActive (true);
		texts.SetActive (true);
	}
	
	public override void Hide ()
	{
		base.Hide ();
		iTween.MoveTo (cup, iTween.Hash ("y", -80f, "time", 1f, "islocal", true));
		iTween.MoveBy (player, iTween.Hash ("x", 100f, "time", 1f, "islocal", true));
		iTween.MoveBy (texts, iTween.Hash ("x", 100f, "time", 1f, "islocal", true));
		iTween.MoveBy (winnerNationBall.gameObject, iTween.Hash ("z", 80f, "time", 1f, "islocal", true));
		iTween.FadeTo (back, 0, 0.5f);
		Destroy (cup, 1);
		Invoke ("HidingFinished", 1.1f);
	}
}
