/*
 * Shows one rotating stadium choice whose look follows Unlockables.stadiums. A locked entry is
 * grayed to 0.5 with its padlock shown, and touching it opens the unlock window instead of
 * picking.
 */
using UnityEngine;

public class StadiumPickBall : MonoBehaviour
{
	public StadiumPickPane control;
	public int stadiumNum;
	Transform tf;
	public Vector3 rotSpeed;
	public GameObject padlock;
	bool unlocked = true;

	// Use this for initialization
	void Awake () {
		tf = transform;
		// Disabled so Update does not rotate it until ToggleSelected(true) is called.
		enabled = false;
		if (padlock != null) padlock.transform.SetPositionXY (transform.position);
		RefreshLockStatus ();
		// Keeps the look in step with later unlocks; OnDestroy removes this handler.
		Unlockables.ItemUnlockedEvent += RefreshLockStatus;
	}

	void OnDestroy () {
		Unlockables.ItemUnlockedEvent -= RefreshLockStatus;
	}

	public void RefreshLockStatus() {
		unlocked = Unlockables.stadiums[stadiumNum];
		renderer.material.SetGray (unlocked ? 1 : .5f);
		if (padlock != null) padlock.SetActive(!unlocked);
	}

	public void Depaint() {
		if (padlock != null) padlock.SetActive(false);
	}
	
	void OnTouchDown() {
		if (unlocked) {
			control.StadiumPicked (this);
		}
		else {
			UnlockWindow.OpenFor (1, stadiumNum);
		}
	}

	public void ToggleSelected (bool e) {
		enabled = e;
	}
	
	// Update is called once per frame
	void Update () {
		tf.Rotate (rotSpeed);
	}
	
	void OnMouseDown() {  
		OnTouchDown();
	}
}
