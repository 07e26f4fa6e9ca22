/*
 * Builds and drives a four-tab achievements screen. Init creates one card per entry of each
 * AchievementsController list. It parents each card under that tab's ShopSwipe, records it in both
 * the pane's card array and the swipe's shopCards at the same index, and leaves it inactive. Show
 * reactivates every card, refreshes the locked/unlocked styling through UpdateUnlock, opens the
 * tab held in shopenum and animates Bar in; Hide reverses this. TriggerShop is the one place that
 * switches tabs: it hides the other swipes, swaps On/Off materials and initialises the chosen
 * swipe.
 */
using UnityEngine;

public class AchievementPane : MMPane {
    /// <summary>
    /// Tab identifiers; in TriggerShop each value pairs with one card array, one ShopSwipe, one
    /// label and one background.
    /// </summary>
    public enum AchievementEnum
    {
        Penalty,
        ShootingTarget,
        BeatTheClock,
        Other
    }

    /// <summary>
    /// Init fills these in the same order as the matching AchievementsController list, so index i
    /// here and index i there describe the same achievement.
    /// </summary>
    public AchievementCard[] AchievementPenalty;
    public AchievementCard[] AchievementShootingTarget;
    public AchievementCard[] AchievementBeatTheClock;
    public AchievementCard[] AchievementOther;

    /// <summary>
    /// The selected tab gets BgOn on its background object and FontOn on its label; every other tab
    /// gets BgOff and FontOff.
    /// </summary>
    public Material BgOn, BgOff, FontOff, FontOn;
    public TextMesh Penalty, ShootingTarget, BeatTheClock, Other;
    public GameObject PenaltyBg, ShootingTargetBg, BeatTheClockBg, OtherBg;
    /// <summary>
    /// Only Show and Hide move Bar: on show it goes to z 1433 and fades in; on hide it fades out
    /// and moves to z 3370.
    /// </summary>
    public GameObject Bar;
    /// <summary>
    /// Show opens this tab. TriggerShop never writes it, so picking a tab does not change which tab
    /// the next Show opens.
    /// </summary>
    public AchievementEnum shopenum;

	/// <summary>
	/// One swipe container per tab; Init parents that tab's cards under it and fills its shopCards.
	/// </summary>
	public ShopSwipe PenaltySwipe;
	public ShopSwipe ShootingTargetSwipe;
	public ShopSwipe BeatTheClockSwipe;
	public ShopSwipe OtherSwipe;
	
	/// <summary>
	/// ColorSh goes on the coloured objects of unlocked cards, GsSh on those of locked cards.
	/// </summary>
	public Shader ColorSh;
	public Shader GsSh;

	public override void Init()
	{
		base.Init();
		
		// Both arrays are sized from the controller list, so an empty list gives an empty tab and
		// the loop below does nothing.
		AchievementPenalty = new AchievementCard[AchievementsController.penalty.Length];
		PenaltySwipe.shopCards = new ShopCard[AchievementsController.penalty.Length];
		for (int i = 0; i < AchievementsController.penalty.Length; ++i)
		{
			// Each card is a fresh instance of the same prefab. Both AchievementCard and ShopCard
			// are fetched from it and used at once, so the prefab must carry both.
			var item = (GameObject)Instantiate(Resources.Load("Prefabs/Menu/Achievements/AchievementsCard"));
			item.transform.parent = PenaltySwipe.gameObject.transform;
			AchievementPenalty[i] = item.GetComponent<AchievementCard>();
			PenaltySwipe.shopCards[i] = item.GetComponent<ShopCard>();
			// control links the card back to the swipe that owns it.
			PenaltySwipe.shopCards[i].control = PenaltySwipe;
			// Name, description and both reward amounts are copied as text only here; UpdateUnlock
			// does not refresh them.
			AchievementPenalty[i].Name.text = AchievementsController.penalty[i].AchievementName;
			AchievementPenalty[i].Desc.text = AchievementsController.penalty[i].Description;
			AchievementPenalty[i].RewardMoney.text = AchievementsController.penalty[i].AwardMoney.ToString();
			AchievementPenalty[i].RewardEnergy.text = AchievementsController.penalty[i].AwardEnergy.ToString();
			// Locked entries get a white tint with GsSh. Unlocked entries get a grey (0.5, 0.5,
			// 0.5) tint with ColorSh. UpdateUnlock repeats the same rule.
			if (!AchievementsController.penalty[i].IsUnlocked)
			{
				for (int j = 0; j < AchievementPenalty[i].ObjectsWithColor.Length; j++)
				{
					AchievementPenalty[i].ObjectsWithColor[j].renderer.material.color = new Color(1, 1, 1);
					AchievementPenalty[i].ObjectsWithColor[j].renderer.material.shader = GsSh;
				}
			} else {
				for (int j = 0; j < AchievementPenalty[i].ObjectsWithColor.Length; j++) {
					AchievementPenalty[i].ObjectsWithColor[j].renderer.material.color = new Color(0.5f, 0.5f, 0.5f);
					AchievementPenalty[i].ObjectsWithColor[j].renderer.material.shader = ColorSh;
				}
			}
			// Cards stay inactive until Show turns them on.
			item.SetActive(false);
		}
		
		// Same steps as the penalty tab, for the ShootingTarget list.
		AchievementShootingTarget = new AchievementCard[AchievementsController.ShootingTarget.Length];
		ShootingTargetSwipe.shopCards = new ShopCard[AchievementsController.ShootingTarget.Length];
		for (int i = 0; i < AchievementsController.ShootingTarget.Length; ++i)
		{
			var item = (GameObject)Instantiate(Resources.Load("Prefabs/Menu/Achievements/AchievementsCard"));
			item.transform.parent = ShootingTargetSwipe.gameObject.transform;
			AchievementShootingTarget[i] = item.GetComponent<AchievementCard>();
			ShootingTargetSwipe.shopCards[i] = item.GetComponent<ShopCard>();
			ShootingTargetSwipe.shopCards[i].control = ShootingTargetSwipe;
			AchievementShootingTarget[i].Name.text = AchievementsController.ShootingTarget[i].AchievementName;
			AchievementShootingTarget[i].Desc.text = AchievementsController.ShootingTarget[i].Description;
			AchievementShootingTarget[i].RewardMoney.text = AchievementsController.ShootingTarget[i].AwardMoney.ToString();
			AchievementShootingTarget[i].RewardEnergy.text = AchievementsController.ShootingTarget[i].AwardEnergy.ToString();
			if (!AchievementsController.ShootingTarget[i].IsUnlocked)
			{
				for (int j = 0; j < AchievementShootingTarget[i].ObjectsWithColor.Length; j++)
				{
					AchievementShootingTarget[i].ObjectsWithColor[j].renderer.material.color = new Color(1, 1, 1);
					AchievementShootingTarget[i].ObjectsWithColor[j].renderer.material.shader = GsSh;
				}
			} else {
				for (int j = 0; j < AchievementShootingTarget[i].ObjectsWithColor.Length; j++) {
					AchievementShootingTarget[i].ObjectsWithColor[j].renderer.material.color = new Color(0.5f, 0.5f, 0.5f);
					AchievementShootingTarget[i].ObjectsWithColor[j].renderer.material.shader = ColorSh;
				}
			}
			item.SetActive(false);
		}
		
		// Same steps for the BeatTheClock list.
		AchievementBeatTheClock = new AchievementCard[AchievementsController.BeatTheClock.Length];
		BeatTheClockSwipe.shopCards = new ShopCard[AchievementsController.BeatTheClock.Length];
		for (int i = 0; i < AchievementsController.BeatTheClock.Length; ++i)
		{
			var item = (GameObject)Instantiate(Resources.Load("Prefabs/Menu/Achievements/AchievementsCard"));
			item.transform.parent = BeatTheClockSwipe.gameObject.transform;
			AchievementBeatTheClock[i] = item.GetComponent<AchievementCard>();
			BeatTheClockSwipe.shopCards[i] = item.GetComponent<ShopCard>();
			BeatTheClockSwipe.shopCards[i].control = BeatTheClockSwipe;
			AchievementBeatTheClock[i].Name.text = AchievementsController.BeatTheClock[i].AchievementName;
			AchievementBeatTheClock[i].Desc.text = AchievementsController.BeatTheClock[i].Description;
			AchievementBeatTheClock[i].RewardMoney.text = AchievementsController.BeatTheClock[i].AwardMoney.ToString();
			AchievementBeatTheClock[i].RewardEnergy.text = AchievementsController.BeatTheClock[i].AwardEnergy.ToString();
			if (!AchievementsController.BeatTheClock[i].IsUnlocked)
			{
				for (int j = 0; j < AchievementBeatTheClock[i].ObjectsWithColor.Length; j++)
				{
					AchievementBeatTheClock[i].ObjectsWithColor[j].renderer.material.color = new Color(1, 1, 1);
					AchievementBeatTheClock[i].ObjectsWithColor[j].renderer.material.shader = GsSh;
				}
			} else {
				for (int j = 0; j < AchievementBeatTheClock[i].ObjectsWithColor.Length; j++) {
					AchievementBeatTheClock[i].ObjectsWithColor[j].renderer.material.color = new Color(0.5f, 0.5f, 0.5f);
					AchievementBeatTheClock[i].ObjectsWithColor[j].renderer.material.shader = ColorSh;
				}
			}
			item.SetActive(false);
		}
		
		// Same steps for the other list.
		AchievementOther = new AchievementCard[AchievementsController.other.Length];
		OtherSwipe.shopCards = new ShopCard[AchievementsController.other.Length];
		for (int i = 0; i < AchievementsController.other.Length; ++i)
		{
			var item = (GameObject)Instantiate(Resources.Load("Prefabs/Menu/Achievements/AchievementsCard"));
			item.transform.parent = OtherSwipe.gameObject.transform;
			AchievementOther[i] = item.GetComponent<AchievementCard>();
			OtherSwipe.shopCards[i] = item.GetComponent<ShopCard>();
			OtherSwipe.shopCards[i].control = OtherSwipe;
			AchievementOther[i].Name.text = AchievementsController.other[i].AchievementName;
			AchievementOther[i].Desc.text = AchievementsController.other[i].Description;
			AchievementOther[i].RewardMoney.text = AchievementsController.other[i].AwardMoney.ToString();
			AchievementOther[i].RewardEnergy.text = AchievementsController.other[i].AwardEnergy.ToString();
			if (!AchievementsController.other[i].IsUnlocked)
			{
				for (int j = 0; j < AchievementOther[i].ObjectsWithColor.Length; j++)
				{
					AchievementOther[i].ObjectsWithColor[j].renderer.material.color = new Color(1, 1, 1);
					AchievementOther[i].ObjectsWithColor[j].renderer.material.shader = GsSh;
				}
			} else {
				for (int j = 0; j < AchievementOther[i].ObjectsWithColor.Length; j++) {
					AchievementOther[i].ObjectsWithColor[j].renderer.material.color = new Color(0.5f, 0.5f, 0.5f);
					AchievementOther[i].ObjectsWithColor[j].renderer.material.shader = ColorSh;
				}
			}
			item.SetActive(false);
		}
	}
	
	/// <summary>
	/// Re-applies lock styling from the controller's current IsUnlocked flags. The loop bounds come
	/// from the controller lists but index the pane's arrays, so each list must still have the
	/// length it had when Init sized those arrays.
	/// </summary>
	public void UpdateUnlock() {
		for (int i = 0; i < AchievementsController.penalty.Length; ++i) {
			// Unlock is called on every card, locked or not, before the flag is checked.
			AchievementPenalty[i].Unlock();
			if (!AchievementsController.penalty[i].IsUnlocked) {
				for (int j = 0; j < AchievementPenalty[i].ObjectsWithColor.Length; j++) {
					AchievementPenalty[i].ObjectsWithColor[j].renderer.material.color = new Color(1, 1, 1);
					AchievementPenalty[i].ObjectsWithColor[j].renderer.material.shader = GsSh;
				}
			} else {
				// This method only ever sets Unlocked to true; it never sets it back to false.
				AchievementPenalty[i].Unlocked = true;
				for (int j = 0; j < AchievementPenalty[i].ObjectsWithColor.Length; j++) {
					AchievementPenalty[i].ObjectsWithColor[j].renderer.material.color = new Color(0.5f, 0.5f, 0.5f);
					AchievementPenalty[i].ObjectsWithColor[j].renderer.material.shader = ColorSh;
				}
			}
		}
		for (int i = 0; i < AchievementsController.ShootingTarget.Length; ++i) {
			// Same steps for the ShootingTarget cards.
			AchievementShootingTarget[i].Unlock();
			if (!AchievementsController.ShootingTarget[i].IsUnlocked) {
				for (int j = 0; j < AchievementShootingTarget[i].ObjectsWithColor.Length; j++) {
					AchievementShootingTarget[i].ObjectsWithColor[j].renderer.material.color = new Color(1, 1, 1);
					AchievementShootingTarget[i].ObjectsWithColor[j].renderer.material.shader = GsSh;
				}
			} else {
				AchievementShootingTarget[i].Unlocked = true;
				for (int j = 0; j < AchievementShootingTarget[i].ObjectsWithColor.Length; j++) {
					AchievementShootingTarget[i].ObjectsWithColor[j].renderer.material.color = new Color(0.5f, 0.5f, 0.5f);
					AchievementShootingTarget[i].ObjectsWithColor[j].renderer.material.shader = ColorSh;
				}
			}
		}
		for (int i = 0; i < AchievementsController.BeatTheClock.Length; ++i) {
			AchievementBeatTheClock[i].Unlock();
			if (!AchievementsController.BeatTheClock[i].IsUnlocked) {
				for (int j = 0; j < AchievementBeatTheClock[i].ObjectsWithColor.Length; j++) {
					AchievementBeatTheClock[i].ObjectsWithColor[j].renderer.material.color = new Color(1, 1, 1);
					AchievementBeatTheClock[i].ObjectsWithColor[j].renderer.material.shader = GsSh;
				}
			} else {
				AchievementBeatTheClock[i].Unlocked = true;
				for (int j = 0; j < AchievementBeatTheClock[i].ObjectsWithColor.Length; j++) {
					AchievementBeatTheClock[i].ObjectsWithColor[j].renderer.material.color = new Color(0.5f, 0.5f, 0.5f);
					AchievementBeatTheClock[i].ObjectsWithColor[j].renderer.material.shader = ColorSh;
				}
			}
		}
		for (int i = 0; i < AchievementsController.other.Length; ++i) {
			AchievementOther[i].Unlock();
			if (!AchievementsController.other[i].IsUnlocked) {
				for (int j = 0; j < AchievementOther[i].ObjectsWithColor.Length; j++) {
					AchievementOther[i].ObjectsWithColor[j].renderer.material.color = new Color(1, 1, 1);
					AchievementOther[i].ObjectsWithColor[j].renderer.material.shader = GsSh;
				}
			} else {
				AchievementOther[i].Unlocked = true;
				for (int j = 0; j < AchievementOther[i].ObjectsWithColor.Length; j++) {
					AchievementOther[i].ObjectsWithColor[j].renderer.material.color = new Color(0.5f, 0.5f, 0.5f);
					AchievementOther[i].ObjectsWithColor[j].renderer.material.shader = ColorSh;
				}
			}
		}
	}

    /// <summary>
    /// The order is base show, card activation, style refresh, tab selection, then the Bar
    /// animation.
    /// </summary>
    public override void Show(string nextAction, string previousAction, string cancelAction)
    {
        base.Show(nextAction, previousAction, cancelAction);

		// Cards are activated before UpdateUnlock and TriggerShop run, so both work on active
		// objects.
		for (int i = 0; i < AchievementPenalty.Length; ++i) {
			AchievementPenalty[i].gameObject.SetActive(true);
		}
		for (int i = 0; i < AchievementShootingTarget.Length; ++i) {
			AchievementShootingTarget[i].gameObject.SetActive(true);
		}
		for (int i = 0; i < AchievementBeatTheClock.Length; ++i) {
			AchievementBeatTheClock[i].gameObject.SetActive(true);
		}
		for (int i = 0; i < AchievementOther.Length; ++i) {
			AchievementOther[i].gameObject.SetActive(true);
		}
		
		// Runs on every open, so achievements unlocked since Init appear unlocked.
		UpdateUnlock();
		
		// Opens the tab stored in shopenum and hides the other three swipes.
		TriggerShop(shopenum);

        // Timeline: alpha snaps to 0 at once. At 0.2 s Bar moves to (0, 290, 1433) over 0.1 s and
        // fades to full over 0.5 s, finishing at 0.7 s. ShowingFinished follows at 1.5 s.
        iTween.FadeTo(Bar, iTween.Hash("alpha", 0f, "time", 0.0f));
		iTween.MoveTo(Bar, iTween.Hash("position", new Vector3(0, 290, 1433), "time", 0.1f, "easetype", iTween.EaseType.easeOutSine, "delay", 0.2f));
        iTween.FadeTo(Bar, iTween.Hash("alpha", 1f, "time", 0.5f, "delay", 0.2f));

        Invoke("ShowingFinished", 1.5f);
	}

	public override void ShowingFinished() {
		base.ShowingFinished();
		// ButtonM.unlocked is raised only after the show has finished, and Hide clears it first.
		ButtonM.unlocked = true;
	}

    public override void Hide()
    {
		// Cleared before base.Hide so it is already false while hiding runs.
		ButtonM.unlocked = false;
		base.Hide();

        // Bar fades out over 0.5 s; its move back to z 3370 starts at 1.0 s, after the fade has
        // ended.
        iTween.FadeTo(Bar, iTween.Hash("alpha", 0f, "time", 0.5f));
        iTween.MoveTo(Bar, iTween.Hash("position", new Vector3(0, 290, 3370), "time", 0.1f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.0f));

		// All four swipes are hidden, not just the open one.
		PenaltySwipe.Hide();
		ShootingTargetSwipe.Hide();
		BeatTheClockSwipe.Hide();
		OtherSwipe.Hide();

		// Cards are switched off through AchievementCard.SetActive with a 0.5 argument rather than
		// deactivated at once.
		for (int i = 0; i < AchievementPenalty.Length; ++i) {
			AchievementPenalty[i].SetActive(false, 0.5f);
		}
		for (int i = 0; i < AchievementShootingTarget.Length; ++i) {
			AchievementShootingTarget[i].SetActive(false, 0.5f);
		}
		for (int i = 0; i < AchievementBeatTheClock.Length; ++i) {
			AchievementBeatTheClock[i].SetActive(false, 0.5f);
		}
		for (int i = 0; i < AchievementOther.Length; ++i) {
			AchievementOther[i].SetActive(false, 0.5f);
		}

        // HidingFinished runs at 0.5 s, before Bar's move at 1.0 s.
        Invoke("HidingFinished", 0.5f);
	}

    /// <summary>
    /// Each of the four trigger methods selects one tab; none of them updates shopenum.
    /// </summary>
    private void PenaltyTrigger()
    {
        TriggerShop(AchievementEnum.Penalty);
    }

    private void ShootingTargetTrigger()
    {
        TriggerShop(AchievementEnum.ShootingTarget);
    }

    private void BeatTheClockTrigger()
    {
        TriggerShop(AchievementEnum.BeatTheClock);
    }

    private void OtherTrigger()
    {
        TriggerShop( AchievementEnum.Other);
    }

    /// <summary>
    /// Every case follows one pattern: hide the other three swipes, set On materials for the chosen
    /// tab and Off for the rest, then Init the chosen swipe last. A value outside the four cases
    /// changes nothing.
    /// </summary>
    void TriggerShop(AchievementEnum shop)
    {
        switch (shop)
        {
            case AchievementEnum.Penalty:
				ShootingTargetSwipe.Hide();
				BeatTheClockSwipe.Hide();
				OtherSwipe.Hide();
                PenaltyBg.renderer.material = BgOn;
                Penalty.renderer.material = FontOn;
                ShootingTargetBg.renderer.material = BgOff;
                ShootingTarget.renderer.material = FontOff;
                BeatTheClockBg.renderer.material = BgOff;
                BeatTheClock.renderer.material = FontOff;
                OtherBg.renderer.material = BgOff;
                Other.renderer.material = FontOff;
				// Init runs after the other swipes are hidden and the materials are set.
				PenaltySwipe.Init();
                break;

            case AchievementEnum.ShootingTarget:
				PenaltySwipe.Hide();
				BeatTheClockSwipe.Hide();
				OtherSwipe.Hide();
                PenaltyBg.renderer.material = BgOff;
                Penalty.renderer.material = FontOff;
                ShootingTargetBg.renderer.material = BgOn;
                ShootingTarget.renderer.material = FontOn;
                BeatTheClockBg.renderer.material = BgOff;
                BeatTheClock.renderer.material = FontOff;
                OtherBg.renderer.material = BgOff;
                Other.renderer.material = FontOff;
				ShootingTargetSwipe.Init();
                break;

            case AchievementEnum.BeatTheClock:
				PenaltySwipe.Hide();
				ShootingTargetSwipe.Hide();
				OtherSwipe.Hide();
                PenaltyBg.renderer.material = BgOff;
                Penalty.renderer.material = FontOff;
                ShootingTargetBg.renderer.material = BgOff;
                ShootingTarget.renderer.material = FontOff;
                BeatTheClockBg.renderer.material = BgOn;
                BeatTheClock.renderer.material = FontOn;
                OtherBg.renderer.material = BgOff;
                Other.renderer.material = FontOff;
				BeatTheClockSwipe.Init();
                break;

            case AchievementEnum.Other:
				PenaltySwipe.Hide();
				ShootingTargetSwipe.Hide();
				BeatTheClockSwipe.Hide();
                PenaltyBg.renderer.material = BgOff;
                Penalty.renderer.material = FontOff;
                ShootingTargetBg.renderer.material = BgOff;
                ShootingTarget.renderer.material = FontOff;
                BeatTheClockBg.renderer.material = BgOff;
                BeatTheClock.renderer.material = FontOff;
                OtherBg.renderer.material = BgOn;
                Other.renderer.material = FontOn;
				OtherSwipe.Init();
                break;
        }
    }
}
