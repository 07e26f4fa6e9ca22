/*
 * Awards score when either ball enters the trigger, doubled while the game controller reports
 * GateHit, and shows the amount as floating text moving along path. The trigger is disabled on
 * entry and re-enabled when the text is removed, so each can scores at most once per 2 s cycle.
 */
using UnityEngine;

public class SPTrashcan : MonoBehaviour {

	public Material pointsMat;
	public Material opponentPointsMat;
	public Transform points;
	public int reward;

	
	public Transform[] path;
	public Material[] materials;
    private GameControllerChallenge GC;

	
	Vector3 startPosition;
    
    void Start(){

        // Finds the controller through the scene object named _GameController.
        GC = GameObject.Find("_GameController").GetComponent<GameControllerChallenge>();
		
		startPosition = path[0].localPosition;

		foreach (Transform shield in transform) {

			// Stadium 3 uses materials[0]; every other stadium uses materials[1] for all direct
			// children.
			if (Global.matchInfo.stadiumNum == 3) {
				shield.renderer.material = materials[0];
			} else {
				shield.renderer.material = materials[1];
			}
		}
    }

	void OnTriggerEnter(Collider col)
	{
		// Both the player's and the opponent's ball credit IncreaseScore, so a reward of 10 gives
		// 10, or 20 after a gate hit.
		if(col.name == "Ball" || col.name == "BallOpponent"){
            if (GC.GateHit)
            {
                GC.IncreaseScore(2*reward);
                ShowText(2 * reward, false);
            }
            else
            {
                GC.IncreaseScore(reward);
                ShowText(reward, false);
            }

			collider.enabled = false;
		}
	}
	
	void ShowText(int amount, bool o){
		Transform myPoints = (Transform)Instantiate(points);
		
		if (amount > 0) {
			myPoints.GetComponent<TextMesh>().text = "+" + amount;
		} else {
			myPoints.GetComponent<TextMesh>().text = amount.ToString();;
		}

		if (o) {
			myPoints.renderer.material = opponentPointsMat;
		} else {
			myPoints.renderer.material = pointsMat;
		}
		myPoints.parent = transform;	            
		myPoints.localPosition = startPosition;
		
		iTween.FadeTo(myPoints.gameObject, iTween.Hash("alpha", 1f,
		                                               "time", 0.5f,
		                                               "easetype", iTween.EaseType.linear));
		
		// With movetopath false, iTween adds no lead-in curve; the label already starts at
		// path[0], which was cached as startPosition.
		iTween.MoveTo(myPoints.gameObject, iTween.Hash("path", path, 
		                                               "movetopath", false, 
		                                               "time", 2f,
		                                               "easetype", iTween.EaseType.easeInSine));
		
		
		
		iTween.ScaleAdd(myPoints.gameObject, iTween.Hash("amount", new Vector3(0.1f, 0.1f, 0.1f), "time", 2f, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(myPoints.gameObject, iTween.Hash("alpha", 0f,
		                                               "time", 1f,
		                                               "easetype", iTween.EaseType.linear,
		                                               "delay", 1f,
		                                               "oncompletetarget", gameObject,
		                                               "oncompleteparams", myPoints.gameObject,
		                                               "oncomplete", "RemoveText"));
	}
	
	
	void RemoveText(GameObject temp){

		// Runs when the 1 s fade-out, itself delayed by 1 s, completes, reopening the trigger.
		collider.enabled = true;
		Destroy(temp);
	}
}
