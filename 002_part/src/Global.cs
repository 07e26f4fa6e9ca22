/*
 * Holds game-wide static state: selected nations, championship and match info, UI callbacks and
 * the player's saved progress. Saved values live in private fields that Init loads once from
 * PlayerPrefs. Their property setters write them back through Save and then raise the matching
 * change event, so listeners read values that are already stored. Exp and Level are linked:
 * crossing the experience threshold raises Level, which credits Money. The bet properties track
 * whether both sides of a multiplayer bet hold a nonzero value.
 */
using UnityEngine;
public class Global {	
	/// <summary>
	/// Field initializers run in textual order, so nations must be filled before Opponent and
	/// Player index into it, and the array needs at least three entries.
	/// </summary>
	public static Nation[] nations = Nations.GetNations();
	public static Face[] faces = Faces.GetFaces();
	public static Nation Opponent = nations[2];
	public static Nation Player = nations[1];
	
	public static System.Action MenuLoaded;
	
	public static System.Action back = null;
	public static System.Action back2 = null;
	public static System.Action backShop = null;
	public static GameObject BackPopup = null;
	public static System.Action StadionReady = null;
	
	public static bool AnimationLock = false;
	
	public static int Stadion = 0;
	public static int Challenge = -1;
	public static int Division;
	public static int Skill;
	public static int Cups = 0;
	public static int PageLoaded = -1;
	
	public const int WIDTH = 1280;
	public const int HEIGHT = 768;
	
	public static ChampionshipInfo championship;
	
	public static MatchInfo matchInfo;
	
	public static bool Tutorial = false;
	public static bool BackButtonLock = false;
	
	public static bool PlayInSesion = false;
	
	public static bool flurryInitialized = false;
	
	public static bool hasAcceptedMultiplayer = false;
	
	private static int pLastPlayedNationNum = -1;
	
	public static int version = 1;
	
	public static int unlockedChallenge = 0;
	public static int unlockedBallModeChallenge = 0;
	public static int unlockedBallModeChallengeAnimationDone = -1;
	public static int unlockedTimeModeChallenge = 0;
	public static int unlockedTimeModeChallengeAnimationDone = -1;
	public static readonly int challengesInMode = 11;
	public static readonly int challengesInStage = 12;
	public static int unlockedTrophy = 0;
	
	public static string BundleID = "com.zensazo_entertainment.worldcup2013";
	
	/// <summary>
	/// Stores the nation and the current Global.Division in PlayerPrefs without flushing them, so
	/// Division must be set before this call; stadion starts at 0.
	/// </summary>
	public static ChampionshipInfo NewChampionship(int nation)
	{
		championship = ChampionshipInfo.CreateNew(nation);
		PlayerPrefs.SetInt("PlayerNationChamp", nation);
		championship.stadion = 0;
		championship.division = Global.Division;
		PlayerPrefs.SetInt("DivisionChamp", Global.Division);
		return championship;
	}
	
	/// <summary>
	/// Restores the championship's nation, skill and division from PlayerPrefs, each defaulting to
	/// 0 when absent; the stored nation number indexes nations.
	/// </summary>
	public static ChampionshipInfo LoadChampionship()
	{
		championship = ChampionshipInfo.CreateAndLoad();
		championship.playerNation = nations[PlayerPrefs.GetInt("PlayerNationChamp", 0)];
		championship.skill = PlayerPrefs.GetFloat("SkillChamp", 0.0f);
		championship.division = PlayerPrefs.GetInt("DivisionChamp", 0);
		// WinPopup.WinMatch reads the division bonus from Global.Division.
		Division = championship.division;
		championship.LadderAnimaion = true;
		return championship;
	}
	
	/// <summary>
	/// The setter writes and flushes PlayerPrefs only when the value changes; Init loads it with -1
	/// as the default for no nation played yet.
	/// </summary>
	public static int lastPlayedNationNum
	{
		get { return pLastPlayedNationNum; }
		set
		{
			if(pLastPlayedNationNum != value)
			{
				pLastPlayedNationNum = value;
				PlayerPrefs.SetInt("LastPlayedNation", pLastPlayedNationNum);
				PlayerPrefs.Save();
			}
		}
	}
	
	private static int cupstimemode = 0;
	public delegate void CupsTimeModeChanged();
    public static event CupsTimeModeChanged CupsTimeModeChangedEvent;
	public delegate void CupsBallModeChanged();
    public static event CupsBallModeChanged CupsBallModeChangedEvent;
    public delegate void LevelChanged();
    public static event LevelChanged LevelChangedEvent;
    public delegate void MaxEnergyChanged();
    public static event MaxEnergyChanged MaxEnergyChangedEvent;
    public delegate void EnergyChanged();
    public static event EnergyChanged EnergyChangedEvent;
    public delegate void CurrencyChanged();
    public static event CurrencyChanged CurrencyChangedEvent;
	
	
	
	/// <summary>
	/// Saves before raising the event, so handlers see the value already stored; CupsBallMode and
	/// MaxEnergy use the same order.
	/// </summary>
	public static int CupsTimeMode
	{
		get{ return cupstimemode; }
		set
		{
			cupstimemode = value;
			Save();
			if (CupsTimeModeChangedEvent != null)
            	CupsTimeModeChangedEvent();
		}
	}
	
	
	
	
	private static int cupsballmode = 0;
	
	public static int CupsBallMode
	{
		get{ return cupsballmode; }
		set
		{
			cupsballmode = value;
			Save();
			if (CupsBallModeChangedEvent != null)
            	CupsBallModeChangedEvent();
		}		
	}	
	
	private static int exp = 0;
	
	/// <summary>
	/// The level-up threshold is (level + 1) * 6, and it must be exceeded, not just reached.
	/// Example at level 2: setting 20 passes 18, which leaves exp at 2 and Level at 3. Only one
	/// level is gained per assignment, however large the value.
	/// </summary>
	public static int Exp
	{
		get{ return exp; }
		set
		{
			exp = value;
			if ((level + 1) * 6 < exp)
			{
				exp -= (level + 1) * 6;
				Level++;
			}
			Save();
		}
	}
	
	private static int level = 0;
	
	public static int Level
	{
		get{ return level; }
		set
		{
			// The credit is paid only for a step of exactly +1 that stays within the 99 cap.
			if (level + 1 == value && value <= 99) {
				Unibiller.CreditBalance("Money", 100);
			}
			// Values above 99 leave level unchanged, yet Save and LevelChangedEvent still run.
			if (value <= 99) {
				level = value;
			}
			Save();			
            if (LevelChangedEvent != null)
            {
                LevelChangedEvent();
            }
		}		
	}	
	
	private static int maxenergy = 0;
	
	public static int MaxEnergy
	{
		get{ return maxenergy; }
		set
		{
			maxenergy = value;
			Save();
            if (MaxEnergyChangedEvent != null)
            {
                MaxEnergyChangedEvent();
            }
		}		
	}	
	
	private static int energy = 0;
	
	public static int Energy
	{
		get{ return energy; }
		set
		{
			// When energy drops from at or above the maximum to below it, the time is stored as
			// LastAddEnergy and BarController reloads it; drops that start below the maximum keep
			// the earlier timestamp.
			if (energy > value && value < maxenergy && energy >= maxenergy)
			{
				PlayerPrefs.SetString("LastAddEnergy", System.DateTime.Now.ToString());
				BarController.UpdateDataFromPrefs();
			}
			energy = value;
			Save();
            if (EnergyChangedEvent != null)
            {
                EnergyChangedEvent();
            }
		}		
	}	
	
	private static int sesioningame = 0;
	
	public static int SesionInGamne
	{
		get{ return sesioningame; }
		set
		{
			sesioningame = value;
			Save();
		}		
	}
	
	public static bool initialized = false;
	
	/// <summary>
	/// Runs once and writes backing fields directly, so no setter saves, credits Money or raises
	/// events while loading. Tutorial stays on until the stored Tutorial value becomes nonzero, and
	/// division 0 is marked unlocked on every call that loads.
	/// </summary>
	public static void Init()
	{
		if (!initialized)
		{
			Options.Init();
			Unlockables.Init();
			GameServices.Init();
			Tutorial = PlayerPrefs.GetInt("Tutorial", 0) == 0;
		  	exp = PlayerPrefs.GetInt("Exp", 0);

			PlayerPrefs.SetInt("DivisionUnlocked_0", 1);
			version = PlayerPrefs.GetInt("Version", 1);
			
			energy = PlayerPrefs.GetInt("Energy", 7);
			maxenergy = PlayerPrefs.GetInt("MaxEnergy", 7);
			level = PlayerPrefs.GetInt("Level", 0);
			cupstimemode = PlayerPrefs.GetInt("CupsTimeMode", 0);
			cupsballmode = PlayerPrefs.GetInt("CupsBallMode", 0);
			sesioningame = PlayerPrefs.GetInt("SesionInGamne", 0);
			pLastPlayedNationNum = PlayerPrefs.GetInt("LastPlayedNation", -1);
			unlockedChallenge = PlayerPrefs.GetInt("unlockedChallenge", 0);
			unlockedTrophy = PlayerPrefs.GetInt("UnlockedTrophy", -1);
			initialized = true;
		}
	}
	
	/// <summary>
	/// Writes every saved counter and then flushes PlayerPrefs; unlockedTrophy is read in Init but
	/// not written here.
	/// </summary>
	public static void Save()
	{
		PlayerPrefs.SetInt("Exp", exp);
		PlayerPrefs.SetInt("Version", version);
		PlayerPrefs.SetInt("Energy", energy);
		PlayerPrefs.SetInt("MaxEnergy", maxenergy);
		PlayerPrefs.SetInt("Level", level);
		PlayerPrefs.SetInt("CupsTimeMode", cupstimemode);
		PlayerPrefs.SetInt("CupsBallMode", cupsballmode);
		PlayerPrefs.SetInt("SesionInGamne", SesionInGamne);
		PlayerPrefs.SetInt("unlockedChallenge", unlockedChallenge);
		PlayerPrefs.Save();
	}
	
	static bool myBetAccepted = false;
	static bool opponentBetAccepted = false;
	/// <summary>
	/// A nonzero bet is sent to the opponent as BetChallenge and counts as accepted; setting 0
	/// withdraws acceptance without sending anything.
	/// </summary>
	public static int myBetValue
	{
		get
		{
			return myBet;
		}
		set
		{
			myBet = value;
			if (myBet != 0){
				MultiplayerController.SendMsg(MessageID.BetChallenge, myBet.ToString());
				myBetAccepted = true;
			}else{
				myBetAccepted = false;
			}
		}
	}
	public static int opponentBetValue
	{
		get
		{
			return opponentBet;
		}
		set
		{
			opponentBet = value;
			if (opponentBet != 0){
				opponentBetAccepted = true;
			}else{
				opponentBetAccepted = false;
			}
		}
	}
	
	/// <summary>
	/// True only when both our bet and the opponent's bet were last set to nonzero values.
	/// </summary>
	public static bool isBetAccepted
	{
		get
		{
			if (myBetAccepted && opponentBetAccepted) {
				return true;
			} else {
				return false;
			}
		}
	}
	
	static int myBet = 0;
	static int opponentBet = 0;
}
