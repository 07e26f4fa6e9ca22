/*
 * Keeps lifetime goal, miss and defense totals, loading them from PlayerPrefs on construction and
 * writing them back with Save.
 */
using UnityEngine;
using System.Collections;

public class Player
{
	public int totalBallsGoal = 0;
	public int totalBallsMissed = 0;
	public int totalBallsDefended = 0;
	
	/// <summary>
	/// stats and currentNation are not set by this class.
	/// </summary>
	public Hashtable stats;
	public Nation currentNation;
	
	public Player()
	{
		Load();
	}
	
	public void Save()
	{
		PlayerPrefs.SetInt("PlayerTotalGoals", totalBallsGoal);
		PlayerPrefs.SetInt("PlayerTotalMisses", totalBallsMissed);
		PlayerPrefs.SetInt("PlayerTotalDefenses", totalBallsDefended);
		
		PlayerPrefs.Save();
	}
	public void Load()
	{
		totalBallsGoal 		= PlayerPrefs.GetInt("PlayerTotalGoals", 0);
		totalBallsMissed 	= PlayerPrefs.GetInt("PlayerTotalMisses", 0);
		totalBallsDefended 	= PlayerPrefs.GetInt("PlayerTotalDefenses", 0);
	}
	
	/// <summary>
	/// Only saves the totals locally through Save.
	/// </summary>
	public void SendScore()
	{
		Save();
	}
}
