using System;
using System.Xml;

namespace ReportLib
{
	/// <summary>
	/// XML description of the reports to run: per report, its frx file, name, data sets (with
	/// their WHERE and ORDER BY commands) and parameters. The renderer reads it back from
	/// XmlToString().
	/// </summary>
	public class MemoryDataExchange : IDisposable
	{
		private XmlDocument _XmlDoc = new XmlDocument();

		public MemoryDataExchange()
		{
			_XmlDoc.AppendChild(_XmlDoc.CreateElement("Reports"));
		}

		/// <summary>
		/// Adds the node of a report: &lt;Report Handle="..."/&gt;.
		/// </summary>
		public void AddReport(string aReportHandle)
		{
			XmlElement _Report = _XmlDoc.CreateElement("Report");
			_Report.SetAttribute("Handle", aReportHandle);
			_XmlDoc.DocumentElement.AppendChild(_Report);
		}

		/// <summary>
		/// Adds &lt;aType Name="aName" Value="aValue"/&gt; under the report, for example
		/// ("DataSet", "dsITEM", "") or ("Parameter", "Title", "Liste").
		/// </summary>
		public void AddInReport(string aReportHandle, string aType, string aName, string aValue)
		{
			XmlElement _Node = _XmlDoc.CreateElement(aType);
			_Node.SetAttribute("Name", aName);
			_Node.SetAttribute("Value", aValue);
			GetReport(aReportHandle).AppendChild(_Node);
		}

		/// <summary>
		/// Adds &lt;aName&gt;aValue&lt;/aName&gt; under the data set aDataSetName of the report,
		/// for example ("dsITEM", "WhereCommand", "WHERE ...").
		/// </summary>
		public void AddInDataSet(string aReportHandle, string aDataSetName, string aName, string aValue)
		{
			XmlElement _Node = _XmlDoc.CreateElement(aName);
			_Node.InnerText = aValue;
			foreach (XmlElement _DataSet in GetReport(aReportHandle).SelectNodes("DataSet"))
				if (_DataSet.GetAttribute("Name") == aDataSetName) _DataSet.AppendChild(_Node);
		}

		public string XmlToString()
		{
			return _XmlDoc.OuterXml;
		}

		public void Dispose()
		{
			_XmlDoc = null;
		}

		private XmlElement GetReport(string aReportHandle)
		{
			foreach (XmlElement _Report in _XmlDoc.DocumentElement.SelectNodes("Report"))
				if (_Report.GetAttribute("Handle") == aReportHandle) return _Report;
			return null;
		}
	}
}
