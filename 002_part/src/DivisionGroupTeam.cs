/*
 * Drives one row of a group table. Five TextMesh columns (P, W, L, GD and PKT) show the hidden int
 * fields of the same lowercase names, and each column has a flash overlay. Callers set the ints
 * and then call either ChangeScore or ChangeScoreAnimation. ChangeScore writes all five texts at
 * once. ChangeScoreAnimation highlights the row, plays a sound and swaps the texts inside a
 * staggered grow, fade and shrink sequence. ShowNumbers replays only the grow-and-shrink pulse
 * without touching the text. All timing comes from iTween delays and Invoke, so every time below
 * is measured from the call.
 */
using UnityEngine;

public class DivisionGroupTeam : MonoBehaviour {
    public GameObject Bg;
    public GameObject Team;
    /// <summary>
    /// The text columns rest at scale 3.75, and both animated methods grow them to 5 and then
    /// return them there.
    /// </summary>
    public TextMesh P;
    public TextMesh W;
    public TextMesh L;
    public TextMesh GD;
    public TextMesh PKT;
    public TextMesh TeamName;
    public GameObject Flag;

    /// <summary>
    /// These overlays belong to the five columns. ChangeScoreAnimation switches their renderers on
    /// and fades each one to alpha 0 as the new number fades in. Nothing here switches the
    /// renderers off again.
    /// </summary>
    public GameObject P_Flash;
    public GameObject W_Flash;
    public GameObject L_Flash;
    public GameObject GD_Flash;
    public GameObject PKT_Flash;


    /// <summary>
    /// These are the values behind the columns. They are public so other scripts can set them but
    /// hidden in the Inspector, and they reach the screen only through the Score_* methods.
    /// </summary>
    [HideInInspector]
    public int p;
    [HideInInspector]
    public int w;
    [HideInInspector]
    public int l;
    [HideInInspector]
    public int gd;
    [HideInInspector]
    public int pkt;
    [HideInInspector]
    public int pos;
    [HideInInspector]
    public int nationnum;

    public bool Player;

    /// <summary>
    /// ChangeScoreAnimation plays this sound when the row's W or L text differs from the stored
    /// value.
    /// </summary>
    public AudioSource YouEarn;

    /// <summary>
    /// Fades Bg to white at alpha 0.95 over 0.5 s. ChangeScoreAnimation always calls this first, so
    /// a row animated that way is highlighted even when its numbers have not changed.
    /// </summary>
    public void IsPlayer () {
        iTween.ColorTo(Bg,      iTween.Hash("color", new Color(1f, 1f, 1f, 0.95f), "time", 0.5f));
    }

    /// <summary>
    /// Writes all five texts immediately in column order, with no animation or sound.
    /// </summary>
    public void ChangeScore () {
        Score_P();
        Score_W();
        Score_L();
        Score_GD();
        Score_PKT();
    }
    public void ChangeScoreAnimation () {
        IsPlayer();

        // Only W and L are compared with the screen. If both already match, the method returns
        // here and leaves the P, GD and PKT texts unchanged, even if their ints have changed. The
        // comparison uses strings, so w = 2 matches the text "2".
        if (w.ToString() == W.text && l.ToString() == L.text) {
            return;
        } else {
            // The volume is read from Options each time, so a changed setting applies to the next
            // update.
            YouEarn.volume  = Options.soundVolume;
            YouEarn.Play();
        }
                                    
        // In stage one, each column grows to scale 5 over 0.05 s, starting 0.05 s after the
        // previous one: P at 0, W at 0.05, L at 0.10, GD at 0.15 and PKT at 0.20.
        iTween.ScaleTo(P.gameObject,     iTween.Hash("scale",    Vector3.one * 5f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint));

        iTween.ScaleTo(W.gameObject,     iTween.Hash("scale",    Vector3.one * 5f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.05f));

        iTween.ScaleTo(L.gameObject,     iTween.Hash("scale",    Vector3.one * 5f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.10f));

        iTween.ScaleTo(GD.gameObject,    iTween.Hash("scale",    Vector3.one * 5f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.15f));

        // PKT starts last, and its grow ends at 0.25 s, which is exactly when its fade-out begins.
        iTween.ScaleTo(PKT.gameObject,   iTween.Hash("scale",    Vector3.one * 5f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.20f));

                                                                                        // Animation of white shine when change letter

        iTween.FadeTo(P.gameObject,      iTween.Hash("alpha",    0f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.05f));

        // In stage two, each column fades to alpha 0 during the 0.05 s right after its grow. P
        // fades from 0.05 s, W from 0.10 s, and so on up to PKT at 0.25 s.
        iTween.FadeTo(W.gameObject,      iTween.Hash("alpha",    0f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.1f));

        iTween.FadeTo(L.gameObject,      iTween.Hash("alpha",    0f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.15f));

        iTween.FadeTo(GD.gameObject,     iTween.Hash("alpha",    0f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.20f));
                                                                                        
        // PKT reaches alpha 0 at 0.30 s, the moment its new value is written by the Invoke below.
        iTween.FadeTo(PKT.gameObject,    iTween.Hash("alpha",    0f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.25f));
                                                                                        // Change numbers

        P_Flash.gameObject.renderer.enabled      = true;
        W_Flash.gameObject.renderer.enabled      = true;
        L_Flash.gameObject.renderer.enabled      = true;
        GD_Flash.gameObject.renderer.enabled     = true;
        PKT_Flash.gameObject.renderer.enabled    = true;

        // In stage three, each new number is written while its column is invisible. P is written
        // at 0.1 s, just as its fade-out ends, and each later column follows 0.05 s after the one
        // before, up to PKT at 0.3 s. Invoke finds these methods by name, so the strings must
        // match the Score_* method names.
        Invoke("Score_P",   0.1f);
        Invoke("Score_W",   0.15f);
        Invoke("Score_L",   0.2f);
        Invoke("Score_GD",  0.25f);
        Invoke("Score_PKT", 0.3f);

        // Each column fades back in over 0.05 s, starting as its new text is written. For example,
        // P fades in from 0.10 s to 0.15 s.
        iTween.FadeTo(P.gameObject,      iTween.Hash("alpha",    1f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.1f));

        iTween.FadeTo(W.gameObject,      iTween.Hash("alpha",    1f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.15f));

        iTween.FadeTo(L.gameObject,      iTween.Hash("alpha",    1f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.2f));

        iTween.FadeTo(GD.gameObject,     iTween.Hash("alpha",    1f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.25f));

        iTween.FadeTo(PKT.gameObject,    iTween.Hash("alpha",    1f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.3f));
                                                                                        // Animation of black alphas numbers when white
        iTween.FadeTo(P_Flash,          iTween.Hash("alpha",    0f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.1f));

        // The overlays fade out on the same schedule as the text fades in, so each flash clears as
        // its new number appears.
        iTween.FadeTo(W_Flash,          iTween.Hash("alpha",    0f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.15f));

        iTween.FadeTo(L_Flash,          iTween.Hash("alpha",    0f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.2f));

        iTween.FadeTo(GD_Flash,         iTween.Hash("alpha",    0f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.25f));

        iTween.FadeTo(PKT_Flash,        iTween.Hash("alpha",    0f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.30f));
                                                                                        // Animation of black letters
        iTween.ScaleTo(P.gameObject,     iTween.Hash("scale",    Vector3.one * 3.75f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.15f));

        // In stage four, each column shrinks back to 3.75 right after its fade-in. W shrinks from
        // 0.20 s to 0.25 s.
        iTween.ScaleTo(W.gameObject,     iTween.Hash("scale",    Vector3.one * 3.75f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.2f));

        iTween.ScaleTo(L.gameObject,     iTween.Hash("scale",    Vector3.one * 3.75f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.25f));

        iTween.ScaleTo(GD.gameObject,    iTween.Hash("scale",    Vector3.one * 3.75f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.30f));

        // PKT settles last, so the whole sequence ends at 0.40 s.
        iTween.ScaleTo(PKT.gameObject,   iTween.Hash("scale",    Vector3.one * 3.75f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.35f));
    }

    /// <summary>
    /// Each Score_* method copies one int into its TextMesh. ChangeScore calls them directly, and
    /// ChangeScoreAnimation calls them by name through Invoke.
    /// </summary>
    void    Score_P () {
        P.text  = p.ToString();
    }
    void    Score_W () {
        W.text  = w.ToString();
    }
    void    Score_L () {
        L.text  = l.ToString();
    }
    void    Score_GD () {
        GD.text = gd.ToString();
    }
    void    Score_PKT () {
        PKT.text= pkt.ToString();
    }
    


    /// <summary>
    /// Plays a pulse with no text change and no sound: each column grows to 5, then shrinks to
    /// 3.75, 0.05 s each. The starts are spaced 0.06 s and then 0.1 s apart (P 0, W 0.06, L 0.16,
    /// GD 0.26, PKT 0.36), so the row settles at 0.46 s.
    /// </summary>
    public void ShowNumbers() {
        iTween.ScaleTo(P.gameObject,     iTween.Hash("scale",    Vector3.one * 5f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint));

        iTween.ScaleTo(W.gameObject,     iTween.Hash("scale",    Vector3.one * 5f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.06f));

        iTween.ScaleTo(L.gameObject,     iTween.Hash("scale",    Vector3.one * 5f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.16f));

        iTween.ScaleTo(GD.gameObject,    iTween.Hash("scale",    Vector3.one * 5f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.26f));

        iTween.ScaleTo(PKT.gameObject,   iTween.Hash("scale",    Vector3.one * 5f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.36f));

        // Each shrink is delayed until its own grow ends. For example, P grows from 0 to 0.05 s
        // and shrinks from 0.05 s, so the two tweens run back to back.
        iTween.ScaleTo(P.gameObject,     iTween.Hash("scale",    Vector3.one * 3.75f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.05f));

        iTween.ScaleTo(W.gameObject,     iTween.Hash("scale",    Vector3.one * 3.75f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.11f));

        iTween.ScaleTo(L.gameObject,     iTween.Hash("scale",    Vector3.one * 3.75f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.21f));

        iTween.ScaleTo(GD.gameObject,    iTween.Hash("scale",    Vector3.one * 3.75f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.31f));

        iTween.ScaleTo(PKT.gameObject,   iTween.Hash("scale",    Vector3.one * 3.75f,
                                                    "time",     0.05f,
                                                    "easetype", iTween.EaseType.easeOutQuint,
                                                    "delay",    0.41f));
    }
}
