/*
 * Tracks one single-player championship: a four-team group stage, then an eight-nation knockout
 * ladder of quarter, semi and final. CreateNew fixes the player nation, draws group opponents from
 * a shrinking pool and saves; CreateAndLoad rebuilds the state from PlayerPrefs instead.
 * AdvancePhase records each result, simulates the other group games or fills the next bracket, and
 * saves on every call. Saves store each nation's num, and loading maps it back through
 * Global.nations.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;

public class ChampionshipInfo {
	public Nation playerNation;
	/// <summary>
	/// Draw pool: a copy of Global.nations that loses each nation taken out of it, so no nation is
	/// drawn twice.
	/// </summary>
	public List<Nation> currentNations = new List<Nation>();
	public Nation currentOpponent;
	public Nation groupWinner;
	
	public Face PlayerFace;
	public Face OpponentFace;
	
	public ChampGroupTeam Player = new ChampGroupTeam();
	/// <summary>
	/// Slot 0 is the player, who meets slot N in group round N.
	/// </summary>
	public ChampGroupTeam[] groupTeams;
	public Nation[] groupMembers;
	/// <summary>
	/// Adjacent slots (0,1), (2,3) and so on play each other; a slot's index divided by two gives
	/// its slot in the next bracket.
	/// </summary>
	public Nation[] quarter;
	public Nation[] semi;
	public Nation[] final;
	public Nation[] enemy;
	public Nation champWinner;
	
	public int currentPlayerScore, currentOpponentScore;
	
	public string groupName;
	public int currentRound, roundsWon;
	/// <summary>
	/// Player's index in the current bracket; each ladder build halves it, e.g. quarter slot 5
	/// becomes semi slot 2, then final slot 1.
	/// </summary>
	public int playerLadderPos;
	
	public bool eliminated, LadderAnimaion, hasJustFinished, Won;
	
	public int stadion, division;
	public float skill;
	
	public enum ChampionshipPhase
	{
		GroupStage,
		Quarter,
		Semi,
		Final,
		Finished,
		Failed	
	}
	public ChampionshipPhase phase;
	
	public ChampionshipInfo() {
		currentNations.AddRange(Global.nations);
		
		groupMembers = new Nation[4];
		groupTeams = new ChampGroupTeam[4];
		enemy = new Nation[7];
		
		quarter = new Nation[8];
		semi = new Nation[4];
		final = new Nation[2];
	}
	
	/// <summary>
	/// SetPlayerNation runs first so the player's nation leaves the pool before StartGroup draws
	/// the opponents.
	/// </summary>
	public static ChampionshipInfo CreateNew(int playerNationNum) {
		ChampionshipInfo newChampionship = new ChampionshipInfo();
		newChampionship.SetPlayerNation(playerNationNum);
		newChampionship.StartGroup();
		
		newChampionship.Save();
		
		return newChampionship;
	}
	public static ChampionshipInfo CreateAndLoad() {
		ChampionshipInfo newChampionship = new ChampionshipInfo();
		newChampionship.Load();
		
		return newChampionship;
	}
	
	public static bool CanLoad() {
		return PlayerPrefs.GetInt(PrefsConstants.CHAMP_SAVED) == 1;
	}
	
	public void SetPlayerNation(int num) {
		playerNation = Global.nations[num];
		// RemoveAt treats num as a list index, which matches the nation only while the pool is
		// still an untouched copy of Global.nations.
		currentNations.RemoveAt(num);
	}
	public void AdvancePhase() {
		AdvancePhase(0,0);
	}
	/// <summary>
	/// Returns true only for a won Final. currentRound rises before it is used, so the first group
	/// call plays groupTeams[1]. Only a positive scoreDiff wins, so a draw counts as a loss; 3:2
	/// gives the player pointDiff +1 and the opponent -1.
	/// </summary>
	public bool AdvancePhase(int playerScore, int opponentScore) {
		bool hasWon = false;
		
		hasJustFinished = true;
		currentRound++;
		
		currentPlayerScore = playerScore;
		currentOpponentScore = opponentScore;
		
		// UPDATE POINTS IN GROUP STAGE
		switch(phase) {
			// This branch updates the table but leaves phase at GroupStage.
			case(ChampionshipPhase.GroupStage):
				ChampGroupTeam playerTeam = groupTeams[0];
				ChampGroupTeam opponentTeam = groupTeams[currentRound];
				int scoreDiff = playerScore - opponentScore;
				
				playerTeam.pointDiff += scoreDiff;
				opponentTeam.pointDiff -= scoreDiff;
				
				if (scoreDiff > 0) {
					// WIN!
					Won = true;
					playerTeam.Won();
					opponentTeam.Lost();
				} else {
					// LOSS!
					Won = false;
					playerTeam.Lost();
					opponentTeam.Won();
				}

				// OTHER GROUP MATCHES
				switch(currentRound) {
					// Simulates the game without the player: 2 v 3, then 1 v 3, then 1 v 2, so
					// every pair meets once. Range(0,2) yields 0 or 1, and Range(1,4) a margin of
					// 1 to 3.
					case(1):
						if (UnityEngine.Random.Range(0,2)==1) {
							// 2:3 WINS
							groupTeams[2].Won();
							int ding = UnityEngine.Random.Range(1,4);
							groupTeams[2].pointDiff += ding;
							groupTeams[3].pointDiff -= ding;
							groupTeams[3].Lost();
						} else {
							// 3:2 WINS
							groupTeams[3].Won();
							int ding = UnityEngine.Random.Range(1,4);
							groupTeams[3].pointDiff += ding;
							groupTeams[2].pointDiff -= ding;
							groupTeams[2].Lost();
						}
						break;
					case(2):
						if (UnityEngine.Random.Range(0,2)==1) {
							// 1:3 WINS
							groupTeams[1].Won();
							int ding = UnityEngine.Random.Range(1,4);
							groupTeams[1].pointDiff += ding;
							groupTeams[3].pointDiff -= ding;
							groupTeams[3].Lost();
						} else {
							// 3:1 WINS
							groupTeams[3].Won();
							int ding = UnityEngine.Random.Range(1,4);
							groupTeams[3].pointDiff += ding;
							groupTeams[1].pointDiff -= ding;
							groupTeams[1].Lost();
						}
						break;
					case(3):
						if (UnityEngine.Random.Range(0,2)==1) {
							// 1:2 WINS
							groupTeams[1].Won();
							int ding = UnityEngine.Random.Range(1,4);
							groupTeams[1].pointDiff += ding;
							groupTeams[2].pointDiff -= ding;
							groupTeams[2].Lost();
						} else {
							// 2:1 WINS
							groupTeams[2].Won();
							int ding = UnityEngine.Random.Range(1,4);
							groupTeams[2].pointDiff += ding;
							groupTeams[1].pointDiff -= ding;
							groupTeams[1].Lost();
						}
						break;
				}
				
				
				break;
			
			// semi[0] takes the winner of quarter slots 0-1, where StartLadder puts the player, by
			// the result; every other semi slot takes a random member of its quarter pair.
			case(ChampionshipPhase.Quarter):
				AdvanceRound(playerScore > opponentScore);
				
				phase = ChampionshipPhase.Semi;
				LadderAnimaion = true;
				
				if (Won) {
					semi[0] = quarter[0];
				} else {
					semi[0] = quarter[1];
				}
				// rand is declared here, but the whole switch shares one scope, so the Semi
				// section below reuses it.
				int rand = UnityEngine.Random.Range(2,4);
				semi[1] = quarter[rand];
				rand = UnityEngine.Random.Range(4,6);
				semi[2] = quarter[rand];
				rand = UnityEngine.Random.Range(6,8);
				semi[3] = quarter[rand];
				
				break;
			
			// Same pattern one level up: final[1] is semi[2] or semi[3] at random.
			case(ChampionshipPhase.Semi):
				AdvanceRound(playerScore > opponentScore);
				
				phase = ChampionshipPhase.Final;
				LadderAnimaion = true;

				if (Won) {
					final[0] = semi[0];
				} else {
					final[0] = semi[1];
				}
				rand = UnityEngine.Random.Range(2,4);
				final[1] = semi[rand];

				
				break;
			
			// champWinner is not set here; Load derives it from a Finished save.
			case(ChampionshipPhase.Final):
				AdvanceRound(playerScore > opponentScore);
				hasWon = Won;
				LadderAnimaion = true;
				phase = ChampionshipPhase.Finished;
		
				break;
			
			case(ChampionshipPhase.Finished):
				break;
		} 
		Save();
		
		return hasWon;
	}
	
	public void AdvanceRound(bool won) {
		Won = won;
		if (won) {
			roundsWon++;
		}
	}
	
	public void Fail() {
		phase = ChampionshipPhase.Failed;
	}
	
	/// <summary>
	/// Only the current phase's bracket is written; earlier brackets stay stored from the saves
	/// made while they were current.
	/// </summary>
	public void Save() {
		PlayerPrefs.SetInt("IsChampSaved", 1);
		
		PlayerPrefs.SetInt("CurrentPhase", (int) phase);
		PlayerPrefs.SetInt("CurrentRound", currentRound);
		PlayerPrefs.SetInt("Won", Won ? 1 : 0);
		
		PlayerPrefs.SetInt("PlayerNation", playerNation.num);
		
		string str0 = string.Empty;
		string str1 = string.Empty;
		switch(phase)
		{
		    // str1 joins each team's ToString text with 'a' for Load to split; str0 does the same
		    // with nums, e.g. "5a12a3a20", and stays empty in later phases.
		    case ChampionshipPhase.GroupStage:
				for (int i = 0; i < 3; i++)
				{
					str0 += groupTeams[i].nation.num.ToString() + "a";
					str1 += groupTeams[i].ToString() + "a";
				}
				str0 += groupTeams[3].nation.num;
				str1 += groupTeams[3].ToString();
				
				PlayerPrefs.SetString("SavedGroupTeams", str1);
				break;
		    case ChampionshipPhase.Quarter:
		        for (int i = 0; i < quarter.Length; i++)
				{
					PlayerPrefs.SetInt("Quarter" + i.ToString(), quarter[i].num);
				}
		        break;
		    case ChampionshipPhase.Semi:
		        for (int i = 0; i < semi.Length; i++)
				{
					PlayerPrefs.SetInt("Semi" + i.ToString(), semi[i].num);
				}
		        break;
		    case ChampionshipPhase.Final:
		        for (int i = 0; i < final.Length; i++)
				{
					PlayerPrefs.SetInt("Final" + i.ToString(), final[i].num);
				}
		        break;
		    case ChampionshipPhase.Finished:
				break;
		}
		
		int len = str0.Length;
        if (len > 0 && str0[len - 1] == 'a')
        {
            str0 = str0.Substring(0, len - 1);
        }
        PlayerPrefs.SetString("CurrentNations", str0);

		PlayerPrefs.SetInt("Eliminated", eliminated.ToBit());
		PlayerPrefs.SetInt("PlayerLadderPos", playerLadderPos);
		PlayerPrefs.SetInt("RoundsWon", roundsWon);
		PlayerPrefs.SetInt("CurrentRound", currentRound);
		
		PlayerPrefs.SetInt("CurrentScorePlayer", currentPlayerScore);
		PlayerPrefs.SetInt("CurrentScoreOpponent", currentOpponentScore);
		
		PlayerPrefs.Save();
	}
	/// <summary>
	/// Acts only when IsChampSaved is 1. Global.championship gets a new empty instance, while the
	/// values read below go into this object.
	/// </summary>
	public void Load() {
		if (PlayerPrefs.GetInt("IsChampSaved") == 1) {
			Global.championship = new ChampionshipInfo();
			
			phase = (ChampionshipPhase) PlayerPrefs.GetInt("CurrentPhase");
			playerLadderPos = PlayerPrefs.GetInt("PlayerLadderPos");
			playerNation = Global.nations[PlayerPrefs.GetInt("PlayerNation", 0)];
			roundsWon = PlayerPrefs.GetInt("RoundsWon", 0);
			eliminated = (PlayerPrefs.GetInt("Eliminated", 0) == 1);
			currentRound = PlayerPrefs.GetInt("CurrentRound", 0);
			Won = PlayerPrefs.GetInt("Won", 0) == 1;
			
			string[] strNations = PlayerPrefs.GetString("CurrentNations").Split('a');
			Nation[] natNations = new Nation[strNations.Length];
	
			currentRound = PlayerPrefs.GetInt("CurrentRound");
			
			switch(phase)
			{
			    case ChampionshipPhase.GroupStage:
					// groupTeams is resized to the number of stored entries; the fallback string
					// holds four.
					string[] strGroup = PlayerPrefs.GetString("SavedGroupTeams", "0.0.0.0.0.0.0a0.0.0.0.0.0.0a0.0.0.0.0.0.0a0.0.0.0.0.0.0").Split('a');
					groupTeams = new ChampGroupTeam[strGroup.Length];
					for (int i = 0; i < strGroup.Length; i++)
						groupTeams[i] = new ChampGroupTeam(strGroup[i]);
					
					// Keeps the group nations out of later StartLadder draws.
					for (int i = 0; i < 4; i++)
						currentNations.Remove(groupTeams[i].nation);
					
					// Slot 0 is the player, so after currentRound matches the next opponent is
					// groupTeams[currentRound + 1]; once all three are played it stays the last.
					currentOpponent = groupTeams[Mathf.Min(currentRound + 1, 3)].nation;
					break;
				case ChampionshipPhase.Quarter:
					LoadQuad();
					break;
			    // Later phases reload the earlier brackets too, since Save writes only the current
			    // one.
			    case ChampionshipPhase.Semi:
					LoadQuad();
					LoadSemi();
					break;
			    case ChampionshipPhase.Final:
					LoadQuad();
					LoadSemi();
					LoadFinal();
			        break;
			    case ChampionshipPhase.Finished:
					LoadQuad();
					LoadSemi();
					LoadFinal();
					
					// Player in final slot 0 and eliminated gives final[1]; every other
					// combination gives final[0].
					champWinner = (eliminated && playerLadderPos == 0) ? final[1] : final[0];
					break;
			}
			currentPlayerScore = PlayerPrefs.GetInt("CurrentScorePlayer");
			currentOpponentScore = PlayerPrefs.GetInt("CurrentScoreOpponent");
		}
	}
	/// <summary>
	/// Missing keys fall back to nation 0.
	/// </summary>
	public void LoadQuad() {
		for (int i = 0; i < quarter.Length; i++)
		{
			quarter[i] = Global.nations[PlayerPrefs.GetInt("Quarter" + i.ToString(), 0)];
		}
	}
	public void LoadSemi() {
		for (int i = 0; i < semi.Length; i++)
		{
			semi[i] = Global.nations[PlayerPrefs.GetInt("Semi" + i.ToString(), 0)];
		}
	}
	public void LoadFinal() {
		for (int i = 0; i < final.Length; i++)
		{
			final[i] = Global.nations[PlayerPrefs.GetInt("Final" + i.ToString(), 0)];
		}
	}
	
	/// <summary>
	/// Other keys stay stored; CanLoad now returns false.
	/// </summary>
	public static void Clear() {
		PlayerPrefs.DeleteKey("CurrentPhase");
		PlayerPrefs.SetInt("IsChampSaved", 0);
	}
	
	/// <summary>
	/// Draws without replacement; the int Range excludes its upper bound, so any pool index can
	/// come up. An empty pool makes the index lookup throw.
	/// </summary>
	public Nation GetRandomNation() {
		int ner = UnityEngine.Random.Range(0, currentNations.Count);
		Nation group = currentNations[ner];
		
		currentNations.RemoveAt(ner);
		return group;
	}
	/// <summary>
	/// playerNation is re-read from the PlayerNation pref, defaulting to index 0. Slot 1 becomes
	/// the first opponent.
	/// </summary>
	public void StartGroup() {
		int grupPos = UnityEngine.Random.Range(0, 4);
		playerNation = Global.nations[PlayerPrefs.GetInt("PlayerNation", 0)];
		groupTeams[0] = new ChampGroupTeam(playerNation, true);
		
		currentOpponent = GetRandomNation();
		groupTeams[1] = new ChampGroupTeam(currentOpponent, false);
		
		groupTeams[2] = new ChampGroupTeam(GetRandomNation(), false);
		groupTeams[3] = new ChampGroupTeam(GetRandomNation(), false);
	}
	public void AdvanceFromGroup() {
	}
	
	/// <summary>
	/// Needs eight nations in the pool; slot 0 is then overwritten with the player's nation, so
	/// that draw leaves the pool without entering the bracket.
	/// </summary>
	public void StartLadder() {
		for (int i = 0; i < 8; i++)
		{
			quarter[i] = GetRandomNation();
		}
		quarter[0] = groupTeams[0].nation;
	}
	
	/// <summary>
	/// E.g. position 5 becomes 2: semi[2] holds the player, or currentOpponent if eliminated; each
	/// other slot takes a random one of quarter[2i] and quarter[2i+1]; the next opponent is the
	/// partner semi[3].
	/// </summary>
	public void BuildSemiLadder() {
		// 8 -> 4
		playerLadderPos /= 2;
		semi[playerLadderPos] = eliminated ? currentOpponent : playerNation;
		for (int i = 0; i < 4; i++)
		{
			if (i != playerLadderPos)
				semi[i] = (UnityEngine.Random.Range(0,2) == 0) ? quarter[i*2] : quarter[i*2+1];
		}
		currentOpponent = semi[(playerLadderPos%2 == 1) ? playerLadderPos-1 : playerLadderPos+1];
	}
	/// <summary>
	/// E.g. position 3 becomes 1: final[0], picked from semi[0] or semi[1], becomes
	/// currentOpponent.
	/// </summary>
	public void BuildFinalLadder() {
		// 4 -> 2
		playerLadderPos /= 2;
		final[playerLadderPos] = playerNation;
		if (playerLadderPos == 0) {
			final[1] = (UnityEngine.Random.Range(0,2) == 0) ? semi[2] : semi[3];
			currentOpponent = final[1];
		} else {
			final[0] = (UnityEngine.Random.Range(0,2) == 0) ? semi[0] : semi[1];
			currentOpponent = final[0];
		}
	}
	
	public bool ShouldShowGroupPane() {
		return phase == ChampionshipPhase.GroupStage || (phase == ChampionshipPhase.Quarter && currentRound == 1);
	}
	
	/// <summary>
	/// champWinner is set only by Load for a Finished save.
	/// </summary>
	public bool IsPlayerChampion() {
		return phase == ChampionshipPhase.Finished && champWinner == playerNation;
	}
	
	/// <summary>
	/// The face, stadium and skill fields are passed as they stand; this class never assigns them.
	/// </summary>
	public MatchInfo InitNextMatch() {
		MatchInfo m = Global.matchInfo = MatchInfo.NewChampMatch2(playerNation, currentOpponent, this.PlayerFace, this.OpponentFace, this.stadion, this.skill);
		return m;
	}
}
