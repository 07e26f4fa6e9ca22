using UnityEngine;

/// <summary>
/// The scoreboard of a penalty match: both nations with their flags and goals, and a row of
/// kicks for each side, one mark a round: '-' not taken, '*' about to be taken, 'O' goal, 'X'
/// missed or saved. In sudden death the rows are cleared every round and the kick takes the
/// first mark.
/// </summary>
public class SPMatchStatus : MonoBehaviour {

	public TextMesh playerName, opponentName, playerScore, opponentScore, playerKicks, opponentKicks;
	public Renderer playerFlag, opponentFlag;
	public int kicksShown = 5;

	char[] playerMarks, opponentMarks;
	int playerGoals, opponentGoals;
	bool suddenDeath;

	public void SetNations (Nation player, Nation opponent)
	{
		playerName.text = player.name;
		opponentName.text = opponent.name;
		playerFlag.material.mainTexture = player.GetFlagTexture();
		opponentFlag.material.mainTexture = opponent.GetFlagTexture();
	}

	public void Reset ()
	{
		playerGoals = opponentGoals = 0;
		suddenDeath = false;
		ShowScore();
		ClearKicks();
	}

	/// <summary>
	/// Marks the kick about to be taken: the player's when isPlayer, the opponent's otherwise.
	/// </summary>
	public void HighlightNextBall (bool isPlayer, int round)
	{
		SetMark(isPlayer, round, '*');
	}

	public void SetBallResult (bool isPlayer, int round, bool goal)
	{
		SetMark(isPlayer, round, goal ? 'O' : 'X');
		if (goal) {
			if (isPlayer) playerGoals++;
			else opponentGoals++;
		}
		ShowScore();
	}

	public void StartExtraRound ()
	{
		suddenDeath = true;
		ClearKicks();
	}

	void SetMark (bool isPlayer, int round, char mark)
	{
		char[] marks = isPlayer ? playerMarks : opponentMarks;
		marks[suddenDeath ? 0 : round % kicksShown] = mark;
		ShowKicks();
	}

	void ClearKicks ()
	{
		playerMarks = new string('-', kicksShown).ToCharArray();
		opponentMarks = new string('-', kicksShown).ToCharArray();
		ShowKicks();
	}

	void ShowKicks ()
	{
		playerKicks.text = new string(playerMarks);
		opponentKicks.text = new string(opponentMarks);
	}

	void ShowScore ()
	{
		playerScore.text = playerGoals.ToString();
		opponentScore.text = opponentGoals.ToString();
	}
}
