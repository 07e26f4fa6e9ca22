/*
 * Keeps the scroll offset of the challenge card carousel and lays the cards out from it: card i
 * sits 40 units per slot to the side, 30 per slot deeper, and fades by a tenth per slot. Dragging
 * converts horizontal pointer movement into slots, with one screen width equal to the card count,
 * clamped between the first and last card. Init must run first because it builds panes from the
 * cards, and ChallengeCard also reads and writes ActualPosition and panes.
 */
using System.Collections;
using UnityEngine;

public class ChallengeSwipe : MonoBehaviour
{
    public ChallengePane control;
    public ChallengeCard[] challengeCards;
    public Transform[] panes;
    private float actualPosition, startPosition;
    private float time;
    public float ActualPosition
    {
        get { return actualPosition; }
        set { actualPosition = value; }
    }

    public void Init()
    {
        actualPosition = 0;
        panes = new Transform[challengeCards.Length];
        for (int i = 0; i < panes.Length; i++)
        {
            panes[i] = challengeCards[i].transform;
            panes[i].localPosition = new Vector3(40 * i, 25, Mathf.Abs(30 * i));
            panes[i].localScale = Vector3.one * 100;
            challengeCards[i].SetAlpha(1 - i / 10f);
        }
    }

    public void OnTouchDown1()
    {
        StopCoroutine("SetAtNearest");
        time = Time.time;
        // Stored negated so the next drag can add the current pointer x and get the movement since
        // the last call: with 5 cards, moving from 0.5 to 0.6 of the width adds 0.5 slot.
        startPosition = -Camera.main.ScreenToViewportPoint(Input.mousePosition).x * panes.Length;
    }

    public void OnTouchDrag1()
    {
        actualPosition += startPosition + Camera.main.ScreenToViewportPoint(Input.mousePosition).x * panes.Length;
        if (actualPosition > 0)
        {
            actualPosition = 0;
        }
        else if (actualPosition < -(panes.Length - 1))
        {
            actualPosition = -(panes.Length - 1);
        }

        startPosition = -Camera.main.ScreenToViewportPoint(Input.mousePosition).x * panes.Length;

        for (int i = 0; i < panes.Length; i++)
        {
            panes[i].localPosition = new Vector3(40 * (actualPosition + i), 25, Mathf.Abs(30 * (actualPosition + i)));
            challengeCards[i].SetAlpha(1 - Mathf.Abs(panes[i].localPosition.x / 400 ));
        }
    }

    public void OnTouchUp1()
    {
        // Only presses held longer than 0.15 s snap here; shorter ones are taps that ChallengeCard
        // handles.
        if (Time.time - time > 0.15f)
        {
            StartCoroutine("SetAtNearest");
        }
    }

    /// <summary>
    /// Steps 0.004 per pass toward the nearest whole slot until within 0.01, then rounds; from -1.3
    /// it takes about 73 passes to settle at -1.
    /// </summary>
    public IEnumerator SetAtNearest()
    {
        if (actualPosition - Mathf.RoundToInt(actualPosition) > 0.01)
        {
            actualPosition -= 0.004f;
            yield return new WaitForSeconds(0.00001f);
            StartCoroutine("SetAtNearest");
        }
        else if (actualPosition - Mathf.RoundToInt(actualPosition) < -0.01)
        {
            actualPosition += 0.004f;
            yield return new WaitForSeconds(0.00001f);
            StartCoroutine("SetAtNearest");
        }
        else
        {
            actualPosition = Mathf.RoundToInt(actualPosition);
        }
        for (int i = 0; i < panes.Length; i++)
        {
            panes[i].localPosition = new Vector3(40 * (actualPosition + i), 25, Mathf.Abs(30 * (actualPosition + i)));
            challengeCards[i].SetAlpha(1 - Mathf.Abs(panes[i].localPosition.x / 400));
        }
    }

    private void OnMouseDown()
    {
        OnTouchDown1();
    }

    private void OnMouseDrag()
    {
        OnTouchDrag1();
    }

    private void OnMouseUp()
    {
        OnTouchUp1();
    }
}
