using UnityEngine;

/// <summary>
/// One nation tile of the nation pick. NationPickPages sets which nation it shows. A locked
/// nation opens the unlock window, as StadiumPickBall does for stadiums.
/// </summary>
public class NationPicker : MonoBehaviour
{
	public NationPickPane control;
	public int nationNum;
	public GameObject flag;
	public GameObject padlock;
	public GameObject playerMark;
	public GameObject opponentMark;
	bool unlocked = true;

	void Awake () {
		// Removed in OnDestroy so a destroyed tile is never refreshed.
		Unlockables.ItemUnlockedEvent += RefreshLockStatus;
	}

	void OnDestroy () {
		Unlockables.ItemUnlockedEvent -= RefreshLockStatus;
	}

	public void Paint(int nationNum, bool isPlayer, bool isOpponent) {
		this.nationNum = nationNum;
		flag.renderer.material.mainTexture = Global.nations[nationNum].GetFlagTexture();
		playerMark.SetActive(isPlayer);
		opponentMark.SetActive(isOpponent);
		RefreshLockStatus();
	}

	public void RefreshLockStatus() {
		unlocked = Unlockables.teams[nationNum];
		flag.renderer.material.SetGray(unlocked ? 1 : .5f);
		padlock.SetActive(!unlocked);
	}

	public void Depaint() {
		padlock.SetActive(false);
	}

	void OnTouchDown() {
		if (unlocked) {
			control.NationPicked(nationNum);
		}
		else {
			UnlockWindow.OpenFor(0, nationNum);
		}
	}

	void OnMouseDown() {
		OnTouchDown();
	}
}
