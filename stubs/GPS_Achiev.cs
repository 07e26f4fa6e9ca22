// Stand-in for the Google Play achievements reporter: the player is never signed in, so nothing is reported.
using System.Collections;

public static class GPS_Achiev
{
	public static IEnumerator ReportQueued() { yield break; }
}
