using UnityEngine;

/// <summary>
/// Base of the menu panes. MMControl shows one pane at a time: SwitchToPane hides the current
/// pane, and its HidingFinished hands back to MMControl, which shows the pending one. The action
/// strings given to Show name MMControl methods, which the pane calls by name.
/// </summary>
public class MMPane : MonoBehaviour
{
	public MMControl control;
	protected string nextAction;
	protected string previousAction;
	protected string cancelAction;
	/// <summary>
	/// False while the pane comes in or goes out. ShowingFinished sets it, and the actions wait
	/// for it.
	/// </summary>
	protected bool isReadyForAction;

	private void Awake()
	{
		// Each pane builds its content once, when the menu scene loads.
		Init();
	}

	public virtual void Init()
	{
	}

	public virtual void Show()
	{
		// A pane may have deactivated itself in Hide (ChampLoadPane), so Show brings it back.
		gameObject.SetActive(true);
		isReadyForAction = false;
	}

	public virtual void Show(string nextAction, string previousAction, string cancelAction)
	{
		this.nextAction = nextAction;
		this.previousAction = previousAction;
		this.cancelAction = cancelAction;
		gameObject.SetActive(true);
		isReadyForAction = false;
	}

	/// <summary>
	/// Each pane invokes this by name at the end of its Show animation. It also frees the buttons
	/// and the back key, which a leaving pane may have locked (AchievementPane.Hide).
	/// </summary>
	public virtual void ShowingFinished()
	{
		isReadyForAction = true;
		ButtonM.unlocked = true;
	}

	public virtual void Hide()
	{
		isReadyForAction = false;
	}

	/// <summary>
	/// Each pane invokes this by name at the end of its Hide animation.
	/// </summary>
	public void HidingFinished()
	{
		control.CurrentMenuHidingFinished();
	}

	public virtual void CancelAction()
	{
		if (isReadyForAction && cancelAction != null) {
			control.Invoke(cancelAction, 0f);
		}
	}

	public void NextAction()
	{
		if (isReadyForAction && nextAction != null) {
			control.Invoke(nextAction, 0f);
		}
	}
}
