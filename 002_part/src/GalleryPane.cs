/*
 * Creates one gallery card per texture in Gallery under the swipe object at Init. Showing and
 * hiding are handed to the swipe, and ShowingFinished or HidingFinished is reported after half a
 * second.
 */
using UnityEngine;

public class GalleryPane : MMPane {

	 public Texture[] Gallery;

	public GallerySwipe swipe;

	public override void Init ()
	{
		base.Init ();

		swipe.Cards = new GalleryCard[Gallery.Length];

		for (int i = 0; i < Gallery.Length; ++i) {
			GameObject temp = (GameObject) Instantiate(Resources.Load("Prefabs/Menu/Gallery/GalleryCard"));
			// Cards are left active after creation, so only swipe.Show and swipe.Hide act on them
			// when the pane shows or hides.
			temp.transform.parent = swipe.gameObject.transform;

			swipe.Cards[i] = temp.GetComponent<GalleryCard>();
			swipe.Cards[i].swipe = swipe;
			swipe.Cards[i].BG.renderer.material.mainTexture = Gallery[i];
		}
	}

	public override void Show (string nextAction, string previousAction, string cancelAction)
	{
		base.Show ( nextAction, previousAction, cancelAction);
		swipe.Show();
		Invoke("ShowingFinished", 0.5f);
	}
	
	public override void Hide ()
	{
		base.Hide ();
		swipe.Hide();
		Invoke("HidingFinished", 0.5f);
	}



}
