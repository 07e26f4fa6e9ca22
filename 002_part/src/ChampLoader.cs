/*
 * A MonoBehaviour whose Update is empty; it keeps no state.
 */
using UnityEngine;

public class ChampLoader : MonoBehaviour
{
	void Update ()
	{
	}
}
