/*
 * Scores a shield target hit by the player's ball or by the opponent's ball. The first hit on an
 * active shield spins it, awards reward points (doubled while a Booster child exists) and swaps in
 * a copy of shieldMat; further hits on the now inactive shield subtract the same amount. Only in
 * OnlyTimeMode does RestartMat re-arm the shield after 3 s. In multiplayer each physical hit is
 * reported with the shield's positionInList, while CollisionWithBall and CollisionWithMinion apply
 * a hit without a physics collision.
 */
using UnityEngine;

public class SPShield : MonoBehaviour {



	public int positionInList = -1;

	public GameControllerChallenge control;
	public AudioSource shieldHit;
	public GameObject shieldPrefab;
	public GameObject Startpos;
	public GameObject Endpos;
	public Material shieldMat;
	private bool boosterActive;

	public  Transform points;
	Vector3 startPosition;
	Material startMaterial;
	public Renderer mr;
	public ParticleSystem hit;

	public int reward;

	public Material pointsMat;
	public Material opponentPointsMat;
	public Transform[] path;

	bool isActive;

	void Start () {

		isActive = true;
		// Cached so that RestartMat can put the original look back after hits replace it.
		startMaterial = mr.material;
		startPosition = path[0].localPosition;
		boosterActive = false;
	}

    void Update() {
        // Polled every frame: a direct child named Booster doubles every reward this shield gives
        // or takes.
        if (transform.Find("Booster")) boosterActive = true;
        else boosterActive = false;
    }

	void Emit(){
		hit.Play();
	}

	void OnCollisionEnter(Collision collision) {


		if(collision.collider.name == "Ball"){
			if (isActive) {
				
				// iTween RotateBy counts in full turns, so -2 spins the shield two turns backwards
				// about local Y over 3 s.
				iTween.RotateBy(shieldPrefab, iTween.Hash("amount", new Vector3(0, -2f, 0),
				                                   "isLocal", true,
				                                   "time", 3f,
				                                   "easetype", iTween.EaseType.easeOutBack));
				
				isActive = false;
				
				// With a reward of 5 this gives +5, or +10 with the booster; an inactive shield
				// gives -5 or -10 instead.
				control.IncreaseScore(boosterActive ? 2 * reward : reward);


				shieldHit.volume = Options.soundVolume;
				shieldHit.Play();
				Emit();


				if (control.levelController.currentLevelMode == LevelMode.OnlyTimeMode) {
					ShowText(boosterActive ? 2 * reward : reward, false);
				}
				mr.material = (Material)Instantiate(shieldMat);
				
				if (control.levelController.currentLevelMode == LevelMode.OnlyTimeMode) {
					Invoke("RestartMat",3f);
				}

			} else {
				control.IncreaseScore(boosterActive ? -2 * reward: -reward);

				if (control.levelController.currentLevelMode == LevelMode.OnlyTimeMode) {
					ShowText(boosterActive ? -2 * reward : -reward, false);
				}
			}

			if(control.IsMp()){
				// The message text is the list position and the ball name, such as "3:Ball"; the
				// opponent branch sends "3:Opponent".
				var ms =  string.Concat(positionInList,":",("Ball"));
				MultiplayerController.SendMsg(MessageID.BallFinished,ms);
			}

		} else if(collision.collider.name == "BallOpponent"){

			// Hits by the opponent's ball go to the minion score, and their floating text in the
			// opponent colour is shown in every level mode.
			if (!isActive) {
				control.IncreaseMinionScore(boosterActive ? -2 * reward : -reward);

				ShowText(boosterActive ? -2 * reward : -reward, true);
			} else {
				iTween.RotateBy(shieldPrefab, iTween.Hash("amount", new Vector3(0, -2f, 0),
				                                   "isLocal", true,
				                                   "time", 3f,
				                                   "easetype", iTween.EaseType.easeOutBack));
				
				isActive = false;
				control.IncreaseMinionScore(boosterActive ? 2 * reward : reward);
				ShowText(boosterActive ? 2 * reward : reward, true);
				mr.material = (Material)Instantiate(shieldMat);

				if (control.levelController.currentLevelMode == LevelMode.OnlyTimeMode) {
					Invoke("RestartMat",3f);
				}
			}

			if(control.IsMp()){
				var ms =  (positionInList + ":" + "Opponent" as string);
				MultiplayerController.SendMsg(MessageID.BallFinished,ms);
			}
		}
	}

	public void CollisionWithBall(){

		if (isActive) {

			iTween.RotateBy(shieldPrefab, iTween.Hash("amount", new Vector3(0, -2f, 0),
			                                          "isLocal", true,
			                                          "time", 3f,
			                                          "easetype", iTween.EaseType.easeOutBack));
		}


		if (!isActive) {
			// Here an inactive shield only shows the negative amount, and the score is left
			// unchanged.
			ShowText(boosterActive ? -2 * reward : -reward, false);
		} else {
			isActive = false;
			shieldHit.volume = Options.soundVolume;
			shieldHit.Play();
			control.IncreaseScore(boosterActive ? 2 * reward : reward);
			if (control.levelController.currentLevelMode == LevelMode.OnlyTimeMode) {
				ShowText(boosterActive ? 2 * reward : reward, false);
			}
			mr.material = (Material)Instantiate(shieldMat);

			if (control.levelController.currentLevelMode == LevelMode.OnlyTimeMode) {
				Invoke("RestartMat",3f);
			}
		}
	}

	/// <summary>
	/// Text only: no score, sound or booster doubling is applied for the minion.
	/// </summary>
	public void CollisionWithMinion(){

		if (isActive) {
			
			iTween.RotateBy(shieldPrefab, iTween.Hash("amount", new Vector3(0, -2f, 0),
			                                          "time", 3f,
			                                          "easetype", iTween.EaseType.easeOutBack));
		}

		if (!isActive) {
			ShowText(-reward, true);
		} else {
			isActive = false;
			ShowText(reward, true);
			mr.material = (Material)Instantiate(shieldMat);

			if (control.levelController.currentLevelMode == LevelMode.OnlyTimeMode) {
				Invoke("RestartMat",3f);
			}
		}
	}

	void ShowText(int amount, bool opponent){
		// Creates a floating score label as a child of the shield. It fades in at Startpos, moves
		// to Endpos, grows, then fades out from 1 s to 2 s, and at that point RemoveText destroys
		// it through the oncomplete callback.
		Transform myPoints = (Transform)Instantiate(points);

		if (amount > 0) {
			// Positive amounts get an explicit plus sign, negative ones already carry a minus, and
			// 0 shows as "0".
			myPoints.GetComponent<TextMesh>().text = "+" + amount;
		} else {
			myPoints.GetComponent<TextMesh>().text = amount.ToString();
		}

		if (opponent) {
			myPoints.renderer.material = opponentPointsMat;
		} else {
			myPoints.renderer.material = pointsMat;
		}
		myPoints.parent = transform;	            
		myPoints.localPosition = Startpos.transform.localPosition;

		iTween.FadeTo(myPoints.gameObject, iTween.Hash("alpha", 1f,
		                                               "time", 0.5f,
		                                               "easetype", iTween.EaseType.linear));

		iTween.MoveTo(myPoints.gameObject, iTween.Hash("position", Endpos.transform.position,
		                                               "time", 1f,
		                                               "easetype", iTween.EaseType.easeInSine));
		
		
		
		iTween.ScaleAdd(myPoints.gameObject, iTween.Hash("amount", new Vector3(0.05f, 0.05f, 0.05f), "time", 2f, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(myPoints.gameObject, iTween.Hash("alpha", 0f,
		                                               "time", 1f,
		                                               "easetype", iTween.EaseType.linear,
		                                               "delay", 1f,
		                                               "oncompletetarget", gameObject,
		                                               "oncompleteparams", myPoints.gameObject,
		                                               "oncomplete", "RemoveText"));
	}

	
	void RemoveText(GameObject temp){
		Destroy(temp);
	}
	
	public void RestartMat(){
		
		// Re-arms the shield so that the next hit counts as a first hit again.
		isActive = true;
		mr.material = startMaterial;
	}
}
