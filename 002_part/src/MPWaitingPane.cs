/*
 * Shows a waiting group until OpponentAccepted or OpponentRejected swaps it for the matching text
 * at full alpha. A rejection lengthens the Hide fade from 0.3 s to 1.0 s, and HidingFinished waits
 * the same time. Show clears that flag and restores the waiting state.
 */
using UnityEngine;

// waiting, rejected, accepted

public class MPWaitingPane : MMPane
{
    public GameObject waitingGroup;
    public GameObject rejectedText;
    public GameObject acceptedText;


	private bool hasBeenRejected;

    public override void Show()
    {
        base.Show();

        waitingGroup.SetActive(true);
        rejectedText.SetActive(false);
        acceptedText.SetActive(false);

        hasBeenRejected = false;
        iTween.FadeTo(gameObject, iTween.Hash("alpha", 1, "time", 0.3f));

        Invoke("ShowingFinished", 0.3f);
    }

    public override void Hide()
    {
        base.Hide();

        float time = hasBeenRejected ? 1.0f : 0.3f;
        iTween.FadeTo(gameObject, iTween.Hash("alpha", 0, "time", time));

        Invoke("HidingFinished", (time));
    }

    public void OpponentAccepted()
    {
        waitingGroup.SetActive(false);
        acceptedText.SetActive(true);
        acceptedText.renderer.material.SetAlpha(1.0f);
    }

    public void OpponentRejected()
    {
        waitingGroup.SetActive(false);
        rejectedText.SetActive(true);
        hasBeenRejected = true;
        rejectedText.renderer.material.SetAlpha(1.0f);
    }

    private void CancelConnectionAction()
    {
        // Closes every multiplayer connection before telling control that the connection was
        // cancelled.
        MultiplayerController.CloseAllConnections();
        control.ConnectionCancelled();
    }
}
