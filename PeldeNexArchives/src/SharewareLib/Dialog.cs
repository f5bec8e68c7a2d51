using System.Windows.Forms;

namespace SharewareLib
{
	//#########################
	//## Dialog
	//#########################
	public class Dialog
	{
		/// <summary>
		/// Shows the prepared message (Demo.NotCanAddMsg) with the registration details.
		/// </summary>
		public static void Message()
		{//{{{
			MessageBox.Show(Data.Message + "\n\n" + Data.SoftwareName + " " + Data.SoftwareVersion + " est un logiciel shareware (" + Data.Price + ").\nPour enregistrer votre licence : " + Data.RegistrationUrl,
				Data.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			Data.Message = "";
		}//}}}
	}
}
