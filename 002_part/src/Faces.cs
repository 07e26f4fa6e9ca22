/*
 * Builds the face catalogue: twelve entries whose texture keys match their numbers and whose
 * prices are all 0.
 */
using UnityEngine;

public class Faces : MonoBehaviour {

	public Faces() {		
	}
	
	/// <summary>
	/// A new array on each call; num starts at 1, so array index i holds num i + 1.
	/// </summary>
	public static Face[] GetFaces() {
		return new Face[] {
			new Face(1, "Brown Sugar", "1", "1", 0),
			new Face(2, "Ibiza Party", "2", "2", 0),		
			new Face(3, "Fancy Daddy", "3", "3", 0),
			new Face(4, "Easy Rider", "4", "4", 0),
			new Face(5, "Shiny Stripes", "5", "5", 0),
			new Face(6, "Tricky eve", "6", "6", 0),					
			new Face(7, "CatFish", "7", "7", 0),
			new Face(8, "Brutal Axe", "8", "8", 0),		
			new Face(9, "Rampage", "9", "9", 0),
			new Face(10, "Crazy coyote", "10", "10", 0),
			new Face(11, "Ginger Cake", "11", "11", 0),
			new Face(12, "Magnum", "12", "12", 0),
		};	
	}	
}
