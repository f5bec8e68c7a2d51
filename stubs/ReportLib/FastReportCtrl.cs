// STAND-IN for the report renderer (FastReport and its .frx designs are not available here).
// It reads the XML that ReportLib.MemoryDataExchange builds, runs each data set's query (table
// from the data set's name without "ds", its WhereCommand and OrderByCommand) and shows the rows
// as plain text in a preview window, prints that text, or writes the report name and rows as text
// into the named file (an image export draws that text into a JPEG).
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ReportLib
{
	public class FastReportCtrl
	{
		public static void ShowPreview(string aReportHandle, string aConfig)
		{
			Form _Preview = new Form();
			_Preview.Text = "Aperçu";
			_Preview.Size = new Size(800, 600);
			_Preview.StartPosition = FormStartPosition.CenterScreen;
			TextBox _Text = new TextBox();
			_Text.Name = "Txt_Report";
			_Text.Multiline = true;
			_Text.ReadOnly = true;
			_Text.ScrollBars = ScrollBars.Both;
			_Text.WordWrap = false;
			_Text.Font = new Font(FontFamily.GenericMonospace, 9F);
			_Text.Dock = DockStyle.Fill;
			_Text.Text = ReportText(aReportHandle, aConfig);
			Button _Close = new Button();
			_Close.Text = "Fermer";
			_Close.Dock = DockStyle.Bottom;
			_Close.DialogResult = DialogResult.Cancel;
			_Preview.CancelButton = _Close;
			_Preview.Controls.Add(_Text);
			_Preview.Controls.Add(_Close);
			_Preview.ShowDialog();
			_Preview.Dispose();
		}

		public static void Print(string aReportHandle, string aConfig, PrinterSettings aPrinterSettings)
		{
			string[] _Lines = ReportText(aReportHandle, aConfig).Split('\n');
			int _Line = 0;
			Font _Font = new Font(FontFamily.GenericMonospace, 9F);
			PrintDocument _Doc = new PrintDocument();
			if (aPrinterSettings != null) _Doc.PrinterSettings = aPrinterSettings;
			_Doc.PrintPage += delegate (object sender, PrintPageEventArgs e)
			{
				float _Y = e.MarginBounds.Top;
				while (_Line < _Lines.Length && _Y + _Font.Height <= e.MarginBounds.Bottom)
				{
					e.Graphics.DrawString(_Lines[_Line], _Font, Brushes.Black, e.MarginBounds.Left, _Y);
					_Y += _Font.Height;
					_Line++;
				}
				e.HasMorePages = _Line < _Lines.Length;
			};
			_Doc.Print();
			_Doc.Dispose();
		}

		public static void ToFile(string aReportHandle, string aConfig, string aFileName, Export.Format aFormat, bool aSaveDialog)
		{
			string _FileName = aFileName;
			if (aSaveDialog)
			{
				SaveFileDialog _Dlg = new SaveFileDialog();
				_Dlg.FileName = Path.GetFileName(aFileName);
				_Dlg.InitialDirectory = Path.GetDirectoryName(aFileName);
				DialogResult _Result = _Dlg.ShowDialog();
				_FileName = _Dlg.FileName;
				_Dlg.Dispose();
				if (_Result != DialogResult.OK) return;
			}

			string _Text = ReportText(aReportHandle, aConfig);
			if (aFormat == Export.Format.Image)
			{
				string[] _Lines = _Text.Split('\n');
				Font _Font = new Font(FontFamily.GenericMonospace, 9F);
				Bitmap _Bmp = new Bitmap(1000, Math.Max(100, (_Lines.Length + 2) * _Font.Height));
				using (Graphics _G = Graphics.FromImage(_Bmp))
				{
					_G.Clear(Color.White);
					for (int i = 0; i < _Lines.Length; i++) _G.DrawString(_Lines[i], _Font, Brushes.Black, 10, 10 + i * _Font.Height);
				}
				// Saved through a stream: the name may hold backslashes that only the file layer maps.
				using (FileStream _Stream = new FileStream(_FileName, FileMode.Create)) _Bmp.Save(_Stream, ImageFormat.Jpeg);
				_Bmp.Dispose();
			}
			else File.WriteAllText(_FileName, _Text, Encoding.UTF8);
		}

		/// <summary>
		/// The report name, then for each data set its table and its rows, one line a row with
		/// the columns as "Name=Value" separated by " | ".
		/// </summary>
		private static string ReportText(string aReportHandle, string aConfig)
		{
			XmlDocument _Xml = new XmlDocument();
			_Xml.LoadXml(aConfig);
			XmlElement _Report = (XmlElement)_Xml.SelectSingleNode("Reports/Report[@Handle='" + aReportHandle + "']");

			StringBuilder _Text = new StringBuilder();
			XmlElement _Name = (XmlElement)_Report.SelectSingleNode("ReportName");
			if (_Name != null) _Text.Append(_Name.GetAttribute("Name") + "\n");

			foreach (XmlElement _DataSet in _Report.SelectNodes("DataSet"))
			{
				string _Table = _DataSet.GetAttribute("Name");
				if (_Table.StartsWith("ds")) _Table = _Table.Substring(2);
				string _Sql = "SELECT * FROM [" + _Table + "]";
				if (_DataSet.SelectSingleNode("WhereCommand") != null) _Sql += " " + _DataSet.SelectSingleNode("WhereCommand").InnerText;
				if (_DataSet.SelectSingleNode("OrderByCommand") != null) _Sql += " " + _DataSet.SelectSingleNode("OrderByCommand").InnerText;

				DataTable _Rows = new DataTable();
				using (SQLiteDataAdapter _Adapter = new SQLiteDataAdapter(_Sql, DataBaseLib.DB.Connection.DBConnection)) _Adapter.Fill(_Rows);

				_Text.Append("\n[" + _Table + "] " + _Rows.Rows.Count.ToString() + "\n");
				foreach (DataRow _Row in _Rows.Rows)
				{
					string _Line = "";
					foreach (DataColumn _Col in _Rows.Columns)
						_Line += (_Line != "" ? " | " : "") + _Col.ColumnName + "=" + _Row[_Col].ToString();
					_Text.Append(_Line + "\n");
				}
			}
			return _Text.ToString();
		}
	}
}
