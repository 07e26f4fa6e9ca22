using UnityEngine;

/// <summary>
/// One entry of LevelController.Levels: the obstacles with their local positions and movements,
/// and what the obstacle types give: scale, reward, the number of shields and the time-mode cups.
/// </summary>
public class Level
{
	public ObstacleType[] Obstacles;
	public Vector3[] Position;
	// null when nothing moves; otherwise one entry per obstacle, null for one that stands still.
	public Movement[] delegates;
	public Vector3[] Scale;
	public int[] Reward;

	public LevelMode levelMode;
	public bool UseKeeper;
	public bool Booster;
	public int LevelNumber;

	/// <summary>
	/// Shields only: the ones to destroy in ball mode. Boxes and cans are not counted.
	/// </summary>
	public int Count;

	public int Copper;
	public int Silver;
	public int Gold;

	int[] bias;

	public Level(ObstacleType[] obstacles, Vector3[] positions, LevelMode mode, bool useKeeper, bool booster, int levelNumber)
		: this(obstacles, positions, null, mode, useKeeper, booster, levelNumber, 0, 0, 0)
	{
	}

	public Level(ObstacleType[] obstacles, Vector3[] positions, Movement[] delegates, LevelMode mode, bool useKeeper, bool booster, int levelNumber)
		: this(obstacles, positions, delegates, mode, useKeeper, booster, levelNumber, 0, 0, 0)
	{
	}

	/// <summary>
	/// The last three numbers are added to the copper, silver and gold scores that SetBias works
	/// out.
	/// </summary>
	public Level(ObstacleType[] obstacles, Vector3[] positions, Movement[] delegates, LevelMode mode, bool useKeeper, bool booster, int levelNumber, int copperBias, int silverBias, int goldBias)
	{
		Obstacles = obstacles;
		Position = positions;
		this.delegates = delegates;
		levelMode = mode;
		UseKeeper = useKeeper;
		Booster = booster;
		LevelNumber = levelNumber;
		bias = new int[] { copperBias, silverBias, goldBias };

		Scale = new Vector3[obstacles.Length];
		Reward = new int[obstacles.Length];
		for (int i = 0; i < obstacles.Length; i++) {
			switch (obstacles[i]) {
			case ObstacleType.SmallShield:
				Scale[i] = Vector3.one * 0.8f;
				Reward[i] = 20;
				Count++;
				break;
			case ObstacleType.MediumShield:
				Scale[i] = Vector3.one;
				Reward[i] = 10;
				Count++;
				break;
			case ObstacleType.Box:
				// A box only costs points: a positive amount would count as a shield in ball mode.
				Scale[i] = Vector3.one * 0.5f;
				Reward[i] = -5;
				break;
			case ObstacleType.Can:
				Scale[i] = Vector3.one;
				Reward[i] = 30;
				break;
			}
		}
	}

	/// <summary>
	/// Time-mode cups: hitting every scoring obstacle of the level once, twice or three times in
	/// the minute, plus the level's bias. Three medium shields give 30, 60 and 90.
	/// </summary>
	public void SetBias()
	{
		int round = 0;
		foreach (int reward in Reward) {
			if (reward > 0)
				round += reward;
		}
		Copper = round + bias[0];
		Silver = 2 * round + bias[1];
		Gold = 3 * round + bias[2];
	}
}
