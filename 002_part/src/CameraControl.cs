using UnityEngine;

/// <summary>
/// The match cameras: one for each role, one for the challenges and one for the results; one is
/// on at a time. The shooter camera has three moves (ShooterCamPlay 0 idle, 1 run-up, 2 shot),
/// and the move playing is the state the other device follows.
/// </summary>
public class CameraControl : MonoBehaviour {
	public GameObject keeperCam, shooterCam, challengeCam, resultsCam;
	public string[] shooterCamClips = { "cam_idle", "cam_runup", "cam_shot" };

	int shooterCamMove;

	public void Reset() {
		ShooterCamPlay(0);
	}

	public void EnableKeeperCam() {
		Enable(keeperCam);
	}

	public void EnableShooterCam() {
		Enable(shooterCam);
	}

	public void EnableChallengeCam() {
		Enable(challengeCam);
	}

	public void EnableMatchResultsCam() {
		Enable(resultsCam);
	}

	void Enable(GameObject cam) {
		keeperCam.SetActive(cam == keeperCam);
		shooterCam.SetActive(cam == shooterCam);
		challengeCam.SetActive(cam == challengeCam);
		resultsCam.SetActive(cam == resultsCam);
	}

	public void ShooterCamPlay(int n) {
		shooterCamMove = n;
		shooterCam.animation.Play(shooterCamClips[n]);
	}

	public string StateToString() {
		return shooterCamMove.ToString();
	}

	public void StringToState(string s) {
		int n = int.Parse(s);
		if (n != shooterCamMove) {
			ShooterCamPlay(n);
		}
	}
}
