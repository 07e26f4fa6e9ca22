using UnityEngine;

/// <summary>
/// Pages Global.nations through the nation tiles, one tile per nation, and marks the player's and
/// the opponent's pick.
/// </summary>
public class NationPickPages : MonoBehaviour
{
	public NationPicker[] nationPicks;
	private int page;
	private int playerNation = -1;
	private int opponentNation = -1;

	public void PaintForCurrentPage() {
		for (int i = 0; i < nationPicks.Length; i++) {
			int n = i + page * nationPicks.Length;
			// Tiles past the last nation are hidden on the final page.
			nationPicks[i].gameObject.SetActive(n < Global.nations.Length);
			if (n < Global.nations.Length)
				nationPicks[i].Paint(n, n == playerNation, n == opponentNation);
		}
	}

	/// <summary>
	/// Back to the first page with no pick marked, for the next Show.
	/// </summary>
	public void Reset() {
		page = 0;
		playerNation = -1;
		opponentNation = -1;
	}

	public void SetPlayerNation(int n) {
		playerNation = n;
		PaintForCurrentPage();
	}

	public void SetOpponentNation(int n) {
		opponentNation = n;
		PaintForCurrentPage();
	}

	public void PageUp() {
		if ((page + 1) * nationPicks.Length < Global.nations.Length) {
			page++;
			PaintForCurrentPage();
		}
	}

	public void PageDown() {
		if (page > 0) {
			page--;
			PaintForCurrentPage();
		}
	}
}
