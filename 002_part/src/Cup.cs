/*
 * Shows a trophy cup as locked or unlocked by comparing its number with Global.unlockedTrophy, and
 * toggles a sign object.
 */
using UnityEngine;

public class Cup : MonoBehaviour {
    public Renderer cupPrefab;
    public Material lockedMaterial, unlockedMaterial;
    public int number;
    public GameObject sign;

    public void Init() {
        // Caches the starting material as the unlocked look, so Init must come before SetLock.
        unlockedMaterial = cupPrefab.material;
        EnableSign();
    }

    public void SetLock() {
        if(Global.unlockedTrophy < number) {
            cupPrefab.material = lockedMaterial;
        } else {
            cupPrefab.material = unlockedMaterial;
        }
    }

    public void DisableSign() {
        sign.SetActive(false);
    }

    public void EnableSign() {
        sign.SetActive(true);
    }
}
