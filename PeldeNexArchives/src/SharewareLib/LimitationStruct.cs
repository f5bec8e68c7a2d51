namespace SharewareLib
{
	/// <summary>
	/// A limit of the shareware version: at most MaxRecord rows of TableName in a file; Text describes the unit.
	/// </summary>
	public struct LimitationStruct
	{
		public int MaxRecord;
		public string TableName;
		public string Text;
	}
}
