/// <summary>
/// What LevelController.Init instantiates for a level entry: the shield prefab for both shield
/// sizes (Level.Scale tells them apart), the box prefab or the can prefab.
/// </summary>
public enum ObstacleType
{
	SmallShield,
	MediumShield,
	Box,
	Can
}
