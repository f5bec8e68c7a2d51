/*
 * Shows a modal properties dialog for editing the settings of the open database, laid out as
 * tree-selected pages. The constructor builds the controls and fills the SMTP host list.
 * Enter_Load picks the start page, LoadData copies stored values into the controls, and then the
 * combo-box editor gets its XML model. Ok runs SaveData and closes with DialogResult.OK, while
 * Cancel and Close close without writing anything. Most values go through DataBaseLib.BDObject as
 * section/key pairs for AppLib.AppData.Id_File, but the two message options are kept in the
 * registry as inverted "Hide" flags, so a checked box is stored as false.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using Microsoft.Win32;

namespace PeldeNex.Archives
{
    /// <summary>
    /// Propriétés de la base de données
    /// </summary>
    public partial class EnterProperties : Form
    {
        /// <summary>
        /// Name of the page to select on load; if it is left empty, Enter_Load selects "main_item"
        /// instead.
        /// </summary>
        private string PageName = "";

        /// <summary>
        /// Constructeur
        /// </summary>
        public EnterProperties(string _PageName)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Réaction aux changements de facteurs d'échelle.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);

            // Set
            PageName = _PageName;

            // Set
            Cb_Smtp_Host.Items.AddRange(NetLib.Email.Smtp.Server.List);
        }
        /// <summary>
        /// Enter_Load
        /// </summary>
        private void Enter_Load(object sender, EventArgs e)
        {
            // Défini la page active
            if (PageName != string.Empty) TreePanelsCtrl.SelectName(PageName); else TreePanelsCtrl.SelectName("main_item");

            // Charge les données
            LoadData();

            // Set
            DataComboBoxContentEditorCtrl.XmlComboItemDataModel = System.IO.File.ReadAllText(AppLib.Path.DataModel() + "ComboBox.xml");
            // Set is called only after XmlComboItemDataModel has been given the text of
            // ComboBox.xml from the data model folder; ReadAllText throws if that file is missing,
            // and ControlsState is then never reached.
            DataComboBoxContentEditorCtrl.Set();

            // Défini l'état des contrôles
            ControlsState();
        }
        /// <summary>
        /// Défini l'état des contrôles
        /// </summary>
        private void ControlsState()
        {

        }
        /// <summary>
        /// ControlChanged
        /// </summary>
        private void ControlChanged(object sender, EventArgs e)
        {
            // Défini l'état des contrôles
            ControlsState();
        }
        /// <summary>
        /// Close
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, with Abort as the result. The
            // designer starts this button hidden, so it only shows if other code makes it visible.
            DialogResult = DialogResult.Abort;
        }
        /// <summary>
        /// Ok
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Enregistre les changements
            SaveData();

            // Retourne le résultat
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Cancel
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closes with Cancel without calling SaveData, so none of the values edited on the
            // pages are written back.
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Charge les données
        /// </summary>
        private void LoadData()
        {
            // Général
            Check_ItemCounter.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Item", "Counter", true);
            // "DOC" is the prefix shown when the database has no stored value for this key.
            Ed_ItemPrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "Prefix", "DOC");
            // Ed_ItemCounter only accepts 1 to 9999, so a stored value outside that range makes
            // the Value assignment throw an ArgumentOutOfRangeException.
            Ed_ItemCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Item", "Counter", 1);

            // Set
            if (DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "TreeOrder", "[Code], [Title], [ReleaseDate]").IndexOf("[Code]") == 0)
                Check_Item_Sort_Code.Checked = true;
            else if (DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "TreeOrder", "[Code], [Title], [ReleaseDate]").IndexOf("[Title]") == 0)
                Check_Item_Sort_Title.Checked = true;
            else if (DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "TreeOrder", "[Code], [Title], [ReleaseDate]").IndexOf("[ReleaseDate]") == 0)
                Check_Item_Sort_ReleaseDate.Checked = true;
      
            // Affiche  la base de données au démarrage
            CheckBox_ShowDataBaseLocationInfoMsg.Checked = !RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", false);

            // Affiche propose une sauvegarde à la fermeture
            CheckBox_ShowDataBaseBackupInfoMsg.Checked = !RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", false);

            // Smtp
            Cb_Smtp_Host.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "");
            // Port 25 is used when none is stored. Ed_Smtp_Port accepts 0 to 99999999, so an
            // out-of-range value would throw here as well.
            Ed_Smtp_Port.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", 25);
            // Host, user name and password all default to an empty string when nothing is stored.
            Ed_Smtp_UserName.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "");
            // The password is read back as the same plain string that SaveData writes, and
            // PasswordChar only masks it on screen.
            Ed_Smtp_PassWord.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "");
            // SSL defaults to off when no value is stored.
            CheckBox_Smtp_Ssl.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", false);

            // ConfirmMsg
            CheckBox_ConfirmMsg_Delete_Category.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Category", true);
            // Every confirmation option defaults to true, so confirmations stay on until the user
            // turns one off.
            CheckBox_ConfirmMsg_Delete_Location.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Location", true);
            CheckBox_ConfirmMsg_Delete_Item.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Item", true);
            CheckBox_ConfirmMsg_Duplicate_Item.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Duplicate_Item", true);
              
            
        }
        /// <summary>
        /// Enregistre les changements
        /// </summary>
        private void SaveData()
        {
            // Général
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "Item", "Counter", Check_ItemCounter.Checked);
            // The prefix is written exactly as typed, with no checks on its content.
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "Prefix", Ed_ItemPrefix.Text);
            // Value has no decimal places here, so Convert.ToInt32 gets a whole number from 1 to
            // 9999.
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Item", "Counter", Convert.ToInt32(Ed_ItemCounter.Value));

            // Set
            if (Check_Item_Sort_Code.Checked) DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "TreeOrder", "[Code], [Title], [ReleaseDate]");
            else
                if (Check_Item_Sort_Title.Checked) DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "TreeOrder", "[Title], [Code], [ReleaseDate]");
            else
                if (Check_Item_Sort_ReleaseDate.Checked) DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "TreeOrder", "[ReleaseDate], [Code], [Title]");

           // Affiche  la base de données au démarrage
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", !CheckBox_ShowDataBaseLocationInfoMsg.Checked);

            // Affiche propose une sauvegarde à la fermeture
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", !CheckBox_ShowDataBaseBackupInfoMsg.Checked);

            // Smtp
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", Cb_Smtp_Host.Text);
            // A port up to 99999999 fits in an int, so this conversion cannot overflow.
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", Convert.ToInt32(Ed_Smtp_Port.Value));
            // The host comes from Cb_Smtp_Host.Text, so a name typed by hand is saved even if it
            // is not in the list.
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", Ed_Smtp_UserName.Text);
            // Stored through the same SetStringValue call as the other text fields.
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", Ed_Smtp_PassWord.Text);
            // Saved under the same "SMTP" section and "Ssl" key that LoadData reads.
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", CheckBox_Smtp_Ssl.Checked);

            // ConfirmMsg
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Category", CheckBox_ConfirmMsg_Delete_Category.Checked);
            // Each flag is saved under the same "ConfirmMsg" key that LoadData reads, so the two
            // methods must stay in step.
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Location", CheckBox_ConfirmMsg_Delete_Location.Checked);
            // Writes the current checkbox state whether or not the user changed it.
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Item", CheckBox_ConfirmMsg_Delete_Item.Checked);
            // Last write in SaveData; Btn_Ok_Click sets DialogResult only after every write has
            // run.
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Duplicate_Item", CheckBox_ConfirmMsg_Duplicate_Item.Checked);

        }

        /// <summary>
        /// Wired to TreePanelsCtrl.Load by the designer; it has no body, so that event does
        /// nothing.
        /// </summary>
        private void TreePanelsCtrl_Load(object sender, EventArgs e)
        {
          
        }
    }
}
