/*
 * Holds one team's standing in a championship group and round-trips it through a dot-separated
 * string of seven integers: nation number, played, wins, losses, point difference, points and a
 * 1/0 player flag. Won and Lost update the tallies, and CompareTo orders teams for sorting, best
 * first.
 */
using System.Collections.Generic;
using System;

public partial class ChampGroupTeam : IComparable{


	public Nation nation;
	public int ID;
	public int played;
	public int wins;
	public int losses;
	public int pointDiff;
	public int pkt;
	public bool isPlayer;
	public Dictionary<string, bool> scores;
	
	public ChampGroupTeam(Nation n, bool player){
		nation = n;
		isPlayer = player;
	} 
	
	public ChampGroupTeam(){
		ID = 0;
		played = 0;
		wins = 0;
		losses = 0;
		pointDiff = 0;
		pkt = 0;
	}
	
	public ChampGroupTeam(string data){
		
		// Expects the exact ToString layout, and the first number indexes Global.nations, so
		// "4.3.2.1.5.6.1" gives nation 4, 2 wins, 6 points and the player team; ID is not part of
		// the string.
		string[] parts = data.Split('.');
		int[] nums = new int[parts.Length];
		
		for (int i=0;i<parts.Length; i++) {
			nums[i] = int.Parse(parts[i]);
			
		}
		
		nation = Global.nations[nums[0]];
		played = nums[1];
		wins = nums[2];
		losses = nums[3];
		pointDiff = nums[4];
		pkt = nums[5];
		isPlayer = nums[6] == 1;  
		
	}
	
	public void Won(){
		wins++;
		// A win is worth 3 points, while Lost adds none.
		pkt += 3;
		played++;
	}
	
	public void Lost(){
		losses++;
		played++;
	}
	
	public override string ToString ()
	{

		return string.Concat(nation.num, ".", played, ".", wins, ".", losses, ".", pointDiff, ".", pkt, ".", isPlayer ? "1" : "0");
		
	}

	/// <summary>
	/// Compares to.
	/// </summary>
	/// <returns>Compares the wins -- if equal then the point difference</returns>
	/// <param name="obj">Object.</param>
	public int CompareTo(object obj) {
		
		if(obj is ChampGroupTeam)
		{
			ChampGroupTeam another = obj as ChampGroupTeam;
			
			if (wins > another.wins)
				return -1;
			if (wins < another.wins)
				return 1;
			
			//Goal Difference 
			if (pointDiff > another.pointDiff)
				return -1;
			if (pointDiff < another.pointDiff)
				return 1;
			
			// Remaining ties put the player's team first.
			if (isPlayer)
				return -1;
			if (another.isPlayer)
				return 1;
			return 0;
		}
		
		throw new System.ArgumentException("Object is a wrong type");
		
	}
}
