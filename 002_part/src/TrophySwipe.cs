/*
 * Scrolls a carousel of trophies with the same slot layout as the challenge cards, without fading.
 * Whichever trophy sits within 20 units of the center grows to 1.4 through iTween, while the rest
 * shrink back to 1. A drag turns pointer movement into the slot offset held in actualPosition. A
 * release always starts a self-repeating Invoke that eases toward the nearest whole slot, and a
 * press released within 0.15 s also calls ChampAction on control. Pressing again cancels the
 * pending snap step so it does not fight the new drag.
 */
using UnityEngine;

public class TrophySwipe : MonoBehaviour {
    public Transform[] trophys;
    public MMControl control;
    private float actualPosition, startPosition;
    private float time;

    public void Init() {
        for(int i = 0; i < trophys.Length; i++) {
            trophys[i].localPosition = new Vector3(40 * (i), 0, Mathf.Abs(30 * (i)));
            // The 20-unit window is half the 40-unit spacing, so at most one trophy counts as
            // centered; at offset 0 that is trophy 0.
            if(trophys[i].localPosition.x > -20 && trophys[i].localPosition.x < 20) {
                // A new scale tween starts only when none is running on the trophy, so repeated
                // layout passes do not stack tweens.
                if(iTween.Count(trophys[i].gameObject) == 0) {
                    iTween.ScaleTo(trophys[i].gameObject, iTween.Hash(
                        "scale", Vector3.one * 1.4f,
                        "time", 0.25f,
                        "easetype", "linear"
                        ));
                }
            } else {
                // Shrinking is skipped once the trophy is already at rest size.
                if(iTween.Count(trophys[i].gameObject) == 0 && trophys[i].localScale != Vector3.one) {
                    iTween.ScaleTo(trophys[i].gameObject, iTween.Hash(
                        "scale", Vector3.one,
                        "time", 0.25f,
                        "easetype", "linear"
                        ));
                }
            }
        }
    }

    void OnTouchDown() {
        CancelInvoke("SetAtNearest");
        startPosition = -Camera.main.ScreenToViewportPoint(Input.mousePosition).x * trophys.Length;
        time = Time.time;
    }

    void OnTouchDrag() {
        // startPosition holds the negated previous pointer x in slots, so this adds only the
        // movement since the last drag call.
        actualPosition += startPosition + Camera.main.ScreenToViewportPoint(Input.mousePosition).x * trophys.Length;
        if(actualPosition > 0) {
            actualPosition = 0;
        } else if(actualPosition < -(trophys.Length - 1)) {
            actualPosition = -(trophys.Length - 1);
        }
        startPosition = -Camera.main.ScreenToViewportPoint(Input.mousePosition).x * trophys.Length;
        for(int i = 0; i < trophys.Length; i++) {
            trophys[i].localPosition = new Vector3(40 * (actualPosition + i), 0, Mathf.Abs(30 * (actualPosition + i)));
            // At offset -1.4, trophy 1 sits at x=-16 and grows, while trophy 2 at x=24 shrinks.
            if(trophys[i].localPosition.x > -20 && trophys[i].localPosition.x < 20) {
                if(iTween.Count(trophys[i].gameObject) == 0) {
                    iTween.ScaleTo(trophys[i].gameObject, iTween.Hash(
                        "scale", Vector3.one * 1.4f,
                        "time", 0.25f,
                        "easetype", "linear"
                        ));
                }
            } else {
                if(iTween.Count(trophys[i].gameObject) == 0 && trophys[i].localScale != Vector3.one) {
                    iTween.ScaleTo(trophys[i].gameObject, iTween.Hash(
                        "scale", Vector3.one,
                        "time", 0.25f,
                        "easetype", "linear"
                        ));
                }
            }
        }
    }

    void OnTouchUp() {
        // Unlike the challenge carousel, the snap runs on every release, taps included.
        SetAtNearest();
        if(Time.time - time < 0.15f) {
            control.ChampAction();
        }
    }

    /// <summary>
    /// Each pass moves 0.004 toward the nearest whole slot and schedules the next pass through
    /// Invoke until within 0.01, then rounds and lays out the trophies.
    /// </summary>
    private void SetAtNearest() {
        if(actualPosition - Mathf.RoundToInt(actualPosition) > 0.01) {
            actualPosition -= 0.004f;
            Invoke("SetAtNearest", 0.00001f);
        } else if(actualPosition - Mathf.RoundToInt(actualPosition) < -0.01) {
            actualPosition += (0.004f);
            Invoke("SetAtNearest", 0.00001f);
        } else {
            actualPosition = Mathf.RoundToInt(actualPosition);
        }
        for(int i = 0; i < trophys.Length; i++) {
            trophys[i].localPosition = new Vector3(40 * (actualPosition + i), 0, Mathf.Abs(30 * (actualPosition + i)));
            if(trophys[i].localPosition.x > -20 && trophys[i].localPosition.x < 20) {
                if(iTween.Count(trophys[i].gameObject) == 0) {
                    iTween.ScaleTo(trophys[i].gameObject, iTween.Hash(
                        "scale", Vector3.one * 1.4f,
                        "time", 0.25f,
                        "easetype", "linear"
                        ));
                }
            } else {
                if(iTween.Count(trophys[i].gameObject) == 0 && trophys[i].localScale != Vector3.one) {
                    iTween.ScaleTo(trophys[i].gameObject, iTween.Hash(
                        "scale", Vector3.one,
                        "time", 0.25f,
                        "easetype", "linear"
                        ));
                }
            }
        }
    }

    void OnMouseDown() {
        OnTouchDown();
    }

    void OnMouseDrag() {
        OnTouchDrag();
    }

    void OnMouseUp() {
        OnTouchUp();
    }
}
