 /*
  * Converts a bool to 1 or 0, as a string or an int.
  */
 using UnityEngine;

 public static class BoolExtensions
 {
  public static string ToBitString(this bool boolean)
  { return boolean ? "1" : "0"; }
  
  public static int ToBit(this bool boolean)
  { return boolean ? 1 : 0; }
 }
