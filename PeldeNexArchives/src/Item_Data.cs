/*
 * Stores per-file item settings and runs bulk item operations. Fields, Keyword, Query and Sort
 * each read and write one string under the "Item" section of BDObject for AppData.Id_File. Fields
 * converts its static values to and from a Columns XML document. Import.Start turns delimited text
 * lines into ITEM rows. It uses an import model, which maps source column titles to field names,
 * and a database-fields model, which gives each field a group, a data type and an SQL expression.
 * Duplicate.Start copies an item several times with optional extras. Both bulk operations drive a
 * GaugeForm and stop when the shareware demo refuses more records.
 */
using System;
using System.IO;

using DataBaseLib;
using XmlLib;
using System.Xml;
using System.Collections.Generic;
using ReportLib;


namespace PeldeNex.Archives
{
	public partial class Item
	{
		public partial class Data
		{
			/// <summary>
			/// Returns the file's text, or an empty string when the file is absent, so callers
			/// never receive a file-not-found exception.
			/// </summary>
			static public String GetXmlDataBaseFieldsModelString()
			{
				string _Str = "";
				if (File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName)) _Str = File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);

				return _Str;
			}

			/// <summary>
			/// Appended directly to AppLib.Path.DataModel(), so that directory string must already
			/// end with a separator.
			/// </summary>
			static public String XmlDataBaseFieldsModelFileName = "ItemFields.xml";

			public partial class Fields
			{
				/// <summary>
				/// These search criteria are process-wide statics shared by every caller. The
				/// "unset" values are "", DateTime.MinValue and -1, which are the same values Reset
				/// restores.
				/// </summary>
				static public String Code = "";
				static public String Designation = "";
				static public String Title = "";
				static public String Author = "";
				static public String Medium = "";
				static public String Condition = "";
				static public String Origin = "";
				static public DateTime ReleaseDate = DateTime.MinValue;
				static public DateTime ArchivingDate = DateTime.MinValue;
				static public int CategoryId = -1;
				static public int LocationId = -1;
				static public String Description = "";
				static public String Keyword = "";

				public static void Reset()
				{
					Code = "";
					Designation = "";
					Title = "";
					Author = "";
					Medium = "";
					Condition = "";
					Origin = "";
					ReleaseDate = DateTime.MinValue;
					ArchivingDate = DateTime.MinValue;
					CategoryId = -1;
					LocationId = -1;
					Description = "";
					Keyword = "";
				}

				public static void Load()
				{
					// Resetting first means values from an earlier Load are discarded even when no
					// XML is stored.
					Reset();

					string _Xml = BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "SearchFields", "");
					if (_Xml != string.Empty)
					{
						XmlDocument _XmlDoc = new XmlDocument();
						// Setting XmlResolver to null keeps the reader from fetching external DTDs
						// or entities referenced in the stored text.
						_XmlDoc.Load(new XmlTextReader(new System.IO.StringReader(_Xml)) { XmlResolver = null });

						Code = Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemCode']");
						Designation = Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemDesignation']");
						Title = Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemTitle']");
						Author = Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemAuthor']");
						Medium = Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemMedium']");
						Origin = Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemOrigin']");
						Condition = Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemCondition']");

						// The date is converted only when TestDateStr accepts the node text.
						// Otherwise ReleaseDate stays DateTime.MinValue from Reset.
						if (CommonLib.DatesTimes.TestDateStr(Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemReleaseDate']")))
							ReleaseDate = Convert.ToDateTime(Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemReleaseDate']"));

						if (CommonLib.DatesTimes.TestDateStr(Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemArchivingDate']")))
							ArchivingDate = Convert.ToDateTime(Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemArchivingDate']"));

						// The numeric check guards Convert.ToInt32. Text that fails it leaves the
						// id at -1.
						if (CommonLib.Strings.IsNumeric(Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemCategory']")))
							CategoryId = Convert.ToInt32(Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemCategory']"));

						if (CommonLib.Strings.IsNumeric(Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemLocation']")))
							LocationId = Convert.ToInt32(Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemLocation']"));

						Description = Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemDescription']");
						Keyword = Struc.GetNodeContent(_XmlDoc, "Columns/Column[@name='ItemKeyword']");
					}
				}

				/// <summary>
				/// Dates are written with ToShortDateString in the current culture, and Load reads
				/// them back with Convert.ToDateTime. Both sides must keep the same culture.
				/// MinValue is written out as a date too. Text fields are escaped for XML.
				/// </summary>
				public static void Save()
				{
					String _Xml = "<Columns>\n";
					_Xml += "<Column name='ItemCode'>" + System.Security.SecurityElement.Escape(Code) + "</Column>\n";
					_Xml += "<Column name='ItemDesignation'>" + System.Security.SecurityElement.Escape(Designation) + "</Column>\n";
					_Xml += "<Column name='ItemTitle'>" + System.Security.SecurityElement.Escape(Title) + "</Column>\n";
					_Xml += "<Column name='ItemAuthor'>" + System.Security.SecurityElement.Escape(Author) + "</Column>\n";
					_Xml += "<Column name='ItemMedium'>" + System.Security.SecurityElement.Escape(Medium) + "</Column>\n";
					_Xml += "<Column name='ItemOrigin'>" + System.Security.SecurityElement.Escape(Origin) + "</Column>\n";
					_Xml += "<Column name='ItemCondition'>" + System.Security.SecurityElement.Escape(Condition) + "</Column>\n";
					// Dates and ids are written unescaped, while text fields go through
					// SecurityElement.Escape.
					_Xml += "<Column name='ItemReleaseDate'>" + ReleaseDate.ToShortDateString() + "</Column>\n";
					_Xml += "<Column name='ItemArchivingDate'>" + ArchivingDate.ToShortDateString() + "</Column>\n";
					_Xml += "<Column name='ItemCategory'>" + CategoryId.ToString() + "</Column>\n";
					_Xml += "<Column name='ItemLocation'>" + LocationId.ToString() + "</Column>\n";
					_Xml += "<Column name='ItemDescription'>" + System.Security.SecurityElement.Escape(Description) + "</Column>\n";
					_Xml += "<Column name='ItemKeyword'>" + System.Security.SecurityElement.Escape(Keyword) + "</Column>\n";
					_Xml += "</Columns>";

					// The whole string replaces the previously stored SearchFields value.
					BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "SearchFields", _Xml);
				}

			}

			public partial class Keyword
			{
				public static string Load()
				{
					// Returns an empty string when no keyword has been stored for the current
					// file.
					return BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "Keyword", "");
				}

				public static void Save(string _Value)
				{
					BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "Keyword", _Value);
				}

				public partial class Fields
				{
					/// <summary>
					/// Contains 25 column names: the 13 standard item fields followed by ItemMisc01
					/// to ItemMisc12. Load turns this list into the fallback XML.
					/// </summary>
					public static string[] Default = new string[] {
						"ItemCode",
						"ItemDesignation",
						"ItemTitle",
						"ItemAuthor",
						"ItemMedium",
						"ItemOrigin",
						"ItemCondition",
						"ItemReleaseDate",
						"ItemArchivingDate",
						"ItemCategory",
						"ItemLocation",
						"ItemDescription",
						"ItemKeyword",
						"ItemMisc01",
						"ItemMisc02",
						"ItemMisc03",
						"ItemMisc04",
						"ItemMisc05",
						"ItemMisc06",
						"ItemMisc07",
						"ItemMisc08",
						"ItemMisc09",
						"ItemMisc10",
						"ItemMisc11",
						"ItemMisc12"};

					public static string Load()
					{
						// The default XML is rebuilt on every call and passed as the fallback for
						// a missing KeywordFields value.
						return BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "KeywordFields", CommonLib.DataList.GetDefaultColumnsXml(Default));
					}

					public static void Save(string _Value)
					{
						BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "KeywordFields", _Value);
					}
				}
			}

			public partial class Query
			{
				public static string Default = "";

				public static string Load()
				{
					return BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "Query", "");
				}

				public static void Save(string _QueryList)
				{
					BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "Query", _QueryList);
				}
			}

			public partial class Sort
			{
				/// <summary>
				/// Each row pairs a column name with a sort direction. There are three ascending
				/// keys: code, designation and title.
				/// </summary>
				public static string[,] Default = new string[,] {
					{ "ItemCode", "ASC" },
					{ "ItemDesignation", "ASC" },
					{ "ItemTitle", "ASC" }};

				public static string Load()
				{
					// GetDefaultSortXml(Default) is the value used when the file has no stored
					// Sort setting.
					return BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "Sort", CommonLib.DataList.GetDefaultSortXml(Default));
				}

				public static void Save(string aXmlData)
				{
					BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "Sort", aXmlData);
				}
			}

			public partial class Export
			{
				/// <summary>
				/// These are the same 13 standard fields as the keyword default, without the Misc
				/// columns.
				/// </summary>
				public static string[] Default = new string[] {
					"ItemCode",
					"ItemDesignation",
					"ItemTitle",
					"ItemAuthor",
					"ItemMedium",
					"ItemOrigin",
					"ItemCondition",
					"ItemReleaseDate",
					"ItemArchivingDate",
					"ItemCategory",
					"ItemLocation",
					"ItemDescription",
					"ItemKeyword"};
			}

			public partial class Import
			{
				public static string[] GetDoubleTestItemFieldsList()
				{
					// Only ItemCode feeds the duplicate test in Import.Start.
					return new string[] { "ItemCode" };
				}

				public static string[] GetItemComboBoxFieldsList()
				{
					// Each entry has the form "ImportField=[COMBOITEMS].[Column]". UpDateComboBox
					// receives this list together with each imported field name and value.
					return new string[] { 
						"ItemBrand=[COMBOITEMS].[Item_Brand]",
						"ItemModel=[COMBOITEMS].[Item_Model]",
						"ItemCondition=[COMBOITEMS].[Item_Condition]",
						"ItemLevel=[COMBOITEMS].[Item_Level]",
						"ItemMisc01=[COMBOITEMS].[Item_Misc01]",
						"ItemMisc02=[COMBOITEMS].[Item_Misc02]",
						"ItemMisc03=[COMBOITEMS].[Item_Misc03]",
						"ItemMisc04=[COMBOITEMS].[Item_Misc04]",
						"ItemMisc05=[COMBOITEMS].[Item_Misc05]",
						"ItemMisc06=[COMBOITEMS].[Item_Misc06]",
						"ItemMisc07=[COMBOITEMS].[Item_Misc07]",
						"ItemMisc08=[COMBOITEMS].[Item_Misc08]",
						"ItemMisc09=[COMBOITEMS].[Item_Misc09]",
						"ItemMisc10=[COMBOITEMS].[Item_Misc10]"};
				}

				/// <summary>
				/// aImportData[0] must be the header line holding the column titles, and records
				/// start at index 1. Every character of aSeparator is a delimiter, so ";," splits
				/// on either character.
				/// </summary>
				public static void Start(
					string aXmlDataBaseFieldsModel,
					string aXmlImportModel,
					string[] aImportData,
					string aSeparator,
					bool aTestDouble)
				{
					// Counts the rows written, which the final message reports.
					int _Importe = 0;

					// There is one XML fragment per field group. All are cleared at the start of
					// each line so values never carry over between records.
					string _XmlStrItem = string.Empty;
					string _XmlStrStatus = string.Empty;
					string _XmlStrMarketValue = string.Empty;
					string _XmlStrOwnerPeople = string.Empty;
					string _XmlStrUserPeople = string.Empty;
					string _XmlStrSupplierCompany = string.Empty;
					string _XmlStrGuaranteeContract = string.Empty;
					string _XmlStrGuaranteeCompany = string.Empty;
					string _XmlStrMaintenanceContract = string.Empty;
					string _XmlStrMaintenanceCompany = string.Empty;
					string _XmlStrInsuranceContract = string.Empty;
					string _XmlStrInsuranceCompany = string.Empty;
					string _XmlStrRentContract = string.Empty;
					string _XmlStrRentCompany = string.Empty;

					CommonForm.GaugeForm _GaugeForm = new CommonForm.GaugeForm();
					_GaugeForm.Text = "Importation de biens dans la base de données";

					_GaugeForm.Pan_Top.Visible = true;
					_GaugeForm.Lab_Info1.Visible = true;
					_GaugeForm.Lab_Info2.Visible = false;
					_GaugeForm.Pan_ProgressBar1.Visible = true;
					_GaugeForm.Pan_Middle.Visible = false;
					_GaugeForm.Pan_ProgressBar2.Visible = false;
					_GaugeForm.Lab_Info3.Visible = true;
					_GaugeForm.Lab_Info4.Visible = false;

					_GaugeForm.ProgressBar1.Minimum = 0;
					// The maximum equals the number of data lines. The guard inside the loop keeps
					// Value from going past it.
					_GaugeForm.ProgressBar1.Maximum = aImportData.Length - 1;
					_GaugeForm.ProgressBar1.Value = 0;

					_GaugeForm.Show();
					_GaugeForm.Refresh();
					System.Windows.Forms.Application.DoEvents();

					XmlDocument _XmlStructure = new XmlDocument();
					_XmlStructure.Load(new XmlTextReader(new System.IO.StringReader(aXmlImportModel)) { XmlResolver = null });

					// If the import model has no Column nodes, no rows are processed but the final
					// message still appears and reports 0.
					if (XmlLib.Struc.GetNodeNameList(_XmlStructure, "Columns/Column") != null)
					{
						for (int _LineIndex = 1; _LineIndex < aImportData.Length; _LineIndex++)
						{
							_XmlStrItem = string.Empty;
							_XmlStrStatus = string.Empty;
							_XmlStrMarketValue = string.Empty;
							_XmlStrOwnerPeople = string.Empty;
							_XmlStrUserPeople = string.Empty;
							_XmlStrSupplierCompany = string.Empty;
							_XmlStrGuaranteeContract = string.Empty;
							_XmlStrGuaranteeCompany = string.Empty;
							_XmlStrMaintenanceContract = string.Empty;
							_XmlStrMaintenanceCompany = string.Empty;
							_XmlStrInsuranceContract = string.Empty;
							_XmlStrInsuranceCompany = string.Empty;
							_XmlStrRentContract = string.Empty;
							_XmlStrRentCompany = string.Empty;

							if (_GaugeForm.ProgressBar1.Value < _GaugeForm.ProgressBar1.Maximum)
								_GaugeForm.ProgressBar1.Value++;
							System.Windows.Forms.Application.DoEvents();

							// The demo limit is checked before each record. Break ends the whole
							// import, and rows already written stay in the database.
							if (SharewareLib.Key.IsShareware())
							{
								if (!SharewareLib.Demo.CanAdd())
								{
									SharewareLib.Demo.NotCanAddMsg();
									SharewareLib.Dialog.Message();
									break;
								}
							}

							string[] _DataItem = aImportData[_LineIndex].Split(aSeparator.ToCharArray());

							//----------------------------------------------------------------

							foreach (string _Name in XmlLib.Struc.GetNodeNameList(_XmlStructure, "Columns/Column"))
							{
								string _ColName = XmlLib.Struc.GetNodeContent(_XmlStructure, "Columns/Column[@name='" + _Name + "']/FieldName");
								string _ColNameInImportFile = XmlLib.Struc.GetNodeContent(_XmlStructure, "Columns/Column[@name='" + _Name + "']/ImportColumnTitle");

								int _ColIndxInSource = DataBaseLib.IO.Text.Import.GetColIndxInSource(aImportData[0], _ColNameInImportFile, aSeparator);

								string _DatabaseFieldSQLExpression = XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Sql", _ColName);
								string _DatabaseFieldGroup = XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Group", _ColName);

								// Values are skipped in three cases: the title was not found (-1)
								// or lies beyond a short line, the cell is empty, or CheckDataType
								// rejects the value. None of these skips stops the row.
								if (_ColIndxInSource > -1 && _ColIndxInSource < _DataItem.Length)
								{
									if (_DataItem[_ColIndxInSource] != string.Empty)
									{
										string _Value = _DataItem[_ColIndxInSource];
										Type _DataType = DataBaseLib.Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "DataType", _ColName));

										if (DataBaseLib.IO.Text.Import.CheckDataType(_DataType, _Value))
										{
											// The value goes into the fragment whose group name
											// matches exactly. A group not listed here drops the
											// value.
											if (_DatabaseFieldGroup == "ITEM") _XmlStrItem += DataBaseLib.IO.Text.Import.GetXmlValueExpression(_ColName, _Value);
											if (_DatabaseFieldGroup == "STATUS") _XmlStrStatus += DataBaseLib.IO.Text.Import.GetXmlValueExpression(_ColName, _Value);
											if (_DatabaseFieldGroup == "MARKETVALUE") _XmlStrMarketValue += DataBaseLib.IO.Text.Import.GetXmlValueExpression(_ColName, _Value);
											if (_DatabaseFieldGroup == "OWNERPEOPLE") _XmlStrOwnerPeople += DataBaseLib.IO.Text.Import.GetXmlValueExpression(_ColName, _Value);
											if (_DatabaseFieldGroup == "USERPEOPLE") _XmlStrUserPeople += DataBaseLib.IO.Text.Import.GetXmlValueExpression(_ColName, _Value);
											if (_DatabaseFieldGroup == "SUPPLIERCOMPANY") _XmlStrSupplierCompany += DataBaseLib.IO.Text.Import.GetXmlValueExpression(_ColName, _Value);
											if (_DatabaseFieldGroup == "GUARANTEECONTRACT") _XmlStrGuaranteeContract += DataBaseLib.IO.Text.Import.GetXmlValueExpression(_ColName, _Value);
											if (_DatabaseFieldGroup == "GUARANTEECOMPANY") _XmlStrGuaranteeCompany += DataBaseLib.IO.Text.Import.GetXmlValueExpression(_ColName, _Value);
											if (_DatabaseFieldGroup == "MAINTENANCECONTRACT") _XmlStrMaintenanceContract += DataBaseLib.IO.Text.Import.GetXmlValueExpression(_ColName, _Value);
											if (_DatabaseFieldGroup == "MAINTENANCECOMPANY") _XmlStrMaintenanceCompany += DataBaseLib.IO.Text.Import.GetXmlValueExpression(_ColName, _Value);
											if (_DatabaseFieldGroup == "INSURANCECONTRACT") _XmlStrInsuranceContract += DataBaseLib.IO.Text.Import.GetXmlValueExpression(_ColName, _Value);
											if (_DatabaseFieldGroup == "INSURANCECOMPANY") _XmlStrInsuranceCompany += DataBaseLib.IO.Text.Import.GetXmlValueExpression(_ColName, _Value);
											if (_DatabaseFieldGroup == "RENTCONTRACT") _XmlStrRentContract += DataBaseLib.IO.Text.Import.GetXmlValueExpression(_ColName, _Value);
											if (_DatabaseFieldGroup == "RENTCOMPANY") _XmlStrRentCompany += DataBaseLib.IO.Text.Import.GetXmlValueExpression(_ColName, _Value);
										}
									}
								}
							}

							//----------------------------------------------------------------
							int _Id = -1;
							// Wrapping the fragment in Columns gives DataModel.GetData and
							// GetNameList a complete document to read.
							_XmlStrItem = "<Columns>\n" + _XmlStrItem + "</Columns>\n";

							// A row whose ItemTitle value is empty is never imported.
							bool _Importable = true;

							// teste si Titre renseigné
							if (XmlLib.DataModel.GetData(_XmlStrItem, "ItemTitle", "Value") == string.Empty) _Importable = false;

							// contrôle des doublons
							string _Sql = "";
							// With aTestDouble set, a row is rejected when no condition can be
							// built from its ItemCode, or when a matching item already exists in
							// the current file.
							if (aTestDouble)
							{
								_Sql = DataBaseLib.IO.Text.Import.GetDoubleTestQueryStr(aXmlDataBaseFieldsModel, _XmlStrItem, GetDoubleTestItemFieldsList());
								if (_Sql != string.Empty) _Id = DB.Command.GetId("[ITEM]", "[ITEM].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND " + _Sql);
								if (_Sql == string.Empty || _Id != -1) _Importable = false;
							}

							if (_Importable)
							{
								_Importe++;

								DB.QueryDataSet _QueryDataSet = new DB.QueryDataSet();

								// The SELECT lists fixed ITEM columns plus each field flagged for
								// ITEM import, aliased to its model name. This lets SetField below
								// use the names from _XmlStrItem.
								string _Str =
								"SELECT [ITEM].[Id], [ITEM].[Id_File], [ITEM].[Id_Status], [ITEM].[Id_Supplier], [ITEM].[Id_GuaranteeContract], [ITEM].[Id_MaintenanceContract], [ITEM].[Id_InsuranceContract], [ITEM].[Id_RentContract], [ITEM].[Id_Category], [ITEM].[Id_Location], [ITEM].[Add_Date], [ITEM].[Mod_Date], [ITEM].[Img]";

								foreach (string _Value in XmlLib.DataBaseModel.GetDataList(aXmlDataBaseFieldsModel, "Name", "ITEM", "Import"))
									_Str += ", " + XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Sql", _Value) + " as " + _Value;

								_QueryDataSet.Sql.Lines.Add(_Str);
								_QueryDataSet.Sql.Lines.Add("FROM [ITEM]");
								_QueryDataSet.Sql.Lines.Add("WHERE [ITEM].[Id]=-1");

								// The first open uses Id=-1 to get the column layout. The WHERE
								// line is then swapped so Refresh loads the new empty record.
								_QueryDataSet.Open();

								_Id = DataBaseLib.DB.Tools.AddNewEmptyRecord("ITEM");

								_QueryDataSet.ReplaceWhereLine("WHERE [ITEM].[Id]=" + _Id.ToString());
								_QueryDataSet.Refresh();

								// Valeurs par défaut
								_QueryDataSet.SetField("Id_File", AppLib.AppData.Id_File.ToString());
								// Default values are set before the imported ones so that any
								// imported field, such as ItemQuantity, overrides them.
								_QueryDataSet.SetField("Id_Supplier", -1);
								_QueryDataSet.SetField("Id_GuaranteeContract", -1);
								_QueryDataSet.SetField("Id_MaintenanceContract", -1);
								_QueryDataSet.SetField("Id_InsuranceContract", -1);
								_QueryDataSet.SetField("Id_RentContract", -1);
								_QueryDataSet.SetField("Id_Category", -1);
								_QueryDataSet.SetField("Id_Location", -1);
								_QueryDataSet.SetField("Add_Date", DateTime.Now);
								_QueryDataSet.SetField("Mod_Date", DateTime.Now);
								_QueryDataSet.SetField("Img", null);
								_QueryDataSet.SetField("ItemQuantity", 1);
								_QueryDataSet.SetField("ItemPurchasePrice", 0);

								foreach (string _Name in XmlLib.DataModel.GetNameList(_XmlStrItem))
								{
									string _Value = XmlLib.DataModel.GetData(_XmlStrItem, _Name, "Value");
									_QueryDataSet.SetField(_Name, _Value);
									// Each imported value may also be added to its COMBOITEMS list
									// through the mapping in GetItemComboBoxFieldsList.
									DataBaseLib.IO.Text.Import.UpDateComboBox(GetItemComboBoxFieldsList(), _Name, _Value, AppLib.AppData.Id_File);
								}

								// Post writes the record, and Close and Dispose release the
								// dataset before the next line.
								_QueryDataSet.Post();
								_QueryDataSet.Close();
								_QueryDataSet.Dispose();

							}
						}
					}

					// This message also appears after a shareware break, reporting only the rows
					// written before it.
					System.Windows.Forms.MessageBox.Show("Importation terminée.\r\n" + _Importe.ToString() + " enregistrements ont été importés", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

					_GaugeForm.Dispose();
				}
			}


			public partial class Duplicate
			{

				/// <summary>
				/// Holds four options, Pdf, Image, File and Event, each with a title and Checked
				/// set to true. Start reads the Checked text of each one.
				/// </summary>
				public static string XmlItemModel = "<Items><Item name='Pdf'><Title>Récupérer les documents 'Pdf'</Title><Checked>true</Checked></Item><Item name='Image'><Title>Récupérer les documents 'Images'</Title><Checked>true</Checked></Item><Item name='File'><Title>Récupérer les documents 'Fichiers'</Title><Checked>true</Checked></Item><Item name='Event'><Title>Récupérer le journal des événements</Title><Checked>true</Checked></Item></Items>";

				/// <summary>
				/// Returns the ids of the copies created. The list is empty if the user declines,
				/// and shorter than _Count if the demo limit stops the loop.
				/// </summary>
				public static int[] Start(int _ItemId, string _XmlItemModel, int _Count, bool _IncCode)
				{
					List<int> _ItemIdList = new List<int>();

					if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la duplication en " + _Count.ToString() + " exemplaire" + (_Count > 1 ? "s" : "") + " ?", "Duplicate_Item"))
					{

						CommonForm.GaugeForm _GaugeForm = new CommonForm.GaugeForm();
						_GaugeForm.Text = "Duplication";

						_GaugeForm.Pan_Top.Visible = true;
						_GaugeForm.Lab_Info1.Visible = true;
						_GaugeForm.Lab_Info2.Visible = false;
						_GaugeForm.Pan_ProgressBar1.Visible = true;
						_GaugeForm.Pan_Middle.Visible = false;
						_GaugeForm.Pan_ProgressBar2.Visible = false;
						_GaugeForm.Lab_Info3.Visible = true;
						_GaugeForm.Lab_Info4.Visible = false;

						_GaugeForm.ProgressBar1.Minimum = 0;
						_GaugeForm.ProgressBar1.Maximum = _Count - 1;
						_GaugeForm.ProgressBar1.Value = 0;

						_GaugeForm.Show();
						_GaugeForm.Refresh();
						System.Windows.Forms.Application.DoEvents();

						for (int i = 1; i <= _Count; i++)
						{
							if (_GaugeForm.ProgressBar1.Value < _GaugeForm.ProgressBar1.Maximum)
								_GaugeForm.ProgressBar1.Value++;
							System.Windows.Forms.Application.DoEvents();

							// In shareware mode each copy counts against the demo limit, as in the import.
							if (SharewareLib.Key.IsShareware() && !SharewareLib.Demo.CanAdd())
							{
								SharewareLib.Demo.NotCanAddMsg();
								SharewareLib.Dialog.Message();
								break;
							}

							// DuplicateRecord returns the new id. The add and modification dates
							// are then set to the current time rather than kept from the source.
							int _ItemCopyId = DB.Tools.DuplicateRecord("ITEM", _ItemId);
							DB.Direct.SetField("ITEM", "Add_date", _ItemCopyId, DateTime.Now);
							// Convert.ToBoolean accepts only "true" or "false" in any letter case.
							// Any other Checked text throws FormatException.
							DB.Direct.SetField("ITEM", "Mod_date", _ItemCopyId, DateTime.Now);

							// Documents Pdf
							if (Convert.ToBoolean(XmlLib.DataModel.GetData("Items", "Item", _XmlItemModel, "Pdf", "Checked")))
							{
								MiscCtrl.Ged_Pdf.Copy(_ItemId, _ItemCopyId, Item.Tag());
							}

							// Documents Images
							if (Convert.ToBoolean(XmlLib.DataModel.GetData("Items", "Item", _XmlItemModel, "Image", "Checked")))
							{
								MiscCtrl.Ged_Images.Copy(_ItemId, _ItemCopyId, Item.Tag());
							}

							// Documents Files
							if (Convert.ToBoolean(XmlLib.DataModel.GetData("Items", "Item", _XmlItemModel, "File", "Checked")))
							{
								MiscCtrl.Ged_Files.Copy(_ItemId, _ItemCopyId, Item.Tag());
							}

							// Copie du journal des evenements
							if (Convert.ToBoolean(XmlLib.DataModel.GetData("Items", "Item", _XmlItemModel, "Event", "Checked")))
							{
								// Every journal row whose Id_Ref equals the source id is copied,
								// and each copy's Id_Ref is pointed at the new item.
								DB.QueryDataSet _QueryDataSet = new DB.QueryDataSet("SELECT Id FROM EVENTJOURNAL WHERE Id_Ref=" + _ItemId.ToString());
								_QueryDataSet.Open();
								// The IsEmpty test is needed because the do-while reads a field
								// before it ever checks Eof.
								if (!_QueryDataSet.IsEmpty())
								{
									do
									{
										int _NewId = DB.Tools.DuplicateRecord("EVENTJOURNAL", Convert.ToInt32(_QueryDataSet.GetField("Id")));
										DB.Direct.SetField("EVENTJOURNAL", "Id_Ref", _NewId, _ItemCopyId);
										_QueryDataSet.Next();
									} while (!_QueryDataSet.Eof);
								}
								_QueryDataSet.Close();
								_QueryDataSet.Dispose();
							}

							// Incrementation du numero de code
							if (_IncCode)
							{
								// The code is read before the counter is incremented, so each copy
								// takes the current value and the next copy gets the following
								// one.
								DB.Direct.SetField("ITEM", "Code", _ItemCopyId, DataBaseLib.CodeCounter.CurrentString(Item.ToString()));
								DataBaseLib.CodeCounter.IncInDataBase(Item.ToString());
							}

							// The id is recorded only after all optional copies for that item are
							// done.
							_ItemIdList.Add(_ItemCopyId);
						}

						_GaugeForm.Dispose();
					}
					return _ItemIdList.ToArray();
				}
			}
		}
	}
}
