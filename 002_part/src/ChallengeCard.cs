/*
 * Makes one challenge card in a swipeable carousel: the card locks or unlocks itself from the
 * player's unlock count and its level mode, fades its parts together, and passes presses to the
 * shared ChallengeSwipe. A release within 0.15 s of the press counts as a tap. A tap opens the
 * centered card when it is unlocked, or else slides this card to the center by stepping the
 * swipe's ActualPosition.
 */
using System.Collections;
using UnityEngine;

public class ChallengeCard : MonoBehaviour {
    public ChallengeSwipe control;
    public GameObject inside, padlock;
    public LevelMode levelMode;
    public bool isLocked;
    private float time;

    /// <summary>
    /// Below 11 unlocked, both timed modes stay locked; from 11 to 21 only BallsAndTimeMode does;
    /// from 22 on every card opens. With unlockedChallenge 15, an OnlyTimeMode card unlocks.
    /// </summary>
    public void Init() {
        if(Global.unlockedChallenge < 11) {
            if(levelMode == LevelMode.OnlyTimeMode || levelMode == LevelMode.BallsAndTimeMode) {
                Lock();
            } else {
                Unlock();
            }
        } else if(Global.unlockedChallenge < 22) {
            if(levelMode == LevelMode.BallsAndTimeMode) {
                Lock();
            } else {
                Unlock();
            }
        } else {
            Unlock();
        }
    }

    public void SetAlpha(float alpha) {
        renderer.material.SetAlpha(alpha);
        inside.renderer.material.SetAlpha(alpha);
        padlock.renderer.material.SetAlpha(alpha);
    }

    public void Lock() {
        padlock.SetActive(true);
        isLocked = true;
    }

    public void Unlock() {
        padlock.SetActive(false);
        isLocked = false;
    }

    void OnTouchDown1() {
        StopCoroutine("SetAtZero");
        control.OnTouchDown1();
        time = Time.time;
    }

    void OnTouchUp1() {
        control.OnTouchUp1();
        // ActualPosition runs from 0 down to -(count-1), so rounding and dropping the sign gives
        // the index of the centered card: -2.4 gives 2.
        int i = Mathf.Abs(Mathf.RoundToInt(control.ActualPosition));
        if(Time.time - time < 0.15f) {
            if(transform.localPosition.x == 0 && !control.challengeCards[i].isLocked) {
                control.control.GoToPick(i);
            } else {
                StartCoroutine("SetAtZero");
            }
        }
    }

    void OnTouchDrag1() {
        control.OnTouchDrag1();
    }

    /// <summary>
    /// This card's x is 40*(ActualPosition + index), so each 0.04 step moves it 1.6 units toward
    /// the center; a card at x=80 needs about 50 steps before the rounding branch ends the chain.
    /// </summary>
    private IEnumerator SetAtZero() {
        if(transform.localPosition.x > 1)
        {
            control.ActualPosition -= 0.04f;
            yield return new WaitForSeconds(0.00001f);
            StartCoroutine("SetAtZero");
        } else if(transform.localPosition.x < -1) {
            control.ActualPosition += 0.04f;
            yield return new WaitForSeconds(0.00001f);
            StartCoroutine("SetAtZero");
        } else {
            control.ActualPosition = Mathf.RoundToInt(control.ActualPosition);
        }
        for(int i = 0; i < control.panes.Length; i++)
        {
            control.panes[i].localPosition = new Vector3(40 * (control.ActualPosition + i), 25 , Mathf.Abs(30 * (control.ActualPosition + i)));
            control.challengeCards[i].SetAlpha(1 - Mathf.Abs( control.panes[i].localPosition.x / 400 ));
        }
    }

    private void OnMouseDown() {
        OnTouchDown1();
    }

    private void OnMouseDrag() {
        OnTouchDrag1();
    }

    private void OnMouseUp() {
        OnTouchUp1();
    }
}
