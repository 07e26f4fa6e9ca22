/*
 * Opens game popups by loading a prefab from Resources, instantiating it and setting it up through
 * the script component on its root. Result and news popups hand their arguments to a WinPopup or
 * LosePopup method, which fills in the content. Dialog popups set the Popup's buttons directly,
 * each as a MonoBehaviour target plus a method name string. Some dialogs also store the new
 * instance in the shared Global.BackPopup field. The helper keeps no state, and every call creates
 * a new popup, so two calls give two stacked copies.
 */
using UnityEngine;

public class PopupHelper : MonoBehaviour
{
	public PopupHelper ()
	{
	}


	/*
	 * Call Pupup .
	 */
	public void LevelUp(int money,MonoBehaviour control,string methodToCall)
	{
		// Resources.Load returns null for a path with no asset, and Instantiate then throws, so
		// each path here must match a prefab under a Resources folder.
		GameObject WonPopup = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/WonPopup"));
		WinPopup WonPopupScript = WonPopup.GetComponent<WinPopup>();
		WonPopupScript.LevelUp(money ,control, methodToCall);
	}
	/*
	 * Call Pupup .
	 */
	public void DivisionWon (int shield,int star,MonoBehaviour control,string methodToCall)
	{
		// The same WonPopup prefab serves level-ups, division wins, match wins, challenge wins and
		// both newspapers; the WinPopup method that gets called picks the content.
		GameObject WonPopup = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/WonPopup"));
		WinPopup WonPopupScript = WonPopup.GetComponent<WinPopup>();
		WonPopupScript.DivisionWon (shield , star , control, methodToCall);
	}
	/*
	 * Call Pupup .
	 */
	public void WinMatch (Nation n1,Nation n2,int score1,int score2 ,MonoBehaviour control,string methodToCall)
	{
		GameObject WonPopup = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/WonPopup"));
		WinPopup WonPopupScript = WonPopup.GetComponent<WinPopup>();
		WonPopupScript.WinMatch (n1,n2,score1,score2 ,control,methodToCall);
	}
	/*
	 * Call Pupup .
	 */
	public void WinChallenge (MonoBehaviour control,string methodToCall)
	{
		GameObject WonPopup = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/WonPopup"));
		WinPopup WonPopupScript = WonPopup.GetComponent<WinPopup>();
		WonPopupScript.WinChallenge(control,methodToCall);
	}
	/*
	 * Call Pupup .
	 */
	public void LoseMatch(Nation n1,Nation n2,int score1,int score2 ,MonoBehaviour control,string methodToCall)
	{
		{
			// Losses use a separate LosePopup prefab and its LosePopup component.
			GameObject LosePopup = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/LosePopup"));
			LosePopup LosePopupScript = LosePopup.GetComponent<LosePopup>();
			LosePopupScript.LoseMatch (n1,n2,score1,score2 ,control,methodToCall);
		}
	}
	/*
	 * Call Pupup .
	 */
	public void LoseChamp(MonoBehaviour control,string methodToCall)
	{
		{
			GameObject LosePopup = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/LosePopup"));
			LosePopup LosePopupScript = LosePopup.GetComponent<LosePopup>();
			LosePopupScript.LoseChamp(control,methodToCall);
		}
	}

	/*
	 * Call Exit Popup
	 */
	public void ExitPopup(MonoBehaviour control1,string methodToCall1,MonoBehaviour control2,string methodToCall2)
	{
		// The first control and method pair goes to the left button and the second pair to the
		// right button.
		GameObject Popup_Con = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/ExitPopup"));
		Popup popupcs = Popup_Con.GetComponent<Popup>();
		popupcs.ButonLeft.control= control1;
		popupcs.ButonLeft.methodToCall = methodToCall1;
		popupcs.ButonRight.control= control2;
		popupcs.ButonRight.methodToCall = methodToCall2;
	}
	/*
	 * Call Exit Tutorial Popup
	 */
	public void ExitTutorialPopup(MonoBehaviour control1,string methodToCall1,MonoBehaviour control2,string methodToCall2)
	{
		// This is the same wiring as ExitPopup, only with a different prefab.
		GameObject Popup_Con = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/ExitTutorialPopup"));
		Popup popupcs = Popup_Con.GetComponent<Popup>();
		popupcs.ButonLeft.control= control1;
		popupcs.ButonLeft.methodToCall = methodToCall1;
		popupcs.ButonRight.control= control2;
		popupcs.ButonRight.methodToCall = methodToCall2;
	}
	/*
	 * Call Item bought Popup
	 */
	public void ItemBought( string name , MonoBehaviour control1,string methodToCall1)
	{
		// The name argument is not a path; it becomes the popup's description text.
		GameObject Popup_Con = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/ItemBought"));
		// The popup is stored as the current one in Global.BackPopup. Any popup referenced there
		// before is not destroyed here.
		Global.BackPopup  = null;
		Global.BackPopup = Popup_Con; 
		Popup popupcs = Popup_Con.GetComponent<Popup>();
		// Only the right button is wired; whatever the prefab sets on the left button stays as it
		// is.
		popupcs.ButonRight.control= control1;
		popupcs.ButonRight.methodToCall = methodToCall1;
		// Closed by the back key instead, it still runs that action, which credits a bought pack.
		popupcs.control = control1;
		// The Popup's own control and Destroy fields get the same target and method as the right
		// button.
		popupcs.Destroy = methodToCall1;
		popupcs.Desc.text = name;
	}
	/*
	 * Call Them Want Buy Popup
	 */
	public void WantBuyMenu( string name , MonoBehaviour control1,string methodToCall1 ,MonoBehaviour control2,string methodToCall2 )
	{
		GameObject Popup_Con = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/WantBuyMenu"));
		Global.BackPopup  = null;
		Global.BackPopup = Popup_Con; 
		Popup popupcs = Popup_Con.GetComponent<Popup>();
		popupcs.ButonLeft.control= control1;
		popupcs.ButonLeft.methodToCall = methodToCall1;
		popupcs.ButonRight.control= control2;
		popupcs.ButonRight.methodToCall = methodToCall2;
		popupcs.Desc.text = name;
	}
	public void WantChooseMenu( string name , MonoBehaviour control1,string methodToCall1 ,MonoBehaviour control2,string methodToCall2 )
	{
		// The path is used as written. Unlike WantBuyMenu, this method leaves Global.BackPopup
		// unchanged.
		GameObject Popup_Con = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/WanChooseMenu"));
		Popup popupcs = Popup_Con.GetComponent<Popup>();
		popupcs.ButonLeft.control= control1;
		popupcs.ButonLeft.methodToCall = methodToCall1;
		popupcs.ButonRight.control= control2;
		popupcs.ButonRight.methodToCall = methodToCall2;
		popupcs.Desc.text = name;
	}
	/*
	 * Call Dont have money
	 */
	public void DontHaveMoney( MonoBehaviour control1,string methodToCall1 ,MonoBehaviour control2,string methodToCall2 )
	{
		GameObject Popup_Con = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/DontHaveMoney"));
		Global.BackPopup  = null;
		Global.BackPopup = Popup_Con; 
		Popup popupcs = Popup_Con.GetComponent<Popup>();
		popupcs.ButonLeft.control= control1;
		popupcs.ButonLeft.methodToCall = methodToCall1;
		popupcs.ButonRight.control= control2;
		popupcs.ButonRight.methodToCall = methodToCall2;
		// The message is fixed here, so callers cannot change it.
		popupcs.Desc.text = "Sorry, you dont have enought money";
	}
	/*
	 * Call Dont have enrgy
	 */
	public void DontHaveEnergy( MonoBehaviour control1,string methodToCall1 ,MonoBehaviour control2,string methodToCall2 )
	{
		// The energy dialog reuses the DontHaveMoney prefab; only the description text set below
		// differs.
		GameObject Popup_Con = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/DontHaveMoney"));
		Global.BackPopup  = null;
		Global.BackPopup = Popup_Con; 
		Popup popupcs = Popup_Con.GetComponent<Popup>();
		popupcs.ButonLeft.control= control1;
		popupcs.ButonLeft.methodToCall = methodToCall1;
		popupcs.ButonRight.control= control2;
		popupcs.ButonRight.methodToCall = methodToCall2;
		popupcs.Desc.text = "Sorry, you dont have enought energy";
	}
	
	/*
	 * Call Pupup .
	 */
	public void Newspaper(Texture newsnmage,string[] text,MonoBehaviour control,string methodToCall)
	{
		// The texture and string array are passed on unchanged; how many strings are used depends
		// on WinPopup.Newspaper.
		GameObject WonPopup = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/WonPopup"));
		WinPopup WonPopupScript = WonPopup.GetComponent<WinPopup>();
		WonPopupScript.Newspaper (newsnmage, text, control, methodToCall);
	}
	/*
	 * Call Pupup .
	 */
	public void Newspaper24(Texture newsnmage,string[] text,MonoBehaviour control,string methodToCall)
	{
		// Newspaper24 uses the same prefab as Newspaper but calls WinPopup.Newspaper24 instead.
		GameObject WonPopup = (GameObject)Instantiate(Resources.Load("Prefabs/Popup/WonPopup"));
		WinPopup WonPopupScript = WonPopup.GetComponent<WinPopup>();
		WonPopupScript.Newspaper24 (newsnmage, text, control, methodToCall);	}
}
