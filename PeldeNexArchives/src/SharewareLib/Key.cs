namespace SharewareLib
{
	//#########################
	//## Key
	//#########################
	//##
	//## No serial key is ever accepted: the program stays a shareware with its limits in force.
	//##
	public class Key
	{
		/// <summary>
		/// The serial key stored in the registry, or "" (it is read only; it unlocks nothing).
		/// </summary>
		public static string Load()
		{
			return RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Registration", "SerialKey", "");
		}

		public static bool IsShareware()
		{
			return true;
		}
	}
}
