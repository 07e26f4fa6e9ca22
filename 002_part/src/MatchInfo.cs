using UnityEngine;

/// <summary>
/// Describes one match: both nations and faces, stadium, challenge number, mode and running goal,
/// save and miss counts. Each static factory builds an instance, most also set gameMode and a
/// matching flag, and every one stores the instance in Global.matchInfo before returning it, so the
/// latest match created is the global one. StartMatch loads the stadium scene, and ToSendableString
/// writes the six digits that NewMPMatch(string) reads.
/// </summary>
public class MatchInfo
{
	public Nation player;
	public Nation opponent;
	
	public Face playerFace, opponentFace;
	
	public enum GameMode {
		PenaltySP,
		PenaltyMP,
		ChallengeSP,
		ChallengeMP,
		Training,
		Tutorial
	}
	public GameMode gameMode;
	
	public int round;
	
	public int playerGoals, playerSaves, playerMisses;
	public int opponentGoals, opponentSaves, opponentMisses;
		
	public bool isTraining = false;
	public bool isChampionship = false;
	public bool isMP = false;
	public bool isChallenge = false;
	
	public int stadiumNum;
	public int challengeNum;
	
	/// <summary>
	/// Set only by the six-argument constructor.
	/// </summary>
	public float KeeperSkill = 0;
	
	public MatchInfo()
	{
		player = Global.nations[0];
		opponent = Global.nations[1];
		
		playerFace = Global.faces[0];
		opponentFace = Global.faces[2];
		
		stadiumNum = 0;
	}
	public MatchInfo(Nation p, Nation o, int s, int c)
	{
		player = p;
		opponent = o;
		
		stadiumNum = s;
		challengeNum = c;
	}
	/// <summary>
	/// Nation overloads leave the faces null; int overloads replace an out-of-range player index
	/// with 0 and opponent index with 1, e.g. (-3, 40) gives nations 0 and 1.
	/// </summary>
	public MatchInfo(int p, int o, int s, int c)
	{
		if (p < 0 || p >= Global.nations.Length)
		{
			p = 0;
		}
		if (o < 0 || o >= Global.nations.Length)
		{
			o = 1;
		}
		
		player = Global.nations[p];
		opponent = Global.nations[o];
		
		stadiumNum = s;
		challengeNum = c;
	}
	
	public MatchInfo(Nation p, Nation o)
	{
		player = p;
		opponent = o;
		
		stadiumNum = 0;
	}
	public MatchInfo(Nation p, Nation o, int s)
	{
		player = p;
		opponent = o;
		
		stadiumNum = s;
	}
	/// <summary>
	/// The only constructor that sets the faces and KeeperSkill.
	/// </summary>
	public MatchInfo(Nation p,Nation o, Face pf, Face of, int s, float skill)
	{
		player = p;
		opponent = o;
		
		playerFace = pf;
		opponentFace = of;
		
		stadiumNum = s;
		KeeperSkill = skill;
	}
	
	public MatchInfo(int p, int o)
	{
		if (p < 0 || p >= Global.nations.Length)
		{
			p = 0;
		}
		if (o < 0 || o >= Global.nations.Length)
		{
			o = 1;
		}
		
		player = Global.nations[p];
		opponent = Global.nations[o];
		
		stadiumNum = 0;
	}
	public MatchInfo(int p, int o, int s)
	{
		if (p < 0 || p >= Global.nations.Length)
		{
			p = 0;
		}
		if (o < 0 || o >= Global.nations.Length)
		{
			o = 1;
		}
		
		player = Global.nations[p];
		opponent = Global.nations[o];
		
		stadiumNum = s;
	}
	
	/// <summary>
	/// Default nations and faces, marked as Training through gameMode only; isTraining stays false.
	/// </summary>
	public static MatchInfo DebugMatch()
	{
		MatchInfo info = new MatchInfo();
		info.gameMode = GameMode.Training;
		
		Global.matchInfo = info;
		return info;
	}
	public static MatchInfo NewMatch(Nation n1, Nation n2)
	{
		MatchInfo info = new MatchInfo(n1, n2);
		Global.matchInfo = info;
		return info;
	}
	public static MatchInfo NewChampMatch(Nation n1, Nation n2)
	{
		// Stadium by unlocked trophies: below 2 gives 2, 2 to 4 gives 3, 5 to 7 gives 0, 8 or more
		// gives 1.
		int s = 0;
		
		// SELECT STADIUM BY UNLOCKED TROPH
		if (Global.unlockedTrophy < 2)
		{
			s = 2;
		}
		else if (Global.unlockedTrophy < 5)
		{
			s = 3;
		}
		else if (Global.unlockedTrophy < 8)
		{
			s = 0;
		}
		else
		{
			s = 1;
		}
		
		MatchInfo info = new MatchInfo(n1, n2, s);
		info.isChampionship = true;
		
		info.gameMode = GameMode.PenaltySP;
		
		Global.matchInfo = info;
		return info;
	}
	public static MatchInfo NewChampMatch2(Nation n1, Nation n2, Face f1, Face f2, int s, float skill)
	{
		MatchInfo info = new MatchInfo(n1, n2, f1, f2, s, skill);
		info.isChampionship = true;
		
		info.gameMode = GameMode.PenaltySP;
		
		Global.matchInfo = info;
		return info;
	}
	public static MatchInfo NewTrainingMatch(int nationNum, int stadiumNum)
	{
		return NewTrainingMatch(Global.nations[nationNum], stadiumNum);
	}
	/// <summary>
	/// Rerolls until the opponent differs from n; Range(0,16) picks indices 0 to 15 only, and a
	/// nation outside that range takes the first draw.
	/// </summary>
	public static MatchInfo NewTrainingMatch(Nation n, int stadiumNum)
	{
		int nationNum;
		do
		{
			nationNum = UnityEngine.Random.Range(0, 16);
		}
		while (nationNum == n.num);
		
		
		MatchInfo info = new MatchInfo(n, Global.nations[nationNum], stadiumNum);
		info.isTraining = true;
		
		info.gameMode = GameMode.Training;
		
		Global.matchInfo = info;
		return info;	
	}
	
	public static MatchInfo NewMPMatch(int n1, int n2, int stadium)
	{
		MatchInfo info = new MatchInfo(n1, n2, stadium);
		info.isMP = true;
		
		info.gameMode = GameMode.PenaltyMP;
		
		Global.matchInfo = info;
		return info;		
	}
	public static MatchInfo NewMPMatch(Nation n1, Nation n2, int stadium)
	{
		MatchInfo info = new MatchInfo(n1, n2, stadium);
		info.isMP = true;
		
		info.gameMode = GameMode.PenaltyMP;
		
		Global.matchInfo = info;
		return info;
	}
	/// <summary>
	/// matchData is fixed width, two digits each for stadium, first and second nation, so "031205"
	/// gives stadium 3 and nations 12 and 5. Short or non-digit input makes Substring or int.Parse
	/// throw.
	/// </summary>
	public static MatchInfo NewMPMatch(string matchData)
	{
		int stadium = int.Parse(matchData.Substring(0,2));
		Nation n1 = Global.nations[int.Parse(matchData.Substring(2,2))];
		Nation n2 = Global.nations[int.Parse(matchData.Substring(4,2))];
		
		MatchInfo info = new MatchInfo(n1, n2, stadium);
		info.isMP = true;
		
		info.gameMode = GameMode.PenaltyMP;
		Global.matchInfo = info;
		return info;
	}
	
	public static MatchInfo NewMpChallengeMatch(string matchData)
	{
		// Stadium 2 and challenge 94 (level 34's time-mode copy: the match runs on the clock) are
		// fixed, and the first two digits of matchData are ignored.
		int stadium = 2;
		int chlngNum = 94;
		Nation n1 = Global.nations[int.Parse(matchData.Substring(2,2))];
		Nation n2 = Global.nations[int.Parse(matchData.Substring(4,2))];
		
		MatchInfo info = new MatchInfo(n1, n2, stadium, chlngNum);
		info.isMP = true;
		info.isChallenge = true;
		
		info.gameMode = GameMode.ChallengeMP;
		Global.matchInfo = info;
		return info;
	}
	/// <summary>
	/// Same fixed stadium and challenge, through the int constructor, which clamps bad nation
	/// indices.
	/// </summary>
	public static MatchInfo NewMpChallengeMatch(int n1, int n2)
	{
		MatchInfo info = new MatchInfo(n1, n2, 2, 94);
		info.isMP = true;
		info.isChallenge = true;
		
		info.gameMode = GameMode.ChallengeMP;
		Global.matchInfo = info;
		return info;
	}
	
	/// <summary>
	/// Rerolls from indices 0 to 15 until the opponent's index differs from the chosen nation's
	/// num.
	/// </summary>
	public static MatchInfo NewChallengeMatch(int nationNum, int stadiumNum, int challengeNum)
	{
		int opponentNum;
		do
		{
			opponentNum = UnityEngine.Random.Range(0, 16);
		}
		while (opponentNum == Global.nations[nationNum].num);
		
		MatchInfo info = new MatchInfo(Global.nations[nationNum], Global.nations[opponentNum], stadiumNum, challengeNum);
		info.isChallenge = true;
		
		info.gameMode = GameMode.ChallengeSP;
		Global.matchInfo = info;
		return info;
	}
	
	/// <summary>
	/// Nations 0 and 1 in stadium 0, with no mode flag set.
	/// </summary>
	public static MatchInfo NewTutorial() {
		MatchInfo info = new MatchInfo(0, 1, 0);
		info.gameMode = GameMode.Tutorial;
		
		Global.matchInfo = info;
		return info;
	}
	
	/// <summary>
	/// stadiumNum is 0-based and scene names are 1-based with two digits: 2 loads "Stadium03".
	/// </summary>
	public void StartMatch()
	{
		Application.LoadLevel(string.Format("Stadium{0:00}", stadiumNum+1));
	}
	
	public bool IsTraining() {
		return (gameMode == GameMode.Training);
	}
	
	/// <summary>
	/// Expects at least six entries: 0 to 2 are the opponent's goals, saves and misses, 3 to 5 the
	/// player's.
	/// </summary>
	public void LoadScores(int[] scores)
	{
		this.playerGoals 	= scores[3];
		this.playerSaves 	= scores[4];
		this.playerMisses 	= scores[5];
		
		this.opponentGoals 	= scores[0];
		this.opponentSaves 	= scores[1];
		this.opponentMisses = scores[2];		
	}
	/// <summary>
	/// Player values come first here, the reverse of LoadScores: player 4,1,0 and opponent 3,2,1
	/// give "4.1.0.3.2.1".
	/// </summary>
	public string ScoresToString()
	{
		return playerGoals + "." + playerSaves + "." + playerMisses + "." + opponentGoals + "." + opponentSaves + "." + opponentMisses;
	}
	
	/// <summary>
	/// Clears the round and tallies only; nations, mode and stadium stay.
	/// </summary>
	public void Reset()
	{
		round = 0;
		playerGoals = playerMisses = playerSaves = 0;
		opponentGoals = opponentMisses = opponentSaves = 0;
	}
	
	public bool CheckForDraw() {
		return playerGoals == opponentGoals;
	}
	
	public bool HasPlayerWon() {
		return playerGoals > opponentGoals;
	}
	
	/// <summary>
	/// A draw takes the lost wording, since HasPlayerWon needs more goals; the multiplayer text
	/// adds the opponent's name from MultiplayerController.
	/// </summary>
	public string ToShareString()
	{
		if (isMP) {
			if (HasPlayerWon())
				return "I won as " + player.GetShareNationName() + " against " + MultiplayerController.currentOpponentName 
					+ "(" + opponent.GetShareNationName() + ") "+ playerGoals + " to " + opponentGoals + " in penalty kicks!";
			else
				return "I lost as " + player.GetShareNationName() + " against " + MultiplayerController.currentOpponentName 
					+ "(" + opponent.GetShareNationName() + ") "+ playerGoals + " to " + opponentGoals + " in penalty kicks :(";
		} else {
			if (HasPlayerWon())
				return "I won as " + player.GetShareNationName() + " against " + opponent.GetShareNationName() + " " + playerGoals + " to " + opponentGoals + " in penalty kicks!";
			else
				return "I lost as " + player.GetShareNationName() + " against " + opponent.GetShareNationName() + " "+ playerGoals + " to " + opponentGoals + " in penalty kicks :(";
		}
	}
	
	/// <summary>
	/// Opponent comes before player: stadium 3, opponent 12, player 5 give "031205", so
	/// NewMPMatch(string) on the other side puts that opponent in player, swapping the roles.
	/// </summary>
	public string ToSendableString()
	{
		return string.Format("{0:00}{1:00}{2:00}", stadiumNum, opponent.num, player.num);
	}
}
