/*
 * Controls one division card in a horizontal carousel run by DivisionSwipe. Init restores the lock
 * state from PlayerPrefs by giving every DoubleColorObject either the GsSh or the ColorSh shader.
 * UnlockAnimationCheck plays a one-time unlock sequence that centres the card, pops it and
 * switches it to colour. Mouse events are forwarded to the swiper. A quick tap on the centred,
 * unlocked card spends EnergyNeed, stores Stadion, Skill and Division and asks the pane to start
 * play.
 */
using UnityEngine;

public class DivisionCard : MonoBehaviour {
    public DivisionSwipe        swipe;
    public GameObject           Shield;
    public GameObject           Bg;
    public GameObject[]         DoubleColorObject;
    public GameObject[]         Stars;
    public bool                 isLocked;

    /// <summary>
    /// Serves both as the suffix of this card's PlayerPrefs keys and as its index in swipe.Cards,
    /// because UnlockAnimation centres the carousel at ActualPosition = -Division.
    /// </summary>
    public int              Division;
    public int              Stadion;
    public int              EnergyNeed;
    public int              Skill;

    /// <summary>
    /// Holds the time of the last touch down. The field hides UnityEngine.Time inside this class,
    /// so the clock must be read by its full name.
    /// </summary>
    float Time;
    public Shader           GsSh;
    public Shader           ColorSh;
    public LightSwipe       light;

    public AudioSource      Click;
    public AudioSource      UnlockAudio;

    public TextMesh         Name;
    public TextMesh         EnergyCost;

    public void Init () {
        // A division whose unlock animation has already played is shown in colour. Any other
        // stored value, including a missing key, locks it.
        bool animated = PlayerPrefs.GetInt("DivisionAnimated_" + Division.ToString(), 0) == 1;

        if (animated) {
            Unlock();
        } else {
            Lock();
        }
    }

    public void Hide () {

    }

    public void UnlockAnimationCheck() {
        bool Unlocked = PlayerPrefs.GetInt("DivisionUnlocked_" + Division.ToString(), 0) == 1;
        // Despite its name, this local is true while the stored flag is still 0, meaning the
        // animation has not been played yet.
        bool Animated = PlayerPrefs.GetInt("DivisionAnimated_" + Division.ToString(), 0) == 0;

        if (Unlocked && Animated) {
            // The flag is written before the animation runs, so later checks and the next Init
            // treat the card as unlocked and the sequence plays once.
            PlayerPrefs.SetInt("DivisionAnimated_" + Division.ToString(), 1);
            UnlockAnimation();
        }
    }

    void    UnlockAnimation() {
        UnlockAudio.volume   = Options.soundVolume;
        UnlockAudio.PlayDelayed(0.5f);

        float range = Mathf.Abs(swipe.ActualPosition - Division);
        // Card i is centred when the offset is -i. For example, Division 3 gives -3, and cards 2,
        // 3 and 4 land at x -220, 0 and 220. The jump also changes the integer part that
        // DivisionSwipe.Update watches, so the swipe click sounds.
        swipe.ActualPosition = - Division;
          isLocked    = false;
        for (int i = 0; i < swipe.Cards.Length ; i++) {
            iTween.Stop(swipe.Cards[i].gameObject);
            iTween.MoveTo(swipe.Cards[i].gameObject,    iTween.Hash(    "position",new Vector3(220 * (swipe.ActualPosition + i), -60, Mathf.Abs((swipe.ActualPosition + i) * 20)),
                                                                        "time",     1f,
                                                                        "easetype", iTween.EaseType.easeOutQuint));
            iTween.ScaleTo(swipe.Cards[i].gameObject,   iTween.Hash(    "scale",    new Vector3(1f - Mathf.Abs((swipe.ActualPosition + i) * 0.1f), 1f - Mathf.Abs((swipe.ActualPosition + i) * 0.1f), 1f - Mathf.Abs((swipe.ActualPosition + i) * 0.1f)),
                                                                        "time",     1f,
                                                                        "easetype", iTween.EaseType.easeOutQuint));
        }
        // The pop grows the card to 1.2 between 0.35 s and 0.55 s. The shader swaps at 0.55 s, the
        // card settles back to 1 by 0.65 s, and the light animation follows at 0.7 s.
        iTween.ScaleTo(gameObject,  iTween.Hash(        "scale",    Vector3.one * 1.2f,
                                                        "time",     .2f,
                                                        "easetype", iTween.EaseType.easeInQuint,
                                                        "delay",    .35f));
        Invoke("ChangeShader", .55f);
        iTween.ScaleTo(gameObject,  iTween.Hash(        "scale",    Vector3.one,
                                                        "time",     .1f,
                                                        "easetype", iTween.EaseType.easeOutQuint,
                                                        "delay",    0.55f));

        light.Invoke("PlayAnimation", .7f);
    }

    public void ChangeShader () {
        for (int i = 0; i < DoubleColorObject.Length; i++) {
            DoubleColorObject[i].renderer.material.shader = ColorSh;
        }
    }

    public void TurnOffColiders () {
        gameObject.collider2D.enabled = false;
    }

    public void TurnOnColiders () {
        gameObject.collider2D.enabled = true;
    }

    public void Lock () {
        for (int i = 0; i < DoubleColorObject.Length; i++) {
            DoubleColorObject[i].renderer.material.shader = GsSh;
        }
        isLocked = true;
    }

    public void Unlock () {
        for (int i = 0; i < DoubleColorObject.Length; i++) {
            DoubleColorObject[i].renderer.material.shader = ColorSh;
        }
        isLocked = false;
    }

    void 			OnTouchDown1 () {
        swipe.OnTouchDown1();
        Time = UnityEngine.Time.time;
    }

    void 			OnTouchUp1 () {
        swipe.OnTouchUp1();
        // This is the index of the card nearest the centre. The offset runs from 0 down to
        // -(Cards.Length - 1), hence the absolute value.
        int i = Mathf.Abs(Mathf.RoundToInt(swipe.ActualPosition));
        
        if (UnityEngine.Time.time - Time < 0.15f) {
            // A release counts only if it comes within 0.15 s of the press and this card sits at
            // exactly x = 0. That happens only after the swiper has snapped it to the centre, so
            // side cards and gliding cards ignore taps.
            if (transform.localPosition.x == 0
                && swipe.Cards[i].isLocked == false
                && !Global.Tutorial) {
                if (Global.Energy >= EnergyNeed) {
                    iTween.Stop(gameObject);
                    for (int j = 0; j < DoubleColorObject.Length; j++) {
                        iTween.ColorTo(DoubleColorObject[j],  iTween.Hash("color", new Color(0.65f, 0.65f, 0.65f, 0.65f), "time", 0.1f));
                        iTween.ColorTo(DoubleColorObject[j],  iTween.Hash("color", new Color(0.50f, 0.50f, 0.50f, 1.00f), "time", 0.1f, "delay", 0.1f));
                    }
                    iTween.ScaleTo(gameObject,  iTween.Hash("scale",    Vector3.one * 0.95f,
                                                            "time",     0.1f,
                                                            "easetype",     iTween.EaseType.easeInQuint));
                    Invoke("GoToPick", .2f);

                } else {
                    swipe.pane.control.Popuphelper.DontHaveEnergy(this, string.Empty, swipe.pane.control, "ShopPickerEnergy");
                }
            }
        }
    }

    void    GoToPick() {
        // The method acts only while AdColonyInstantVideo.instance.buttonJump is true and clears
        // it at once. A repeated call therefore does nothing until the flag is set again.
        if (AdColonyInstantVideo.instance.buttonJump) {

            AdColonyInstantVideo.instance.buttonJump = false;

            Global.Energy = Global.Energy - EnergyNeed;
            Global.Stadion = Stadion;
            PlayerPrefs.SetInt("Skill", Skill);
            Global.Division = Division;
            swipe.pane.PlayDivision();
            Click.volume = Options.soundVolume;
            Click.Play();
        }
    }

    void            OnTouchDrag1 () {
        swipe.OnTouchDrag1();
    }

    void    SetAtZero() {
    }

    /// <summary>
    /// Forwarding Unity's mouse callbacks lets a drag that starts on a card still scroll the
    /// carousel.
    /// </summary>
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
