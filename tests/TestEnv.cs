using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Each test starts on an empty data folder, opened as the archives program opens it.
	/// </summary>
	public static class TestEnv
	{
		private static Timer Pending;

		public static void NewDataFolder()
		{
			// An answer that no window took in the test before must not answer this test's windows.
			if (Pending != null) Pending.Dispose();
			DataBaseLib.DB.Connection.DBClose();
			System.Data.SQLite.SQLiteConnection.ClearAllPools();
			if (Directory.Exists(DataBaseLib.Location.DataPath())) Directory.Delete(DataBaseLib.Location.DataPath(), true);
			PeldeNex.Archives.fMain.OpenDataBase();
			PeldeNex.Archives.Shareware.Init();
		}

		/// <summary>
		/// Answers the next modal window (dialog or message box) with _Result; _Before runs on it first.
		/// </summary>
		public static void Answer(DialogResult _Result, Action<Form> _Before = null)
		{
			Timer _Timer = Pending = new Timer();
			_Timer.Interval = 100;
			_Timer.Tick += delegate
			{
				Form _Top = null;
				foreach (Form _Form in Application.OpenForms) if (_Form.Modal) _Top = _Form;
				if (_Top == null) return;
				_Timer.Stop();
				_Timer.Dispose();
				if (_Before != null) _Before(_Top);
				_Top.DialogResult = _Result;
			};
			_Timer.Start();
		}
	}
}
