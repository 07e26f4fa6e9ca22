// Stand-in for the Appirater rating prompt: its window is the object it sits on.
using UnityEngine;

public class Appirater : MonoBehaviour
{
	public void Show() { gameObject.SetActive(true); }

	public void Hide() { gameObject.SetActive(false); }
}
