/*
 * Runs a horizontal carousel of shop cards from one float, actualPosition. It holds the negated
 * index of the centred card and stays between -(shopCards.Length-1) and 0. Drags move it directly
 * and also set a momentum value, kick, which Update spends with decay. When kick dies out, the
 * SetAtNearest coroutine eases the carousel onto a whole card. Each time the whole-number position
 * changes, a click sounds and the centred card's background is raised to alpha 0.9. The remaining
 * methods start store purchases or spend the "Money" currency through Unibiller.
 */
using UnityEngine;
using System.Collections;

public class ShopSwipe : MonoBehaviour {
	public ShopCard[] shopCards;
	public ShopPane shopPane;
	public AudioSource SwipeShow;
	public AudioSource SwipeHide;
	public AudioSource SwipeClick;
	/// <summary>
	/// Momentum in cards per frame: Update adds it to actualPosition and removes one thirtieth of
	/// it each frame, while drag and release set it from finger movement.
	/// </summary>
	public float kick;
	float actualPosition;
	float startPosition;
	int OldActualPosition;
	float time;
	/// <summary>
	/// True between touch down and touch up; while it is set, Update leaves a small kick alone and
	/// does not start snapping.
	/// </summary>
	bool onTouch;
	public bool moneyShop = false;

	public float ActualPosition{
		set {
			actualPosition = value;
		}
		get{
			return actualPosition;	
		}
	}
	// Update is called once per frame
	void Update () {
		// Momentum phase: move, clamp at the end cards, lay out, then decay; e.g. kick 0.3 becomes
		// 0.29 after one frame and drops below 0.025 after about 73 frames.
		if (Mathf.Abs(kick)>0.025f)
		{
			OldActualPosition = (int)ActualPosition;
			actualPosition += kick;
			if (actualPosition>0)
			{
				kick=0;
				actualPosition = 0;
			}
			if (actualPosition<-(shopCards.Length-1))
			{
				kick=0;
				actualPosition = -shopCards.Length+1;
			}
			for (int i = 0; i < shopCards.Length; i++)
			{
				// Card i is placed by its offset actualPosition+i: offset 0 sits at x 0 with scale
				// 1, offset 1 at x 220, z 20, scale 0.9.
				shopCards[i].gameObject.transform.localPosition = new Vector3(220f*(actualPosition+i), -60, Mathf.Abs((actualPosition+i)*20f));
				shopCards[i].gameObject.transform.localScale = new Vector3(1-Mathf.Abs((actualPosition+i)*0.1f), 1-Mathf.Abs((actualPosition+i)*0.1f),1-Mathf.Abs((actualPosition+i)*0.1f));
				
			}
			kick-=kick/30;
		}
		else 
			if (kick!=0&&onTouch==false)
		{
			// Momentum has run out with no finger down, so the coroutine takes over to settle on
			// the nearest card.
			kick = 0f;
			StartCoroutine("SetAtNearest");
		}
		
		if (OldActualPosition!=(int)ActualPosition)
		{
			OldActualPosition=(int)ActualPosition;
			SwipeClick.volume = Options.soundVolume;
			SwipeClick.PlayOneShot(SwipeClick.clip);
			foreach(ShopCard item in shopCards)
			{
				if (item.bg != null)
				{
					Color made1 = item.bg.material.color;
					made1.a = 0.5f;
					item.bg.material.color = made1;
				} 
			}
			// Index of the card nearest the centre by truncation, clamped into the array; e.g.
			// position -1.7 gives index 1.
			int qwe = -(int)actualPosition;
			if (qwe>=shopCards.Length)
				qwe = shopCards.Length-1;
			if (qwe<0)
				qwe=0;
			ShopCard currentCard = shopCards[qwe];
			if (currentCard.bg != null)
			{
				Color made = currentCard.bg.material.color;
				made.a = 0.9f;
				currentCard.bg.material.color = made;
			} 
		}
	}
	
	public void Init()
	{
		gameObject.collider2D.enabled = true;
		// Starts on the middle card by integer division, e.g. 5 cards give -2 so card 2 is
		// centred; the money shop starts on card 1 instead.
		actualPosition = -(shopCards.Length/2);
		if (moneyShop) actualPosition = -1;
		for (int i = 0; i < shopCards.Length; i++)
		{
			iTween.MoveTo(shopCards[i].gameObject, iTween.Hash("position", new Vector3(220f*(actualPosition+i), -60, Mathf.Abs((actualPosition+i)*20f)), "time", 0.7f, "easetype", iTween.EaseType.easeOutQuint));	
			iTween.ScaleTo(shopCards[i].gameObject, iTween.Hash("scale", new Vector3(1-Mathf.Abs((actualPosition+i)*0.1f), 1-Mathf.Abs((actualPosition+i)*0.1f),1-Mathf.Abs((actualPosition+i)*0.1f)), "time", 0.7f, "easetype", iTween.EaseType.easeOutQuint));	

		}
		SwipeShow.volume = Options.soundVolume;
		SwipeShow.Play ();
		foreach(ShopCard item in shopCards)
		{
			if (item.bg != null)
			{
				Color made1 = item.bg.material.color;
				made1.a = 0.5f;
				item.bg.material.color = made1;
			} 
		}
		if (shopCards[-(int)actualPosition].bg != null)
		{
			Color made = shopCards[-(int)actualPosition].bg.material.color;
			made.a = 0.9f;
			if (shopCards[-(int)actualPosition].bg != null)
			{
				shopCards[-(int)actualPosition].bg.material.color = made;
			} 
		}
		
	}
	
	/// <summary>
	/// Cancels momentum and snapping and disables the collider so no further drags arrive, then
	/// tweens every card to x 1050 over 0.7 s, keeping its depth and scale.
	/// </summary>
	public void Hide(){
		kick = 0f;
		StopCoroutine("SetAtNearest");
		gameObject.collider2D.enabled = false;
		for (int i = 0; i < shopCards.Length; i++)
		{
			iTween.Stop(shopCards[i].gameObject);
			iTween.MoveTo(shopCards[i].gameObject, iTween.Hash("position", new Vector3(1050, -60f, Mathf.Abs((actualPosition+i)*20f)), "time", 0.7f, "easetype", iTween.EaseType.easeOutQuint));
			iTween.ScaleTo(shopCards[i].gameObject, iTween.Hash("scale", new Vector3(1-Mathf.Abs((actualPosition+i)*0.1f), 1-Mathf.Abs((actualPosition+i)*0.1f),1-Mathf.Abs((actualPosition+i)*0.1f)), "time", 0.7f, "easetype", iTween.EaseType.easeOutQuint));
		}
	}
	
	public void OnTouchDown1 () {
		StopCoroutine("SetAtNearest");
		time = Time.time;
		onTouch = true;
		// Stores the negated finger x, with the viewport width counted as 5 cards, so adding the
		// current value later yields the drag distance in cards.
		startPosition = -Camera.main.ScreenToViewportPoint(Input.mousePosition).x*5;
		foreach(ShopCard item in shopCards)
		{
			if (item.bg != null)
			{
				Color made1 = item.bg.material.color;
				made1.a = 0.5f;
				item.bg.material.color = made1;
			} 
		}
	}
	
	public void OnTouchDrag1() {
		// Adds the distance dragged since the previous call, e.g. moving from viewport x 0.5 to
		// 0.6 adds 0.5 card, then clamps at the end cards.
		actualPosition+=startPosition+ Camera.main.ScreenToViewportPoint(Input.mousePosition).x*5;
		if (actualPosition>0)
		{
			actualPosition = 0;
		}
		else
			if (actualPosition<-(shopCards.Length-1))
		{
			actualPosition = -(shopCards.Length-1);
		}
		kick/=2;
		// Momentum becomes a third of this frame's drag, so 0.5 card gives kick 0.167; the
		// reference point then moves to the current finger so the next call measures only new
		// movement.
		kick = (startPosition + Camera.main.ScreenToViewportPoint(Input.mousePosition).x*5)/3;
		startPosition = -Camera.main.ScreenToViewportPoint(Input.mousePosition).x*5;
			for (int i = 0; i < shopCards.Length; i++)
			{
				shopCards[i].gameObject.transform.localPosition = new Vector3(220f*(actualPosition+i), -60, Mathf.Abs((actualPosition+i)*20f));
			shopCards[i].gameObject.transform.localScale = new Vector3(1-Mathf.Abs((actualPosition+i)*0.1f), 1-Mathf.Abs((actualPosition+i)*0.1f),1-Mathf.Abs((actualPosition+i)*0.1f));
				
			}
		
	}
	
	public void OnTouchUp1() {
		kick/=2;
		// On release, kick is half the last drag momentum plus a third of any final movement;
		// below 0.01 the carousel snaps at once instead of coasting.
		kick+= (startPosition + Camera.main.ScreenToViewportPoint(Input.mousePosition).x*5)/3;
		if (Mathf.Abs(kick)<0.01f)
		{
			kick = 0f;
			StartCoroutine("SetAtNearest");
		}
		
		onTouch = false;
	}
	

	/// <summary>
	/// Moves 0.03 card per frame toward the nearest whole position and restarts itself after each
	/// yielded frame until within 0.05. E.g. -1.2 steps to -1.17, -1.14 and on to -1.04, then is
	/// set to -1, clicks and highlights that card.
	/// </summary>
	public IEnumerator SetAtNearest() {
		if (actualPosition - Mathf.RoundToInt(actualPosition)>0.05)
		{
			actualPosition -= 0.03f;
			yield return null;
			StartCoroutine("SetAtNearest");
			
		}
		else
			if (actualPosition - Mathf.RoundToInt(actualPosition)<-0.05)
		{
			actualPosition += 0.03f;
			yield return null;	
			StartCoroutine("SetAtNearest");
		}
		else
		{
			kick = 0f;
			SwipeClick.volume = Options.soundVolume;
			SwipeClick.PlayOneShot(SwipeClick.clip);
			actualPosition = Mathf.RoundToInt(actualPosition);
			if (-actualPosition<shopCards.Length&&actualPosition<=0)
			{
				ShopCard currentCard = shopCards[-(int)actualPosition];
				if (currentCard.bg != null)
				{
					Color made = currentCard.bg.material.color;
					made.a = 0.9f;
					currentCard.bg.material.color = made;
				} 
			}
		}
		for (int i = 0; i < shopCards.Length; i++)
		{
			shopCards[i].gameObject.transform.localPosition = new Vector3(220f*(actualPosition+i), -60, Mathf.Abs((actualPosition+i)*20f));
			shopCards[i].gameObject.transform.localScale = new Vector3(1-Mathf.Abs((actualPosition+i)*0.1f), 1-Mathf.Abs((actualPosition+i)*0.1f),1-Mathf.Abs((actualPosition+i)*0.1f));

		}

	}

	void Money1()
	{
			Unibiller.initiatePurchase(ShopController.MoneyPack1, "");
	}

	void Money2()
	{
		Unibiller.initiatePurchase(ShopController.MoneyPack2, "");
	}

	void Money3()
	{
		Unibiller.initiatePurchase(ShopController.MoneyPack3, "");
	}

	void Money4()
	{
		Unibiller.initiatePurchase(ShopController.MoneyPack4, "");
	}

	void Money5()
	{
		Unibiller.initiatePurchase(ShopController.MoneyPack5, "");
	}

	void Money6()
	{
		Unibiller.initiatePurchase(ShopController.MoneyPack6, "");
	}

	void Energy1(){
		// The balance is only checked here; AddEnergy1, named as the confirm popup's callback,
		// debits the 200 and reports one Energy Pack I.
		if (Unibiller.GetCurrencyBalance("Money")>=200)
		{
			shopPane.control.Popuphelper.WantBuyMenu("Energy Pack I", this, "", this, "AddEnergy1");
		}
		else
		{
			shopPane.control.Popuphelper.DontHaveMoney(this, "", shopPane.control, "ShopPicker");
		}

	}

	void AddEnergy1()
	{
		if( Unibiller.DebitBalance("Money",200) )
		{
			shopPane.control.Bought("Energy Pack I", 1);
		}
	}
	void Energy2(){
		if (Unibiller.GetCurrencyBalance("Money")>=1200)
		{
			shopPane.control.Popuphelper.WantBuyMenu("Energy Pack II", this, "", this, "AddEnergy2");
		}
		else
		{
			shopPane.control.Popuphelper.DontHaveMoney(this, "", shopPane.control, "ShopPicker");
		}
	}
	void AddEnergy2()
	{
		if( Unibiller.DebitBalance("Money",1200) )
		{
			shopPane.control.Bought("Energy Pack II", 7);
		}
	}
	/// <summary>
	/// Grants 7 energy at no cost and ends the tutorial, storing the flag in PlayerPrefs. It then
	/// opens the Tutorial6 popup, whose right button and close both call BackFromPopupT on the shop
	/// controller.
	/// </summary>
	void Energy2Free()
	{
			Global.Energy+=7;
			// first steps in game
			Global.Tutorial = false;
			PlayerPrefs.SetInt("Tutorial",1);
			AchievementsController.UnlockAchievement(TypeOfAchievement.Other, "I'm New");
			Global.BackPopup = null;
		GameObject _popup6 = (GameObject)Object.Instantiate(Resources.Load("Prefabs/Popup/Tutorial/Tutorial6"));
		Global.BackPopup = _popup6;
			Popup _pop6 = _popup6.GetComponent<Popup>();
			_pop6.ButonRight.control = shopPane.control;
			_pop6.ButonRight.methodToCall = "BackFromPopupT";
			_pop6.control = shopPane.control;
			_pop6.Destroy ="BackFromPopupT";
	}
	void Energy3(){
		Unibiller.initiatePurchase(ShopController.EnergyMax, "");
	}

	void AddEnergy3()
	{
		// Runs only while MaxEnergy is not already 10 and the 25000 debit succeeds; the carousel
		// then jumps straight to position -1 without tweening.
		if (Global.MaxEnergy != 10 && Unibiller.DebitBalance("Money", 25000))
		{
			Global.MaxEnergy = 10;
			shopPane.control.Bought("Energy Pack III");
			shopPane.Energy3bought();
			actualPosition = -1;
			for (int i = 0; i < shopCards.Length; i++)
			{
				shopCards[i].gameObject.transform.localPosition = new Vector3(220f*(actualPosition+i), -60, Mathf.Abs((actualPosition+i)*20f));
				shopCards[i].gameObject.transform.localScale = new Vector3(1-Mathf.Abs((actualPosition+i)*0.1f), 1-Mathf.Abs((actualPosition+i)*0.1f),1-Mathf.Abs((actualPosition+i)*0.1f));
			}
		}
	}

	void OnMouseDown() {  
		OnTouchDown1();
	}
	
	void OnMouseDrag() {  
		OnTouchDrag1();
	}
	
	void OnMouseUp() {    
		OnTouchUp1();
	}
}
