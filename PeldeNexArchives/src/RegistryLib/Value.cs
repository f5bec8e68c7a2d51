/*
 * Reads and writes named values under a subkey of the current user's registry hive. Booleans are
 * stored as the strings True or False and read back through Convert.ToBoolean. Ints are stored as
 * ints and strings as strings.
 */
using System;
using Microsoft.Win32;

namespace RegistryLib
{
	//#########################
	//## Value
	//#########################
	//##
	//## Values under HKEY_CURRENT_USER\<_Key>; a missing value gives the caller's default.
	//##
	public class Value
	{
		public static bool Read(string _Key, string _Name, bool _Default)
		{
			return Convert.ToBoolean(Read(_Key, _Name, (object)_Default.ToString()));
		}

		public static int Read(string _Key, string _Name, int _Default)
		{
			return Convert.ToInt32(Read(_Key, _Name, (object)_Default));
		}

		public static string Read(string _Key, string _Name, string _Default)
		{
			return Read(_Key, _Name, (object)_Default).ToString();
		}

		private static object Read(string _Key, string _Name, object _Default)
		{//{{{
			// A missing subkey gives the default, and GetValue also returns it when the name is
			// absent.
			using (RegistryKey _RegKey = Registry.CurrentUser.OpenSubKey(_Key))
				return _RegKey != null ? _RegKey.GetValue(_Name, _Default) : _Default;
		}//}}}

		public static void Write(string _Key, string _Name, bool _Value)
		{
			Write(_Key, _Name, (object)_Value.ToString());
		}

		public static void Write(string _Key, string _Name, int _Value)
		{
			Write(_Key, _Name, (object)_Value);
		}

		public static void Write(string _Key, string _Name, string _Value)
		{
			Write(_Key, _Name, (object)_Value);
		}

		private static void Write(string _Key, string _Name, object _Value)
		{//{{{
			// CreateSubKey opens the subkey or creates it, writable, so a first write needs no
			// setup.
			using (RegistryKey _RegKey = Registry.CurrentUser.CreateSubKey(_Key))
				_RegKey.SetValue(_Name, _Value);
		}//}}}
	}
}
