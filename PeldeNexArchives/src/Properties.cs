/*
 * Applies per-folder display settings to shared state and reads per-folder form flags. Set should
 * run after AppLib.AppData.Id_File is assigned, because it copies that folder's currency symbol
 * into CommonLib.Culture and picks the grid brush. Get reads the maximized flags on demand.
 */
using System;

namespace PeldeNex.Archives {
    //#########################
    //## Properties
    //#########################
    //##
    //## Liste des fonctions
    //## ===================
    //##
    //## Public Static Void Set()
    //##
    public class Properties {
        //#########################
        //## Methods
        //#########################
        public static void Set() {//{{{
            // With no folder open (Id_File is -1) the symbol is blanked. Otherwise the folder's
            // stored symbol is used, falling back to the current culture's currency symbol.
            if (AppLib.AppData.Id_File != -1) CommonLib.Culture.CurrencySymbolString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
            else CommonLib.Culture.CurrencySymbolString = "";

            // This read is not guarded by the Id_File check. It defaults to true, so grids get
            // gradient backgrounds unless the folder stores false.
            if (DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Interface", "DataGridGradientBackGround", true)) CustomGrid.Draw.BrushMode = CustomGrid.Draw.Brush.Gradient;
            else CustomGrid.Draw.BrushMode = CustomGrid.Draw.Brush.Solid;
        }//}}}

        //#########################
        //## Get
        //#########################
        public class Get {
            /// <summary>
            /// Both flags default to false, so these forms open normal-sized unless the folder has
            /// stored true.
            /// </summary>
            public static bool FormQueryMaximized() {//{{{
                return (DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Form", "QueryMaximized", false));
            }//}}}

            public static bool FormChartMaximized() {//{{{
                return (DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Form", "ChartMaximized", false));
            }//}}}
        }
    }
}
