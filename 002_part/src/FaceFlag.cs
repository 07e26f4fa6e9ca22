/*
 * Drives one face slot in the face picker. A tap plays a click and then either opens a choose, buy
 * or not-enough-money popup, or applies the face to the player model at once. Unlocking debits the
 * Money balance, saves the face as owned in PlayerPrefs under its display name, stores PlayerFace
 * and has the FaceFlags parent refresh the chosen marker. FaceFlags.Init sets facenum, locked and
 * Price on each slot.
 */
using UnityEngine;

public class FaceFlag : MonoBehaviour {
	public MMControl control;	
	public GameObject Flag;
	public FaceFlags faceflags;
	public int facenum;
	public GameObject Player;
	public GameObject MoneyIco;
	public GameObject FaceChoosen;
	public TextMesh name;
	public Shader ShColor;
	public AudioSource Click;
	public TextMesh PriceTextMesh;

	private int price;

	public bool locked = true;

	/// <summary>
	/// Setting Price also rewrites the price label, so PriceTextMesh must be assigned before Init
	/// runs.
	/// </summary>
	public int Price {
		get {
			return price;
		}

		set {
			price = value;
			PriceTextMesh.text = price.ToString();
		}
	}
	
	private void OnTouchDown() {
		Click.volume = Options.soundVolume;
		Click.Play();

		// In the tutorial the face is saved only once the popup's Choose confirms it.
		if (Global.Tutorial) {							
			Player.renderer.materials[0].mainTexture = Global.faces[facenum].GetBodyTexture();
			control.Popuphelper.WantChooseMenu(Global.faces[facenum].GetShareBodyName(), this, string.Empty, this, "Choose");
			return;
		}

		if (locked) {			
			// This balance check only picks which popup opens; Unlock debits again and changes
			// nothing if that debit fails.
			if (Unibiller.GetCurrencyBalance("Money") >= price) {
				control.Popuphelper.WantBuyMenu(Global.faces[facenum].GetShareBodyName(), this, string.Empty, this, "Unlock");
			} else {
				control.Popuphelper.DontHaveMoney(this, string.Empty, control, "ShopPicker");
			}
		} else {
			Player.renderer.materials[0].mainTexture = Global.faces[facenum].GetBodyTexture();
			PlayerPrefs.SetInt("PlayerFace", facenum);
			PlayerPrefs.Save();
			faceflags.Chooseface();
		}			
	}
	
	/// <summary>
	/// Unlock and Choose have no caller in this class; their names are passed as strings to the
	/// popup helper together with this component.
	/// </summary>
	private void Unlock() {
		if (Unibiller.DebitBalance("Money", price)) {
			MoneyIco.SetActive(false);
			locked = false;									
			name.text = Global.faces[facenum].GetShareBodyName();
			PlayerPrefs.SetInt(Global.faces[facenum].GetShareBodyName(), 1);						
			Player.renderer.materials[0].mainTexture = Global.faces[facenum].GetBodyTexture();
			Flag.renderer.material.shader = ShColor;
			PlayerPrefs.SetInt("PlayerFace", facenum);
			PlayerPrefs.Save();
			control.Bought(Global.faces[facenum].GetShareBodyName());
			faceflags.Chooseface();
			CheckFaces();
		}
	}	
	
	private void Choose() {
		
		PlayerPrefs.SetInt("ChoosenFace", facenum);
		PlayerPrefs.SetInt("PlayerFace", facenum);
		PlayerPrefs.SetInt(Global.faces[facenum].GetShareBodyName(), 1);
		PlayerPrefs.Save();
		control.Newspaper2();
	}
	
	/// <summary>
	/// Starts at 1 because FaceFlags.Init counts face 0 as unlocked without a saved flag; the
	/// achievement fires once every other face has a nonzero PlayerPrefs value.
	/// </summary>
	public static void CheckFaces() {
		for (int i = 1; i < Global.faces.Length; i++) {
			if (PlayerPrefs.GetInt(Global.faces[i].GetShareBodyName(), 0) == 0) {
				return;	
			}
		}
		
		AchievementsController.UnlockAchievement(TypeOfAchievement.Other, "Faces Collector");	
	}
	
	private void OnMouseDown() {
		OnTouchDown();
	}
}
