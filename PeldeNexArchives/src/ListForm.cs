/// <summary>
/// Usage d'une fenêtre de liste: simple liste ou choix d'un enregistrement.
/// </summary>
public class ListForm
{
	public enum Type
	{
		List,
		Selection
	}
}
