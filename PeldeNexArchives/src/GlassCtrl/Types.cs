namespace GlassCtrl
{
	/// <summary>
	/// Dessin du bouton: Vista (dégradés haut/bas sur coins arrondis).
	/// </summary>
	public enum TStyle
	{
		Vista
	}

	/// <summary>
	/// Sens des dégradés (bouton) ou du trait (séparateur).
	/// </summary>
	public enum TOrientation
	{
		Horizontal,
		Vertical
	}

	/// <summary>
	/// Alignement du contenu (image et texte) dans le bouton.
	/// </summary>
	public enum TAlignment
	{
		TopLeft,
		TopCenter,
		TopRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		BottomLeft,
		BottomCenter,
		BottomRight
	}

	/// <summary>
	/// Dessin au survol: tout (fond, bordure, lueur) ou seulement la lueur.
	/// </summary>
	public enum TOverRendering
	{
		DrawAll,
		DrawGlow
	}

	/// <summary>
	/// Dessin au repos: tout (fond compris) ou seulement bordure, image et texte.
	/// </summary>
	public enum TDefaultRendering
	{
		DrawAll,
		BorderImageText
	}
}
