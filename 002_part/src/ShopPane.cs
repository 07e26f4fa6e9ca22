/*
 * Runs the store screen with an energy tab and a money tab. Update polls ShopController every
 * frame and copies each pack's localized price into its label when the pack exists and the text
 * differs; it also calls Energy3bought, which drops the third energy card once Global.MaxEnergy is
 * 10. Show may open a tutorial popup, enables restore, opens the tab held in shopenum and fades
 * the bar in, and Hide reverses this and hides both swipes. TriggerShop highlights the active tab
 * by swapping materials and initializes its swipe while hiding the other.
 */
using UnityEngine;

public class ShopPane : MMPane
{
  public Material BgBlue;
  public Material BgWhite;
  public Material FontBrown;
  public Material FontWhite;
  
  public TextMesh  Energy;
  public TextMesh  Money;
  
  public TextMesh  Money1;
  public TextMesh  Money2;
  public TextMesh  Money3;
  public TextMesh  Money4;
  public TextMesh  Money5;
  public TextMesh  Money6;
  
  public TextMesh  Energy3;
    
  public GameObject MoneyBg;
  public GameObject EnergyBg;
  
  public GameObject MoneyShop;
  public GameObject EnergyShop;
  
  public GameObject Bar;
  
  public ShopEnum shopenum;
  public GameObject restore;
  
  public ShopSwipe shopswipe;
  public ShopSwipe shopswipe2;
	
  void Update()
  {		
	  Energy3bought ();
	  // Comparing before assigning means the text is only rewritten when a price changes; a null
	  // pack leaves its label unchanged.
	  if (ShopController.MoneyPack1 != null && Money1.text != ShopController.MoneyPack1.localizedPriceString)
	  {
		  Money1.text = ShopController.MoneyPack1.localizedPriceString;	
	  }
	  if (ShopController.MoneyPack2 != null && Money2.text != ShopController.MoneyPack2.localizedPriceString)
	  {
		  Money2.text = ShopController.MoneyPack2.localizedPriceString;	
	  }
	  if (ShopController.MoneyPack3 != null && Money3.text != ShopController.MoneyPack3.localizedPriceString)
	  {
		  Money3.text = ShopController.MoneyPack3.localizedPriceString;	
	  }
	  if (ShopController.MoneyPack4 != null && Money4.text != ShopController.MoneyPack4.localizedPriceString)
	  {
		  Money4.text = ShopController.MoneyPack4.localizedPriceString;	
	  }
	  if (ShopController.MoneyPack5 != null && Money5.text != ShopController.MoneyPack5.localizedPriceString)
	  {
		  Money5.text = ShopController.MoneyPack5.localizedPriceString;	
	  }	  
	  if (ShopController.MoneyPack6 != null && Money6.text != ShopController.MoneyPack6.localizedPriceString)
	  {
		  Money6.text = ShopController.MoneyPack6.localizedPriceString;	
	  }	  
	  if (Energy3 != null && ShopController.EnergyMax != null && Energy3.text != ShopController.EnergyMax.localizedPriceString)
	  {
		  Energy3.text = ShopController.EnergyMax.localizedPriceString;	
	  }
  }
  
  public override void Init()
  {
    base.Init();
  }
  
  public override void Show(string nextAction, string previousAction, string cancelAction)
	{
		base.Show(nextAction, previousAction, cancelAction);
		
		if (Global.Tutorial) {
			// The popup's right button is set to call TutorialPopup5 on this pane, which chains
			// the next tutorial step.
			GameObject tutorial3 = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/Tutorial/Tutorial4"));
			Popup pop = tutorial3.GetComponent<Popup>();
			pop.ButonRight.control = this;
			pop.ButonRight.methodToCall = "TutorialPopup5";
		}
		
	  restore.SetActive(true);
	  TriggerShop(shopenum);
	  
	  
	  // The bar goes transparent at once (time 0), then moves to z 1433 and fades in, both after
	  // 0.2 s.
	  iTween.FadeTo(Bar, iTween.Hash("alpha", 0f, "time", 0.0f));
	  iTween.MoveTo(Bar,iTween.Hash("position", new Vector3(0f, 290f, 1433f), "time", 0.1f, "easetype", iTween.EaseType.easeOutSine, "delay", 0.2f));
	  iTween.FadeTo(Bar, iTween.Hash("alpha", 1f, "time", 0.5f, "delay", 0.2f));
	  		
		Invoke("ShowingFinished", 0.5f);
	}
	
	public override void Hide()
	{	 
	  base.Hide();
	  restore.SetActive(false);	
	  
	  iTween.FadeTo(Bar, iTween.Hash("alpha", 0f, "time", 0.5f));
	  // The bar fades out first, then moves back to z 2370 after 1 s.
	  iTween.MoveTo(Bar,iTween.Hash("position", new Vector3(0f, 290f, 2370f), "time", 0.1f, "easetype", iTween.EaseType.easeOutSine, "delay", 1f));
	  
	  shopswipe.Hide();
	  shopswipe2.Hide();
	  
		Invoke("HidingFinished", 0.5f);
	}
	public void EnergyShopTrigger()
	{
		TriggerShop(ShopEnum.Energy);
	}
	public void MoneyShopTrigger()
	{
		TriggerShop(ShopEnum.Money);		
	}
	
	public void Energy3bought()
	{
		// Once the energy maximum reaches 10, the third energy card is destroyed and the array is
		// rebuilt from cards 0 and 1. The length check makes this run once; later calls see two
		// cards and do nothing.
		if (Global.MaxEnergy == 10)
		{	
			if (shopswipe2.shopCards.Length == 3)
			{
				DestroyObject (shopswipe2.shopCards[2].gameObject);
				ShopCard b =  shopswipe2.shopCards[0];
				ShopCard c =  shopswipe2.shopCards[1];
					
				shopswipe2.shopCards = new ShopCard[2];
				shopswipe2.shopCards[0] = b;
				shopswipe2.shopCards[1] = c;
			}
		}
	}
	
	/// <summary>
	/// Whichever tab is chosen, the active label gets the blue background and white font, and the
	/// other gets white and brown.
	/// </summary>
	void TriggerShop(ShopEnum shop)
	{
		switch (shop)
		{
			case ShopEnum.Energy:
			{
				shopswipe.Hide();
				
				MoneyBg.renderer.material = BgWhite;
				Money.renderer.material = FontBrown;

				EnergyBg.renderer.material = BgBlue;
				Energy.renderer.material = FontWhite;
				
				Energy3bought();
				
				shopswipe2.Init();
				break;
			}
			
			case ShopEnum.Money:
			{
				shopswipe2.Hide();
				
				MoneyBg.renderer.material = BgBlue;
				Money.renderer.material = FontWhite;

				EnergyBg.renderer.material = BgWhite;
				Energy.renderer.material = FontBrown;
				
				// Only the money swipe has its position reset to -1 before Init; the energy swipe
				// keeps its own.
				shopswipe.ActualPosition = -1f;
			    shopswipe.Init();
			
				
				break;
			}
		}
	}
	
	void TutorialPopup5() {
		GameObject tutorial3 = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/Tutorial/Tutorial5"));
		Popup pop = tutorial3.GetComponent<Popup>();
		// The final tutorial popup's right button is pointed at the energy swipe and not at this
		// pane.
		pop.ButonRight.control = shopswipe2;
	}
	
	public enum ShopEnum
	{Energy,Money}
}
