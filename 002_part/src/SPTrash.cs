/*
 * Animates a two-part lid when either ball hits it. The upper part flips back 90 degrees and the
 * lower one 30, and after 1.5 s Return rotates both back to the angles cached in Awake.
 */
using UnityEngine;

public class SPTrash : MonoBehaviour {

	public GameObject up;
	public GameObject down;
	
	private bool closed;
	private float xPosUp, xPosDown;
	
	void Awake () {
		xPosUp = up.transform.localEulerAngles.x;
		xPosDown = down.transform.localEulerAngles.x;
	}

	void OnCollisionEnter(Collision coll)
	{
		// The closed flag blocks new hits until Check clears it when the 2 s return of the lower
		// part finishes, about 3.5 s after the hit.
		if(!closed){
			if(coll.collider.name == "Ball" || coll.collider.name == "BallOpponent"){
				
				closed = true;
				
				iTween.RotateTo(up, iTween.Hash("rotation", new Vector3(xPosUp-90, 0, 0), "isLocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInCubic));
				iTween.RotateTo(down, iTween.Hash("rotation", new Vector3(xPosDown+30, 0, 0), "isLocal", true, "time", 1f, "easetype", iTween.EaseType.easeInOutBack));
				Invoke("Return", 1.5f);
			}
		}
	}
	
	void Return (){
		
		iTween.RotateTo(up, iTween.Hash("rotation", new Vector3(xPosUp, 0, 0), "isLocal", true, "time", 1f, "easetype", iTween.EaseType.easeInOutSine));
		iTween.RotateTo(down, iTween.Hash("rotation", new Vector3(xPosDown, 0, 0), "isLocal", true, "time", 2f, "easetype", iTween.EaseType.easeInOutBack, "oncompletetarget", gameObject, "oncomplete", "Check"));
	}
	
	void Check(){
		
		closed = false;
	}
}
