namespace DataBaseLib
{
	//#########################
	//## CodeCounter
	//#########################
	//##
	//## The code counter of a record kind (_Key, e.g. "Item") in the current file, as the properties dialog
	//## stores it: bool <_Key>/Counter (on), int <_Key>/Counter (next number), string <_Key>/Prefix.
	//##
	public class CodeCounter
	{
		public static bool Enabled(string _Key)
		{
			return BDObject.GetBoolValue(AppLib.AppData.Id_File, _Key, "Counter", true);
		}

		public static string CurrentString(string _Key)
		{
			return BDObject.GetStringValue(AppLib.AppData.Id_File, _Key, "Prefix", "DOC") + BDObject.GetIntValue(AppLib.AppData.Id_File, _Key, "Counter", 1).ToString();
		}

		public static void IncInDataBase(string _Key)
		{
			BDObject.SetIntValue(AppLib.AppData.Id_File, _Key, "Counter", BDObject.GetIntValue(AppLib.AppData.Id_File, _Key, "Counter", 1) + 1);
		}

		public static void ResetInDataBase(string _Key)
		{
			BDObject.SetIntValue(AppLib.AppData.Id_File, _Key, "Counter", 1);
		}
	}
}
