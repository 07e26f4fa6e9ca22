/*
 * Draws the championship knockout ladder: eight quarter-final flag slots, four semi-final slots,
 * two final slots and a winner slot, all filled from the quarter, semi and final arrays of
 * Global.championship. Show first redraws, through the static methods, every round settled on
 * earlier visits. Then, when LadderAnimaion is set, it plays the newest round's animation once and
 * clears the flag. A knocked-out slot is shown by invoking "Lock" on its FlagLock and is stored
 * under PlayerPrefs keys "Q0".."Q7" and "S0".."S3", which the static redraw reads back. The Play
 * and Continue buttons lead either to the next match or to control's WonChamp or LoseChamp.
 */
using UnityEngine;

public class ChampLadderPane : MMPane
{
	public GameObject Ladder;
	public GameObject Play;
	public GameObject Continue;

	/// <summary>
	/// Set by StartQuarterAnimantion from the "PlayerNationChamp" preference or by QuarterFinal
	/// from semi[0]; FinalAnimantion reads it to texture the winner slot.
	/// </summary>
	private Nation Player;
	/// <summary>
	/// Seven rivals filled by TakeEnemy, where Enemy[k] is drawn into quarter-final slot k+1.
	/// </summary>
	private Nation[] Enemy; 

	/// <summary>
	/// Only indexes 0 to 2 of each bar array are used: a short piece, a long piece and a short
	/// piece, grown in that order along the player's path.
	/// </summary>
	public GameObject[] QuarterFinalBars;
	public GameObject[] SemiFinalBars;
	public GameObject[] FinalBars;

	/// <summary>
	/// Quarter slots pair as (0,1), (2,3), (4,5), (6,7), with slot 0 holding quarter[0], the
	/// player, and slot 1 the player's opponent; semi slots pair as (0,1), (2,3) and the final
	/// slots form one pair.
	/// </summary>
	public FlagLock[] QuarterFinalFlags;
	public FlagLock[] SemiFinalFlags;
	public FlagLock[] FinalFlags;
	public FlagLock Winner;

	public AudioSource TournamentBarAudio;

	public bool InstaShow;

	public ChampLoader loader;

	public ButtonPulse PlayButtonPulse;
	public ButtonPulse ContinueButtonPulse;

	public Transform bar11;
	public Transform bar12;
	public Transform bar13;

	/// <summary>
	/// Marks the player's quarter-final opponent in slot 1 as out, both on screen and under the key
	/// "Q1".
	/// </summary>
	public void QuarterWin()
	{
		QuarterFinalFlags[1].Invoke ("Lock", 0);
		PlayerPrefs.SetInt ("Q" + 1, 1);
	}

	/// <summary>
	/// The player lost, so the player's own flag in slot 0 is locked and stored as "Q0".
	/// </summary>
	public void QuarterLose()
	{
		QuarterFinalFlags[0].Invoke ("Lock", 0);
		PlayerPrefs.SetInt ("Q" + 0, 1);
	}

	/// <summary>
	/// Settles the three other quarter pairs from who reached the semis: semi[k] is the winner of
	/// quarter pair (2k, 2k+1), so if semi[1] has quarter[2]'s num then slot 3 lost and is locked,
	/// otherwise slot 2. It also makes semi[1] the player's next opponent, so semi must already be
	/// filled.
	/// </summary>
	public void Quarter()
	{
		if (Global.championship.semi [1].num == Global.championship.quarter [2].num) {
			PlayerPrefs.SetInt ("Q" + 3, 1);
			QuarterFinalFlags [3].Invoke ("Lock", 0);
		} else {
			PlayerPrefs.SetInt ("Q" + 2, 1);
			QuarterFinalFlags[2].Invoke ("Lock", 0);
		}
		Global.championship.currentOpponent = Global.championship.semi [1];

		if (Global.championship.semi [2].num == Global.championship.quarter [4].num) {
			PlayerPrefs.SetInt ("Q" + 5, 1);
			QuarterFinalFlags [5].Invoke ("Lock", 0);
		} else {
			PlayerPrefs.SetInt ("Q" + 4, 1);
			QuarterFinalFlags[4].Invoke ("Lock", 0);
		}

		if (Global.championship.semi [3].num == Global.championship.quarter [6].num) {
			PlayerPrefs.SetInt ("Q" + 7, 1);
			QuarterFinalFlags [7].Invoke ("Lock", 0);
		} else {
			PlayerPrefs.SetInt ("Q" + 6, 1);
			QuarterFinalFlags[6].Invoke ("Lock", 0);
		}
	}

	public void SemiWin()
	{
		SemiFinalFlags[1].Invoke ("Lock", 0);
		PlayerPrefs.SetInt ("S" + 1, 1);
	}

	/// <summary>
	/// final[1] is the winner of semi pair (2,3); the other slot of that pair is locked and stored
	/// as "S2" or "S3", and final[1] becomes the player's next opponent.
	/// </summary>
	public void Semi()
	{
		if (Global.championship.final [1].num == Global.championship.semi [2].num) {
			PlayerPrefs.SetInt ("S" + 3, 1);
			SemiFinalFlags[3].Invoke ("Lock", 0);
		} else {
			PlayerPrefs.SetInt ("S" + 2, 1);
			SemiFinalFlags[2].Invoke ("Lock", 0);
		}
		Global.championship.currentOpponent = Global.championship.final [1];
	}
	public void SemiLose()
	{
		SemiFinalFlags[0].Invoke ("Lock", 0);
		PlayerPrefs.SetInt ("S" + 0, 1);
	}



	public override void Init ()
	{
		base.Init ();
	}

	/// <summary>
	/// Start of a tournament: clears every stored "S" and "Q" mark so an earlier run cannot leave
	/// slots locked, textures the eight quarter slots, points the first match at quarter[1] and
	/// reveals the flags one by one.
	/// </summary>
	public void StartQuarterAnimantion()
	{
		for (int i = 0; i < 4; i++) {
			PlayerPrefs.SetInt ("S" + i, 0);
		}
		for (int i = 0; i < 8; i++) {
			PlayerPrefs.SetInt ("Q" + i, 0);
		}
		int a = PlayerPrefs.GetInt ("PlayerNationChamp", 0);
		Player = Global.nations [a];
		Enemy = new Nation[7];
		for (int i = 0; i < QuarterFinalFlags.Length; i++) {
			QuarterFinalFlags [i].Flag.renderer.material.mainTexture = Global.championship.quarter[i].GetFlagTexture ();
		}
		Global.championship.currentOpponent = Global.championship.quarter [1];
		for (int i = 0; i < QuarterFinalFlags.Length; i++) {
			// Staggered reveal: slot i unlocks at 1 + 0.1 * i seconds, so slot 7 unlocks at 1.7 s.
			QuarterFinalFlags[i].Invoke ("Unlock", 1 + i * 0.1f); 
		}
	}

	/// <summary>
	/// Static redraw of the quarter round for a ladder shown again: slots stored as knocked out are
	/// queued to "Lock" before "InstaUnlock", both with zero delay and in that order.
	/// </summary>
	public void StartQuarter()
	{
		for (int i = 0; i < QuarterFinalFlags.Length; i++) {
			QuarterFinalFlags [i].Flag.renderer.material.mainTexture = Global.championship.quarter[i].GetFlagTexture ();
		}
		for (int i = 0; i < QuarterFinalFlags.Length; i++) {
			if (PlayerPrefs.GetInt("Q" + i, 0) == 1) {
				QuarterFinalFlags[i].Invoke ("Lock", 0); 
			}
			QuarterFinalFlags[i].Invoke ("InstaUnlock", 0);
		} 
	}

	/// <summary>
	/// Played once in the Semi phase. On a win the three bar pieces grow with delays of 0.1, 0.2
	/// and 0.6 s, each starting just as the previous one ends (0.1 + 0.1, then 0.2 + 0.4). In both
	/// branches the other pairs are settled and the loser of the player's pair is locked.
	/// </summary>
	public void QuarterFinalAnimantion()
	{
		if (Global.championship.Won) {
			TournamentBarAudio.volume = Options.soundVolume;
			TournamentBarAudio.PlayDelayed(0.15f);
			// Targets are scaled by 0.8, so (-575, -94, 1880) ends at (-460, -75.2, 1504);
			// QuarterFinal sets these same end values directly.
			iTween.MoveTo (QuarterFinalBars [0], iTween.Hash ("position", new Vector3 (-575, -94, 1880) * 0.8f, "time", 0.1f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
			iTween.ScaleTo (QuarterFinalBars [0], iTween.Hash ("scale", new Vector3 (5, 30, 1), "time", 0.1f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
			
			iTween.MoveTo (QuarterFinalBars [1], iTween.Hash ("position", new Vector3 (-535, -77, 1880) * 0.8f, "time", 0.4f, "easetype", iTween.EaseType.linear, "delay", 0.2f));
			iTween.ScaleTo (QuarterFinalBars [1], iTween.Hash ("scale", new Vector3 (5, 85, 1), "time", 0.4f, "easetype", iTween.EaseType.linear, "delay", 0.2f));
			
			iTween.MoveTo (QuarterFinalBars [2], iTween.Hash ("position", new Vector3 (-490, -67, 1880) * 0.8f, "time", 0.1f, "easetype", iTween.EaseType.linear, "delay", 0.6f));
			iTween.ScaleTo (QuarterFinalBars [2], iTween.Hash ("scale", new Vector3 (5, 25, 1), "time", 0.1f, "easetype", iTween.EaseType.linear, "delay", 0.6f));
			
			// Quarter sets currentOpponent to semi[1], the player's semi-final opponent after a
			// win.
			Quarter ();
			QuarterWin ();
		} else {
			Quarter ();
			QuarterLose ();
		}

		// The semi slots are textured now, ahead of the unlocks queued from 1 s on.
		for (int i = 0; i < SemiFinalFlags.Length; i++) {
			SemiFinalFlags [i].Flag.renderer.material.mainTexture = Global.championship.semi [i].GetFlagTexture ();
		}
		SemiFinalFlags [0].Invoke ("UnlockSound", 1); 
		for (int i = 0; i < SemiFinalFlags.Length; i++) {
			SemiFinalFlags[i].Invoke ("Unlock", 1 + i * 0.1f); 
		}
	}

	/// <summary>
	/// Static redraw of the finished quarter round: puts the bars at the animation's end values and
	/// relocks semi slots from their "S" marks. It also sets Player to semi[0], which
	/// FinalAnimantion relies on in the Finished phase because Show calls this method first.
	/// </summary>
	public void QuarterFinal()
	{
		Player = Global.championship.semi [0];
		for (int i = 0; i < SemiFinalFlags.Length; i++) {
			SemiFinalFlags [i].Flag.renderer.material.mainTexture = Global.championship.semi [i].GetFlagTexture ();
		}
		QuarterFinalBars [0].transform.position = new Vector3 (-575, -94, 1880) * 0.8f;
		QuarterFinalBars [0].transform.localScale = new Vector3 (5, 30, 1);
		
		QuarterFinalBars [1].transform.position = new Vector3 (-535, -77, 1880) * 0.8f;
		QuarterFinalBars [1].transform.localScale = new Vector3 (5, 85, 1);
		
		QuarterFinalBars [2].transform.position = new Vector3 (-490, -67, 1880) * 0.8f;
		QuarterFinalBars [2].transform.localScale = new Vector3 (5,25, 1);
		for (int i = 0; i < SemiFinalFlags.Length; i++) {
			if (PlayerPrefs.GetInt("S" + i, 0) == 1) {
				SemiFinalFlags[i].Invoke ("Lock", 0);
			}
			SemiFinalFlags[i].Invoke ("InstaUnlock", 0);
		} 
	}

	/// <summary>
	/// Played once in the Final phase, mirroring QuarterFinalAnimantion one round later, then saves
	/// the championship before the final pair is revealed.
	/// </summary>
	public void SemiFinalAnimantion()
	{
		if (Global.championship.Won) {
			TournamentBarAudio.volume = Options.soundVolume;
			TournamentBarAudio.PlayDelayed(0.15f);
			iTween.MoveTo (SemiFinalBars [0], iTween.Hash ("position", new Vector3 (-490,43, 1880) * 0.8f, "time", 0.1f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
			iTween.ScaleTo (SemiFinalBars [0], iTween.Hash ("scale", new Vector3 (5,30, 1), "time", 0.1f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
			
			iTween.MoveTo (SemiFinalBars [1], iTween.Hash ("position", new Vector3 (-410, 60, 1880) * 0.8f, "time", 0.4f, "easetype", iTween.EaseType.linear, "delay", 0.2f));
			iTween.ScaleTo (SemiFinalBars [1], iTween.Hash ("scale", new Vector3 (5, 165, 1), "time", 0.4f, "easetype", iTween.EaseType.linear, "delay", 0.2f));
			
			iTween.MoveTo (SemiFinalBars [2], iTween.Hash ("position", new Vector3 (-325, 70, 1880) * 0.8f, "time", 0.1f, "easetype", iTween.EaseType.linear, "delay", 0.6f));
			iTween.ScaleTo (SemiFinalBars [2], iTween.Hash ("scale", new Vector3 (5, 25, 1), "time", 0.1f, "easetype", iTween.EaseType.linear, "delay", 0.6f));
			
			// The player's own pair is marked before Semi settles the other pair; they write
			// separate keys ("S1" or "S0" against "S2" or "S3"), so the order does not change the
			// result.
			SemiWin ();
			Semi ();

		} else {
			SemiLose ();
			Semi ();
		}
		Global.championship.Save ();
		for (int i = 0; i < FinalFlags.Length; i++) {
			FinalFlags [i].Flag.renderer.material.mainTexture = Global.championship.final [i].GetFlagTexture ();
		}
		FinalFlags [0].Invoke ("UnlockSound", 1); 
		for (int i = 0; i < FinalFlags.Length; i++) {
			FinalFlags[i].Invoke ("Unlock", 1 + i * 0.1f); 
		}
	}

	/// <summary>
	/// Static redraw of the finished semi round: textures the final pair, sets the semi bars to
	/// SemiFinalAnimantion's end values and reveals the final slots at once.
	/// </summary>
	public void SemiFinal()
	{
		for (int i = 0; i < FinalFlags.Length; i++) {
			FinalFlags [i].Flag.renderer.material.mainTexture = Global.championship.final [i].GetFlagTexture ();
		}

		SemiFinalBars [0].transform.position = new Vector3 (-490,43, 1880) * 0.8f;
		SemiFinalBars [0].transform.localScale = new Vector3 (5,30, 1);
		
		SemiFinalBars [1].transform.position = new Vector3 (-410, 60, 1880) * 0.8f;
		SemiFinalBars [1].transform.localScale = new Vector3 (5, 165, 1);
		
		SemiFinalBars [2].transform.position = new Vector3 (-325, 70, 1880) * 0.8f;
		SemiFinalBars [2].transform.localScale = new Vector3 (5, 25, 1);


		for (int i = 0; i < FinalFlags.Length; i++) {
			FinalFlags[i].Invoke ("InstaUnlock", 0);
		}
	}

	/// <summary>
	/// Played once in the Finished phase. On a win the longest bar run plays (its long piece takes
	/// 0.8 s and the last piece starts at 1 s), slot 1 is locked and the player's flag fills the
	/// winner slot. On a loss slot 0 is locked and the winner slot copies the texture currently on
	/// final slot 1. In both cases the winner appears at 1 s and the championship is saved.
	/// </summary>
	public void FinalAnimantion()
	{
		if (Global.championship.Won) {
			TournamentBarAudio.volume = Options.soundVolume;
			TournamentBarAudio.PlayDelayed(0.15f);
			iTween.MoveTo (FinalBars [0], iTween.Hash ("position", new Vector3 (-325,184, 1880) * 0.8f, "time", 0.1f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
			iTween.ScaleTo (FinalBars [0], iTween.Hash ("scale", new Vector3 (5, 30, 1), "time", 0.1f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
			
			iTween.MoveTo (FinalBars [1], iTween.Hash ("position", new Vector3 (-165,200, 1880) * 0.8f, "time", 0.8f, "easetype", iTween.EaseType.linear, "delay", 0.2f));
			iTween.ScaleTo (FinalBars [1], iTween.Hash ("scale", new Vector3 (5, 325, 1), "time", 0.8f, "easetype", iTween.EaseType.linear, "delay", 0.2f));
			
			iTween.MoveTo (FinalBars [2], iTween.Hash ("position", new Vector3 (0, 210, 1880) * 0.8f, "time", 0.1f, "easetype", iTween.EaseType.linear, "delay", 1f));
			iTween.ScaleTo (FinalBars [2], iTween.Hash ("scale", new Vector3 (5, 25, 1), "time", 0.1f, "easetype", iTween.EaseType.linear, "delay", 1f));
			
			FinalFlags [1].Invoke ("Lock", 0);
			// Player here is semi[0], set by QuarterFinal earlier in the same Show.
			Winner.Flag.renderer.material.mainTexture = Player.GetFlagTexture ();
		} else {
			FinalFlags [0].Invoke ("Lock", 0);
			Winner.Flag.renderer.material.mainTexture = FinalFlags [1].Flag.renderer.material.mainTexture;
		}
		Winner.Invoke ("UnlockSound", 1);
		Winner.Invoke ("Unlock", 1);

		Global.championship.Save ();
	}

	public override void Show (string nextAction, string previousAction, string cancelAction)
	{
		base.Show (nextAction, previousAction, cancelAction);
		AppRater.TryRate ();

		// InstaShow sets the ladder's final 0.8 scale at once; otherwise the ladder grows to it
		// over 0.8 s after a 0.1 s delay.
		if (InstaShow) {
			Ladder.transform.localScale = Vector3.one * 0.8f;
		} else {
			iTween.ScaleTo(Ladder, iTween.Hash("scale", Vector3.one * 0.8f, "time", 0.8f, "easetype", iTween.EaseType.easeOutQuint, "delay", 0.1f));
			InstaShow = false;
		}

		// While LadderAnimaion is set, the round that the animation will draw is skipped here. In
		// the Semi phase with the flag set, for example, only StartQuarter runs and
		// QuarterFinalAnimantion fills the semis. The Final and Finished phases rebuild their
		// earlier rounds in every case.
		switch (Global.championship.phase) 
		{
		case ChampionshipInfo.ChampionshipPhase.Quarter:
			if (!Global.championship.LadderAnimaion) {
				StartQuarter ();
			}
			break;
		case ChampionshipInfo.ChampionshipPhase.Semi:
			if (!Global.championship.LadderAnimaion) {
				QuarterFinal ();
			}
			StartQuarter ();
			break;
		case ChampionshipInfo.ChampionshipPhase.Final:
			QuarterFinal ();
			StartQuarter ();
			break;
		case ChampionshipInfo.ChampionshipPhase.Finished:
			SemiFinal ();
			QuarterFinal ();
			StartQuarter ();
			break;
		}

		// Play appears only while the player is still in and a match remains; after a loss or in
		// the Finished phase the Continue button appears instead, after a longer 1.3 s delay.
		if (Global.championship.Won && Global.championship.phase != ChampionshipInfo.ChampionshipPhase.Finished) {
			iTween.MoveTo (Play, iTween.Hash ("position", new Vector3 (0, -260, 1433), "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", 0.3f));
			iTween.ScaleTo (Play, iTween.Hash ("scale", Vector3.one, "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", 0.3f));

			PlayButtonPulse.Invoke("PulseStart", 0.8f);

		} else {
			iTween.MoveTo (Continue, iTween.Hash ("position", new Vector3 (0, -260, 1433), "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", 1.3f));
			iTween.ScaleTo (Continue, iTween.Hash ("scale", Vector3.one, "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", 1.3f));

			ContinueButtonPulse.Invoke("PulseStart", 1.8f);
		}

		// Clearing LadderAnimaion after the animation means a later Show in the same phase takes
		// the static path above.
		switch (Global.championship.phase) 
		{
		case ChampionshipInfo.ChampionshipPhase.Quarter:
			if (Global.championship.LadderAnimaion) {
				StartQuarterAnimantion();
				Global.championship.LadderAnimaion = false;
			}
			break;
		case ChampionshipInfo.ChampionshipPhase.Semi:
			if (Global.championship.LadderAnimaion) {
				QuarterFinalAnimantion();
				Global.championship.LadderAnimaion = false;
			}
			break;
		case ChampionshipInfo.ChampionshipPhase.Final:
			if (Global.championship.LadderAnimaion) {
				SemiFinalAnimantion();
				Global.championship.LadderAnimaion = false;
			}
			break;
		case ChampionshipInfo.ChampionshipPhase.Finished:
			if (Global.championship.LadderAnimaion) {
				FinalAnimantion();
				Global.championship.LadderAnimaion = false;
			}
			break;
		}

		Invoke ("ShowingFinished", 1.9f);
	}

	/// <summary>
	/// Shrinks the ladder and drops both buttons away, enlarged, whichever one was showing, and
	/// stops both pulses.
	/// </summary>
	public override void Hide ()
	{
		base.Hide ();
		iTween.ScaleTo(Ladder, iTween.Hash("scale", Vector3.zero, "time", 0.5f, "easetype", iTween.EaseType.easeOutQuint, "delay", 0.1f));
	
		iTween.MoveTo (Play, iTween.Hash ("position", new Vector3 (0, -500, 1433), "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", 0.3f));
		iTween.ScaleTo (Play, iTween.Hash ("scale", Vector3.one * 3, "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", 0.3f));
		PlayButtonPulse.PulseStop ();

		iTween.MoveTo (Continue, iTween.Hash ("position", new Vector3 (0, -500, 1433), "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", 0.3f));
		iTween.ScaleTo (Continue, iTween.Hash ("scale", Vector3.one * 3, "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", 0.3f));
		ContinueButtonPulse.PulseStop ();
		
		Invoke ("HidingFinished", 2.6f);
	}

	/// <summary>
	/// Starts the next match. The opponent's face is random; the int Random.Range excludes its
	/// maximum, so any index of Global.faces can come up. The player's face comes from the
	/// "PlayerFace" preference. The player is quarter[0] and the opponent is whatever
	/// StartQuarterAnimantion, Quarter or Semi last set, and the game starts 1 s later, after the
	/// exit tweens.
	/// </summary>
	private void PlayButton()
	{
		Global.championship.OpponentFace = Global.faces [Random.Range (0, Global.faces.Length)];
		Global.championship.PlayerFace = Global.faces [PlayerPrefs.GetInt("PlayerFace", 0)];

		iTween.MoveTo (Play, iTween.Hash ("position", new Vector3 (0, -500, 1433), "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", 0.3f));
		iTween.ScaleTo (Play, iTween.Hash ("scale", Vector3.one * 3, "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", 0.3f));
		
		iTween.ScaleTo(Ladder, iTween.Hash("scale", Vector3.zero, "time", 0.5f, "easetype", iTween.EaseType.easeOutQuint, "delay", 0.1f));

		Global.Player = Global.championship.quarter [0];
		Global.Opponent = Global.championship.currentOpponent;

		control.Invoke("Game", 1f);
		PlayButtonPulse.PulseStop ();
	}

	private void ContinueButton()
	{
		iTween.MoveTo (Continue, iTween.Hash ("position", new Vector3 (0, -500, 1433), "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", 0.3f));
		iTween.ScaleTo (Continue, iTween.Hash ("scale", Vector3.one * 3, "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", 0.3f));

		iTween.ScaleTo(Ladder, iTween.Hash("scale", Vector3.zero, "time", 0.5f, "easetype", iTween.EaseType.easeOutQuint, "delay", 0.1f));

		// Won holds the result of the last match, so this picks the championship outcome once the
		// player is out or the final is played.
		if (Global.championship.Won) {
			control.WonChamp();
		} else {
			control.LoseChamp();
		}
		ContinueButtonPulse.PulseStop ();
	}

	/// <summary>
	/// Draws seven distinct rivals by rejection sampling on share names, avoiding the player (from
	/// the "PlayerNation" preference) and ChampGroupPane's three enemies. Slot 3 is fixed to
	/// ChampGroupPane.Enemy1, which every draw also avoids. At least six share names besides those
	/// four must exist, otherwise a loop never exits. The rivals go straight into flag slots 1 to
	/// 7.
	/// </summary>
	private void TakeEnemy()
	{
	
		int id = PlayerPrefs.GetInt ("PlayerNation", 0);
		Player = Global.nations [id];
		Enemy = new Nation[7];
		do{
			Enemy[0] = Global.nations [Random.Range (0, Global.nations.Length)];
		}while(Enemy[0].GetShareNationName() == Player.GetShareNationName() || 
		       Enemy[0].GetShareNationName() == ChampGroupPane.Enemy1.GetShareNationName() || 
		       Enemy[0].GetShareNationName() == ChampGroupPane.Enemy2.GetShareNationName()||
		       Enemy[0].GetShareNationName() == ChampGroupPane.Enemy3.GetShareNationName());
		do{
			Enemy[1] = Global.nations [Random.Range (0, Global.nations.Length)];
		}while(Enemy[1].GetShareNationName() == Player.GetShareNationName() || 
		       Enemy[1].GetShareNationName() == Enemy[0].GetShareNationName() || 
		       Enemy[1].GetShareNationName() == ChampGroupPane.Enemy1.GetShareNationName()||
		       Enemy[1].GetShareNationName() == ChampGroupPane.Enemy2.GetShareNationName()||
		       Enemy[1].GetShareNationName() == ChampGroupPane.Enemy3.GetShareNationName());
		do{
			Enemy[2] = Global.nations [Random.Range (0, Global.nations.Length)];
		}while(Enemy[2].GetShareNationName() == Player.GetShareNationName() || 
		       Enemy[2].GetShareNationName() == Enemy[0].GetShareNationName() || 
		       Enemy[2].GetShareNationName() == Enemy[1].GetShareNationName() || 
		       Enemy[2].GetShareNationName() == ChampGroupPane.Enemy1.GetShareNationName()||
		       Enemy[2].GetShareNationName() == ChampGroupPane.Enemy2.GetShareNationName()||
		       Enemy[2].GetShareNationName() == ChampGroupPane.Enemy3.GetShareNationName());
		Enemy[3] = ChampGroupPane.Enemy1;
		do{
			Enemy[4] = Global.nations [Random.Range (0, Global.nations.Length)];
		}while(Enemy[4].GetShareNationName() == Enemy[3].GetShareNationName() || 
		       Enemy[4].GetShareNationName() == Enemy[2].GetShareNationName() || 
		       Enemy[4].GetShareNationName() == Player.GetShareNationName() || 
		       Enemy[4].GetShareNationName() == Enemy[0].GetShareNationName() || 
		       Enemy[4].GetShareNationName() == Enemy[1].GetShareNationName() || 
		       Enemy[4].GetShareNationName() == ChampGroupPane.Enemy1.GetShareNationName()||
		       Enemy[4].GetShareNationName() == ChampGroupPane.Enemy2.GetShareNationName()||
		       Enemy[4].GetShareNationName() == ChampGroupPane.Enemy3.GetShareNationName());
		do{
			Enemy[5] = Global.nations [Random.Range (0, Global.nations.Length)];
		}while(Enemy[5].GetShareNationName() == Enemy[4].GetShareNationName() || 
		       Enemy[5].GetShareNationName() == Enemy[3].GetShareNationName() || 
		       Enemy[5].GetShareNationName() == Enemy[2].GetShareNationName() || 
		       Enemy[5].GetShareNationName() == Player.GetShareNationName() || 
		       Enemy[5].GetShareNationName() == Enemy[0].GetShareNationName() || 
		       Enemy[5].GetShareNationName() == Enemy[1].GetShareNationName() || 
		       Enemy[5].GetShareNationName() == ChampGroupPane.Enemy1.GetShareNationName()||
		       Enemy[5].GetShareNationName() == ChampGroupPane.Enemy2.GetShareNationName()||
		       Enemy[5].GetShareNationName() == ChampGroupPane.Enemy3.GetShareNationName());
		do{
			Enemy[6] = Global.nations [Random.Range (0, Global.nations.Length)];
		}while(Enemy[6].GetShareNationName() == Enemy[5].GetShareNationName() || 
		       Enemy[6].GetShareNationName() == Enemy[4].GetShareNationName() || 
		       Enemy[6].GetShareNationName() == Enemy[3].GetShareNationName() || 
		       Enemy[6].GetShareNationName() == Enemy[2].GetShareNationName() || 
		       Enemy[6].GetShareNationName() == Player.GetShareNationName() || 
		       Enemy[6].GetShareNationName() == Enemy[0].GetShareNationName() || 
		       Enemy[6].GetShareNationName() == Enemy[1].GetShareNationName() || 
		       Enemy[6].GetShareNationName() == ChampGroupPane.Enemy1.GetShareNationName()||
		       Enemy[6].GetShareNationName() == ChampGroupPane.Enemy2.GetShareNationName()||
		       Enemy[6].GetShareNationName() == ChampGroupPane.Enemy3.GetShareNationName());

		QuarterFinalFlags [0].Flag.renderer.material.mainTexture = Player.GetFlagTexture ();
		QuarterFinalFlags [1].Flag.renderer.material.mainTexture = Enemy [0].GetFlagTexture ();
		QuarterFinalFlags [2].Flag.renderer.material.mainTexture = Enemy [1].GetFlagTexture ();
		QuarterFinalFlags [3].Flag.renderer.material.mainTexture = Enemy [2].GetFlagTexture ();
		QuarterFinalFlags [4].Flag.renderer.material.mainTexture = Enemy [3].GetFlagTexture ();
		QuarterFinalFlags [5].Flag.renderer.material.mainTexture = Enemy [4].GetFlagTexture ();
		QuarterFinalFlags [6].Flag.renderer.material.mainTexture = Enemy [5].GetFlagTexture ();
		QuarterFinalFlags [7].Flag.renderer.material.mainTexture = Enemy [6].GetFlagTexture ();
	}
}
