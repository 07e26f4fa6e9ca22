using UnityEngine;

/// <summary>
/// Starts an obstacle's motion. LevelController.Init calls it once, right after placing the
/// obstacle; the targets in the level table are static LevelController methods.
/// </summary>
public delegate void Movement(Transform tr);
