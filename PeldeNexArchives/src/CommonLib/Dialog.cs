using System.Windows.Forms;

namespace CommonLib
{
	public class Dialog
	{
		/// <summary>
		/// Demande Oui/Non, sauf si la confirmation aKey est désactivée dans les propriétés
		/// (réglage ConfirmMsg/aKey du dossier): la réponse est alors oui sans question.
		/// </summary>
		public static bool ConfirmMsg(string aTitle, string aText, string aKey)
		{
			if (!DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", aKey, true)) return true;
			return MessageBox.Show(aText, aTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}
	}
}
