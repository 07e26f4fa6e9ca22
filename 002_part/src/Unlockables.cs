/*
 * Tracks which teams and stadiums are unlocked, stored in PlayerPrefs as strings of '0' and '1'
 * characters, one per item. Init loads them once. UnlockTeam and UnlockStadium debit Money through
 * Unibiller; only if the debit succeeds do they set the flag, write and flush the strings, and
 * raise ItemUnlockedEvent.
 */
using System.Text;
using UnityEngine;

public class Unlockables {
    /// <summary>
    /// <para>Stores all teams availability. "0" character means locked, "1" unlocked. Each digit represents a team</para>
    /// <para>NO:
    /// <para>0 - Mexico</para>
    /// <para>1 - Brazil</para>
    /// <para>2 - France</para>
    /// <para>3 - Holland</para>
    /// <para>4 - Australia</para>
    /// <para>5 - Honduras</para>
    /// <para>6 - Italy</para>
    /// <para>7 - USA</para>
    /// <para>8 - Spain</para>
    /// </para>
    /// </summary>
    private const string PREFS_TEAMS = "UnTData";

    private const string PREFS_STADIUM = "UnSData";

    public delegate void ItemUnlocked();

    public static event ItemUnlocked ItemUnlockedEvent;

    public const ushort teamCost = 200;
    public const ushort stadiumCost = 1000;

    private static bool initialized = false;

    public static bool[] teams;
    public static bool[] stadiums;

    public static void Init()
    {
        if (!initialized)
        {
            Load();
            initialized = true;
        }
    }

    private static void Load()
    {
        LoadTeams();
        LoadStadiums();
    }

    private static void LoadTeams()
    {
        // The default "0" means nothing is saved yet, which gives a Nations.count array with the
        // first five teams unlocked. Otherwise the array length follows the stored string: for
        // example, "1101" gives four teams with index 2 locked.
        string val = PlayerPrefs.GetString(PREFS_TEAMS, "0");
        if (val == "0")
        {
            teams = new bool[Nations.count];
            for (int i = 0; i < 5; i++)
            {
                teams[i] = true;
            }
        }
        else
        {
            char[] x = val.ToCharArray();
            teams = new bool[x.Length];
            for (int i = 0; i < x.Length; i++)
            {
                teams[i] = x[i] == '1';
            }
        }
    }

    private static void LoadStadiums()
    {
        string val = PlayerPrefs.GetString(PREFS_STADIUM, "0");
        // Without saved data, four stadiums exist and only the first is unlocked.
        if (val == "0")
        {
            stadiums = new bool[4];
            stadiums[0] = true;
        }
        else
        {
			char[] x = val.ToCharArray();
            stadiums = new bool[x.Length];
            for (int i = 0; i < x.Length; i++)
            {
				stadiums[i] = x[i] == '1';
            }
        }
    }

    /// <summary>
    /// Builds each string by appending every flag's ToBit value; this only sets PlayerPrefs, so
    /// callers must flush with PlayerPrefs.Save.
    /// </summary>
    private static void Save()
    {
        StringBuilder val = new StringBuilder(Nations.count);
        foreach (bool b in teams)
        {
            val.Append(b.ToBit());
        }
        PlayerPrefs.SetString(PREFS_TEAMS, val.ToString());
        val = new StringBuilder(4);
        foreach (bool b in stadiums)
        {
            val.Append(b.ToBit());
        }
        PlayerPrefs.SetString(PREFS_STADIUM, val.ToString());
    }

    /// <summary>
    /// Costs teamCost (200) Money, and num must lie within the loaded array; a failed debit changes
    /// nothing and returns false.
    /// </summary>
    public static bool UnlockTeam(int num)
    {
        if (Unibiller.DebitBalance("Money", teamCost))
        {
            teams[num] = true;
            Save();
            PlayerPrefs.Save();
            if (ItemUnlockedEvent != null)
            {
                ItemUnlockedEvent();
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same flow as UnlockTeam, at stadiumCost (1000) Money.
    /// </summary>
    public static bool UnlockStadium(int num)
    {
        if (Unibiller.DebitBalance("Money", stadiumCost))
        {
            stadiums[num] = true;
            Save();
            PlayerPrefs.Save();
            if (ItemUnlockedEvent != null)
            {
                ItemUnlockedEvent();
            }

            return true;
        }
        return false;
    }
}
