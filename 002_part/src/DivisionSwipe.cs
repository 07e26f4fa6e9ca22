/*
 * Runs the division card carousel. actualPosition is a scroll offset from 0 down to -(Cards.Length
 * - 1). Card i sits at x = 220 × (actualPosition + i), pushed back 20 in z and shrunk by 0.1 for
 * each step away from the centre. Touch down, drag and release come from this collider or are
 * forwarded by each DivisionCard, and they move the offset while leaving a kick. Update glides on
 * that kick until it decays, and then SetAtNearest snaps to a whole card. A click sounds whenever
 * the truncated offset changes.
 */
using UnityEngine;
using System.Collections;

public class DivisionSwipe : MonoBehaviour {

    public DivisionPane     pane;
    /// <summary>
    /// Index i is the card centred at offset -i, and DivisionCard uses its Division value as that
    /// index.
    /// </summary>
    public DivisionCard[]   Cards;

    public float            actualPosition;
    float                   startPosition;
    float                   kick;

    public AudioSource      SwipeShow;
    public AudioSource      SwipeHide;
    public AudioSource      SwipeClick;

    float                   Time;


    /// <summary>
    /// This is the offset truncated toward zero as last seen, and a change in it triggers the click
    /// in Update.
    /// </summary>
    public int              OldActualPosition;

    public float ActualPosition {
        get { return actualPosition; }
        set { actualPosition = value; }
    }

    /// <summary>
    /// This is true from touch down to release, so Update does not snap while a finger is still
    /// down.
    /// </summary>
    bool                    onTouch;


    void Update () {
        if (Mathf.Abs(kick) > 0.025f) {
            OldActualPosition = (int)ActualPosition;
            actualPosition += kick;

            if (actualPosition > 0) {
                kick = 0;
                actualPosition = 0;
            }
            
            if (actualPosition < - (Cards.Length - 1)) {
                kick = 0;
                actualPosition = - (Cards.Length - 1);
            }

            for (int i = 0; i < Cards.Length; i++) {
                Cards[i].gameObject.transform.localPosition = new Vector3( 220 * (actualPosition + i), -60, Mathf.Abs((actualPosition + i) * 20));
                Cards[i].gameObject.transform.localScale    = new Vector3(  1f - Mathf.Abs((actualPosition + i) * 0.1f),
                                                                            1f - Mathf.Abs((actualPosition + i) * 0.1f),
                                                                            1f - Mathf.Abs((actualPosition + i) * 0.1f));
            }


            // The kick loses 1/30 of itself each frame, so starting from 0.1 it takes about 41
            // frames to drop below the 0.025 threshold. A dead kick with no finger down then
            // starts the snap.
            kick -= kick / 30f;
        } else if (kick != 0 && onTouch == false) {
            kick = 0;
            StartCoroutine("SetAtNearest");
        }

        // The check runs every frame, so any change to ActualPosition sounds the click, including
        // one made by DivisionCard. For example, moving from -0.9 to -1.05 changes (int) 0 into
        // -1.
        if (OldActualPosition != (int)ActualPosition)   {
            OldActualPosition = (int)ActualPosition;
            SwipeClick.volume   = Options.soundVolume;
            SwipeClick.PlayOneShot(SwipeClick.clip);
        }

    }

    public void Show () {
        for (int i = 0; i < Cards.Length ; i++) {
            iTween.Stop(Cards[i].gameObject);
            iTween.MoveTo(Cards[i].gameObject,      iTween.Hash("position",new Vector3(220 * (actualPosition + i), -60, Mathf.Abs((actualPosition + i) * 20)),
                                                                "time",     0.7f,
                                                                "easetype", iTween.EaseType.easeOutQuint));
            iTween.ScaleTo(Cards[i].gameObject,     iTween.Hash("scale",    new Vector3(1f - Mathf.Abs((actualPosition + i) * 0.1f), 1f - Mathf.Abs((actualPosition + i) * 0.1f), 1f - Mathf.Abs((actualPosition + i) * 0.1f)),
                                                                "time",     0.7f,
                                                                "easetype", iTween.EaseType.easeOutQuint));
            // Each card checks for a pending unlock animation at 0.5 s, while the 0.7 s slide-in
            // is still running.
            Cards[i].Invoke("UnlockAnimationCheck", .5f);
        }

        SwipeShow.volume    = Options.soundVolume;
        SwipeShow.Play();
    }
    
    public void TurnOffColiders () {
        gameObject.collider2D.enabled = false;
        for (int i = 0; i < Cards.Length; i++) {
            Cards[i].TurnOffColiders();
        }
    }

    public void TurnOnColiders () {
        gameObject.collider2D.enabled = true;
        for (int i = 0; i < Cards.Length; i++) {
            Cards[i].TurnOnColiders();
        }
    }

    public void Hide () {
        // Stops any running snap so it cannot keep placing cards underneath the outgoing slide to
        // x = 850.
        StopCoroutine("SetAtNearest");
        gameObject.collider2D.enabled = false;
        for (int i = 0; i < Cards.Length ; i++) {
            iTween.Stop(Cards[i].gameObject);
            iTween.MoveTo(Cards[i].gameObject,      iTween.Hash("position",    new Vector3(850, -60, Mathf.Abs((actualPosition + i) * 20)),
                                                                "time",     0.7f,
                                                                "easetype", iTween.EaseType.easeOutQuint));
            iTween.ScaleTo(Cards[i].gameObject,     iTween.Hash("scale",    new Vector3(1f - Mathf.Abs((actualPosition + i) * 0.1f), 1f - Mathf.Abs((actualPosition + i) * 0.1f), 1f - Mathf.Abs((actualPosition + i) * 0.1f)),
                                                                "time",     0.7f,
                                                                "easetype", iTween.EaseType.easeOutQuint));
        }
        SwipeHide.volume    = Options.soundVolume;
        SwipeHide.PlayDelayed(.1f);
    }

    public void OnTouchDown1 () {
        StopCoroutine("SetAtNearest");
        for (int i = 0; i < Cards.Length; i++) {
            // All backgrounds dim to alpha 0.5 while touched, and SetAtNearest restores the
            // centred card to 0.9.
            Cards[i].Bg.renderer.material.SetAlpha(0.5f);
        }
        kick                = 0;
        Time                = UnityEngine.Time.time;
        onTouch             = true;
        // Stores the viewport x scaled by 5 and negated, so adding the current x × 5 gives the
        // movement in cards since the last event. A full screen width equals five cards.
        startPosition       = - UnityEngine.Camera.main.ScreenToViewportPoint(Input.mousePosition).x * 5f;
    }

    public void OnTouchDrag1 () {
        OldActualPosition = (int)ActualPosition;
        // For example, dragging right by a tenth of the screen adds 0.5, which moves the cards
        // right and brings lower indices toward the centre.
        actualPosition += (startPosition + UnityEngine.Camera.main.ScreenToViewportPoint(Input.mousePosition).x * 5f);
        if (actualPosition > 0) {
            actualPosition = 0;
        } else if (actualPosition < - (Cards.Length - 1)) {
            actualPosition = - (Cards.Length - 1);
        }
        kick /= 2f;
        // The kick becomes a third of this step's movement, so releasing right after a fast drag
        // carries on gliding.
        kick = (startPosition + UnityEngine.Camera.main.ScreenToViewportPoint(Input.mousePosition).x * 5f) / 3f;
        startPosition       = - UnityEngine.Camera.main.ScreenToViewportPoint(Input.mousePosition).x * 5f;

        for (int i = 0; i < Cards.Length; i++) {
            iTween.Stop(Cards[i].gameObject);
            Cards[i].gameObject.transform.localPosition = new Vector3( 220 * (actualPosition + i),
                                                                    -60,
                                                                    Mathf.Abs((actualPosition + i) * 20));

            Cards[i].gameObject.transform.localScale    = new Vector3(  1f - Mathf.Abs((actualPosition + i) * 0.1f),
                                                                        1f - Mathf.Abs((actualPosition + i) * 0.1f),
                                                                        1f - Mathf.Abs((actualPosition + i) * 0.1f));
        }
    }

    public void OnTouchUp1 () {
        // On release, the kick adds a third of any unreported movement to half of its current
        // value. A near-still release snaps at once, and otherwise Update glides first.
        kick /= 2f;
        kick += (startPosition + UnityEngine.Camera.main.ScreenToViewportPoint(Input.mousePosition).x * 5f) / 3f;

        if (Mathf.Abs (kick) < 0.01f) {
            kick = 0;
            StartCoroutine("SetAtNearest");
        }
        onTouch = false;
    }

    /// <summary>
    /// Steps 0.03 per frame toward the nearest whole number and restarts itself by name, which is
    /// why StopCoroutine("SetAtNearest") can end the chain. For example, from -1.3 it takes 9
    /// frames to reach -1.03, which is inside the 0.05 band, and then it snaps to -1.
    /// </summary>
    public IEnumerator SetAtNearest () {
        if (actualPosition - Mathf.RoundToInt(actualPosition) > 0.05) {
            actualPosition -= 0.03f;
            yield return null;
            StartCoroutine("SetAtNearest");
        }
        else if (actualPosition - Mathf.RoundToInt(actualPosition) < - 0.05)
        {
            actualPosition += 0.03f;
            yield return null;
            StartCoroutine("SetAtNearest");
        }
        else
        {
            actualPosition = Mathf.RoundToInt(actualPosition);
            // Index -actualPosition is the centred card, and only that card's background returns
            // to alpha 0.9.
            Cards[Mathf.Abs(Mathf.RoundToInt(actualPosition))].Bg.renderer.material.SetAlpha(0.9f);
            kick = 0;
            SwipeClick.volume   = Options.soundVolume;
            SwipeClick.PlayOneShot(SwipeClick.clip);
            actualPosition = Mathf.RoundToInt(actualPosition);
        }

        for (int i = 0; i < Cards.Length; i++) {
            Cards[i].gameObject.transform.localPosition = new Vector3( 220 * (actualPosition + i), -60, Mathf.Abs((actualPosition + i) * 20));
            Cards[i].gameObject.transform.localScale    = new Vector3(  1f - Mathf.Abs((actualPosition + i) * 0.1f),
                                                                        1f - Mathf.Abs((actualPosition + i) * 0.1f),
                                                                        1f - Mathf.Abs((actualPosition + i) * 0.1f));
        }
    }

    void    OnMouseDown() {
        OnTouchDown1();
    }
    void    OnMouseDrag() {
        OnTouchDrag1();
    }
    void    OnMouseUp() {
        OnTouchUp1();
    }
}
