/*
 * Drives the end-of-match results pane. Both entry points reset the bars off-screen and collapse
 * the underlay, start the same iTween slide-in sequence and the label reveal coroutine, then fill
 * in the scores. ShowResults shows only the player's score with a single play-again button.
 * MultiplayerResult shows both scores, a win or lose badge and the multiplayer play-again button.
 */
using UnityEngine;
using System.Collections;

public class SPResultPane : MonoBehaviour {

	public TextMesh goalsPlayer, goalsOpponent;
	public GameObject nextChallenge, MPPlayAgain, playAgain;
	public Renderer result;
	public Material resultWinMat, resultLoseMat;
	public GameObject goalsOpponentLabel, topBar, underlay, bottomBar;
	public float outOfScreenX;
	public float bottomBarY;
	public float underlayScaleY;

	public GameObject[] labelsToFadeIn;

    public CoinsAward coinsAward;

	bool isPlayAgainShowing;

	public void ShowResults (MatchInfo matchInfo, int score)
	{
		gameObject.SetActive(true);

		// Both bars start at the top bar's position moved to outOfScreenX, so they slide in
		// together from the same off-screen point.
		Vector3 from = topBar.transform.position;
		from.x = outOfScreenX;
		bottomBar.transform.position = topBar.transform.position = from;

		from = underlay.transform.localScale;
		// A near-zero rather than zero Y scale keeps the underlay collapsed until it grows at 1.1
		// s.
		from.y = 0.001f;
		underlay.transform.localScale = from;

		iTween.MoveTo(topBar, iTween.Hash("x", 0f,
		                                  "time", 0.5f,
		                                  "delay", 0.5f,
		                                  "islocal", true,
		                                  "easetype", iTween.EaseType.linear));

		iTween.MoveTo(bottomBar, iTween.Hash("x", 0f,
		                                     "time", 0.5f,
		                                     "delay", 0.5f,
		                                     "islocal", true,
		                                     "easetype", iTween.EaseType.linear));

		// Second stage: from 1.1 s, just after the horizontal slide ends at 1.0 s, the bottom bar
		// drops to bottomBarY while the underlay scales up.
		iTween.MoveTo(bottomBar, iTween.Hash("y", bottomBarY,
		                                     "delay", 1.1f,
		                                     "time", 0.5f,
		                                     "islocal", true));

		iTween.ScaleTo(underlay, iTween.Hash("y", underlayScaleY,
		                                     "delay", 1.1f,
		                                     "time", 0.5f));

		// Started by name, so StopCoroutine with the same string could stop it.
		StartCoroutine("AppearCoroutine");

		goalsPlayer.text = score.ToString();
		goalsOpponent.gameObject.SetActive(false);
		goalsOpponentLabel.SetActive(false);
		result.gameObject.SetActive(false);
		MPPlayAgain.SetActive(false);
		playAgain.SetActive(true);
	}

	public void MultiplayerResult (MatchInfo matchInfo, int score, int opponentScore, bool isHost)
	{
		gameObject.SetActive(true);

		Vector3 from = topBar.transform.position;
		from.x = outOfScreenX;
		bottomBar.transform.position = topBar.transform.position = from;
		
		from = underlay.transform.localScale;
		from.y = 0.001f;
		underlay.transform.localScale = from;
		
		iTween.MoveTo(topBar, iTween.Hash("x", 0f,
		                                  "time", 0.5f,
		                                  "delay", 0.5f,
		                                  "islocal", true,
		                                  "easetype", iTween.EaseType.linear));

		iTween.MoveTo(bottomBar, iTween.Hash("x", 0f,
		                                     "time", 0.5f,
		                                     "delay", 0.5f,
		                                     "islocal", true,
		                                     "easetype", iTween.EaseType.linear));

		iTween.MoveTo(bottomBar, iTween.Hash("y", bottomBarY,
		                                     "delay", 1.1f,
		                                     "time", 0.5f,
		                                     "islocal", true));

		iTween.ScaleTo(underlay, iTween.Hash("y", underlayScaleY,
		                                     "delay", 1.1f,
		                                     "time", 0.5f));

		StartCoroutine("AppearCoroutine");
    
		// The host's score always goes in goalsPlayer because a non-host swaps the two values. In
		// both branches the win material is used when the host's score is at least the other
		// score, so a 2–2 result shows the win badge.
		if(isHost){
            
			goalsPlayer.text = score.ToString();
			goalsOpponent.text = opponentScore.ToString();
			
			if(score >= opponentScore){               
				result.material = resultWinMat;
			} else {
				result.material = resultLoseMat;
			}
            
		} else {
			goalsPlayer.text = opponentScore.ToString();
			goalsOpponent.text = score.ToString();
            
			if(score <= opponentScore){
				result.material = resultWinMat;
			}
			else{
				result.material = resultLoseMat;
                
			}
		}
		goalsOpponentLabel.SetActive(true);
		result.gameObject.SetActive(true);
		MPPlayAgain.SetActive(true);
		playAgain.SetActive(false);
	}

	IEnumerator AppearCoroutine ()
	{
		// One random direction of length 0.01 is shared by every label's shake.
		Vector3 amount = Random.onUnitSphere * 0.01f;

		foreach (var go in labelsToFadeIn) {
			go.renderer.enabled = false;
		}
		// Waiting 1.15 s lets the labels appear just after the underlay starts growing; they then
		// pop in one by one, 0.01 s apart.
		yield return new WaitForSeconds(1.15f);
		foreach (var go in labelsToFadeIn) {
			go.renderer.enabled = true;

			iTween.ShakeScale(go, amount, 0.5f);
			yield return new WaitForSeconds(0.01f);
		}
        
		yield return null;
	}
}
