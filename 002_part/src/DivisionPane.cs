/*
 * Builds one swipeable division card per texture at Init and fills each card from the parallel
 * arrays Stars, name, cost and skill at the same index. The cards stay inactive until Show
 * reactivates them and their colliders, starts the tutorial popup when Global.Tutorial is set, and
 * reports ShowingFinished after half a second; Hide reverses this. PlayDivision disables the card
 * colliders before calling control.StartChamp.
 */
using UnityEngine;
using System.Collections;

public class DivisionPane : MMPane
{
	public DivisionSwipe DivisionSwipe;
	public Texture[] Divisions;
	public int[] Stars;
	public string[] name;
	public int[] cost;
	public int[] skill;

	public override void Init()
	{
		// Stars, name, cost and skill are read at every index of Divisions, so each of them must
		// be at least as long as Divisions.
		DivisionSwipe.Cards = new DivisionCard [Divisions.Length];

		for (int i = 0; i < Divisions.Length; i++) {
		
			GameObject tempDivision = (GameObject) Instantiate(Resources.Load("Prefabs/Menu/Division/DivisionCard")); 
			tempDivision.transform.parent = DivisionSwipe.transform;
			DivisionSwipe.Cards[i] =  tempDivision.GetComponent<DivisionCard>();
			DivisionSwipe.Cards[i].swipe = DivisionSwipe;
			DivisionSwipe.Cards[i].Shield.renderer.material.mainTexture = Divisions[i];
			// Integer division groups cards in threes: indices 0-2 get Stadion 0, indices 3-5 get
			// 1, and index 6 gets 2.
			DivisionSwipe.Cards[i].Stadion = i/3;
			DivisionSwipe.Cards[i].Division = i;
			DivisionSwipe.Cards[i].Name.text = name[i];
			DivisionSwipe.Cards[i].EnergyCost.text = "cost     " + cost[i];
			DivisionSwipe.Cards[i].EnergyNeed = cost[i];
			DivisionSwipe.Cards[i].Skill = skill[i];

			// Lays out the three star objects by count: 0 hides all, 1 centres star 0, 2 puts two
			// stars at x -35 and 35, and 3 forms a triangle. Any other value leaves the prefab
			// layout untouched.
			switch(Stars[i]) {
				case 0:
					DivisionSwipe.Cards[i].Stars[0].SetActive(false);
					DivisionSwipe.Cards[i].Stars[1].SetActive(false);
					DivisionSwipe.Cards[i].Stars[2].SetActive(false);
					break;
				case 1:
					DivisionSwipe.Cards[i].Stars[0].transform.localPosition = new Vector3(0, 0 ,-3);
					DivisionSwipe.Cards[i].Stars[1].SetActive(false);
					DivisionSwipe.Cards[i].Stars[2].SetActive(false);
					break;
				case 2:
					DivisionSwipe.Cards[i].Stars[0].transform.localPosition = new Vector3(-35, 0 ,-3);
					DivisionSwipe.Cards[i].Stars[1].transform.localPosition = new Vector3(35, 0 ,-3);
					DivisionSwipe.Cards[i].Stars[2].SetActive(false);
					break;

				case 3:
					DivisionSwipe.Cards[i].Stars[0].transform.localPosition = new Vector3(-35, 25 ,-3);
					DivisionSwipe.Cards[i].Stars[1].transform.localPosition = new Vector3(35, 25 ,-3);
					DivisionSwipe.Cards[i].Stars[2].transform.localPosition = new Vector3(0, -45 ,-3);
					break;
			}

			DivisionSwipe.Cards[i].Init();
			// Cards stay inactive after Init, and only Show turns them on.
			DivisionSwipe.Cards[i].gameObject.SetActive(false);
		}

		base.Init();
	}

	public override void Show (string nextAction, string previousAction, string cancelAction)
	{
		base.Show (nextAction, previousAction, cancelAction);

		for (int i = 0; i < DivisionSwipe.Cards.Length; i++) {
			DivisionSwipe.Cards[i].gameObject.SetActive(true);
		}

		DivisionSwipe.TurnOnColiders();
		DivisionSwipe.Show();
		// Opens the one-shot gate of DivisionCard.GoToPick again for this showing.
		AdColonyInstantVideo.instance.buttonJump = true;

		if(Global.Tutorial){
			StartCoroutine("Tutorial");
		}

		Invoke("ShowingFinished", 0.5f);
	}
	
	public override void Hide ()
	{
		base.Hide ();
		for (int i = 0; i < DivisionSwipe.Cards.Length; i++) {
			DivisionSwipe.Cards[i].gameObject.SetActive(false);
		}
		DivisionSwipe.Hide();
		Invoke("HidingFinished", 0.5f);
	}

	public void PlayDivision(){
		TurnOffColiders();
		control .StartChamp();
	}

	void TurnOffColiders(){
		DivisionSwipe.TurnOffColiders();
	}

	/// <summary>
	/// Waits 1.5 s, then spawns the Tutorial3 popup and points its right button at the MMControl on
	/// the object named _MMControl.
	/// </summary>
	public IEnumerator Tutorial(){
		yield return new WaitForSeconds(1.5f);
		GameObject temp = (GameObject) Instantiate(Resources.Load("Prefabs/Popup/Tutorial/Tutorial3"));
		Popup popup = temp.GetComponent<Popup>();
		popup.ButonRight.control = GameObject.Find("_MMControl").GetComponent<MMControl>();
	}
}
