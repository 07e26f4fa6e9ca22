/*
 * PlayerPrefs key names; CHAMP_SAVED equals the literal key that ChampionshipInfo's Save writes.
 */
using UnityEngine;

public class PrefsConstants {
	public const string DATA = "Data";
	public const string CHAMP_SAVED = "IsChampSaved";
	public const string LAST_PLAYED_NATION = "LastPlayedNation";
	public const string CHALLENGE_UNLOCKED = "ChallengeUnlocked";
}
