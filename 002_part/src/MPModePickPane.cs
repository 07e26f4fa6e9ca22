/*
 * Animates the mode-pick screen in and out over 0.4 s by fading the backdrop and sliding the label
 * and the two mode panes between on-screen and off-screen local positions. Completion is signalled
 * at 0.45 s.
 */
using UnityEngine;

// mode pick, penalty, challenge

public class MPModePickPane : MMPane
{
    public GameObject penaltyPane;
    public GameObject timeAttackPane;
    public GameObject label;
    public GameObject back;

    public override void Show(string nextAction, string previousAction, string cancelAction)
    {
        base.Show(nextAction, previousAction, cancelAction);

        iTween.FadeTo(back, 1,0.4f);
        iTween.MoveTo(label, iTween.Hash("y", 50.0f, "islocal", true, "time", 0.4f));
        iTween.MoveTo(penaltyPane, iTween.Hash("x", -60, "islocal", true, "time", 0.4f));
        iTween.MoveTo(timeAttackPane, iTween.Hash("x", -20, "islocal", true, "time", 0.4f));
        
		Invoke("ShowingFinished", 0.45f);
    }

    public override void Hide()
    {
        base.Hide();


        iTween.FadeTo(back, 0, 0.4f);
        // Hide targets mirror Show: the label moves from y 50 to 80, the penalty pane from x -60
        // to -150, and the time-attack pane from x -20 to 70.
        iTween.MoveTo(label, iTween.Hash("y", 80.0f, "islocal", true, "time", 0.4f));
        iTween.MoveTo(penaltyPane, iTween.Hash("x", -150, "islocal", true, "time", 0.4f));
        iTween.MoveTo(timeAttackPane, iTween.Hash("x", 70, "islocal", true, "time", 0.4f));
        
		Invoke("HidingFinished", 0.45f);
    }

    private void PenaltyAction()
    {
        // The destination and mode are set before NextAction runs; mode 0 leads to the stadium
        // list.
        nextAction = "ShowMPStadiums";
        control.mpMode = 0;
        NextAction();
    }

    private void ChallengeAction()
    {
        // Mode 1 leads to the friend list instead.
        nextAction = "MPOpenFriendlist";
        control.mpMode = 1;
        NextAction();
    }

}
