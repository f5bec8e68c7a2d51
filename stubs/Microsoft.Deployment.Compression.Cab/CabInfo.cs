// STAND-IN for Microsoft.Deployment.Compression.Cab.CabInfo (Windows-only, not served here): it hands the
// cabinet on to Debian's cabextract. Only the members that ImportAccess calls.
using System;
using System.Diagnostics;

namespace Microsoft.Deployment.Compression.Cab
{
	public class CabInfo
	{
		private string FileName;

		public CabInfo(string _FileName)
		{
			FileName = _FileName;
		}

		/// <summary>
		/// Extracts every file of the cabinet into the folder; throws when cabextract fails.
		/// </summary>
		public void Unpack(string _DestDirectory)
		{//{{{
			ProcessStartInfo _Info = new ProcessStartInfo("cabextract");
			_Info.Arguments = "-q -d \"" + _DestDirectory + "\" \"" + FileName.Replace('\\', System.IO.Path.DirectorySeparatorChar) + "\"";
			_Info.UseShellExecute = false;
			using (Process _Process = Process.Start(_Info))
			{
				_Process.WaitForExit();
				if (_Process.ExitCode != 0) throw new Exception("cabextract: " + FileName);
			}
		}//}}}
	}
}
