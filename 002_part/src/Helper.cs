using UnityEngine;
using System.Xml.Schema;

public class Helper {
	
    /// <summary>  
    /// Use it, when You need parse int value to Enum type  
    /// </summary>  
    public static T ParseIntToEnum<T>(string numString) {
		
		// The int is boxed and then unboxed to T. This only works when T is an enum with int as
		// its underlying type, and int.Parse throws on non-numeric text.
		return (T) ((System.Object)int.Parse(numString));
    }
	
	
	/// <summary>
	/// LerpAngle takes the short way across the 360 wrap, so 350 to 10 passes through 0.
	/// </summary>
	public static Vector3 RotLerp(Vector3 oldRot, Vector3 newRot, float t)
	{
		float x = Mathf.LerpAngle(oldRot.x, newRot.x, t);
		float y = Mathf.LerpAngle(oldRot.y, newRot.y, t);
		float z = Mathf.LerpAngle(oldRot.z, newRot.z, t);
		
		Vector3 toReturn = new Vector3(x,y,z);
		return toReturn;
	}
}
