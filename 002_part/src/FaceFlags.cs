/*
 * Pages the face slots over the global face list: slot i on page p shows face i + p × slotCount.
 * Init refreshes the page dots, the arrows and each slot's lock state, shader, texture, name,
 * price and chosen marker. Chooseface only moves the chosen marker and is called back by FaceFlag
 * after a pick.
 */
using UnityEngine;

public class FaceFlags : MonoBehaviour {
	public GameObject Next;
	public GameObject Prev;
	public FaceFlag[] faceflags;
	public GameObject[] Dots;
	public Material DotWhite;
	public Material DotBlue;
	public Shader Gs;
	public Shader Color;
	public int page;
	
	private void NextPage() {		
		page++;
		Init();
	}
	
	private void PrevPage() {
		page--;
		Init();						
	}
	
	public void Chooseface() {
		for (int i = 0; i < faceflags.Length; i++) {
			// PlayerFace defaults to 0, so with nothing saved the marker sits on face 0 of page 0.
			if (i + page * faceflags.Length == PlayerPrefs.GetInt("PlayerFace", 0)) {
				faceflags[i].FaceChoosen.SetActive(true);
			} else 
				faceflags[i].FaceChoosen.SetActive(false);
		}
	}
	
	public void Init() {
		DotsUpdate();					
		if (page == 0) {
			Prev.SetActive(false);
		} else {
			Prev.SetActive(true);			
		}
		// Next stays visible only while a later page has a face; with 4 slots and 12 faces, page 2
		// gives 12 < 12, so Next hides.
		if ((page + 1) * faceflags.Length < Global.faces.Length) {
			Next.SetActive(true);
		} else {
			Next.SetActive(false);					
		}	
		
		for (int i = 0; i < faceflags.Length; i++) {
			// Slots past the end of the list are hidden, e.g. 3 of 4 slots on a final page holding
			// one face.
			if (i + page * faceflags.Length >= Global.faces.Length) {
				faceflags[i].gameObject.SetActive(false);
			} else {
				if (PlayerPrefs.GetInt(Global.faces[i + page * faceflags.Length].GetShareBodyName(), 0) == 1 || 
					i + page * faceflags.Length == 0 || Global.Tutorial) {
					faceflags[i].MoneyIco.SetActive(false);	
					faceflags[i].locked = false;
					faceflags[i].Flag.renderer.material.shader = Color;
				} else {
					faceflags[i].Flag.renderer.material.shader = Gs;
					faceflags[i].MoneyIco.SetActive(true);
					faceflags[i].locked = true;
				}
					
				if (i + page * faceflags.Length == PlayerPrefs.GetInt("PlayerFace", 0)) {
					faceflags[i].FaceChoosen.SetActive(true);
				} else 
					faceflags[i].FaceChoosen.SetActive(false);
				
				faceflags[i].name.text = Global.faces[i + page * faceflags.Length].GetShareBodyName();
				faceflags[i].gameObject.SetActive(true);			
				faceflags[i].Flag.renderer.material.mainTexture = Global.faces[i + page * faceflags.Length].GetFlagTexture();
				faceflags[i].facenum = i + page * faceflags.Length;			
				faceflags[i].Price = Global.faces[i + page * faceflags.Length].price;
			}
		}		
	}
	
	private void DotsUpdate() {
		for (int i = 0; i < Dots.Length; i++) {
			Dots[i].renderer.material = DotWhite;
		}
		// Dots needs an entry for every reachable page, or this index is out of range.
		Dots[page].renderer.material = DotBlue;
	}
}
