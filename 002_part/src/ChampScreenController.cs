/*
 * Empty MonoBehaviour with only an explicit parameterless constructor.
 */
using UnityEngine;


public class ChampScreenController : MonoBehaviour {

    public ChampScreenController(){}
}
