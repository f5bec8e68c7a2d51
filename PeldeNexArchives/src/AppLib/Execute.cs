namespace AppLib
{
	public class Execute
	{
		/// <summary>
		/// Called before a dialog or report window opens: lets the windows already shown finish painting.
		/// </summary>
		public static void OpenDlg()
		{
			System.Windows.Forms.Application.DoEvents();
		}
	}
}
