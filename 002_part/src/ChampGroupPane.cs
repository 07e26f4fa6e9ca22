/*
 * Shows a championship group table and moves the player from it into the next match or out of the
 * group. Show calls ShowPane, which loads each nation from Global.championship.groupTeams into the
 * row at the same index and marks row 0 as the player. It then sorts and ranks the rows by points
 * and point difference and animates them into place. Once the leader has played three matches,
 * Eliminate decides win or loss and brings up Continue instead of Play. Playmatch writes the
 * player row's shown numbers back into the championship and starts the game, while ContinueGame
 * sends the player on to the ladder or back to division pick.
 */
using System;
using UnityEngine;

public class ChampGroupPane : MMPane
{
	public AudioSource swish1;
	public AudioSource swish2;
	public GameObject label;
	public GameObject Play;
	public GameObject Continue;
	/// <summary>
	/// Row views. ShowPane reorders this array in place by rank, so an index means a table position
	/// only after sorting, and LoadEnemy binds slot i to groupTeams[i] again on every show.
	/// </summary>
	public DivisionGroupTeam[] Teams;
	public static Nation Enemy1, Enemy2, Enemy3;
	public static Nation Player=null;
	public static int round;
	public ChampLoader loader;
	public ButtonPulse PlayButton;
	public ButtonPulse ContinueButton;
	
	public override void Init(){
		base.Init();
	}
	void NewChamp(){
	}
	void SaveChamp(){

	}
	void LoadChamp(){
	
	}
	
	void Playmatch(){
		swish1.volume = Options.soundVolume;
		swish1.Play();
		for(int i=0;i<Teams.Length;i++){
			if(Teams[i].Player){
				// The displayed text is the source for the player's stats here, so each field must
				// hold a plain integer or int.Parse throws.
				Global.championship.Player.played = int.Parse(Teams[i].P.text);
				Global.championship.Player.pointDiff =int.Parse(Teams[i].GD.text);
				Global.championship.Player.losses =int.Parse(Teams[i].L.text);
				Global.championship.Player.wins =int.Parse(Teams[i].W.text);
				Global.championship.Player.pkt =int.Parse(Teams[i].PKT.text);

			}
		}
		// The opponent is the group entry after the current round, e.g. currentRound 0 picks
		// groupTeams[1], since groupTeams[0] is the player's own nation.
		Global.championship.currentOpponent = Global.championship.groupTeams[Global.championship.currentRound+1].nation;
		Global.championship.OpponentFace = Global.faces[UnityEngine.Random.Range(0,Global.faces.Length)];

		for(int i=0;i<Teams.Length;i++){
			// Slides every row off to the left over 0.3 s; the one-second delay on Game below lets
			// this finish first.
			iTween.MoveTo(Teams[i].gameObject,iTween.Hash("position",new Vector3(-1400,Teams[i].gameObject.transform.position.y,Teams[i].gameObject.transform.position.z),"time",.3f,"easetype",iTween.EaseType.easeInOutQuint));

		}
		iTween.ScaleTo(Play,iTween.Hash("scale",Vector3.zero,"time",.2f,"easetype",iTween.EaseType.linear,"delay",.1f));
		iTween.FadeTo(label,iTween.Hash("alpha",0f,"time",.3f));
		PlayButton.PulseStop();
		Global.championship.OpponentFace = Global.faces[UnityEngine.Random.Range(0,Global.faces.Length)];
		Global.championship.playerNation = Global.championship.groupTeams[0].nation;
		Global.championship.PlayerFace = Global.faces[PlayerPrefs.GetInt("PlayerFace")];
		Global.Opponent = Global.championship.currentOpponent;
		Global.Player = Global.championship.groupTeams[0].nation;
		control.Invoke("Game",1f);
	}

	void Start(){
		
		// Starts at 1: row 0 is made visible instantly in ShowPane, so only the other rows and the
		// label begin hidden.
		for(int i=1;i<Teams.Length;i++){
			iTween.FadeTo(Teams[i].Team,iTween.Hash("alpha",0f,"time",0f));
			iTween.FadeTo(Teams[i].Bg,iTween.Hash("alpha",0f,"time",0f));
		}
		
		iTween.FadeTo(label,iTween.Hash("alpha",0f,"time",0f));


	}

	void ContinueGame(){
		// After ShowPane's sort, slots 0 and 1 are the top two, so the player qualified if their
		// row is in either.
		if(Teams[0].Player || Teams[1].Player){
			control.ChampLadderAction();
		}else{
			control.DivisionPickAction();		
		}
	}
	public override void Show(string nextAction, string previousAction, string cancelAction){
		base.Show(nextAction,previousAction,cancelAction);

		ShowPane();
		AppRater.TryRate();

	}
	void ShowPane(){
		LoadEnemy();
		
		// Player text is written before the sort, so it travels with the player's row when rows
		// are swapped.
		for(int i=0;i<Teams.Length;i++){
			if(Teams[i].Player){
				Teams[i].P.text = Global.championship.Player.played.ToString();
				Teams[i].GD.text = Global.championship.Player.pointDiff.ToString();
				Teams[i].L.text = Global.championship.Player.losses.ToString();
				Teams[i].W.text = Global.championship.Player.wins.ToString();
				Teams[i].PKT.text = Global.championship.Player.pkt.ToString();
				
			}
		}
		for(int i=0;i<Teams.Length;i++){
			Teams[i].p = Global.championship.groupTeams[i].played;
			Teams[i].gd = Global.championship.groupTeams[i].pointDiff;
			Teams[i].l = Global.championship.groupTeams[i].losses;
			Teams[i].w = Global.championship.groupTeams[i].wins;
			Teams[i].pkt = Global.championship.groupTeams[i].pkt;
		}
		// Descending order by pkt, then gd: any later row with more points, or equal points and
		// larger gd, is swapped into slot i. Example pkt/gd (3,1),(6,-2),(6,4) ends as
		// (6,4),(6,-2),(3,1).
		for(int i=0;i<Teams.Length;i++){
			for(int j=i;j<Teams.Length;j++){
				if(Teams[i].pkt<Teams[j].pkt || (Teams[i].pkt==Teams[j].pkt && Teams[i].gd< Teams[j].gd)){
					DivisionGroupTeam temp = Teams[i];
					Teams[i] = Teams[j];
					Teams[j] = temp;
				}
			}
		}
		// Dense ranking: rows equal in both pkt and gd share a position and num only advances on a
		// new value, e.g. (6,4),(6,4),(3,0),(0,-4) get 1,1,2,3.
		int num = 1;
		for(int i=0;i<Teams.Length;i++){
			if(i!=0 ){
				if( Teams[i-1].pkt == Teams[i].pkt && Teams[i-1].gd == Teams[i].gd){
					Teams[i].pos = Teams[i-1].pos;
				}else{
					Teams[i].pos = num;
					num++;
				}
			}
			else{
				
				Teams[i].pos = num;
				num++;
			}
		}

		for(int i=0;i<Teams.Length;i++){
			// The player row is skipped here and instead gets ChangeScoreAnimation after one
			// second below.
			if(!Teams[i].Player){
				Teams[i].ChangeScore(); 
			}
		}

		iTween.FadeTo(Teams[0].Team,iTween.Hash("alpha",1f,"time",0f,"easetype",iTween.EaseType.easeInOutQuint));
		iTween.FadeTo(Teams[0].Bg,iTween.Hash("alpha",.5f,"time",0f,"easetype",iTween.EaseType.easeInOutQuint));
		swish1.volume = Options.soundVolume;
		swish1.PlayDelayed(.2f);
		
		for(int i=0;i<Teams.Length;i++){
			iTween.MoveTo(Teams[i].gameObject,iTween.Hash("position",new Vector3(0,185,1433),"time",0.3f,"easetype",iTween.EaseType.easeInOutQuint));

		}
		iTween.FadeTo(label,iTween.Hash("alpha",1f,"time",.2f,"delay",.3f));

		
		// Row i fades in at 0.3+i*0.085 s and slides to y 185-100*i over i*0.2 s, e.g. row 3 lands
		// at y -115 after 0.6 s; row 0 stays at y 185.
		for(int i=1;i<Teams.Length;i++){
			iTween.FadeTo(Teams[i].Team,iTween.Hash("alpha",1f,"time",.1f,"delay",0.3f+i*0.085f,"easetype",iTween.EaseType.easeInOutQuint));
			iTween.FadeTo(Teams[i].Bg,iTween.Hash("alpha",.5f,"time",.1f,"delay",0.3f+i*0.085f,"easetype",iTween.EaseType.easeInOutQuint));
			iTween.MoveTo(Teams[i].gameObject,iTween.Hash("position",new Vector3(0,185-(i*100),1433),"time",i*.2f,"easetype",iTween.EaseType.easeInOutQuint,"delay",0.3f));
			

		}
		
		// Play appears only while the group is unfinished; otherwise Eliminate has already shown
		// Continue.
		if(!Eliminate()){
			iTween.MoveTo(Play,iTween.Hash("position",new Vector3(0,-260,1433),"time",.2f,"easetype",iTween.EaseType.linear,"delay",.3f));
			iTween.ScaleTo(Play,iTween.Hash("scale",Vector3.one,"time",.2f,"easetype",iTween.EaseType.linear,"delay",.3f));
			PlayButton.Invoke("PulseStart",0.7f);
		}

		// Fixed indexes 0 to 3, so Teams needs at least four rows; the 0.06 s stagger reveals
		// numbers top to bottom.
		Teams[0].Invoke("ShowNumbers",0.4f);
		Teams[1].Invoke("ShowNumbers",0.46f);
		Teams[2].Invoke("ShowNumbers",0.52f);
		Teams[3].Invoke("ShowNumbers",0.58f);

		for(int i=0;i<Teams.Length;i++){
			if(Teams[i].Player){
				Teams[i].Invoke("ChangeScoreAnimation",1f);
			}
		}
		// Fires after the slowest row animation and the player score animation have had time to
		// run.
		Invoke("ShowingFinished",2.1f);
	}
	public override void Hide()
	{
		base.Hide();
		swish1.volume = Options.soundVolume;
		swish1.Play();
		
		iTween.FadeTo(label,iTween.Hash("alpha",0f,"time",.3f));
		// Play and Continue both drop below the screen while growing to three times their size.
		iTween.MoveTo(Play,iTween.Hash("position",new Vector3(0,-500,1433),"time",.2f,"easetype",iTween.EaseType.linear,"delay",.3f));
		iTween.ScaleTo(Play,iTween.Hash("scale",Vector3.one*3,"time",.2f,"easetype",iTween.EaseType.linear,"delay",.3f));
		PlayButton.PulseStop();
		
		iTween.MoveTo(Continue,iTween.Hash("position",new Vector3(0,-500,1433),"time",.2f,"easetype",iTween.EaseType.linear,"delay",.3f));
		iTween.ScaleTo(Continue,iTween.Hash("scale",Vector3.one*3,"time",.2f,"easetype",iTween.EaseType.linear,"delay",.3f));
		ContinueButton.PulseStop();
		for(int i=0;i<Teams.Length;i++){
			iTween.FadeTo(Teams[i].Team,iTween.Hash("alpha",0f,"time",.3f,"delay",i*0.1f,"easetype",iTween.EaseType.easeInOutQuint));
			iTween.FadeTo(Teams[i].Bg,iTween.Hash("alpha",0f,"time",.3f,"delay",i*0.1f,"easetype",iTween.EaseType.easeInOutQuint));


			// Rows leave to x -1300 one after another, each 0.1 s behind the row above.
			iTween.MoveTo(Teams[i].gameObject,iTween.Hash("position",new Vector3(-1300,185-(i*100),1433),"time",.3f,"easetype",iTween.EaseType.easeInOutQuint,"delay",i*0.1f));

		}
		Invoke("HidingFinished",1);
	}
	/// <summary>
	/// Teams.Length must not exceed groupTeams' length, and the Player flag is reset on every row
	/// so only row 0 holds it.
	/// </summary>
	public void LoadEnemy(){
		for(int i=0;i<Teams.Length;i++){
			Teams[i].Flag.renderer.material.mainTexture = Global.championship.groupTeams[i].nation.GetFlagTexture();
			Teams[i].nationnum = Global.championship.groupTeams[i].nation.num;
			Teams[i].TeamName.text = Global.championship.groupTeams[i].nation.GetShareNationName();
			Teams[i].Player = false;
		}
		Teams[0].Player = true;
	}
	bool Eliminate(){
		// The group counts as finished when the top-ranked row has played 3 matches.
		if(Teams[0].p==3){
			if(Teams[0].Player || Teams[1].Player){
				WinGroup();
			}else{
				LoseGroup();
			}
			return true;
		}else{
			return false;
		}
	}
	void WinGroup(){

		Global.championship.Won = true;		
		iTween.MoveTo(Continue,iTween.Hash("position",new Vector3(0,-260,1433),"time",.2f,"easetype",iTween.EaseType.linear,"delay",.3f));
		iTween.ScaleTo(Continue,iTween.Hash("scale",Vector3.one,"time",.2f,"easetype",iTween.EaseType.linear,"delay",.3f));
		ContinueButton.Invoke("PulseStart",0.7f);
		// All eight quarter slots are filled at random first, then slots 0 and 4 are overwritten
		// with the two group qualifiers, the player always in slot 0.
		for(int i=0;i<8;i++){
			Global.championship.quarter[i] = Global.championship.GetRandomNation();
		}
		if(Teams[0].Player){
			Global.championship.quarter[0] = Global.nations[Teams[0].nationnum];
			Global.championship.quarter[4] = Global.nations[Teams[1].nationnum];
		}else if(Teams[1].Player){
			Global.championship.quarter[0] = Global.nations[Teams[1].nationnum];
			Global.championship.quarter[4] = Global.nations[Teams[0].nationnum];
		}
		Global.championship.phase = ChampionshipInfo.ChampionshipPhase.Quarter;
		Global.championship.LadderAnimaion = true;
		// Saved only after the phase and ladder flag are set, so a reload resumes at the
		// quarter-finals.
		Global.championship.Save();
		
		
	}
	void LoseGroup(){
		Global.championship.Won = false;		
		iTween.MoveTo(Continue,iTween.Hash("position",new Vector3(0,-260,1433),"time",.2f,"easetype",iTween.EaseType.linear,"delay",.3f));
		iTween.ScaleTo(Continue,iTween.Hash("scale",Vector3.one,"time",.2f,"easetype",iTween.EaseType.linear,"delay",.3f));
		ContinueButton.Invoke("PulseStart",0.7f);
		// Marks no championship as saved after the player is knocked out.
		PlayerPrefs.SetInt("IsChampSaved",0);
	}
}
