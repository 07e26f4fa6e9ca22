using System;

public class ChampGroupTeam {
	public Nation nation;
	public int wins = 0, ties = 0, losses = 0, points = 0, pointDiff = 0;
	
	public ChampGroupTeam() {
	}
	public ChampGroupTeam(Nation nation, bool isPlayer) {
		this.nation = nation;
	}
	
	/// <summary>
	/// Parses the "num.wins.ties.losses.points.pointDiff" form that ToString writes. Field 0 is the
	/// index into Global.nations. For example "5.1.0.2.3.-2" gives nation 5, 1 win, 2 losses, 3
	/// points and a diff of -2.
	/// </summary>
	public ChampGroupTeam(string str) {
		string[] split = str.Split('.');
		wins = int.Parse(split[1]);
		ties = int.Parse(split[2]);
		losses = int.Parse(split[3]);
		points = int.Parse(split[4]);
		pointDiff = int.Parse(split[5]);
		nation = Global.nations[int.Parse(split[0])];
	}
	
	/// <summary>
	/// A win is worth 3 points, and Lost adds none.
	/// </summary>
	public void Won() {
		wins++;
		points += 3;
	}
	public void Lost() {
		losses++;
	}
	
	/// <summary>
	/// Field order must match the parsing constructor. The ties field is written as a literal 0.
	/// </summary>
	public override string ToString() {
		return string.Concat(
			new object[] { 
				nation.num, 
				".", 
				wins, 
				".0.", 
				losses, 
				".", 
				points,
				".",
				pointDiff
			});
	}
	
	// SORTING STUFF HERE
	public static int SortByGroupScore(ChampGroupTeam t1, ChampGroupTeam t2) {
		if (t1.points > t2.points) {
			return 1;
		} else if (t1.points < t2.points) {
			return -1;
		} else {
			if (t1.pointDiff > t2.pointDiff) {
				return 1;
			} else {
				return -1;
			}
		}
	}
	public int CompareTo(object obj) {
        if (obj == null) return 1;
		
		if (obj is ChampGroupTeam) {
			
			ChampGroupTeam team = (ChampGroupTeam) obj;

			if (this.points > team.points) {
				return 1;
			} else if (this.points < team.points) {
				return -1;
			} else {
				if (this.pointDiff > team.pointDiff) {
					return 1;
				} else {
					return -1;
				}
			}			
		}
        throw new ArgumentException("Object is not a GroupTeam!");	
	}

}
