using UnityEngine;

/// <summary>
/// The profile pane (MMControl.NationAction): the face cards of FaceFlags and the player model
/// wearing the chosen face. The cards handle choosing and buying a face.
/// </summary>
public class NationPane : MMPane
{
	public FaceFlags faceFlags;
	public GameObject Player;
	private Vector3 shownScale;

	public override void Init()
	{
		base.Init();
		// The pane waits at zero scale until it is shown.
		shownScale = transform.localScale;
		transform.localScale = Vector3.zero;
	}

	public override void Show(string nextAction, string previousAction, string cancelAction)
	{
		base.Show(nextAction, previousAction, cancelAction);
		faceFlags.Init();
		Player.renderer.material.mainTexture = Global.faces[PlayerPrefs.GetInt("PlayerFace", 0)].GetBodyTexture();
		iTween.ScaleTo(gameObject, iTween.Hash("scale", shownScale, "time", 0.5f, "easetype", iTween.EaseType.easeOutBack));
		Invoke("ShowingFinished", 0.5f);
	}

	public override void Hide()
	{
		base.Hide();
		iTween.ScaleTo(gameObject, iTween.Hash("scale", Vector3.zero, "time", 0.5f, "easetype", iTween.EaseType.easeInBack));
		Invoke("HidingFinished", 0.5f);
	}
}
