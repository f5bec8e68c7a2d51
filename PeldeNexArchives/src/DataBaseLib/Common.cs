using System;

namespace DataBaseLib
{
	public class Common
	{
		/// <summary>
		/// "String", "Int32", "DateTime", ... give the System type of that name; an unknown name gives String.
		/// </summary>
		public static Type StrTypeToDataType(string _Type)
		{
			return Type.GetType("System." + _Type) ?? typeof(string);
		}
	}
}
