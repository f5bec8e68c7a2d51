using System;
using System.Diagnostics;

namespace CommonLib
{
	public class ProcessExe
	{
		/// <summary>
		/// Opens the address or document with the desktop's program (through xdg-open under Linux, where Mono does not open them).
		/// </summary>
		public static void Web(string _Url)
		{//{{{
			if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + _Url + "\"");
			else Process.Start(_Url);
		}//}}}
	}
}
