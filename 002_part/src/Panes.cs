/*
 * Serializable bundle of references to the menu panes, so one field can carry them all and Unity
 * can assign them in the inspector when a component holds this class as a field.
 */
using System;

[Serializable]
public class Panes
{
  public MainPane main;	
  public NationPickPane nationPick;
  public StadiumPickPane stadiumPick;
  public ChampGroupPane champGroup;
  public ChampLadderPane champLadder;
  public ChampLoadPane champLoad;
  public ChampWonPane champWon;
  public ChampEliminatedPane champEliminated;
  public MPWaitingPane mpWaiting;
  public MPModePickPane mpModePick;
  public MPArenaPane mpArena;
  public ChallengePane challengePane;
  public ChampPane champPane;
  public StageBallPane stageballpane;
  /// <summary>
  /// Uses the same StageBallPane type as stageballpane, so one pane class backs two separate
  /// instances.
  /// </summary>
  public StageBallPane stagetimepane;
  public ShopPane shoppane;
  public NationPane nationpane;
  public AchievementPane achievementpane;
  public DivisionPane DivisionPane;
  public GalleryPane gallerypane;
}
