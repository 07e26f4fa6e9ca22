using UnityEngine;

/// <summary>
/// Every achievement the game unlocks, in its four groups. Names must match the strings passed to
/// UnlockAchievement exactly, misspellings included. An unlocked achievement is remembered in
/// PlayerPrefs under "Achievement_" + its name, and its reward is paid once, when it unlocks.
/// </summary>
public class AchievementsController : MonoBehaviour {

	public static Achievement[] penalty = {
		new Achievement("Freshman", "Finish the tutorial", 50, 1),
		new Achievement("Work it out", "Play a training match", 50, 0),
		new Achievement("Did I win?", "Win a penalty match", 50, 0),
		new Achievement("It's judge fault!", "Lose a penalty match", 25, 0),
		new Achievement("Tie breaker!", "Reach sudden death", 50, 0),
		new Achievement("Hope smasher", "Win a match in sudden death", 100, 0),
		new Achievement("I'm number one!", "Win a championship", 200, 2),
		new Achievement("Black Horse", "Win 3 divisions in a row", 300, 2),
		new Achievement("New Face", "Win a division with a new face", 100, 1),
		new Achievement("Force of Will", "Win the same division 5 times", 200, 1),
		new Achievement("Skilled Team", "Win a division without conceding", 300, 2),
		new Achievement("Football Legend", "Win the last division", 1000, 5)
	};

	public static Achievement[] ShootingTarget = {
		new Achievement("Unusual Precision", "Win all 3 cups in 7 levels in a row", 200, 1),
		new Achievement("Wondrous Precision", "Win all 3 cups in 14 levels in a row", 500, 2)
	};

	public static Achievement[] BeatTheClock = {
		new Achievement("Quick Boy", "Score 3 goals within 9 seconds", 100, 0),
		new Achievement("Good Reflex", "Score 30 goals in a row", 200, 1),
		new Achievement("Perfest Reflex", "Score 60 goals in a row", 400, 2),
		new Achievement("Quick as Wind", "Win all 3 cups in 7 levels in a row", 200, 1),
		new Achievement("Quick as Hurricane", "Win all 3 cups in 14 levels in a row", 500, 2)
	};

	public static Achievement[] other = {
		new Achievement("I'm New", "Take your first steps", 50, 0),
		new Achievement("Soccer Beginer", "Play in 3 sessions", 50, 0),
		new Achievement("Soccer Trainee", "Play in 7 sessions", 100, 1),
		new Achievement("Soccer Expert", "Play in 14 sessions", 200, 2),
		new Achievement("Suit up!", "Unlock a nation", 50, 0),
		new Achievement("New is better", "Unlock a stadium", 100, 0),
		new Achievement("Faces Collector", "Own every face", 500, 2),
		new Achievement("Good Manager", "Save 5000 coins", 100, 1),
		new Achievement("Smart Manager", "Save 10000 coins", 200, 2),
		new Achievement("Perfect Manager", "Save 20000 coins", 500, 3),
		new Achievement("I can win!", "Play a multiplayer match", 100, 0),
		new Achievement("Try to catch me!", "Play a multiplayer challenge", 100, 0)
	};

	public static void LoadAchievements() {
		Load(penalty);
		Load(ShootingTarget);
		Load(BeatTheClock);
		Load(other);
	}

	static void Load(Achievement[] group) {
		for (int i = 0; i < group.Length; i++) {
			group[i].IsUnlocked = PlayerPrefs.GetInt("Achievement_" + group[i].AchievementName, 0) == 1;
		}
	}

	/// <summary>
	/// True only when this call unlocked the achievement (and paid its reward); false when the
	/// player already had it or the group holds no such name.
	/// </summary>
	public static bool UnlockAchievement(TypeOfAchievement type, string name) {
		Achievement[] group = penalty;
		switch (type) {
			case TypeOfAchievement.ShootingTarget: group = ShootingTarget; break;
			case TypeOfAchievement.BeatTheClock: group = BeatTheClock; break;
			case TypeOfAchievement.Other: group = other; break;
		}
		for (int i = 0; i < group.Length; i++) {
			Achievement a = group[i];
			if (a.AchievementName != name) continue;
			a.IsUnlocked = true;
			if (PlayerPrefs.GetInt("Achievement_" + name, 0) == 1) return false;
			PlayerPrefs.SetInt("Achievement_" + name, 1);
			Unibiller.CreditBalance("Money", a.AwardMoney);
			// The Energy setter saves the prefs.
			Global.Energy += a.AwardEnergy;
			return true;
		}
		return false;
	}

	public void ShowAchievements() {
		gameObject.SetActive(true);
	}

	public void HideAchievements() {
		gameObject.SetActive(false);
	}
}
