using System;

namespace PeldeNex.Archives {
    //#########################
    //## Class Config
    //#########################
    //##
    //## Liste des propriétés
    //## ====================
    //##
    //## Public Shared Boolean ShowAds
    //## Public Shared Boolean LaunchWebSite
    //## Public Shared Boolean HideDataBaseLocationInfoMsg
    //## Public Shared Boolean HideDataBaseBackupInfoMsg
    //## 
    //## Public Shared Integer MainFormInfo
    //## Public Shared Integer MainFormGraph
    //## Public Shared Boolean SaveMainFormPosition
    //## Public Shared Boolean MainFormMaximized
    //## Public Shared Integer MainFormWidth
    //## Public Shared Integer MainFormHeight
    //##
    //## Liste des méthodes
    //## ===================
    //##
    //## Public Static Void Load()
    //## Public Static Void Save()
    //## 
    public class Config {
        //#########################
        //## Propriétés
        //#########################
        public static Boolean ShowAds = true;
        /// <summary>
        /// These defaults apply only when the registry has no value yet, because Load passes the
        /// current field as the fallback.
        /// </summary>
        public static Boolean LaunchWebSite = true;
        /// <summary>
        /// The Hide* flags are neither loaded nor saved here, so they reset to false on every
        /// start.
        /// </summary>
        public static Boolean HideDataBaseLocationInfoMsg = false;
        public static Boolean HideDataBaseBackupInfoMsg = false;
        //##
        public static Int32 MainFormInfo = 1;
        public static Int32 MainFormGraph = 1;
        public static Boolean SaveMainFormPosition = true;
        public static Boolean MainFormMaximized = false;
        /// <summary>
        /// A width or height of 0 means no saved size yet.
        /// </summary>
        public static Int32 MainFormWidth = 0;
        public static Int32 MainFormHeight = 0;

        //#########################
        //## Méthodes
        //#########################
        public static void Load() {//{{{
            // Each read uses the current field as the default, so Load must run before anything
            // changes these fields if the built-in defaults are to apply.
            Config.ShowAds = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "ShowAds", Config.ShowAds);
            Config.LaunchWebSite = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "LaunchWebSite", Config.LaunchWebSite);

            Config.MainFormInfo = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "MainFormInfo", Config.MainFormInfo);
            Config.MainFormMaximized = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Maximized", Config.MainFormMaximized);
            Config.MainFormHeight = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Height", Config.MainFormHeight);
            Config.MainFormWidth = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Width", Config.MainFormWidth);
            Config.SaveMainFormPosition = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "SavePosition", Config.SaveMainFormPosition);
        }//}}}

        public static void Save() {//{{{
            // MainFormGraph is not written back, so a change to it at runtime is lost.
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "ShowAds", Config.ShowAds);
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "LaunchWebSite", Config.LaunchWebSite);

            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "MainFormInfo", Config.MainFormInfo);

            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Maximized", Config.MainFormMaximized);
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Height", Config.MainFormHeight);
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Width", Config.MainFormWidth);
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "SavePosition", Config.SaveMainFormPosition);
        }//}}}
    }
}
