/*
 * Builds the fixed table of 32 nations; each entry's number equals its array index, so indexing
 * the array with a nation's num finds that nation.
 */
using UnityEngine;


public class Nations {
	/// <summary>
	/// Matches the length of the array GetNations returns.
	/// </summary>
	public static readonly int count = 32;
	
    public Nations() {
		
    }
	
	/// <summary>
	/// Creates a new array and new Nation objects on every call, so objects from different calls
	/// are distinct references even for the same number.
	/// </summary>
	public static Nation[] GetNations() {
		Nation[] tempNations = {
			new Nation(0, "ObraTia", 	"obratia", 	"t_bull", 	0),
			new Nation(1, "Argentina", 	"argentyna",		"argentyna",	0),
			new Nation(2, "Belgium", 	"belgia",	"belgia",		0),
			new Nation(3, "Bolivia", 	"boliwia",		"boliwia",	0),
			new Nation(4, "Bosnia" , 	"bosnia",	"bosnia",		0),
			new Nation(5, "Brazil", 	"brazylia",		"brazylia",	0),
			new Nation(6, "Chile", 	"chille",		"chille",	0),
			new Nation(7, "Colombia", 	"kolumbia",		"kolumbia",	0),
			new Nation(8, "Croatia", 	"chorwacja",		"chorwacja",	0),
			new Nation(9, "Czech Rep.", 	"czechy",	"czechy",		0),
			new Nation(10, "Denmark", "dania",	"dania",		0),
			new Nation(11, "Ecuador", "ekwador",		"ekwador",		0),
			new Nation(12, "England", "anglia",	"anglia",		0),
			new Nation(13, "France", "francja",		"francja",	0),
			new Nation(14, "Germany", "niemcy",	"niemcy",		0),
			new Nation(15, "Greece", "grecja",		"grecja",	0),
			new Nation(16, "Israel", "izrael",	"izrael",		0),
			new Nation(17, "Italy", "wlochy",	"wlochy",	0),
			new Nation(18, "N. Ireland", "irlandia-pln",		"irlandia-pln", 0),
			new Nation(19, "Norway", "norwegia",		"norwegia",	0),
			new Nation(20, "Paraguay", 	"paragwaj",		"paragwaj",	0),
			new Nation(21, "Poland", 	"polska",	"polska",		0),
			new Nation(22, "Portugal", "portugalia",		"portugalia",	0),
			new Nation(23, "Romania", "rumunia",		"rumunia",		0),
			new Nation(24, "Russia", "rosja",	"rosja",		0),
			new Nation(25, "Serbia", "serbia",		"serbia",	0),
			new Nation(26, "Slovenia", "slowenia",	"slowenia",	0),
			new Nation(27, "Spain", "hiszpania",	"hiszpania",	0),
			new Nation(28, "Sweden", "szwecja",	"szwecja",	0),
			new Nation(29, "Ukraine", "ukraina",	"ukraina",	0),
			new Nation(30, "Uruguay", "urugwaj",		"urugwaj",	0),
			new Nation(31, "USA", "usa",	"usa",	0)};
		
		return tempNations;
	}
}
