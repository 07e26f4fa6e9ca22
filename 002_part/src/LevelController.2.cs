/*
 * Builds, once at class initialization, the static catalogue of level layouts for the partial
 * LevelController MonoBehaviour. Each Level entry gives an obstacle-type array, a matching
 * position array and, from the fourth entry of each mode on, a Movement array wrapping named path
 * methods, followed by a LevelMode, two flags and a number. OnlyBallsMode entries numbered 0 to 59
 * come first, then OnlyTimeMode entries numbered 0 to 59 that largely repeat those layouts.
 * Because these are static field initializers, any method wrapped in a Movement here must itself
 * be static.
 */
#region

using UnityEngine;
using System.Collections.Generic;

#endregion

public partial class LevelController : MonoBehaviour
{
    /// <summary>
    /// Shared, type-wide storage with five slots (indices 0 to 4) that hold the element type's
    /// default value until something assigns them. Being static, whatever is stored here survives
    /// across LevelController instances and scene loads.
    /// </summary>
    private static RotationModels[] ShieldsRotate = new RotationModels[5];

    /// <summary>
    /// Ordered level table; a level's list position, not its trailing number, identifies it
    /// uniquely. Ball-mode entries occupy positions 0 to 59 and time-mode entries occupy positions
    /// 60 to 119, while the trailing number restarts at 0 for time mode. For example, time-mode
    /// level 5 sits at list position 60 + 5 = 65. Within an entry, element i of the type, position
    /// and Movement arrays is written to describe the same obstacle, so they must be edited
    /// together. A null Movement slot attaches no path to that obstacle. Shields sit at depths
    /// between -0.1 and -0.6, and boxes sit further back at -1.3 or -1.4.
    /// </summary>
    public static List<Level> Levels = new List<Level>(new[]

        {
new Level(
  new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield},
  new[] { new Vector3(0, 0, -0.5f), new Vector3(1.1f, 0, -0.5f), new Vector3(-1.1f, 0, -0.5f) },
  LevelMode.OnlyBallsMode, false, false, 0
  ),

  new Level(
  new[] { ObstacleType.MediumShield, ObstacleType.MediumShield,  ObstacleType.MediumShield, ObstacleType.Box,ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box,ObstacleType.Box},
  new[] { new Vector3(0, -0.3f, -0.5f), new Vector3(1.4f, 0.3f, -0.5f), new Vector3(-1.4f, 0.3f, -0.5f),  new Vector3(-0.8f, -0.95f, -1.3f), new Vector3(-0.8f, -0.45f, -1.3f), new Vector3(-0.8f, 0.2f, -1.3f), new Vector3(0.8f, -0.95f, -1.3f), new Vector3(0.8f, -0.45f, -1.3f), new Vector3(0.8f, 0.2f, -1.3f)},
  LevelMode.OnlyBallsMode, false, false, 1
  ),

  new Level(
  new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
  new[] { new Vector3(0, 0.6f, -0.5f), new Vector3(2.2f, -0.4f, -0.5f), new Vector3(-2.2f, -0.4f, -0.5f), new Vector3(-3f, -0.95f, -1.3f), new Vector3(-2.8f, -0.45f, -1.3f), new Vector3(-2.2f, 0.1f, -1.3f), new Vector3(-1.3f, -0.95f, -1.3f), new Vector3(-1.5f, -0.45f, -1.3f), new Vector3(2f, -0.95f, -1.3f)},
  LevelMode.OnlyBallsMode, false, false, 2
  ),

  new Level(
  new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
  new[] { new Vector3(0, 0f, -0.4f), new Vector3(1.6f, 1.8f, -0.4f), new Vector3(-1.6f, 1.8f, -0.4f), new Vector3(0f, -0.95f, -1.3f), new Vector3(-0.4f, -0.45f, -1.3f), new Vector3(0.4f, -0.45f, -1.3f), new Vector3(0f, 0.1f, -1.3f) },
  new[] { new Movement(MoveV), null, null, null, null, null, null},
  LevelMode.OnlyBallsMode, false, false, 3
  ),
      

 new Level(
  new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
  new[] { new Vector3(1f, 0f, -0.3f), new Vector3(3.4f, 1f, -0.3f), new Vector3(-3.4f, 1f, -0.3f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f), new Vector3(0f, 0.1f, -1.3f),  new Vector3(-1.5f, -0.95f, -1.3f), new Vector3(-1.5f, -0.45f, -1.3f), new Vector3(-1.5f, 0.1f, -1.3f),  new Vector3(-1.1f, 0.6f, -1.3f), new Vector3(-0.4f, 0.6f, -1.3f)},
  new[] { new Movement(MoveH), null, null, null, null, null, null, null, null, null, null},
  LevelMode.OnlyBallsMode, false, false, 4
  ),  

 new Level(
  new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
  new[] { new Vector3(1f, 0f, -0.3f), new Vector3(3.2f, 1.6f, -0.3f), new Vector3(-3.2f, 1.6f, -0.3f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f), new Vector3(0.6f, 0.1f, -1.3f),  new Vector3(1.8f, -0.95f, -1.3f), new Vector3(1.8f, -0.45f, -1.3f), new Vector3(1.2f, 0.1f, -1.3f)},
  new[] { new Movement(MoveLU), null, null, null, null, null, null, null, null},
  LevelMode.OnlyBallsMode, false, false, 5
  ),  

  new Level(
    new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(0f, 1.5f, -0.3f), new Vector3(1f, 0f, -0.3f), new Vector3(-1f, 0f, -0.3f), new Vector3(1.5f, -0.95f, -1.3f), new Vector3(1.5f, -0.45f, -1.3f), new Vector3(1.5f, 0.1f, -1.3f), new Vector3(1.5f, 0.6f, -1.3f),  new Vector3(-1.5f, -0.95f, -1.3f), new Vector3(-1.5f, -0.45f, -1.3f), new Vector3(-1.5f, 0.1f, -1.3f), new Vector3(-1.5f, 0.6f, -1.3f)},
     new[] { null, new Movement(MoveR), new Movement(MoveL), null, null, null, null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 6
    ),

    new Level(
        new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
  new[] { new Vector3(0, -0.3f, -0.3f), new Vector3(2.2f, 0.5f, -0.3f), new Vector3(-2.2f, 0.5f, -0.3f), new Vector3(-2f, -0.95f, -1.3f), new Vector3(-2f, -0.45f, -1.3f), new Vector3(2f, -0.95f, -1.3f),  new Vector3(2f, -0.45f, -1.3f) },
            new[] { null, new Movement(MoveD), new Movement(MoveD), null, null, null,  null},
        LevelMode.OnlyBallsMode, false, false, 7
        ),

            new Level(
        new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
  new[] { new Vector3(0, 1.8f, -0.2f), new Vector3(1.2f, -0.4f, -0.2f), new Vector3(-1.2f, -0.4f, -0.3f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f), new Vector3(-0.4f, 0.1f, -1.3f), new Vector3(0.4f, 0.1f, -1.3f), new Vector3(0f, 0.6f, -1.3f)},
            new[] { null, new Movement(MoveLnUlF), new Movement(MoveRnUlF),   null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 8
    ),

        new Level(
        new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(0, 1.8f, -0.3f), new Vector3(-2f, 0.7f, -0.3f), new Vector3(2f, -0.4f, -0.3f), new Vector3(2f, -0.95f, -1.3f), new Vector3( 2f, -0.45f, -1.3f), new Vector3(2f, 0.1f, -1.3f), new Vector3( 2f, 0.6f, -1.3f), new Vector3(2f, 1.1f, -1.3f), new Vector3(-2f, -0.95f, -1.3f), new Vector3( -2f, -0.45f, -1.3f), new Vector3(-2f, 0.1f, -1.3f), new Vector3( -2f, 0.6f, -1.3f), new Vector3(-2f, 1.1f, -1.3f)},
        new [] {null, new Movement(MoveRR), new Movement(MoveLFLF), null, null, null, null, null, null, null, null, null, null},
        LevelMode.OnlyBallsMode, false, false, 9
        ),

        new Level(
        new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(0, 0.2f, -0.3f), new Vector3(1.5f, -0.4f, -0.3f), new Vector3(-1.5f, 1.8f, -0.3f), new Vector3(-1.2f, -0.95f, -1.3f), new Vector3(-0.4f, -0.95f, -1.3f), new Vector3(0.4f, -0.95f, -1.3f), new Vector3(1.2f, -0.95f, -1.3f), new Vector3(-0.8f, -0.45f, -1.3f), new Vector3(0.8f, -0.45f, -1.3f)},
        new [] { null, new Movement(MoveUFU), new Movement(MoveDFD),  null, null, null, null, null, null},
        LevelMode.OnlyBallsMode, false, false, 10
        ),

        new Level(
        new[] {ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(0, 1.8f, -0.3f), new Vector3(-2.2f, -0.4f, -0.3f), new Vector3(2.2f, 0.7f, -0.3f),new Vector3(-2f, -0.95f, -1.3f), new Vector3(-2f, -0.45f, -1.3f), new Vector3(1f, -0.95f, -1.3f), new Vector3(1f, -0.45f, -1.3f)},
        new [] { null, new Movement(MoveUFRF), new Movement(MoveDL), null, null,null,null},
        LevelMode.OnlyBallsMode, false, false, 11
        ),

        new Level(
        new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(0, -0.4f, -0.3f), new Vector3(-1.1f, 1.3f, -0.3f), new Vector3(1.1f, 1.3f, -0.3f), new Vector3(-0.7f, -0.95f, -1.3f), new Vector3(-0.7f, -0.45f, -1.3f), new Vector3(0.7f, -0.95f, -1.3f), new Vector3(0.7f, -0.45f, -1.3f), new Vector3(0f, 0.1f, -1.3f), new Vector3(0.8f, 0.1f, -1.3f), new Vector3(-0.8f, 0.1f, -1.3f), new Vector3(0.4f, 0.6f, -1.3f), new Vector3(-0.4f, 0.6f, -1.3f)},
        new [] {new Movement(MoveUFUF), new Movement(MoveLlDs), new Movement(MoveRlDs), null, null,null,null, null, null, null, null, null},
        LevelMode.OnlyBallsMode, false, false, 12
        ),

        new Level(
        new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(0f, 1.6f, -0.3f), new Vector3(1.1f, 0.1f, -0.3f), new Vector3(-1.1f, 0.1f, -0.3f), new Vector3(0.4f, -0.95f, -1.3f), new Vector3(-0.4f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f)},
        new [] { new Movement(MoveDlDs), new Movement(MoveRsFDsF), new Movement(MoveLsFUsF), null, null, null},
        LevelMode.OnlyBallsMode, false, false, 13
        ),

 new Level(
    new[] {ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-2.2f, -0.4f, -0.6f), new Vector3(1f, -0.4f, -0.5f), new Vector3(-1f, 0.6f, -0.5f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f), new Vector3(0f, 0.1f, -1.3f)},
        new[] { new Movement(MoveRlnUl), new Movement(MoveRFRsF), new Movement(MoveLFLsF), null, null,null},
    LevelMode.OnlyBallsMode, false, false, 14
    ),

        new Level(
    new[] {ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1f, -0.4f, -0.3f), new Vector3(1f, -0.4f, -0.3f), new Vector3(0f, 1.4f, -0.3f), new Vector3(0f, -0.95f, -1.3f), new Vector3(-2f, -0.95f, -1.3f), new Vector3(2f, -0.95f, -1.3f)},
        new[] { new Movement(MoveRFLnUFLnDF), new Movement(MoveLnUFLnDFRF), new Movement(MoveLnDFRFLnUF), null, null, null},
    LevelMode.OnlyBallsMode, false, false, 15
    ),

     new Level(
    new[] {ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1f, -0.4f, -0.5f), new Vector3(2.2f, -0.4f, -0.5f), new Vector3(-1f, 1.1f, -0.5f), new Vector3(0f, -0.95f, -1.3f), new Vector3(-1.5f, -0.95f, -1.3f), new Vector3(1.5f, -0.95f, -1.3f)},
        new[] { new Movement(MoveLUF), new Movement(MoveLUFF), new Movement(MoveRnD), null, null, null},
    LevelMode.OnlyBallsMode, false, false, 16
    ),

    new Level(
  new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(-2.3f, -0.4f, -0.3f), new Vector3(2.3f, -0.4f, -0.3f), new Vector3(-1f, 0.6f, -0.2f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f), new Vector3(0f, 0.1f, -1.3f), new Vector3(-0.8f, -0.95f, -1.3f), new Vector3(-0.8f, -0.45f, -1.3f), new Vector3(-0.8f, 0.1f, -1.3f), new Vector3(0.8f, -0.95f, -1.3f), new Vector3(0.8f, -0.45f, -1.3f), new Vector3(0.8f, 0.1f, -1.3f)},
        new[] { new Movement(MoveLnUsFRnUF), new Movement(MoveRnUsFLnUF), new Movement(MoveRnUFRnDF), null, null, null, null, null, null, null, null, null},
        LevelMode.OnlyBallsMode, false, false, 17
        ),

   new Level(
   new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
   new[] { new Vector3(-2.2f, 0, -0.6f), new Vector3(2.2f, 0, -0.6f), new Vector3(0f, 1.1f, -0.5f), new Vector3(-0.8f, -0.95f, -1.3f), new Vector3(0.8f, -0.95f, -1.3f), new Vector3(-0.4f, -0.45f, -1.3f), new Vector3(0.4f, -0.45f, -1.3f), new Vector3(-1.2f, -0.45f, -1.3f), new Vector3(1.2f, -0.45f, -1.3f), new Vector3(-0.8f, 0.1f, -1.3f), new Vector3(0.8f, 0.1f, -1.3f)},
       new[] {new Movement(MoveLnUsFRnsUFDnsLF), new Movement(MoveRnUsFLnsUFDnsRF), new Movement(MoveUFF), null, null, null, null, null, null, null, null},
       LevelMode.OnlyBallsMode, false, false, 18
      ),

    new Level(
        new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(-1.6f, -0.4f, -0.3f), new Vector3(0f, -0.4f, -0.3f), new Vector3(1.6f, -0.4f, -0.3f), new Vector3(-0.8f, -0.95f, -1.3f), new Vector3(-1.6f, -0.95f, -1.3f), new Vector3(-1.2f, -0.45f, -1.3f), new Vector3(0.8f, -0.95f, -1.3f), new Vector3(1.6f, -0.95f, -1.3f), new Vector3(1.2f, -0.45f, -1.3f)},
       new[] { new Movement(MoveLnUlFFRnUFF), new Movement(MoveLnUlFRnUF), new Movement(MoveLnUlFFRnUFF), null, null, null, null, null, null},
       LevelMode.OnlyBallsMode, false, false, 19
       ),

       new Level(
       new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
       new[] { new Vector3(-2.1f, 0, -0.3f), new Vector3(-0.5f, 0, -0.3f), new Vector3(1.1f, 0, -0.3f), new Vector3(1.6f, -0.95f, -1.3f), new Vector3(1.6f, -0.45f, -1.3f), new Vector3(1.6f, 0.1f, -1.3f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f), new Vector3(0f, 0.1f, -1.3f), new Vector3(-1.6f, -0.95f, -1.3f), new Vector3(-1.6f, -0.45f, -1.3f), new Vector3(-1.6f, 0.1f, -1.3f)},
       new [] { new Movement(MoveRnDsFUlFFRsFF), new Movement(MoveRnDsFUlFFRsFF), new Movement(MoveRnDsFUlFFRsFF), null, null, null, null, null, null, null, null, null},
       LevelMode.OnlyBallsMode, false, false, 20
       ),

   new Level(
   new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
   new[] { new Vector3(-2.2f, 0.6f, -0.1f), new Vector3(-1f, 1.2f, -0.2f), new Vector3(2.2f, 0.6f, -0.3f), new Vector3(-2.5f, -0.95f, -1.3f), new Vector3(-2.5f, -0.45f, -1.3f), new Vector3(2.5f, -0.95f, -1.3f), new Vector3(2.5f, -0.45f, -1.3f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f)},
   new [] { new Movement(MoveRsnDFFRllFF), new Movement(MoveRnDsFFRsnUFF), new Movement(MoveLsnDFFLllFF), null, null, null, null, null, null},
   LevelMode.OnlyBallsMode, false, false, 21
   ),
        
    new Level(
    new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-2.2f, 0.1f, -0.1f), new Vector3(0f, -0.4f, -0.2f), new Vector3(2.2f, 0.1f, -0.3f), new Vector3(-2.5f, -0.95f, -1.3f), new Vector3(-2.2f, -0.45f, -1.3f), new Vector3(-2.5f, 0.1f, -1.3f), new Vector3(2.2f, -0.45f, -1.3f), new Vector3(2.5f, -0.95f, -1.3f), new Vector3(2.5f, 0.1f, -1.3f)},
    new[] { new Movement(MoveRlnDsFFRlnUsFFLlnUsFFLlnDsFF), new Movement(MoveRlnUsFFLlnUsFFLlnDsFFRlnDsFF), new Movement(MoveLlnUsFFLlnDsFFRlnDsFFRlnUsFF), null, null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 22
    ),

   new Level(
    new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1f, 1.4f, -0.4f), new Vector3(0f, 1f, -0.5f), new Vector3(1f, 1.4f, -0.4f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f)},
    new [] { new Movement(MoveLDsFFLDsFF), new Movement(MoveLDFFRlFFLUFF), new Movement(MoveRDsFFRDsFF), null, null},
    LevelMode.OnlyBallsMode, false, false, 23
    ),

      new Level(
    new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-2.2f, -0.4f, -0.1f), new Vector3(2.2f, -0.4f, -0.2f), new Vector3(2.4f, 1.8f, -0.3f), new Vector3(-2.4f, 1f, -0.3f), new Vector3(-1.6f, -0.95f, -1.3f), new Vector3(-1.6f, -0.45f, -1.3f), new Vector3(-1.6f, 0.1f, -1.3f), new Vector3(1.6f, -0.45f, -1.3f), new Vector3(1.6f, -0.95f, -1.3f), new Vector3(1.6f, 0.1f, -1.3f)},
    new[] { new Movement(MoveRls), new Movement(MoveLls), new Movement(MoveLll), new Movement(MoveRlnsDRlnsU), null, null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 24
    ),

      new Level(
    new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(1f, -0.4f, -0.4f), new Vector3(-1f, -0.4f, -0.4f), new Vector3(2.2f, 1.2f, -0.5f), new Vector3(0f, 0.1f, -0.6f), new Vector3(-0.8f, -0.95f, -1.3f), new Vector3(0.8f, -0.95f, -1.3f), new Vector3(0, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f), new Vector3(0f, 0.1f, -1.3f)},
    new[] { new Movement(MoveRnU), new Movement(MoveLnU), new Movement(MoveLlnULlnD), new Movement(MoveStarDs), null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 25
    ),

       new Level(
    new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-2.2f, 0.6f, -0.4f), new Vector3(2.2f, 0.6f, -0.4f), new Vector3(0f, 1.5f, -0.5f), new Vector3(0f, -0.6f, -0.6f), new Vector3(-2f, -0.95f, -1.3f), new Vector3(-2f, -0.45f, -1.3f), new Vector3(-2f, 0.1f, -1.3f), new Vector3(2f, -0.45f, -1.3f), new Vector3(2, -0.95f, -1.3f), new Vector3(2f, 0.1f, -1.3f)},
    new[] { new Movement(MoveStarD), new Movement(MoveStarD), new Movement(MoveStarU), new Movement(MoveLnsUFRlFLnsDF), null, null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 26
    ),

   new Level(
    new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box },
    new[] { new Vector3(-2.2f, -0.4f, -0.3f), new Vector3(2.2f, -0.4f, -0.4f), new Vector3(-2.2f, 0.7f, -0.5f), new Vector3(2.2f, 0.7f, -0.6f), new Vector3(0f, -0.45f, -1.3f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, 0.1f, -1.3f)},
    new[] { new Movement(MoveRFRnUFRsF), new Movement(NonMoveRFRnDFRsF), new Movement(MoveRFRnDFRsF), new Movement(NonMoveRFRnUFRsF), null, null, null },
    LevelMode.OnlyBallsMode, false, false, 27
    ),

    new Level(
    new[] { ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box },
    new[] { new Vector3(-2.5f, 1.5f, -0.3f), new Vector3(-3f, 0.1f, -0.2f), new Vector3(-1f, 0.1f, -0.3f), new Vector3(1f, 0.1f, -0.3f), new Vector3(-2.2f, -0.45f, -1.3f), new Vector3(-2.2f, -0.95f, -1.3f), new Vector3(2.2f, -0.45f, -1.3f), new Vector3(2.2f, -0.95f, -1.3f) },
    new[] { new Movement(MoveRlFFRFFRsFF), new Movement(MoveRnsDFRnsUF), new Movement(MoveRnsUFRnsDF), new Movement(MoveRnsDFRnsUF), null, null, null, null },
    LevelMode.OnlyBallsMode, false, false, 28
    ),

new Level(
    new[] { ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box },
    new[] { new Vector3(0f, 0.6f, -0.3f), new Vector3(-2f, -0.4f, -0.1f), new Vector3(0f, -0.4f, -0.2f), new Vector3(2f, 0.6f, -0.3f), new Vector3(-2.6f, -0.95f, -1.3f), new Vector3(-1f, -0.95f, -1.3f), new Vector3(-1f, -0.45f, -1.3f), new Vector3(1f, -0.95f, -1.3f), new Vector3(1f, -0.45f, -1.3f), new Vector3(1f, 0.1f, -1.3f) },
    new[] { new Movement(MoveRomb30FF), new Movement(MoveRomb30FF4), new Movement(MoveRomb30FF3), new Movement(MoveRomb30FF2), null, null, null, null, null, null },
    LevelMode.OnlyBallsMode, false, false, 29
    ),

 new Level(
    new[] { ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box },
    new[] { new Vector3(0f, 1.6f, -0.4f), new Vector3(-2f, -0.4f, -0.3f), new Vector3(0f, 0.1f, -0.4f), new Vector3(2f, -0.4f, -0.3f), new Vector3(-1f, -0.45f, -1.3f), new Vector3(-1f, -0.95f, -1.3f), new Vector3(1f, -0.45f, -1.3f), new Vector3(1f, -0.95f, -1.3f) },
    new[] { new Movement(MoveArrow31F), new Movement(MoveArrow31F2), new Movement(MoveArrow31F3), new Movement(MoveArrow31F4), null, null, null, null },
    LevelMode.OnlyBallsMode, false, false, 30
    ),

new Level(
    new[] { ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box },
    new[] { new Vector3(-1f, 0.5f, -0.2f), new Vector3(-1f, -0.4f, -0.3f), new Vector3(1f, 0.5f, -0.2f), new Vector3(1f, -0.4f, -0.3f), new Vector3(-2.6f, -0.95f, -1.3f), new Vector3(2.6f, -0.95f, -1.3f), new Vector3(-1, -0.95f, -1.3f), new Vector3(-1f, -0.45f, -1.3f), new Vector3(-1.2f, 0.1f, -1.3f), new Vector3(1, -0.95f, -1.3f), new Vector3(1, -0.45f, -1.3f), new Vector3(1.2f, 0.1f, -1.3f) },
    new[] { new Movement(MoveLnUR), new Movement(MoveLlnUFDsF), new Movement(MoveRnUL), new Movement(MoveRlnUFDsF), null, null, null, null, null, null, null, null },
    LevelMode.OnlyBallsMode, false, false, 31
    ),

    new Level(
    new[] { ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box },
    new[] {new Vector3(-1.2f, 0f, -0.2f), new Vector3(-2.2f, 0.1f, -0.2f), new Vector3(1.2f, 0f, -0.3f), new Vector3(2.2f, 0.1f, -0.3f), new Vector3(-2.6f, -0.95f, -1.3f), new Vector3(-2.6f, -0.45f, -1.3f), new Vector3(2.6f, -0.95f, -1.3f), new Vector3(2.6f, -0.45f, -1.3f) },
    new[] { new Movement(MoveRnUFRlF), new Movement(MoveRnsDFRlF), new Movement(MoveLnUFLlF), new Movement(MoveLnsDFLlF), null, null, null, null },
    LevelMode.OnlyBallsMode, false, false, 32
    ),
        
        new Level(
            new[] {ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-2.2f, -0.6f, -0.2f), new Vector3(-2.2f, 1f, -0.25f), new Vector3(2.2f, -0.6f, -0.3f), new Vector3(2.2f, 1f, -0.35f), new Vector3(0f, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(0f, 0.1f, -1.4f) },
    new[] { new Movement(MoveRnUlF), new Movement(MoveRnDlFF), new Movement(MoveLnUlF), new Movement(MoveLnDlFF), null, null, null},
    LevelMode.OnlyBallsMode, false, false, 33
    ),

        new Level(
            new[] {ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-0.5f, 0.4f, -0.5f), new Vector3(-1.5f, -0.4f, -0.6f), new Vector3(0.5f, 0.4f, -0.4f), new Vector3(1.5f, 1.6f, -0.3f), new Vector3(1f, -0.95f, -1.4f), new Vector3(-1.8f, -0.95f, -1.4f), new Vector3(-1f, -0.95f, -1.4f), new Vector3(1.8f, -0.95f, -1.4f)},
    new[] { new Movement(MoveLnUFFLnDFFRFF), new Movement(NonMoveLnUFFLnDFFRFF), new Movement(MoveRnDFFRnUFFLFF), new Movement(NonMoveRnDFFRnUFFLFF), null, null, null,  null},
    LevelMode.OnlyBallsMode, false, false, 34
    ),

        new Level(
            new[] { ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box },
    new[] { new Vector3(-3f, -0.4f, -0.35f), new Vector3(-1f, 1.1f, -0.25f), new Vector3(1f, -0.4f, -0.2f), new Vector3(3f, 1.1f, -0.3f), new Vector3(-3f, -0.95f, -1.4f), new Vector3(3f, -0.95f, -1.4f), new Vector3(-1f, -0.95f, -1.4f), new Vector3(1f, -0.95f, -1.4f) },
    new[] { new Movement(MoveNet36FF4), new Movement(MoveNet36FF3), new Movement(MoveNet36FF2), new Movement(MoveNet36FF), null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 35
    ),

        new Level(
            new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-3f, -0.6f, -0.3f), new Vector3(-2f, -0.6f, -0.4f), new Vector3(-1f, -0.6f, -0.5f), new Vector3(0f, -0.6f, -0.6f), new Vector3(-2f, -0.95f, -1.4f), new Vector3(-2f, -0.45f, -1.4f), new Vector3(0, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(2, -0.95f, -1.4f), new Vector3(2f, -0.45f, -1.4f) },
    new[] { new Movement(MoveNet37FF), new Movement(MoveNet37FF2), new Movement(MoveNet37FF3), new Movement(MoveNet37FF4), null, null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 36
    ),

        new Level(
            new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-2.4f, -0.6f, -0.3f), new Vector3(-2.4f, 0.4f, -0.3f), new Vector3(-2.4f, 1.4f, -0.3f), new Vector3(-1.4f, 1.4f, -0.3f), new Vector3(0f, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(0f, 0.1f, -1.4f), new Vector3(0.4f, 0.6f, -1.4f), new Vector3(-0.4f, 0.6f, -1.4f), new Vector3(0f, 1.1f, -1.4f) },
    new[] { new Movement(MoveNet38FF), new Movement(MoveNet38FF2), new Movement(MoveNet38FF3), new Movement(MoveNet38FF4), null, null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 37
    ),

        new Level(
            new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(0.5f, 0.4f, -0.3f), new Vector3(-0.5f, 0.4f, -0.3f), new Vector3(-0.5f, 1.4f, -0.3f), new Vector3(-1.5f, 1.4f, -0.3f), new Vector3(-2, -0.95f, -1.4f), new Vector3(-2f, -0.45f, -1.4f), new Vector3(-2f, 0.1f, -1.4f), new Vector3(0, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(0f, 0.1f, -1.4f), new Vector3(2, -0.95f, -1.4f), new Vector3(2f, -0.45f, -1.4f), new Vector3(2f, 0.1f, -1.4f) },
    new[] { new Movement(MoveNet39FF), new Movement(MoveNet39FF2), new Movement(MoveNet39FF3), new Movement(MoveNet39FF4), null, null, null, null, null, null, null,null, null},
    LevelMode.OnlyBallsMode, false, false, 38
    ),

      new Level(
            new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(1f, -0.6f, -0.3f), new Vector3(2f, -0.6f, -0.3f), new Vector3(3f, -0.6f, -0.3f), new Vector3(3f, 0.4f, -0.3f), new Vector3(-2f, -0.95f, -1.4f), new Vector3(-2f, -0.45f, -1.4f), new Vector3(0f, -0.95f, -1.4f), new Vector3(2f, -0.95f, -1.4f), new Vector3(2f, -0.45f, -1.4f), new Vector3(2f, 0.1f, -1.4f) },
    new[] { new Movement(MoveNet40F), new Movement(MoveNet40F2), new Movement(MoveNet40F3), new Movement(MoveNet40F4), null, null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 39
    ),   

     new Level(
            new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(3.5f, 0.4f, -0.3f), new Vector3(3.5f, -0.6f, -0.3f), new Vector3(2.5f, -0.6f, -0.3f), new Vector3(2.5f, 0.4f, -0.3f), new Vector3(-1.5f, -0.95f, -1.4f), new Vector3(-1.5f, -0.45f, -1.4f), new Vector3(2f, -0.95f, -1.4f), new Vector3(2f, -0.45f, -1.4f) },
    new[] { new Movement(MoveNet41FF), new Movement(MoveNet41FF2), new Movement(MoveNet41FF3), new Movement(MoveNet41FF4), null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 40
    ),

 new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1.5f, 0.4f, -0.3f), new Vector3(-0.5f, 0.4f, -0.3f), new Vector3(0.5f, 0.4f, -0.3f), new Vector3(1.5f, 0.4f, -0.3f), new Vector3(-1f, -0.95f, -1.4f), new Vector3(-1f, -0.45f, -1.4f), new Vector3(-1f, 0.1f, -1.4f), new Vector3(-1f, 0.6f, -1.4f), new Vector3(1, -0.95f, -1.4f), new Vector3(1f, -0.45f, -1.4f), new Vector3(1f, 0.1f, -1.4f), new Vector3(1f, 0.6f, -1.4f) },
    new[] { new Movement(MoveNet42FF), new Movement(MoveNet42FF2), new Movement(MoveNet42FF3), new Movement(MoveNet42FF4), null, null, null, null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 41
    ),



  new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(1f, -0.6f, -0.3f), new Vector3(0f, -0.6f, -0.4f), new Vector3(-1f, -0.6f, -0.3f), new Vector3(-2f, -0.6f, -0.4f), new Vector3(-1.4f, -0.95f, -1.4f), new Vector3(0, -0.95f, -1.4f), new Vector3(1.4f, -0.95f, -1.4f), new Vector3(-0.7f, -0.45f, -1.4f), new Vector3(0.7f, -0.45f, -1.4f), new Vector3(0f, 0.1f, -1.4f) },
    new[] { new Movement(MoveNet43), new Movement(MoveNet432), new Movement(MoveNet433), new Movement(MoveNet434), null, null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 42
    ),  

   new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(1f, 0.9f, -0.3f), new Vector3(2f, 1.4f, -0.3f), new Vector3(2f, 0.4f, -0.3f), new Vector3(2f, -0.6f, -0.3f), new Vector3(-0.4f, -0.95f, -1.4f), new Vector3(-0.4f, -0.45f, -1.4f), new Vector3(-0.4f, 0.1f, -1.4f), new Vector3(0.4f, -0.95f, -1.4f), new Vector3(0.4f, -0.45f, -1.4f), new Vector3(0.4f, 0.1f, -1.4f) },
    new[] { new Movement(MoveNet44), new Movement(MoveNet442), new Movement(MoveNet443), new Movement(MoveNet444), null, null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 43
    ),

   
   new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(0.5f, 0.4f, -0.3f), new Vector3(0.5f, -0.6f, -0.3f), new Vector3(-0.5f, -0.6f, -0.3f), new Vector3(-0.5f, 0.4f, -0.3f), new Vector3(-2.5f, -0.95f, -1.4f), new Vector3(-2.5f, -0.45f, -1.4f), new Vector3(0, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(0f, 0.1f, -1.4f), new Vector3(0f, 0.6f, -1.4f), new Vector3(2.5f, -0.95f, -1.4f), new Vector3(2.5f, -0.45f, -1.4f) },
    new[] { new Movement(MoveNet45), new Movement(MoveNet452), new Movement(MoveNet453), new Movement(MoveNet454), null, null, null, null, null, null, null,null},
    LevelMode.OnlyBallsMode, false, false, 44
    ),

    new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-2.5f, -0.6f, -0.3f), new Vector3(-2.5f, 0.4f, -0.3f), new Vector3(-2.5f, 1.4f, -0.3f), new Vector3(-1.5f, 1.4f, -0.3f), new Vector3(-2f, -0.95f, -1.4f), new Vector3(-2f, -0.45f, -1.4f), new Vector3(0, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(2, -0.95f, -1.4f), new Vector3(2f, -0.45f, -1.4f) },
    new[] { new Movement(MoveNet46), new Movement(MoveNet462), new Movement(MoveNet463), new Movement(MoveNet464), null, null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 45
    ),   

    new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(1.5f, 1f, -0.3f), new Vector3(0.5f, 1f, -0.3f), new Vector3(-0.5f, 1f, -0.3f), new Vector3(-1.5f, 1f, -0.3f), new Vector3(-0.6f, -0.95f, -1.4f), new Vector3(-0.6f, -0.45f, -1.4f), new Vector3(0f, 0.1f, -1.4f), new Vector3(0f, 0.6f, -1.4f), new Vector3(0.6f, -0.95f, -1.4f), new Vector3(0.6f, -0.45f, -1.4f) },
    new[] { new Movement(MoveNet47), new Movement(MoveNet472), new Movement(MoveNet473), new Movement(MoveNet474), null, null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 46
    ),

    new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box,ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-3.5f, 1.4f, -0.3f), new Vector3(-3.5f, 0.4f, -0.3f), new Vector3(-3.5f, -0.6f, -0.3f), new Vector3(-2.5f, -0.6f, -0.3f), new Vector3(-1.4f, -0.95f, -1.4f), new Vector3(0, -0.95f, -1.4f), new Vector3(1.4f, -0.95f, -1.4f), new Vector3(2.8f, -0.95f, -1.4f), new Vector3(-0.7f, -0.45f, -1.4f), new Vector3(0.7f, -0.45f, -1.4f), new Vector3(2.1f, -0.45f, -1.4f), new Vector3(-0.7f, 0.1f, -1.4f), new Vector3(0.7f, 0.1f, -1.4f), new Vector3(2.1f, 0.1f, -1.4f), new Vector3(0, 0.6f, -1.4f), new Vector3(1.4f, 0.6f, -1.4f), new Vector3(0.7f, 1.1f, -1.4f) },
    new[] { new Movement(MoveNet48FF), new Movement(MoveNet48FF2), new Movement(MoveNet48FF3), new Movement(MoveNet48FF4), null, null, null, null, null, null, null, null, null, null, null, null, null},
    LevelMode.OnlyBallsMode, false, false, 47
    ),

     new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.Box},
    new[] { new Vector3(2.5f, 1.6f, -0.3f), new Vector3(2.5f, 0.4f, -0.4f), new Vector3(0f, -0.4f, -0.3f), new Vector3(-2.5f, 0.4f, -0.4f), new Vector3(0f, -0.95f, -1.4f)},
    new[] { new Movement(MoveLLLLLL), new Movement(MoveDLnU), new Movement(Circle49), new Movement(MoveDRnU), null },
    LevelMode.OnlyBallsMode, false ,false, 48
    ),

  new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(1.5f, 0.4f, -0.35f), new Vector3(-1.5f, 0.4f, -0.2f), new Vector3(0f, -0.4f, -0.25f), new Vector3(-1f, 1.6f, -0.3f), new Vector3(-2.4f, -0.95f, -1.4f), new Vector3(2.4f, -0.95f, -1.4f)},
    new[] { new Movement(MoveRnDURnD), new Movement(MoveLnDULnD), new Movement(Circle49), new Movement(MoveDlFRlFUlF), null, null},
    LevelMode.OnlyBallsMode, false ,false, 49
    ),

      new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
new[] { new Vector3(-2.5f, 1.4f, -0.2f), new Vector3(0f, 1.4f, -0.25f), new Vector3(2.5f, -0.6f, -0.3f), new Vector3(0f, 0.6f, -0.35f), new Vector3(0f, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(0f, 0.1f, -1.4f)},
new[] { new Movement(MoveNet51F3), new Movement(Circle51), new Movement(MoveNet51F), new Movement(MoveNet51F2), null, null, null},
LevelMode.OnlyBallsMode, false ,false, 50
),

    new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(0f, -0.6f, -0.2f), new Vector3(0f, 1.4f, -0.25f), new Vector3(2.2f, 0f, -0.35f), new Vector3(-2.2f, 0f, -0.3f), new Vector3(-1f, -0.95f, -1.4f), new Vector3(-1f, -0.45f, -1.4f), new Vector3(1f, -0.95f, -1.4f), new Vector3(1f, -0.45f, -1.4f)},
    new[] { new Movement(Circle52F), new Movement(Circle522F), new Movement(MoveLlF), new Movement(MoveRlF), null, null, null, null},
    LevelMode.OnlyBallsMode, false ,false, 51
    ), 

     new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1.5f, 0.4f, -0.25f), new Vector3(1.5f, 0.4f, -0.2f), new Vector3(3f, -0.6f, -0.35f), new Vector3(2f, 1.4f, -0.3f), new Vector3(0f, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(0.4f, 0.1f, -1.4f), new Vector3(-0.4f, 0.1f, -1.4f), new Vector3(0f, 0.6f, -1.4f)},
    new[] { new Movement(Circle53F), new Movement(Circle532F), new Movement(MoveLLLLLLF), new Movement(MoveLlnUFLlnDF), null, null, null, null,  null},
    LevelMode.OnlyBallsMode, false ,false, 52
    ), 

     new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1.3f, 0.4f, -0.25f), new Vector3(1.3f, 0.4f, -0.2f), new Vector3(0f, 1.6f, -0.35f), new Vector3(0f, -0.4f, -0.3f), new Vector3(-2f, -0.95f, -1.4f), new Vector3(-2f, -0.45f, -1.4f), new Vector3(-2f, 0.1f, -1.4f), new Vector3(-2f, 0.6f, -1.4f), new Vector3(2f, -0.95f, -1.4f), new Vector3(2f, -0.45f, -1.4f), new Vector3(2f, 0.1f, -1.4f), new Vector3(2f, 0.6f, -1.4f)},
    new[] { new Movement(Circle54F), new Movement(Circle542F), new Movement(MoveNet54FF3), new Movement(MoveNet54FF), null, null, null, null,  null, null, null, null},
    LevelMode.OnlyBallsMode, false ,false, 53
    ), 

      new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1.5f, -0.6f, -0.25f), new Vector3(0f, -0.6f, -0.2f), new Vector3(1.5f, -0.6f, -0.35f), new Vector3(-2.4f, 1f, -0.3f), new Vector3(-2.4f, -0.95f, -1.4f), new Vector3(-2.4f, -0.45f, -1.4f), new Vector3(2.4f, -0.95f, -1.4f), new Vector3(2.4f, -0.45f, -1.4f)},
    new[] { new Movement(Circle55F), new Movement(Circle552F), new Movement(Circle553F), new Movement(MoveRFFRlFFRFF), null, null, null, null},
    LevelMode.OnlyBallsMode, false ,false, 54
    ), 

       new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box},
    new[] { new Vector3(-2.4f, -0.6f, -0.25f), new Vector3(-2f, 0f, -0.2f), new Vector3(2f, -0.6f, -0.35f), new Vector3(0f, -0.3f, -0.3f), new Vector3(0f, -0.95f, -1.4f)},
    new[] { new Movement(MoveRFFRnUlFFRFF), new Movement(Circle56F), new Movement(Circle562F), new Movement(Circle563F), null},
    LevelMode.OnlyBallsMode, false ,false, 55
    ), 

      new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-0.6f, -0.6f, -0.3f), new Vector3(0f, 1.2f, -0.4f), new Vector3(0.6f, 0.6f, -0.5f), new Vector3(0f, 0f, -0.6f), new Vector3(-0.4f, -0.95f, -1.4f), new Vector3(0.4f, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f)},
    new[] { new Movement(Circle57F), new Movement(Circle572F), new Movement(Circle573F), new Movement(Circle574F),  null, null, null},
    LevelMode.OnlyBallsMode, false ,false, 56
    ), 

       new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1.5f, -0.6f, -0.25f), new Vector3(0f, -0.6f, -0.2f), new Vector3(1.5f, -0.6f, -0.35f), new Vector3(0f, 0.8f, -0.3f), new Vector3(-1f, -0.95f, -1.4f), new Vector3(-1f, -0.45f, -1.4f), new Vector3(-1f, 0.1f, -1.4f), new Vector3(-1f, 0.6f, -1.4f), new Vector3(1f, -0.95f, -1.4f), new Vector3(1f, -0.45f, -1.4f), new Vector3(1f, 0.1f, -1.4f), new Vector3(1f, 0.6f, -1.4f)},
    new[] { new Movement(Circle58F), new Movement(Circle582F), new Movement(Circle583F), new Movement(Circle584F),  null, null, null, null, null, null, null, null},
    LevelMode.OnlyBallsMode, false ,false, 57
    ), 

         new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-0.6f, 0.3f, -0.25f), new Vector3(0f, 0.8f, -0.2f), new Vector3(0.6f, 0.3f, -0.35f), new Vector3(0f, -0.4f, -0.3f), new Vector3(0f, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(-0.4f, 0.1f, -1.4f), new Vector3(0.4f, 0.1f, -1.4f), new Vector3(0f, 0.6f, -1.4f)},
    new[] { new Movement(Circle59F), new Movement(Circle592F), new Movement(Circle593F), new Movement(Circle594F),  null, null, null, null, null},
    LevelMode.OnlyBallsMode, false ,false, 58
    ), 

     new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-0.6f, 0.6f, -0.25f), new Vector3(0.6f, 0.6f, -0.2f), new Vector3(0f, -0.6f, -0.35f), new Vector3(1.5f, -0.4f, -0.3f), new Vector3(-2f, -0.95f, -1.4f), new Vector3(-2f, -0.45f, -1.4f), new Vector3(-2.8f, -0.95f, -1.4f), new Vector3(-2.8f, -0.45f, -1.4f)},
    new[] { new Movement(Circle60F), new Movement(Circle602F), new Movement(Circle603F), new Movement(MoveLlnUFFLlnDFF),  null, null, null, null},
    LevelMode.OnlyBallsMode, false ,false, 59
    ), 


        new Level(
  new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield},
  new[] { new Vector3(0, 0, -0.5f), new Vector3(1.1f, 0, -0.5f), new Vector3(-1.1f, 0, -0.5f) },
  LevelMode.OnlyTimeMode, false, false, 0
  ),

  new Level(
  new[] { ObstacleType.MediumShield, ObstacleType.MediumShield,  ObstacleType.MediumShield, ObstacleType.Box,ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box,ObstacleType.Box},
  new[] { new Vector3(0, -0.3f, -0.5f), new Vector3(1.4f, 0.3f, -0.5f), new Vector3(-1.4f, 0.3f, -0.5f),  new Vector3(-0.8f, -0.95f, -1.3f), new Vector3(-0.8f, -0.45f, -1.3f), new Vector3(-0.8f, 0.2f, -1.3f), new Vector3(0.8f, -0.95f, -1.3f), new Vector3(0.8f, -0.45f, -1.3f), new Vector3(0.8f, 0.2f, -1.3f)},
  LevelMode.OnlyTimeMode, false, false, 1
  ),

  new Level(
  new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
  new[] { new Vector3(0, 0.6f, -0.5f), new Vector3(2.2f, -0.4f, -0.5f), new Vector3(-2.2f, -0.4f, -0.5f), new Vector3(-3f, -0.95f, -1.3f), new Vector3(-2.8f, -0.45f, -1.3f), new Vector3(-2.2f, 0.1f, -1.3f), new Vector3(-1.3f, -0.95f, -1.3f), new Vector3(-1.5f, -0.45f, -1.3f), new Vector3(2f, -0.95f, -1.3f)},
  LevelMode.OnlyTimeMode, false, false, 2
  ),

  new Level(
  new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
  new[] { new Vector3(0, 0f, -0.4f), new Vector3(1.6f, 1.8f, -0.4f), new Vector3(-1.6f, 1.8f, -0.4f), new Vector3(0f, -0.95f, -1.3f), new Vector3(-0.4f, -0.45f, -1.3f), new Vector3(0.4f, -0.45f, -1.3f), new Vector3(0f, 0.1f, -1.3f) },
  new[] { new Movement(MoveV), null, null, null, null, null, null},
  LevelMode.OnlyTimeMode, false, false, 3
  ),
      

 new Level(
  new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
  new[] { new Vector3(1f, 0f, -0.3f), new Vector3(3.4f, 1f, -0.3f), new Vector3(-3.4f, 1f, -0.3f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f), new Vector3(0f, 0.1f, -1.3f),  new Vector3(-1.5f, -0.95f, -1.3f), new Vector3(-1.5f, -0.45f, -1.3f), new Vector3(-1.5f, 0.1f, -1.3f),  new Vector3(-1.1f, 0.6f, -1.3f), new Vector3(-0.4f, 0.6f, -1.3f)},
  new[] { new Movement(MoveH), null, null, null, null, null, null, null, null, null, null},
  LevelMode.OnlyTimeMode, false, false, 4
  ),  

 new Level(
  new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
  new[] { new Vector3(1f, 0f, -0.3f), new Vector3(3.2f, 1.6f, -0.3f), new Vector3(-3.2f, 1.6f, -0.3f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f), new Vector3(0.6f, 0.1f, -1.3f),  new Vector3(1.8f, -0.95f, -1.3f), new Vector3(1.8f, -0.45f, -1.3f), new Vector3(1.2f, 0.1f, -1.3f)},
  new[] { new Movement(MoveLU), null, null, null, null, null, null, null, null},
  LevelMode.OnlyTimeMode, false, false, 5
  ),  

  new Level(
    new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(0f, 1.5f, -0.3f), new Vector3(1f, 0f, -0.3f), new Vector3(-1f, 0f, -0.3f), new Vector3(1.5f, -0.95f, -1.3f), new Vector3(1.5f, -0.45f, -1.3f), new Vector3(1.5f, 0.1f, -1.3f), new Vector3(1.5f, 0.6f, -1.3f),  new Vector3(-1.5f, -0.95f, -1.3f), new Vector3(-1.5f, -0.45f, -1.3f), new Vector3(-1.5f, 0.1f, -1.3f), new Vector3(-1.5f, 0.6f, -1.3f)},
     new[] { null, new Movement(MoveR), new Movement(MoveL), null, null, null, null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 6
    ),

    new Level(
        new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
  new[] { new Vector3(0, -0.3f, -0.3f), new Vector3(2.2f, 0.5f, -0.3f), new Vector3(-2.2f, 0.5f, -0.3f), new Vector3(-2f, -0.95f, -1.3f), new Vector3(-2f, -0.45f, -1.3f), new Vector3(2f, -0.95f, -1.3f),  new Vector3(2f, -0.45f, -1.3f) },
            new[] { null, new Movement(MoveD), new Movement(MoveD), null, null, null,  null},
        LevelMode.OnlyTimeMode, false, false, 7
        ),

            new Level(
        new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
  new[] { new Vector3(0, 1.8f, -0.2f), new Vector3(1.2f, -0.4f, -0.2f), new Vector3(-1.2f, -0.4f, -0.3f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f), new Vector3(-0.4f, 0.1f, -1.3f), new Vector3(0.4f, 0.1f, -1.3f), new Vector3(0f, 0.6f, -1.3f)},
            new[] { null, new Movement(MoveLnUlF), new Movement(MoveRnUlF),   null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 8
    ),

        new Level(
        new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(0, 1.8f, -0.3f), new Vector3(-2f, 0.7f, -0.3f), new Vector3(2f, -0.4f, -0.3f), new Vector3(2f, -0.95f, -1.3f), new Vector3( 2f, -0.45f, -1.3f), new Vector3(2f, 0.1f, -1.3f), new Vector3( 2f, 0.6f, -1.3f), new Vector3(2f, 1.1f, -1.3f), new Vector3(-2f, -0.95f, -1.3f), new Vector3( -2f, -0.45f, -1.3f), new Vector3(-2f, 0.1f, -1.3f), new Vector3( -2f, 0.6f, -1.3f), new Vector3(-2f, 1.1f, -1.3f)},
        new [] {null, new Movement(MoveRR), new Movement(MoveLFLF), null, null, null, null, null, null, null, null, null, null},
        LevelMode.OnlyTimeMode, false, false, 9
        ),

        new Level(
        new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(0, 0.2f, -0.3f), new Vector3(1.5f, -0.4f, -0.3f), new Vector3(-1.5f, 1.8f, -0.3f), new Vector3(-1.2f, -0.95f, -1.3f), new Vector3(-0.4f, -0.95f, -1.3f), new Vector3(0.4f, -0.95f, -1.3f), new Vector3(1.2f, -0.95f, -1.3f), new Vector3(-0.8f, -0.45f, -1.3f), new Vector3(0.8f, -0.45f, -1.3f)},
        new [] { null, new Movement(MoveUFU), new Movement(MoveDFD),  null, null, null, null, null, null},
        LevelMode.OnlyTimeMode, false, false, 10
        ),

        new Level(
        new[] {ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(0, 1.8f, -0.3f), new Vector3(-2.2f, -0.4f, -0.3f), new Vector3(2.2f, 0.7f, -0.3f),new Vector3(-2f, -0.95f, -1.3f), new Vector3(-2f, -0.45f, -1.3f), new Vector3(1f, -0.95f, -1.3f), new Vector3(1f, -0.45f, -1.3f)},
        new [] { null, new Movement(MoveUFRF), new Movement(MoveDL), null, null,null,null},
        LevelMode.OnlyTimeMode, false, false, 11
        ),

        new Level(
        new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(0, -0.4f, -0.3f), new Vector3(-1.1f, 1.3f, -0.3f), new Vector3(1.1f, 1.3f, -0.3f), new Vector3(-0.7f, -0.95f, -1.3f), new Vector3(-0.7f, -0.45f, -1.3f), new Vector3(0.7f, -0.95f, -1.3f), new Vector3(0.7f, -0.45f, -1.3f), new Vector3(0f, 0.1f, -1.3f), new Vector3(0.8f, 0.1f, -1.3f), new Vector3(-0.8f, 0.1f, -1.3f), new Vector3(0.4f, 0.6f, -1.3f), new Vector3(-0.4f, 0.6f, -1.3f)},
        new [] {new Movement(MoveUFUF), new Movement(MoveLlDs), new Movement(MoveRlDs), null, null,null,null, null, null, null, null, null},
        LevelMode.OnlyTimeMode, false, false, 12
        ),

        new Level(
        new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(0f, 1.6f, -0.3f), new Vector3(1.1f, 0.1f, -0.3f), new Vector3(-1.1f, 0.1f, -0.3f), new Vector3(0.4f, -0.95f, -1.3f), new Vector3(-0.4f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f)},
        new [] { new Movement(MoveDlDs), new Movement(MoveRsFDsF), new Movement(MoveLsFUsF), null, null, null},
        LevelMode.OnlyTimeMode, false, false, 13
        ),

 new Level(
    new[] {ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-2.2f, -0.4f, -0.6f), new Vector3(1f, -0.4f, -0.5f), new Vector3(-1f, 0.6f, -0.5f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f), new Vector3(0f, 0.1f, -1.3f)},
        new[] { new Movement(MoveRlnUl), new Movement(MoveRFRsF), new Movement(MoveLFLsF), null, null,null},
    LevelMode.OnlyTimeMode, false, false, 14
    ),

        new Level(
    new[] {ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1f, -0.4f, -0.3f), new Vector3(1f, -0.4f, -0.3f), new Vector3(0f, 1.4f, -0.3f), new Vector3(0f, -0.95f, -1.3f), new Vector3(-2f, -0.95f, -1.3f), new Vector3(2f, -0.95f, -1.3f)},
        new[] { new Movement(MoveRFLnUFLnDF), new Movement(MoveLnUFLnDFRF), new Movement(MoveLnDFRFLnUF), null, null, null},
    LevelMode.OnlyTimeMode, false, false, 15
    ),

     new Level(
    new[] {ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1f, -0.4f, -0.5f), new Vector3(2.2f, -0.4f, -0.5f), new Vector3(-1f, 1.1f, -0.5f), new Vector3(0f, -0.95f, -1.3f), new Vector3(-1.5f, -0.95f, -1.3f), new Vector3(1.5f, -0.95f, -1.3f)},
        new[] { new Movement(MoveLUF), new Movement(MoveLUFF), new Movement(MoveRnD), null, null, null},
    LevelMode.OnlyTimeMode, false, false, 16
    ),

    new Level(
  new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(-2.3f, -0.4f, -0.3f), new Vector3(2.3f, -0.4f, -0.3f), new Vector3(-1f, 0.6f, -0.2f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f), new Vector3(0f, 0.1f, -1.3f), new Vector3(-0.8f, -0.95f, -1.3f), new Vector3(-0.8f, -0.45f, -1.3f), new Vector3(-0.8f, 0.1f, -1.3f), new Vector3(0.8f, -0.95f, -1.3f), new Vector3(0.8f, -0.45f, -1.3f), new Vector3(0.8f, 0.1f, -1.3f)},
        new[] { new Movement(MoveLnUsFRnUF), new Movement(MoveRnUsFLnUF), new Movement(MoveRnUFRnDF), null, null, null, null, null, null, null, null, null},
        LevelMode.OnlyTimeMode, false, false, 17
        ),

   new Level(
   new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
   new[] { new Vector3(-2.2f, 0, -0.6f), new Vector3(2.2f, 0, -0.6f), new Vector3(0f, 1.1f, -0.5f), new Vector3(-0.8f, -0.95f, -1.3f), new Vector3(0.8f, -0.95f, -1.3f), new Vector3(-0.4f, -0.45f, -1.3f), new Vector3(0.4f, -0.45f, -1.3f), new Vector3(-1.2f, -0.45f, -1.3f), new Vector3(1.2f, -0.45f, -1.3f), new Vector3(-0.8f, 0.1f, -1.3f), new Vector3(0.8f, 0.1f, -1.3f)},
       new[] {new Movement(MoveLnUsFRnsUFDnsLF), new Movement(MoveRnUsFLnsUFDnsRF), new Movement(MoveUFF), null, null, null, null, null, null, null, null},
       LevelMode.OnlyTimeMode, false, false, 18
      ),

    new Level(
        new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(-1.6f, -0.4f, -0.3f), new Vector3(0f, -0.4f, -0.3f), new Vector3(1.6f, -0.4f, -0.3f), new Vector3(-0.8f, -0.95f, -1.3f), new Vector3(-1.6f, -0.95f, -1.3f), new Vector3(-1.2f, -0.45f, -1.3f), new Vector3(0.8f, -0.95f, -1.3f), new Vector3(1.6f, -0.95f, -1.3f), new Vector3(1.2f, -0.45f, -1.3f)},
       new[] { new Movement(MoveLnUlFFRnUFF), new Movement(MoveLnUlFRnUF), new Movement(MoveLnUlFFRnUFF), null, null, null, null, null, null},
       LevelMode.OnlyTimeMode, false, false, 19
       ),

       new Level(
       new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
       new[] { new Vector3(-2.1f, 0, -0.3f), new Vector3(-0.5f, 0, -0.3f), new Vector3(1.1f, 0, -0.3f), new Vector3(1.6f, -0.95f, -1.3f), new Vector3(1.6f, -0.45f, -1.3f), new Vector3(1.6f, 0.1f, -1.3f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f), new Vector3(0f, 0.1f, -1.3f), new Vector3(-1.6f, -0.95f, -1.3f), new Vector3(-1.6f, -0.45f, -1.3f), new Vector3(-1.6f, 0.1f, -1.3f)},
       new [] { new Movement(MoveRnDsFUlFFRsFF), new Movement(MoveRnDsFUlFFRsFF), new Movement(MoveRnDsFUlFFRsFF), null, null, null, null, null, null, null, null, null},
       LevelMode.OnlyTimeMode, false, false, 20
       ),

   new Level(
   new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
   new[] { new Vector3(-2.2f, 0.6f, -0.1f), new Vector3(-1f, 1.2f, -0.2f), new Vector3(2.2f, 0.6f, -0.3f), new Vector3(-2.5f, -0.95f, -1.3f), new Vector3(-2.5f, -0.45f, -1.3f), new Vector3(2.5f, -0.95f, -1.3f), new Vector3(2.5f, -0.45f, -1.3f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f)},
   new [] { new Movement(MoveRsnDFFRllFF), new Movement(MoveRnDsFFRsnUFF), new Movement(MoveLsnDFFLllFF), null, null, null, null, null, null},
   LevelMode.OnlyTimeMode, false, false, 21
   ),
        
    new Level(
    new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-2.2f, 0.1f, -0.1f), new Vector3(0f, -0.4f, -0.2f), new Vector3(2.2f, 0.1f, -0.3f), new Vector3(-2.5f, -0.95f, -1.3f), new Vector3(-2.2f, -0.45f, -1.3f), new Vector3(-2.5f, 0.1f, -1.3f), new Vector3(2.2f, -0.45f, -1.3f), new Vector3(2.5f, -0.95f, -1.3f), new Vector3(2.5f, 0.1f, -1.3f)},
    new[] { new Movement(MoveRlnDsFFRlnUsFFLlnUsFFLlnDsFF), new Movement(MoveRlnUsFFLlnUsFFLlnDsFFRlnDsFF), new Movement(MoveLlnUsFFLlnDsFFRlnDsFFRlnUsFF), null, null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 22
    ),

   new Level(
    new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1f, 1.4f, -0.4f), new Vector3(0f, 1f, -0.5f), new Vector3(1f, 1.4f, -0.4f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f)},
    new [] { new Movement(MoveLDsFFLDsFF), new Movement(MoveLDFFRlFFLUFF), new Movement(MoveRDsFFRDsFF), null, null},
    LevelMode.OnlyTimeMode, false, false, 23
    ),

      new Level(
    new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-2.2f, -0.4f, -0.1f), new Vector3(2.2f, -0.4f, -0.2f), new Vector3(2.4f, 1.8f, -0.3f), new Vector3(-2.4f, 1f, -0.3f), new Vector3(-1.6f, -0.95f, -1.3f), new Vector3(-1.6f, -0.45f, -1.3f), new Vector3(-1.6f, 0.1f, -1.3f), new Vector3(1.6f, -0.45f, -1.3f), new Vector3(1.6f, -0.95f, -1.3f), new Vector3(1.6f, 0.1f, -1.3f)},
    new[] { new Movement(MoveRls), new Movement(MoveLls), new Movement(MoveLll), new Movement(MoveRlnsDRlnsU), null, null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 24
    ),

      new Level(
    new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(1f, -0.4f, -0.4f), new Vector3(-1f, -0.4f, -0.4f), new Vector3(2.2f, 1.2f, -0.5f), new Vector3(0f, 0.1f, -0.6f), new Vector3(-0.8f, -0.95f, -1.3f), new Vector3(0.8f, -0.95f, -1.3f), new Vector3(0, -0.95f, -1.3f), new Vector3(0f, -0.45f, -1.3f), new Vector3(0f, 0.1f, -1.3f)},
    new[] { new Movement(MoveRnU), new Movement(MoveLnU), new Movement(MoveLlnULlnD), new Movement(MoveStarDs), null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 25
    ),

       new Level(
    new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-2.2f, 0.6f, -0.4f), new Vector3(2.2f, 0.6f, -0.4f), new Vector3(0f, 1.5f, -0.5f), new Vector3(0f, -0.6f, -0.6f), new Vector3(-2f, -0.95f, -1.3f), new Vector3(-2f, -0.45f, -1.3f), new Vector3(-2f, 0.1f, -1.3f), new Vector3(2f, -0.45f, -1.3f), new Vector3(2, -0.95f, -1.3f), new Vector3(2f, 0.1f, -1.3f)},
    new[] { new Movement(MoveStarD), new Movement(MoveStarD), new Movement(MoveStarU), new Movement(MoveLnsUFRlFLnsDF), null, null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 26
    )
,
    
   new Level(
    new[] { ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box },
    new[] { new Vector3(-2.2f, -0.4f, -0.3f), new Vector3(2.2f, -0.4f, -0.4f), new Vector3(-2.2f, 0.7f, -0.5f), new Vector3(2.2f, 0.7f, -0.6f), new Vector3(0f, -0.45f, -1.3f), new Vector3(0f, -0.95f, -1.3f), new Vector3(0f, 0.1f, -1.3f)},
    new[] { new Movement(MoveRFRnUFRsF), new Movement(NonMoveRFRnDFRsF), new Movement(MoveRFRnDFRsF), new Movement(NonMoveRFRnUFRsF), null, null, null },
    LevelMode.OnlyTimeMode, false, false, 27
    ),

    new Level(
    new[] { ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box },
    new[] { new Vector3(-2.5f, 1.5f, -0.3f), new Vector3(-3f, 0.1f, -0.2f), new Vector3(-1f, 0.1f, -0.3f), new Vector3(1f, 0.1f, -0.3f), new Vector3(-2.2f, -0.45f, -1.3f), new Vector3(-2.2f, -0.95f, -1.3f), new Vector3(2.2f, -0.45f, -1.3f), new Vector3(2.2f, -0.95f, -1.3f) },
    new[] { new Movement(MoveRlFFRFFRsFF), new Movement(MoveRnsDFRnsUF), new Movement(MoveRnsUFRnsDF), new Movement(MoveRnsDFRnsUF), null, null, null, null },
    LevelMode.OnlyTimeMode, false, false, 28
    ),

new Level(
    new[] { ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box },
    new[] { new Vector3(0f, 0.6f, -0.3f), new Vector3(-2f, -0.4f, -0.1f), new Vector3(0f, -0.4f, -0.2f), new Vector3(2f, 0.6f, -0.3f), new Vector3(-2.6f, -0.95f, -1.3f), new Vector3(-1f, -0.95f, -1.3f), new Vector3(-1f, -0.45f, -1.3f), new Vector3(1f, -0.95f, -1.3f), new Vector3(1f, -0.45f, -1.3f), new Vector3(1f, 0.1f, -1.3f) },
    new[] { new Movement(MoveRomb30FF), new Movement(MoveRomb30FF4), new Movement(MoveRomb30FF3), new Movement(MoveRomb30FF2), null, null, null, null, null, null },
    LevelMode.OnlyTimeMode, false, false, 29
    ),

 new Level(
    new[] { ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box },
    new[] { new Vector3(0f, 1.6f, -0.4f), new Vector3(-2f, -0.4f, -0.3f), new Vector3(0f, 0.1f, -0.4f), new Vector3(2f, -0.4f, -0.3f), new Vector3(-1f, -0.45f, -1.3f), new Vector3(-1f, -0.95f, -1.3f), new Vector3(1f, -0.45f, -1.3f), new Vector3(1f, -0.95f, -1.3f) },
    new[] { new Movement(MoveArrow31F), new Movement(MoveArrow31F2), new Movement(MoveArrow31F3), new Movement(MoveArrow31F4), null, null, null, null },
    LevelMode.OnlyTimeMode, false, false, 30
    ),

new Level(
    new[] { ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box },
    new[] { new Vector3(-1f, 0.5f, -0.2f), new Vector3(-1f, -0.4f, -0.3f), new Vector3(1f, 0.5f, -0.2f), new Vector3(1f, -0.4f, -0.3f), new Vector3(-2.6f, -0.95f, -1.3f), new Vector3(2.6f, -0.95f, -1.3f), new Vector3(-1, -0.95f, -1.3f), new Vector3(-1f, -0.45f, -1.3f), new Vector3(-1.2f, 0.1f, -1.3f), new Vector3(1, -0.95f, -1.3f), new Vector3(1, -0.45f, -1.3f), new Vector3(1.2f, 0.1f, -1.3f) },
    new[] { new Movement(MoveLnUR), new Movement(MoveLlnUFDsF), new Movement(MoveRnUL), new Movement(MoveRlnUFDsF), null, null, null, null, null, null, null, null },
    LevelMode.OnlyTimeMode, false, false, 31
    ),

    new Level(
    new[] { ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box },
    new[] {new Vector3(-1.2f, 0f, -0.2f), new Vector3(-2.2f, 0.1f, -0.2f), new Vector3(1.2f, 0f, -0.3f), new Vector3(2.2f, 0.1f, -0.3f), new Vector3(-2.6f, -0.95f, -1.3f), new Vector3(-2.6f, -0.45f, -1.3f), new Vector3(2.6f, -0.95f, -1.3f), new Vector3(2.6f, -0.45f, -1.3f) },
    new[] { new Movement(MoveRnUFRlF), new Movement(MoveRnsDFRlF), new Movement(MoveLnUFLlF), new Movement(MoveLnsDFLlF), null, null, null, null },
    LevelMode.OnlyTimeMode, false, false, 32
    ),
        
        new Level(
            new[] {ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-2.2f, -0.6f, -0.2f), new Vector3(-2.2f, 1f, -0.25f), new Vector3(2.2f, -0.6f, -0.3f), new Vector3(2.2f, 1f, -0.35f), new Vector3(0f, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(0f, 0.1f, -1.4f) },
    new[] { new Movement(MoveRnUlF), new Movement(MoveRnDlFF), new Movement(MoveLnUlF), new Movement(MoveLnDlFF), null, null, null},
    LevelMode.OnlyTimeMode, false, false, 33
    ),

        new Level(
            new[] {ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-0.5f, 0.4f, -0.5f), new Vector3(-1.5f, -0.4f, -0.6f), new Vector3(0.5f, 0.4f, -0.4f), new Vector3(1.5f, 1.6f, -0.3f), new Vector3(-1f, -0.95f, -1.4f), new Vector3(-1.8f, -0.95f, -1.4f), new Vector3(1f, -0.95f, -1.4f), new Vector3(1.8f, -0.95f, -1.4f)},
    new[] { new Movement(MoveLnUFFLnDFFRFF), new Movement(NonMoveLnUFFLnDFFRFF), new Movement(MoveRnDFFRnUFFLFF), new Movement(NonMoveRnDFFRnUFFLFF), null, null, null,  null},
    LevelMode.OnlyTimeMode, false, false, 34
    ),

        new Level(
            new[] { ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box },
    new[] { new Vector3(-3f, -0.4f, -0.35f), new Vector3(-1f, 1.1f, -0.25f), new Vector3(1f, -0.4f, -0.2f), new Vector3(3f, 1.1f, -0.3f), new Vector3(-3f, -0.95f, -1.4f), new Vector3(3f, -0.95f, -1.4f), new Vector3(-1f, -0.95f, -1.4f), new Vector3(1f, -0.95f, -1.4f) },
    new[] { new Movement(MoveNet36FF4), new Movement(MoveNet36FF3), new Movement(MoveNet36FF2), new Movement(MoveNet36FF), null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 35
    ),

        new Level(
            new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-3f, -0.6f, -0.3f), new Vector3(-2f, -0.6f, -0.4f), new Vector3(-1f, -0.6f, -0.5f), new Vector3(0f, -0.6f, -0.6f), new Vector3(-2f, -0.95f, -1.4f), new Vector3(-2f, -0.45f, -1.4f), new Vector3(0, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(2, -0.95f, -1.4f), new Vector3(2f, -0.45f, -1.4f) },
    new[] { new Movement(MoveNet37FF), new Movement(MoveNet37FF2), new Movement(MoveNet37FF3), new Movement(MoveNet37FF4), null, null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 36
    ),

        new Level(
            new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-2.4f, -0.6f, -0.3f), new Vector3(-2.4f, 0.4f, -0.3f), new Vector3(-2.4f, 1.4f, -0.3f), new Vector3(-1.4f, 1.4f, -0.3f), new Vector3(0f, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(0f, 0.1f, -1.4f), new Vector3(0.4f, 0.6f, -1.4f), new Vector3(-0.4f, 0.6f, -1.4f), new Vector3(0f, 1.1f, -1.4f) },
    new[] { new Movement(MoveNet38FF), new Movement(MoveNet38FF2), new Movement(MoveNet38FF3), new Movement(MoveNet38FF4), null, null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 37
    ),

        new Level(
            new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(0.5f, 0.4f, -0.3f), new Vector3(-0.5f, 0.4f, -0.3f), new Vector3(-0.5f, 1.4f, -0.3f), new Vector3(-1.5f, 1.4f, -0.3f), new Vector3(-2, -0.95f, -1.4f), new Vector3(-2f, -0.45f, -1.4f), new Vector3(-2f, 0.1f, -1.4f), new Vector3(0, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(0f, 0.1f, -1.4f), new Vector3(2, -0.95f, -1.4f), new Vector3(2f, -0.45f, -1.4f), new Vector3(2f, 0.1f, -1.4f) },
    new[] { new Movement(MoveNet39FF), new Movement(MoveNet39FF2), new Movement(MoveNet39FF3), new Movement(MoveNet39FF4), null, null, null, null, null, null, null,null, null},
    LevelMode.OnlyTimeMode, false, false, 38
    ),

      new Level(
            new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(1f, -0.6f, -0.3f), new Vector3(2f, -0.6f, -0.3f), new Vector3(3f, -0.6f, -0.3f), new Vector3(3f, 0.4f, -0.3f), new Vector3(-2f, -0.95f, -1.4f), new Vector3(-2f, -0.45f, -1.4f), new Vector3(0f, -0.95f, -1.4f), new Vector3(2f, -0.95f, -1.4f), new Vector3(2f, -0.45f, -1.4f), new Vector3(2f, 0.1f, -1.4f) },
    new[] { new Movement(MoveNet40F), new Movement(MoveNet40F2), new Movement(MoveNet40F3), new Movement(MoveNet40F4), null, null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 39
    ),   

     new Level(
            new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
        new[] { new Vector3(3.5f, 0.4f, -0.3f), new Vector3(3.5f, -0.6f, -0.3f), new Vector3(2.5f, -0.6f, -0.3f), new Vector3(2.5f, 0.4f, -0.3f), new Vector3(-1.5f, -0.95f, -1.4f), new Vector3(-1.5f, -0.45f, -1.4f), new Vector3(2f, -0.95f, -1.4f), new Vector3(2f, -0.45f, -1.4f) },
    new[] { new Movement(MoveNet41FF), new Movement(MoveNet41FF2), new Movement(MoveNet41FF3), new Movement(MoveNet41FF4), null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 40
    ),

 new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1.5f, 0.4f, -0.3f), new Vector3(-0.5f, 0.4f, -0.3f), new Vector3(0.5f, 0.4f, -0.3f), new Vector3(1.5f, 0.4f, -0.3f), new Vector3(-1f, -0.95f, -1.4f), new Vector3(-1f, -0.45f, -1.4f), new Vector3(-1f, 0.1f, -1.4f), new Vector3(-1f, 0.6f, -1.4f), new Vector3(1, -0.95f, -1.4f), new Vector3(1f, -0.45f, -1.4f), new Vector3(1f, 0.1f, -1.4f), new Vector3(1f, 0.6f, -1.4f) },
    new[] { new Movement(MoveNet42FF), new Movement(MoveNet42FF2), new Movement(MoveNet42FF3), new Movement(MoveNet42FF4), null, null, null, null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 41
    ),



  new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(1f, -0.6f, -0.3f), new Vector3(0f, -0.6f, -0.4f), new Vector3(-1f, -0.6f, -0.3f), new Vector3(-2f, -0.6f, -0.4f), new Vector3(-1.4f, -0.95f, -1.4f), new Vector3(0, -0.95f, -1.4f), new Vector3(1.4f, -0.95f, -1.4f), new Vector3(-0.7f, -0.45f, -1.4f), new Vector3(0.7f, -0.45f, -1.4f), new Vector3(0f, 0.1f, -1.4f) },
    new[] { new Movement(MoveNet43), new Movement(MoveNet432), new Movement(MoveNet433), new Movement(MoveNet434), null, null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 42
    ),  

   new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(1f, 0.9f, -0.3f), new Vector3(2f, 1.4f, -0.3f), new Vector3(2f, 0.4f, -0.3f), new Vector3(2f, -0.6f, -0.3f), new Vector3(-0.4f, -0.95f, -1.4f), new Vector3(-0.4f, -0.45f, -1.4f), new Vector3(-0.4f, 0.1f, -1.4f), new Vector3(0.4f, -0.95f, -1.4f), new Vector3(0.4f, -0.45f, -1.4f), new Vector3(0.4f, 0.1f, -1.4f) },
    new[] { new Movement(MoveNet44), new Movement(MoveNet442), new Movement(MoveNet443), new Movement(MoveNet444), null, null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 43
    ),

   
   new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(0.5f, 0.4f, -0.3f), new Vector3(0.5f, -0.6f, -0.3f), new Vector3(-0.5f, -0.6f, -0.3f), new Vector3(-0.5f, 0.4f, -0.3f), new Vector3(-2.5f, -0.95f, -1.4f), new Vector3(-2.5f, -0.45f, -1.4f), new Vector3(0, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(0f, 0.1f, -1.4f), new Vector3(0f, 0.6f, -1.4f), new Vector3(2.5f, -0.95f, -1.4f), new Vector3(2.5f, -0.45f, -1.4f) },
    new[] { new Movement(MoveNet45), new Movement(MoveNet452), new Movement(MoveNet453), new Movement(MoveNet454), null, null, null, null, null, null, null,null},
    LevelMode.OnlyTimeMode, false, false, 44
    ),

    new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-2.5f, -0.6f, -0.3f), new Vector3(-2.5f, 0.4f, -0.3f), new Vector3(-2.5f, 1.4f, -0.3f), new Vector3(-1.5f, 1.4f, -0.3f), new Vector3(-2f, -0.95f, -1.4f), new Vector3(-2f, -0.45f, -1.4f), new Vector3(0, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(2, -0.95f, -1.4f), new Vector3(2f, -0.45f, -1.4f) },
    new[] { new Movement(MoveNet46), new Movement(MoveNet462), new Movement(MoveNet463), new Movement(MoveNet464), null, null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 45
    ),   

    new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(1.5f, 1f, -0.3f), new Vector3(0.5f, 1f, -0.3f), new Vector3(-0.5f, 1f, -0.3f), new Vector3(-1.5f, 1f, -0.3f), new Vector3(-0.6f, -0.95f, -1.4f), new Vector3(-0.6f, -0.45f, -1.4f), new Vector3(0f, 0.1f, -1.4f), new Vector3(0f, 0.6f, -1.4f), new Vector3(0.6f, -0.95f, -1.4f), new Vector3(0.6f, -0.45f, -1.4f) },
    new[] { new Movement(MoveNet47), new Movement(MoveNet472), new Movement(MoveNet473), new Movement(MoveNet474), null, null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 46
    ),

    new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box,ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-3.5f, 1.4f, -0.3f), new Vector3(-3.5f, 0.4f, -0.3f), new Vector3(-3.5f, -0.6f, -0.3f), new Vector3(-2.5f, -0.6f, -0.3f), new Vector3(-1.4f, -0.95f, -1.4f), new Vector3(0, -0.95f, -1.4f), new Vector3(1.4f, -0.95f, -1.4f), new Vector3(2.8f, -0.95f, -1.4f), new Vector3(-0.7f, -0.45f, -1.4f), new Vector3(0.7f, -0.45f, -1.4f), new Vector3(2.1f, -0.45f, -1.4f), new Vector3(-0.7f, 0.1f, -1.4f), new Vector3(0.7f, 0.1f, -1.4f), new Vector3(2.1f, 0.1f, -1.4f), new Vector3(0, 0.6f, -1.4f), new Vector3(1.4f, 0.6f, -1.4f), new Vector3(0.7f, 1.1f, -1.4f) },
    new[] { new Movement(MoveNet48FF), new Movement(MoveNet48FF2), new Movement(MoveNet48FF3), new Movement(MoveNet48FF4), null, null, null, null, null, null, null, null, null, null, null, null, null},
    LevelMode.OnlyTimeMode, false, false, 47
    ),

     new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.SmallShield, ObstacleType.Box},
    new[] { new Vector3(2.5f, 1.6f, -0.3f), new Vector3(2.5f, 0.4f, -0.4f), new Vector3(0f, -0.4f, -0.3f), new Vector3(-2.5f, 0.4f, -0.4f), new Vector3(0f, -0.95f, -1.4f)},
    new[] { new Movement(MoveLLLLLL), new Movement(MoveDLnU), new Movement(Circle49), new Movement(MoveDRnU), null },
    LevelMode.OnlyTimeMode, false ,false, 48
    ),

  new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(1.5f, 0.4f, -0.35f), new Vector3(-1.5f, 0.4f, -0.2f), new Vector3(0f, -0.4f, -0.25f), new Vector3(-1f, 1.6f, -0.3f), new Vector3(-2.4f, -0.95f, -1.4f), new Vector3(2.4f, -0.95f, -1.4f)},
    new[] { new Movement(MoveRnDURnD), new Movement(MoveLnDULnD), new Movement(Circle49), new Movement(MoveDlFRlFUlF), null, null},
    LevelMode.OnlyTimeMode, false ,false, 49
    ),

      new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
new[] { new Vector3(-2.5f, 1.4f, -0.2f), new Vector3(0f, 1.4f, -0.25f), new Vector3(2.5f, -0.6f, -0.3f), new Vector3(0f, 0.6f, -0.35f), new Vector3(0f, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(0f, 0.1f, -1.4f)},
new[] { new Movement(MoveNet51F3), new Movement(Circle51), new Movement(MoveNet51F), new Movement(MoveNet51F2), null, null, null},
LevelMode.OnlyTimeMode, false ,false, 50
),

    new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(0f, -0.6f, -0.2f), new Vector3(0f, 1.4f, -0.25f), new Vector3(2.2f, 0f, -0.35f), new Vector3(-2.2f, 0f, -0.3f), new Vector3(-1f, -0.95f, -1.4f), new Vector3(-1f, -0.45f, -1.4f), new Vector3(1f, -0.95f, -1.4f), new Vector3(1f, -0.45f, -1.4f)},
    new[] { new Movement(Circle52F), new Movement(Circle522F), new Movement(MoveLlF), new Movement(MoveRlF), null, null, null, null},
    LevelMode.OnlyTimeMode, false ,false, 51
    ), 

     new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1.5f, 0.4f, -0.25f), new Vector3(1.5f, 0.4f, -0.2f), new Vector3(3f, -0.6f, -0.35f), new Vector3(2f, 1.4f, -0.3f), new Vector3(0f, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(0.4f, 0.1f, -1.4f), new Vector3(-0.4f, 0.1f, -1.4f), new Vector3(0f, 0.6f, -1.4f)},
    new[] { new Movement(Circle53F), new Movement(Circle532F), new Movement(MoveLLLLLLF), new Movement(MoveLlnUFLlnDF), null, null, null, null,  null},
    LevelMode.OnlyTimeMode, false ,false, 52
    ), 

     new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1.3f, 0.4f, -0.25f), new Vector3(1.3f, 0.4f, -0.2f), new Vector3(0f, 1.6f, -0.35f), new Vector3(0f, -0.4f, -0.3f), new Vector3(-2f, -0.95f, -1.4f), new Vector3(-2f, -0.45f, -1.4f), new Vector3(-2f, 0.1f, -1.4f), new Vector3(-2f, 0.6f, -1.4f), new Vector3(2f, -0.95f, -1.4f), new Vector3(2f, -0.45f, -1.4f), new Vector3(2f, 0.1f, -1.4f), new Vector3(2f, 0.6f, -1.4f)},
    new[] { new Movement(Circle54F), new Movement(Circle542F), new Movement(MoveNet54FF3), new Movement(MoveNet54FF), null, null, null, null,  null, null, null, null},
    LevelMode.OnlyTimeMode, false ,false, 53
    ), 

      new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1.5f, -0.6f, -0.25f), new Vector3(0f, -0.6f, -0.2f), new Vector3(1.5f, -0.6f, -0.35f), new Vector3(-2.4f, 1f, -0.3f), new Vector3(-2.4f, -0.95f, -1.4f), new Vector3(-2.4f, -0.45f, -1.4f), new Vector3(2.4f, -0.95f, -1.4f), new Vector3(2.4f, -0.45f, -1.4f)},
    new[] { new Movement(Circle55F), new Movement(Circle552F), new Movement(Circle553F), new Movement(MoveRFFRlFFRFF), null, null, null, null},
    LevelMode.OnlyTimeMode, false ,false, 54
    ), 

       new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box},
    new[] { new Vector3(-2.4f, -0.6f, -0.25f), new Vector3(-2f, 0f, -0.2f), new Vector3(2f, -0.6f, -0.35f), new Vector3(0f, -0.3f, -0.3f), new Vector3(0f, -0.95f, -1.4f)},
    new[] { new Movement(MoveRFFRnUlFFRFF), new Movement(Circle56F), new Movement(Circle562F), new Movement(Circle563F), null},
    LevelMode.OnlyTimeMode, false ,false, 55
    ), 

      new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-0.6f, -0.6f, -0.3f), new Vector3(0f, 1.2f, -0.4f), new Vector3(0.6f, 0.6f, -0.5f), new Vector3(0f, 0f, -0.6f), new Vector3(-0.4f, -0.95f, -1.4f), new Vector3(0.4f, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f)},
    new[] { new Movement(Circle57F), new Movement(Circle572F), new Movement(Circle573F), new Movement(Circle574F),  null, null, null},
    LevelMode.OnlyTimeMode, false ,false, 56
    ), 

       new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-1.5f, -0.6f, -0.25f), new Vector3(0f, -0.6f, -0.2f), new Vector3(1.5f, -0.6f, -0.35f), new Vector3(0f, 0.8f, -0.3f), new Vector3(-1f, -0.95f, -1.4f), new Vector3(-1f, -0.45f, -1.4f), new Vector3(-1f, 0.1f, -1.4f), new Vector3(-1f, 0.6f, -1.4f), new Vector3(1f, -0.95f, -1.4f), new Vector3(1f, -0.45f, -1.4f), new Vector3(1f, 0.1f, -1.4f), new Vector3(1f, 0.6f, -1.4f)},
    new[] { new Movement(Circle58F), new Movement(Circle582F), new Movement(Circle583F), new Movement(Circle584F),  null, null, null, null, null, null, null, null},
    LevelMode.OnlyTimeMode, false ,false, 57
    ), 

         new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-0.6f, 0.3f, -0.25f), new Vector3(0f, 0.8f, -0.2f), new Vector3(0.6f, 0.3f, -0.35f), new Vector3(0f, -0.4f, -0.3f), new Vector3(0f, -0.95f, -1.4f), new Vector3(0f, -0.45f, -1.4f), new Vector3(-0.4f, 0.1f, -1.4f), new Vector3(0.4f, 0.1f, -1.4f), new Vector3(0f, 0.6f, -1.4f)},
    new[] { new Movement(Circle59F), new Movement(Circle592F), new Movement(Circle593F), new Movement(Circle594F),  null, null, null, null, null},
    LevelMode.OnlyTimeMode, false ,false, 58
    ), 

     new Level(
      new[] { ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.SmallShield, ObstacleType.MediumShield, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box, ObstacleType.Box},
    new[] { new Vector3(-0.6f, 0.6f, -0.25f), new Vector3(0.6f, 0.6f, -0.2f), new Vector3(0f, -0.6f, -0.35f), new Vector3(1.5f, -0.4f, -0.3f), new Vector3(-2f, -0.95f, -1.4f), new Vector3(-2f, -0.45f, -1.4f), new Vector3(-2.8f, -0.95f, -1.4f), new Vector3(-2.8f, -0.45f, -1.4f)},
    new[] { new Movement(Circle60F), new Movement(Circle602F), new Movement(Circle603F), new Movement(MoveLlnUFFLlnDFF),  null, null, null, null},
    LevelMode.OnlyTimeMode, false ,false, 59, 0, 0, 0
    )
    
        });
}
