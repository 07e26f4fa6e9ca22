/*
 * Adds tie and point counts and a Comparison that ranks by points, then by pointDiff; it is
 * ascending, so List.Sort puts the group leader last.
 */
using System;

public partial class ChampGroupTeam {
	public int ties = 0, points = 0;
	
	// SORTING STUFF HERE
	public static int SortByGroupScore(ChampGroupTeam t1, ChampGroupTeam t2) {
		if (t1.points > t2.points) {
			return 1;
		} else if (t1.points < t2.points) {
			return -1;
		} else {
			if (t1.pointDiff > t2.pointDiff) {
				return 1;
			} else if (t1.pointDiff < t2.pointDiff) {
				return -1;
			} else {
				return 0;
			}
		}
	}
}
