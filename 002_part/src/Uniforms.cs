using UnityEngine;

/// <summary>
/// Dresses the shooter and the keeper in the two nations' uniforms. The side that shoots wears its
/// own uniform on the shooter; the other side's uniform goes on the keeper.
/// </summary>
public class Uniforms : MonoBehaviour {

	public Renderer shooterUniform, keeperUniform;
	// The shooter's body shows the face the shooting side has picked, when it has one.
	public Renderer shooterBody;
	public Material resultsMat;

	[HideInInspector] public Texture playerTexture, opponentTexture;

	Texture playerBodyTexture, opponentBodyTexture;

	public void Init (MatchInfo matchInfo)
	{
		playerTexture = matchInfo.player.GetUniformTexture();
		opponentTexture = matchInfo.opponent.GetUniformTexture();
		// Only the default match and championship matches have faces.
		playerBodyTexture = matchInfo.playerFace != null ? matchInfo.playerFace.GetBodyTexture() : null;
		opponentBodyTexture = matchInfo.opponentFace != null ? matchInfo.opponentFace.GetBodyTexture() : null;
	}

	public void SwapForPlayerShooter ()
	{
		Dress(playerTexture, opponentTexture, playerBodyTexture);
	}

	public void SwapForOpponentShooter ()
	{
		Dress(opponentTexture, playerTexture, opponentBodyTexture);
	}

	void Dress (Texture shooter, Texture keeper, Texture body)
	{
		shooterUniform.material.mainTexture = shooter;
		keeperUniform.material.mainTexture = keeper;
		if (body != null) {
			shooterBody.material.mainTexture = body;
		}
	}
}
