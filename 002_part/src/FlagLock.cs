/*
 * Animates a flag's lock overlay. Unlock starts a coroutine that scrolls the textures of up and
 * down in opposite directions. InstaUnlock jumps straight to offsets -1 and 1. Lock swaps the
 * flag's shader to gs, and UnlockSound plays YouEarn if one is assigned.
 */
using UnityEngine;
using System.Collections;

public class FlagLock : MonoBehaviour {
    public GameObject   up;
    public GameObject   down;

    public GameObject   Flag;

    public Shader       gs;

    public AudioSource  YouEarn;

    public void Unlock () {
        StartCoroutine("Animation");
    }

    public void UnlockSound () {
        if (YouEarn != null) {
            YouEarn.volume  = Options.soundVolume;
            YouEarn.Play();
        }
    }

    public void Lock () {
        Flag.renderer.material.shader = gs;
    }

    public void InstaUnlock () {
        up.renderer.material.SetTextureOffset("_MainTex", new Vector2(0, -1f));
        down.renderer.material.SetTextureOffset("_MainTex", new Vector2(0, 1f));
    }

    /// <summary>
    /// Every 0.03 s, sets up to offset i and down to -i, then moves i from 0 by -0.1 until it
    /// passes -1.1. The halves end near the InstaUnlock offsets.
    /// </summary>
    IEnumerator Animation() {
        float   i = 0f;
     while (i >= -1.1f) {
            yield return new WaitForSeconds(0.03f);
            up.renderer.material.SetTextureOffset( "_MainTex", new Vector2(0, i));
            down.renderer.material.SetTextureOffset( "_MainTex", new Vector2(0, -i));
            i -= 0.1f;
        }
    }

    /// <summary>
    /// This is the reverse run, taking up from offset 1 and down from -1 toward 0 in the same
    /// steps.
    /// </summary>
    IEnumerator AnimationLock() {
        float   i = 1f;
     while (i > 0f) {
            yield return new WaitForSeconds(0.03f);
            up.renderer.material.SetTextureOffset( "_MainTex", new Vector2(0, i));
            down.renderer.material.SetTextureOffset( "_MainTex", new Vector2(0, -i));
            i -= 0.1f;
        }
    }


}
