using System;
using System.Windows.Forms;

namespace SplashLib
{
	/// <summary>
	/// Affiche une fenêtre de démarrage qui se ferme seule peu après le lancement de la boucle des messages.
	/// </summary>
	public static class Splasher
	{
		private static Form SplashForm = null;
		private static Timer CloseTimer = null;

		public static void Show(Type aFormType)
		{
			SplashForm = (Form)Activator.CreateInstance(aFormType);
			SplashForm.Show();
			SplashForm.Refresh();

			CloseTimer = new Timer();
			CloseTimer.Interval = 2000;
			CloseTimer.Tick += new EventHandler(CloseTimer_Tick);
			CloseTimer.Start();
		}

		private static void CloseTimer_Tick(object sender, EventArgs e)
		{
			CloseTimer.Stop();
			CloseTimer.Dispose();
			SplashForm.Close();
			SplashForm.Dispose();
			SplashForm = null;
		}
	}
}
