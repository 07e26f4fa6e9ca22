using UnityEngine;

/// <summary>
/// Added to a multiplayer controller. While running it has the controller send its state every
/// MPVars.sendFrequency seconds.
/// </summary>
public class GameStateSender : MonoBehaviour {
	GameControllerBase control;

	public void Init() {
		control = GetComponent<GameControllerBase>();
	}

	public void Run() {
		CancelInvoke("Send");
		InvokeRepeating("Send", 0f, MPVars.sendFrequency);
	}

	public void Stop() {
		CancelInvoke("Send");
	}

	void Send() {
		control.MPSendStateString();
	}
}
