/*
 * Wipes and inspects the archive database and builds a summary string from it. DeleteAll clears a
 * fixed list of tables, removes the stored image, file and PDF copies on disk and resets the Item
 * code counter. IsDemoDataBase recognises the sample database by its single folder and single
 * item. SetGString records that result in AppLib.SoftwareDesc.GString, together with the row
 * counts of four tables.
 */
using System;
using System.Linq;

namespace PeldeNex.Archives {
    //#########################
    //## Classe Data
    //#########################
    //##
    //## Liste des fonctions
    //## ===================
    //##
    //## Public Static Boolean DeleteAll()
    //## Public Static Boolean IsDemoDataBase()
    //## Public Static Void SetGString()
    //##
    public class Data {
        //#########################
        //## Méthodes
        //#########################
        public static bool DeleteAll() {
            // Every row of these 25 tables is deleted. The call takes only table names, with no
            // filter by folder, so all folders are emptied at once.
            DataBaseLib.DB.Command.DeleteDataInTableList(new string[]{
                                                                      "BACKUP",
                                                                      "COMBOITEMS",
                                                                      "CUSTOMLAB",
                                                                      "OBJECT_ATTRIBUTE",
                                                                      "OBJECT_CLASS",
                                                                      "OBJECT_VAL_BINARY",
                                                                      "OBJECT_VAL_BOOLEAN",
                                                                      "OBJECT_VAL_DATETIME",
                                                                      "OBJECT_VAL_FLOAT",
                                                                      "OBJECT_VAL_INTEGER",
                                                                      "OBJECT_VAL_MEMO",
                                                                      "OBJECT_VAL_STRING",
                                                                      "USERFILE",
                                                                      "AGENDA",
                                                                      "AGENDACATEGORIESLIST",
                                                                      "AGENDAINFOSDAYS",
                                                                      "AGENDAPUBLICHOLIDAYS",
                                                                      "AGENDASAINTSDAYS",
                                                                      "EVENTJOURNAL",
                                                                      "TREE_CATEGORY",
                                                                      "TREE_LOCATION",
                                                                      "DOCUMENTFILE",
                                                                      "DOCUMENTIMG",
                                                                      "DOCUMENTPDF",
                                                                      "ITEM"
                                                                  });
            // The files on disk are removed after the tables are cleared. Only files matching each
            // pattern are deleted: .jpg in the images folder, and .f in the files and PDF folders.
            CommonLib.Files.DeleteAllFilesInDir(DataBaseLib.Location.DataImagesPath(), "*.jpg");
            CommonLib.Files.DeleteAllFilesInDir(DataBaseLib.Location.DataFilesPath(), "*.f");
            CommonLib.Files.DeleteAllFilesInDir(DataBaseLib.Location.DataPdfFilesPath(), "*.f");

            // Resets the Item code counter kept in the database, so that it matches the now empty
            // ITEM table.
            DataBaseLib.CodeCounter.ResetInDataBase("Item");

            // No step in this method reports a failure, so the result is always true; an exception
            // thrown by a call above propagates instead.
            return (true);
        }

        public static Boolean IsDemoDataBase() {//{{{
            // R stays false unless every check passes: exactly one user file, titled "Exemple de
            // dossier", and exactly one ITEM row whose Designation, read by GetField with key 1,
            // equals "Facture EDF". The checks are nested, so each query runs only after the
            // earlier tests have passed.
            bool R = false;
            if (CommonLib.UserFile.Count() == 1) {
                if (CommonLib.UserFile.GetTitle(1) == "Exemple de dossier") {
                    if (DataBaseLib.DB.Command.RecordCount("ITEM") == 1) {
                        if (DataBaseLib.DB.Direct.GetField("ITEM", "Designation", 1).ToString() == "Facture EDF") R = true;
                        else R = false;
                    }
                }
            }
            return (R);
        }//}}}

        public static void SetGString() {//{{{
            // The string is rebuilt from empty on every call as name=value pairs, each ended by
            // "%%". For a database with 3 folders and 12 items it starts
            // "DEMODB=False%%Count_USERFILE=3%%Count_ITEM=12%%"; bool.ToString gives "True" or
            // "False".
            AppLib.SoftwareDesc.GString = "";
            AppLib.SoftwareDesc.GString = AppLib.SoftwareDesc.GString + "DEMODB=" + IsDemoDataBase().ToString() + "%%";
            // RecordCount takes only a table name, so these counts cover whole tables, not just
            // the current folder.
            AppLib.SoftwareDesc.GString = AppLib.SoftwareDesc.GString + "Count_USERFILE=" + DataBaseLib.DB.Command.RecordCount("USERFILE").ToString() + "%%";
            AppLib.SoftwareDesc.GString = AppLib.SoftwareDesc.GString + "Count_ITEM=" + DataBaseLib.DB.Command.RecordCount("ITEM").ToString() + "%%";
            AppLib.SoftwareDesc.GString = AppLib.SoftwareDesc.GString + "Count_TREE_CATEGORY=" + DataBaseLib.DB.Command.RecordCount("TREE_CATEGORY").ToString() + "%%";
            AppLib.SoftwareDesc.GString = AppLib.SoftwareDesc.GString + "Count_TREE_LOCATION=" + DataBaseLib.DB.Command.RecordCount("TREE_LOCATION").ToString() + "%%";
            if (CommonLib.UserFile.Count() > 0) {
            }
        }//}}}
    }
}
