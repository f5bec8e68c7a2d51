/*
 * Builds and runs FastReport item reports: a detail sheet for one archive, and lists of archives.
 * Each method describes its report in a ReportLib.MemoryDataExchange (template file, title,
 * datasets with their WHERE and ORDER BY text, and parameters), serialises it to an XML string and
 * disposes the exchange. It then passes the handle and that string to ReportLib.FastReportCtrl for
 * preview, printing or export. The CurrencySymbol parameter is read from CommonLib.Culture at
 * build time, so Properties.Set must have run for the folder's own symbol to appear.
 */
using System;
using System.Collections.Generic;


namespace PeldeNex.Archives {
    //#########################
    //## Classe Reports
    //#########################
    //##
    //## Liste des fonctions
    //## ===================
    //##
    //## Public Static String Item.Fich(Integer)
    //## Public Static Void Item.List(String,String,ListType)
    //##
    public class Reports {
        //#########################
        //## Item
        //#########################
        public class Item {
            //#####################
            //## ListType
            //#####################
            public enum ListType {
                /// <summary>
                /// List picks its template from this value: Light uses ItemListLight.frx, Medium
                /// uses ItemListMedium.frx and Full uses ItemListFull.frx.
                /// </summary>
                Light = 1,
                Medium = 2,
                Full = 3
            }

            //#####################
            //## Fich
            //#####################
            public static string Fich(int _Id) {//{{{
                // Defaults to no export, preview shown and no printer settings.
                return (Reports.Item.Fich(_Id, "", ReportLib.Export.Format.None, false, true, null));
            }//}}}

            public static string Fich(int _Id,
                                      string _ExportFileName,
                                      ReportLib.Export.Format _ExportFormat,
                                      bool _ExportSaveDialog) {//{{{
                // Keeps the preview flag on, which matters only when _ExportFormat is None: this
                // overload exports when given a format and previews otherwise.
                return (Reports.Item.Fich(_Id, _ExportFileName, _ExportFormat, _ExportSaveDialog, true, null));
            }//}}}

            public static string Fich(int _Id,
                                      string _ExportFileName,
                                      ReportLib.Export.Format _ExportFormat,
                                      bool _ExportSaveDialog,
                                      bool _ShowPreview,
                                      System.Drawing.Printing.PrinterSettings _PrinterSettings) {//{{{
                AppLib.Execute.OpenDlg();
                string ReportName = "Fiche d'une archive";

                string _ReportHandle = "ItemFich";
                string FrxFileName = "ItemFich.frx";

                // Three datasets share the handle "ItemFich": the archive row itself, plus its
                // document files and images, which are matched by Item.Tag() and Id_Ref equal to
                // _Id.
                ReportLib.MemoryDataExchange DataExchange = new ReportLib.MemoryDataExchange();
                DataExchange.AddReport(_ReportHandle);
                DataExchange.AddInReport(_ReportHandle, "FrxFileName", FrxFileName, "");
                DataExchange.AddInReport(_ReportHandle, "ReportName", ReportName, "");
                DataExchange.AddInReport(_ReportHandle, "DataSet", "dsITEM", "");
                // _Id is an int, so the filter text always holds a plain number.
                DataExchange.AddInDataSet(_ReportHandle, "dsITEM", "WhereCommand", "WHERE [ITEM].[Id]=" + _Id.ToString());
                DataExchange.AddInDataSet(_ReportHandle, "dsITEM", "OrderByCommand", "ORDER BY [ITEM].[Id]");
                DataExchange.AddInReport(_ReportHandle, "DataSet", "dsDOCUMENTFILE", "");
                DataExchange.AddInDataSet(_ReportHandle, "dsDOCUMENTFILE", "WhereCommand", "WHERE [DOCUMENTFILE].[Tag]=" + PeldeNex.Archives.Item.Tag().ToString() + " AND [DOCUMENTFILE].[Id_Ref]=" + _Id.ToString());
                DataExchange.AddInDataSet(_ReportHandle, "dsDOCUMENTFILE", "OrderByCommand", "ORDER BY [DOCUMENTFILE].[Id]");
                DataExchange.AddInReport(_ReportHandle, "DataSet", "dsDOCUMENTIMG", "");
                DataExchange.AddInDataSet(_ReportHandle, "dsDOCUMENTIMG", "WhereCommand", "WHERE [DOCUMENTIMG].[Tag]=" + PeldeNex.Archives.Item.Tag().ToString() + " AND [DOCUMENTIMG].[Id_Ref]=" + _Id.ToString());
                DataExchange.AddInDataSet(_ReportHandle, "dsDOCUMENTIMG", "OrderByCommand", "ORDER BY [DOCUMENTIMG].[Id]");
                DataExchange.AddInReport(_ReportHandle, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                DataExchange.AddInReport(_ReportHandle, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                DataExchange.AddInReport(_ReportHandle, "Parameter", "Title", ReportName);
                // Only the serialised string outlives the exchange; anything added after this line
                // would not reach the report.
                string Config = DataExchange.XmlToString();
                DataExchange.Dispose();

                // With no export format, _ShowPreview chooses between a preview window and direct
                // printing with _PrinterSettings. The short overloads pass null settings, but they
                // always preview.
                if (_ExportFormat == ReportLib.Export.Format.None) {
                    if (_ShowPreview) ReportLib.FastReportCtrl.ShowPreview(_ReportHandle, Config);
                    else ReportLib.FastReportCtrl.Print(_ReportHandle, Config, _PrinterSettings);
                } else {
                    string ExportFileName = _ExportFileName;
                    // A path with no file-name part gets a name built from the report title, with
                    // special characters replaced by underscores, plus an extension for the
                    // format. For example, "D:\Out\" with Pdf becomes "D:\Out\" + that name +
                    // ".pdf". Other formats get no extension, and a path that already names a file
                    // is used unchanged.
                    if (System.IO.Path.GetFileName(ExportFileName) == string.Empty) {
                        ExportFileName = CommonLib.Directories.AddAntiSlashAtEndPath(ExportFileName) + CommonLib.Strings.SpecCharReplaceByUnderScore(ReportName);
                        switch (_ExportFormat) {
                            case ReportLib.Export.Format.Pdf:
                                ExportFileName += ".pdf";
                                break;
                            case ReportLib.Export.Format.Image:
                                ExportFileName += ".jpg";
                                break;
                            case ReportLib.Export.Format.Excel:
                                ExportFileName += ".xlsx";
                                break;
                        }
                    }
                    ReportLib.FastReportCtrl.ToFile(_ReportHandle, Config, ExportFileName, _ExportFormat, _ExportSaveDialog);
                }
                // Returns the sanitised title whatever the output mode, not the path that was
                // written to.
                return (CommonLib.Strings.SpecCharReplaceByUnderScore(ReportName));
            }//}}}

            //#####################
            //## List
            //#####################
            public static void List(string _Where,
                                    string _OrderBy,
                                    Reports.Item.ListType _ListType) {//{{{
                AppLib.Execute.OpenDlg();
                string ReportName = "Liste des archives";

                string _ReportHandle = "ItemList";
                // A ListType value outside 1 to 3 leaves the template name empty.
                String FrxFileName = "";
                switch (_ListType) {
                    case ListType.Light:
                        FrxFileName = "ItemListLight.frx";
                        break;
                    case ListType.Medium:
                        FrxFileName = "ItemListMedium.frx";
                        break;
                    case ListType.Full:
                        FrxFileName = "ItemListFull.frx";
                        break;
                }
                // The list is always restricted to the current folder. A non-empty _Where is
                // joined on with AND as raw SQL text, without the WHERE keyword; a null _Where is
                // not treated as empty.
                string Where = "[ITEM].[Id_File]=" + AppLib.AppData.Id_File.ToString();
                if (_Where != string.Empty) Where = Where + " AND " + _Where;
                // A non-empty _OrderBy replaces the Designation default entirely and must not
                // include the ORDER BY keyword.
                string OrderBy = "[ITEM].[Designation]";
                if (_OrderBy != string.Empty) OrderBy = _OrderBy;

                ReportLib.MemoryDataExchange DataExchange = new ReportLib.MemoryDataExchange();
                DataExchange.AddReport(_ReportHandle);
                DataExchange.AddInReport(_ReportHandle, "FrxFileName", FrxFileName, "");
                DataExchange.AddInReport(_ReportHandle, "ReportName", ReportName, "");
                DataExchange.AddInReport(_ReportHandle, "DataSet", "dsITEM", "");
                DataExchange.AddInDataSet(_ReportHandle, "dsITEM", "WhereCommand", "WHERE " + Where);
                DataExchange.AddInDataSet(_ReportHandle, "dsITEM", "OrderByCommand", "ORDER BY " + OrderBy);
                DataExchange.AddInReport(_ReportHandle, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                DataExchange.AddInReport(_ReportHandle, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                DataExchange.AddInReport(_ReportHandle, "Parameter", "Title", ReportName);
                string Config = DataExchange.XmlToString();
                DataExchange.Dispose();

                // Lists always go to preview; this method has no print or export path.
                ReportLib.FastReportCtrl.ShowPreview(_ReportHandle, Config);
            }//}}}
        }
    }
}
