/// <summary>
/// One achievement: its name (the key the game unlocks it by), its text, its reward, and whether
/// the player has it.
/// </summary>
public class Achievement {
	public string AchievementName;
	public string Description;
	public int AwardMoney;
	public int AwardEnergy;
	public bool IsUnlocked = false;

	public Achievement(string name, string description, int money, int energy) {
		AchievementName = name;
		Description = description;
		AwardMoney = money;
		AwardEnergy = energy;
	}
}
