namespace CustomGrid
{
	/// <summary>
	/// Mode de remplissage des lignes des grilles (Properties.Set le choisit d'après le réglage Interface).
	/// </summary>
	public static class Draw
	{
		public enum Brush
		{
			Solid,
			Gradient
		}

		public static Brush BrushMode = Brush.Gradient;
	}
}
