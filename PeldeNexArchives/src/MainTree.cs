/*
 * Returns the ordering fields for items: the current folder's stored "TreeOrder" value under
 * "Item", or "[Code], [Title]" when nothing is stored.
 */
using System;

namespace PeldeNex.Archives {
    //#########################
    //## Class
    //#########################
    //## 
    //## Liste des fonctions
    //## ===================
    //## 
    //## Public Static String GetOrderFields()
    //##
    public class MainTree {
        public static string GetOrderFields() {//{{{
            return (DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "TreeOrder", "[Code], [Title]"));
        }//}}}
     }
}
