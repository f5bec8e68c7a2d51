using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;

namespace PeldeNex.Archives
{
    partial class EnterProperties
    {
        private System.Windows.Forms.CheckBox CheckBox_ShowDataBaseLocationInfoMsg;
        private System.Windows.Forms.CheckBox CheckBox_ShowDataBaseBackupInfoMsg;
        private System.Windows.Forms.GroupBox GroupBox_Smtp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Ed_Smtp_PassWord;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox Ed_Smtp_UserName;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Minimum stays at the default of 0 and Maximum is 99999999.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Ed_Smtp_Port;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox Cb_Smtp_Host;
        private System.Windows.Forms.CheckBox CheckBox_Smtp_Ssl;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.CheckBox Check_ItemCounter;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox Ed_ItemPrefix;
        /// <summary>
        /// The range is 1 to 9999. LoadData throws on stored values outside it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Ed_ItemCounter;
        private System.Windows.Forms.Label label36;
        private MiscCtrl.DataComboBoxContentEditorCtrl DataComboBoxContentEditorCtrl;
        private MiscCtrl.PanInfoCtrl PanInfoCtrl;
        private MiscCtrl.PanInfoCtrl panInfoCtrl1;
        private System.Windows.Forms.CheckBox CheckBox_ConfirmMsg_Duplicate_Item;
        private System.Windows.Forms.CheckBox CheckBox_ConfirmMsg_Delete_Item;
        private System.Windows.Forms.CheckBox CheckBox_ConfirmMsg_Delete_Location;
        /// <summary>
        /// Pages are selected by their Name string. Enter_Load passes PageName or "main_item", so
        /// renaming a PageContainer breaks that lookup.
        /// </summary>
        private MiscCtrl.TreePanelsCtrl TreePanelsCtrl;
        private MiscCtrl.PageContainer main_item;
        private MiscCtrl.PageContainer environment_main;
        private MiscCtrl.PageContainer internet_smtp;
        private MiscCtrl.PageContainer environment_confirmmsg;
        private MiscCtrl.PageContainer environment_combobox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton Check_Item_Sort_Title;
        private System.Windows.Forms.RadioButton Check_Item_Sort_Code;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        /// <summary>
        /// Visible = false, so only Ok and Cancel are shown.
        /// </summary>
        private GlassCtrl.GlassBtn Btn_Close;
        private System.Windows.Forms.CheckBox CheckBox_ConfirmMsg_Delete_Category;
        private MiscCtrl.PageContainer main;
        private MiscCtrl.PageContainer environment;
        private MiscCtrl.PageContainer internet;
        private System.Windows.Forms.RadioButton Check_Item_Sort_ReleaseDate;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns ToolTip_Std and the PageContainers created with it. Child controls
            // are disposed by base.Dispose through the Controls collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterProperties));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Ed_ItemPrefix = new System.Windows.Forms.TextBox();
            this.TreePanelsCtrl = new MiscCtrl.TreePanelsCtrl();
            this.environment_main = new MiscCtrl.PageContainer(this.components);
            this.CheckBox_ShowDataBaseLocationInfoMsg = new System.Windows.Forms.CheckBox();
            this.CheckBox_ShowDataBaseBackupInfoMsg = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Check_Item_Sort_ReleaseDate = new System.Windows.Forms.RadioButton();
            this.Check_Item_Sort_Title = new System.Windows.Forms.RadioButton();
            this.Check_Item_Sort_Code = new System.Windows.Forms.RadioButton();
            this.main = new MiscCtrl.PageContainer(this.components);
            this.main_item = new MiscCtrl.PageContainer(this.components);
            this.Check_ItemCounter = new System.Windows.Forms.CheckBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.Ed_ItemCounter = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.environment = new MiscCtrl.PageContainer(this.components);
            this.environment_combobox = new MiscCtrl.PageContainer(this.components);
            this.PanInfoCtrl = new MiscCtrl.PanInfoCtrl();
            this.DataComboBoxContentEditorCtrl = new MiscCtrl.DataComboBoxContentEditorCtrl();
            this.environment_confirmmsg = new MiscCtrl.PageContainer(this.components);
            this.CheckBox_ConfirmMsg_Duplicate_Item = new System.Windows.Forms.CheckBox();
            this.panInfoCtrl1 = new MiscCtrl.PanInfoCtrl();
            this.CheckBox_ConfirmMsg_Delete_Item = new System.Windows.Forms.CheckBox();
            this.CheckBox_ConfirmMsg_Delete_Location = new System.Windows.Forms.CheckBox();
            this.CheckBox_ConfirmMsg_Delete_Category = new System.Windows.Forms.CheckBox();
            this.internet_smtp = new MiscCtrl.PageContainer(this.components);
            this.GroupBox_Smtp = new System.Windows.Forms.GroupBox();
            this.Cb_Smtp_Host = new System.Windows.Forms.ComboBox();
            this.CheckBox_Smtp_Ssl = new System.Windows.Forms.CheckBox();
            this.Ed_Smtp_Port = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.Ed_Smtp_PassWord = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Ed_Smtp_UserName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.internet = new MiscCtrl.PageContainer(this.components);
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.TreePanelsCtrl.SuspendLayout();
            this.environment_main.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.main_item.SuspendLayout();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_ItemCounter)).BeginInit();
            this.environment_combobox.SuspendLayout();
            this.environment_confirmmsg.SuspendLayout();
            this.internet_smtp.SuspendLayout();
            this.GroupBox_Smtp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Smtp_Port)).BeginInit();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ed_ItemPrefix
            // 
            this.Ed_ItemPrefix.AcceptsReturn = true;
            this.Ed_ItemPrefix.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ed_ItemPrefix.Location = new System.Drawing.Point(15, 35);
            this.Ed_ItemPrefix.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ItemPrefix.Name = "Ed_ItemPrefix";
            this.Ed_ItemPrefix.Size = new System.Drawing.Size(90, 20);
            this.Ed_ItemPrefix.TabIndex = 122;
            this.ToolTip_Std.SetToolTip(this.Ed_ItemPrefix, "%a% = Année sur 2 caractères\r\n%A% = Année sur 4 caractères\r\n%m% = Mois sur 1 ou 2 caractères\r\n%M% = Mois sur 2 caractères");
            // 
            // TreePanelsCtrl
            // 
            this.TreePanelsCtrl.Active = true;
            this.TreePanelsCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TreePanelsCtrl.Controls.Add(this.environment_main);
            this.TreePanelsCtrl.Controls.Add(this.main);
            this.TreePanelsCtrl.Controls.Add(this.main_item);
            this.TreePanelsCtrl.Controls.Add(this.environment);
            this.TreePanelsCtrl.Controls.Add(this.environment_combobox);
            this.TreePanelsCtrl.Controls.Add(this.environment_confirmmsg);
            this.TreePanelsCtrl.Controls.Add(this.internet_smtp);
            this.TreePanelsCtrl.Controls.Add(this.internet);
            this.TreePanelsCtrl.Cursor = System.Windows.Forms.Cursors.Default;
            this.TreePanelsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreePanelsCtrl.Location = new System.Drawing.Point(0, 0);
            this.TreePanelsCtrl.MustExpandText = "SELECTIONNEZ DANS LA LISTE";
            this.TreePanelsCtrl.Name = "TreePanelsCtrl";
            this.TreePanelsCtrl.Pages.Add(this.main);
            this.TreePanelsCtrl.Pages.Add(this.main_item);
            this.TreePanelsCtrl.Pages.Add(this.environment);
            this.TreePanelsCtrl.Pages.Add(this.environment_main);
            this.TreePanelsCtrl.Pages.Add(this.environment_confirmmsg);
            this.TreePanelsCtrl.Pages.Add(this.environment_combobox);
            this.TreePanelsCtrl.Pages.Add(this.internet);
            this.TreePanelsCtrl.Pages.Add(this.internet_smtp);
            this.TreePanelsCtrl.SelectControleType = MiscCtrl.TreePanelsCtrl.ControleType.WebFlatStringList;
            this.TreePanelsCtrl.SelectedPageIndex = 3;
            this.TreePanelsCtrl.SelectPage = "environment_main";
            this.TreePanelsCtrl.Size = new System.Drawing.Size(904, 450);
            this.TreePanelsCtrl.TabIndex = 157;
            this.TreePanelsCtrl.TabStop = false;
            this.TreePanelsCtrl.TreeBackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.TreePanelsCtrl.TreeExpanded = true;
            this.TreePanelsCtrl.TreeRightShadowVisible = true;
            this.TreePanelsCtrl.TreeWidth = 210;
            this.TreePanelsCtrl.Load += new System.EventHandler(this.TreePanelsCtrl_Load);
            // 
            // environment_main
            // 
            this.environment_main.Active = true;
            this.environment_main.Controls.Add(this.CheckBox_ShowDataBaseLocationInfoMsg);
            this.environment_main.Controls.Add(this.CheckBox_ShowDataBaseBackupInfoMsg);
            this.environment_main.Controls.Add(this.groupBox1);
            this.environment_main.Level = 1;
            this.environment_main.Location = new System.Drawing.Point(220, 0);
            this.environment_main.MustExpand = false;
            this.environment_main.Name = "environment_main";
            this.environment_main.Size = new System.Drawing.Size(684, 450);
            this.environment_main.TabIndex = 0;
            this.environment_main.Text = "Options générales";
            // 
            // CheckBox_ShowDataBaseLocationInfoMsg
            // 
            this.CheckBox_ShowDataBaseLocationInfoMsg.AutoSize = true;
            this.CheckBox_ShowDataBaseLocationInfoMsg.Location = new System.Drawing.Point(0, 10);
            this.CheckBox_ShowDataBaseLocationInfoMsg.Name = "CheckBox_ShowDataBaseLocationInfoMsg";
            this.CheckBox_ShowDataBaseLocationInfoMsg.Size = new System.Drawing.Size(479, 17);
            this.CheckBox_ShowDataBaseLocationInfoMsg.TabIndex = 141;
            this.CheckBox_ShowDataBaseLocationInfoMsg.Text = "Affiche la fenêtre d'information sur la localisation de la base de données au lancement du logiciel\r\n";
            this.CheckBox_ShowDataBaseLocationInfoMsg.UseVisualStyleBackColor = true;
            // 
            // CheckBox_ShowDataBaseBackupInfoMsg
            // 
            this.CheckBox_ShowDataBaseBackupInfoMsg.AutoSize = true;
            this.CheckBox_ShowDataBaseBackupInfoMsg.Location = new System.Drawing.Point(0, 30);
            this.CheckBox_ShowDataBaseBackupInfoMsg.Name = "CheckBox_ShowDataBaseBackupInfoMsg";
            this.CheckBox_ShowDataBaseBackupInfoMsg.Size = new System.Drawing.Size(520, 17);
            this.CheckBox_ShowDataBaseBackupInfoMsg.TabIndex = 142;
            this.CheckBox_ShowDataBaseBackupInfoMsg.Text = "Affiche la fenêtre proposant d'effectuer une  sauvegarde de la base de données à la fermeture du logiciel\r\n";
            this.CheckBox_ShowDataBaseBackupInfoMsg.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Check_Item_Sort_ReleaseDate);
            this.groupBox1.Controls.Add(this.Check_Item_Sort_Title);
            this.groupBox1.Controls.Add(this.Check_Item_Sort_Code);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(0, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(670, 70);
            this.groupBox1.TabIndex = 148;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ordre des archives dans l'arborecsence ";
            // 
            // Check_Item_Sort_ReleaseDate
            // 
            this.Check_Item_Sort_ReleaseDate.AutoSize = true;
            this.Check_Item_Sort_ReleaseDate.Location = new System.Drawing.Point(202, 30);
            this.Check_Item_Sort_ReleaseDate.Name = "Check_Item_Sort_ReleaseDate";
            this.Check_Item_Sort_ReleaseDate.Size = new System.Drawing.Size(104, 18);
            this.Check_Item_Sort_ReleaseDate.TabIndex = 2;
            this.Check_Item_Sort_ReleaseDate.TabStop = true;
            this.Check_Item_Sort_ReleaseDate.Tag = "[ReleaseDate], [Title], [Code]";
            this.Check_Item_Sort_ReleaseDate.Text = "Date de parution";
            this.Check_Item_Sort_ReleaseDate.UseVisualStyleBackColor = true;
            // 
            // Check_Item_Sort_Title
            // 
            this.Check_Item_Sort_Title.AutoSize = true;
            this.Check_Item_Sort_Title.Location = new System.Drawing.Point(99, 30);
            this.Check_Item_Sort_Title.Name = "Check_Item_Sort_Title";
            this.Check_Item_Sort_Title.Size = new System.Drawing.Size(81, 18);
            this.Check_Item_Sort_Title.TabIndex = 1;
            this.Check_Item_Sort_Title.TabStop = true;
            this.Check_Item_Sort_Title.Tag = "[Title], [Code], [ReleaseDate]";
            this.Check_Item_Sort_Title.Text = "Désignation";
            this.Check_Item_Sort_Title.UseVisualStyleBackColor = true;
            // 
            // Check_Item_Sort_Code
            // 
            this.Check_Item_Sort_Code.AutoSize = true;
            this.Check_Item_Sort_Code.Location = new System.Drawing.Point(23, 30);
            this.Check_Item_Sort_Code.Name = "Check_Item_Sort_Code";
            this.Check_Item_Sort_Code.Size = new System.Drawing.Size(50, 18);
            this.Check_Item_Sort_Code.TabIndex = 0;
            this.Check_Item_Sort_Code.TabStop = true;
            this.Check_Item_Sort_Code.Tag = "[Code], [Title], [ReleaseDate]";
            this.Check_Item_Sort_Code.Text = "Code";
            this.Check_Item_Sort_Code.UseVisualStyleBackColor = true;
            // 
            // main
            // 
            this.main.Active = true;
            this.main.Level = 0;
            this.main.Location = new System.Drawing.Point(220, 0);
            this.main.MustExpand = true;
            this.main.Name = "main";
            this.main.Size = new System.Drawing.Size(684, 450);
            this.main.TabIndex = 0;
            this.main.Text = "Général";
            // 
            // main_item
            // 
            this.main_item.Active = true;
            this.main_item.Controls.Add(this.Check_ItemCounter);
            this.main_item.Controls.Add(this.groupBox20);
            this.main_item.Level = 1;
            this.main_item.Location = new System.Drawing.Point(220, 0);
            this.main_item.MustExpand = false;
            this.main_item.Name = "main_item";
            this.main_item.Size = new System.Drawing.Size(684, 450);
            this.main_item.TabIndex = 0;
            this.main_item.Text = "Documents";
            // 
            // Check_ItemCounter
            // 
            this.Check_ItemCounter.AutoSize = true;
            this.Check_ItemCounter.Location = new System.Drawing.Point(10, 10);
            this.Check_ItemCounter.Name = "Check_ItemCounter";
            this.Check_ItemCounter.Size = new System.Drawing.Size(115, 17);
            this.Check_ItemCounter.TabIndex = 146;
            this.Check_ItemCounter.Text = "Code automatique ";
            this.Check_ItemCounter.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label35);
            this.groupBox20.Controls.Add(this.Ed_ItemPrefix);
            this.groupBox20.Controls.Add(this.Ed_ItemCounter);
            this.groupBox20.Controls.Add(this.label36);
            this.groupBox20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox20.Location = new System.Drawing.Point(0, 10);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(670, 70);
            this.groupBox20.TabIndex = 147;
            this.groupBox20.TabStop = false;
            // 
            // label35
            // 
            this.label35.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label35.Location = new System.Drawing.Point(15, 20);
            this.label35.Margin = new System.Windows.Forms.Padding(0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(70, 13);
            this.label35.TabIndex = 123;
            this.label35.Text = "Préfix";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_ItemCounter
            // 
            this.Ed_ItemCounter.Location = new System.Drawing.Point(120, 35);
            this.Ed_ItemCounter.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ItemCounter.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.Ed_ItemCounter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Ed_ItemCounter.Name = "Ed_ItemCounter";
            this.Ed_ItemCounter.Size = new System.Drawing.Size(60, 20);
            this.Ed_ItemCounter.TabIndex = 120;
            this.Ed_ItemCounter.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label36
            // 
            this.label36.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label36.Location = new System.Drawing.Point(120, 20);
            this.label36.Margin = new System.Windows.Forms.Padding(0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(60, 13);
            this.label36.TabIndex = 121;
            this.label36.Text = "Compteur";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // environment
            // 
            this.environment.Active = true;
            this.environment.Level = 0;
            this.environment.Location = new System.Drawing.Point(220, 0);
            this.environment.MustExpand = false;
            this.environment.Name = "environment";
            this.environment.Size = new System.Drawing.Size(684, 450);
            this.environment.TabIndex = 0;
            this.environment.Text = "Environnement";
            // 
            // environment_combobox
            // 
            this.environment_combobox.Active = true;
            this.environment_combobox.Controls.Add(this.PanInfoCtrl);
            this.environment_combobox.Controls.Add(this.DataComboBoxContentEditorCtrl);
            this.environment_combobox.Level = 1;
            this.environment_combobox.Location = new System.Drawing.Point(220, 0);
            this.environment_combobox.MustExpand = false;
            this.environment_combobox.Name = "environment_combobox";
            this.environment_combobox.Size = new System.Drawing.Size(684, 450);
            this.environment_combobox.TabIndex = 0;
            this.environment_combobox.Text = "Contenu des boites-liste";
            // 
            // PanInfoCtrl
            // 
            this.PanInfoCtrl.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.PanInfoCtrl.BackColor = System.Drawing.Color.Transparent;
            this.PanInfoCtrl.BorderColor = System.Drawing.Color.Empty;
            this.PanInfoCtrl.GradientBackGoundColor1 = System.Drawing.Color.FloralWhite;
            this.PanInfoCtrl.GradientBackGoundColor2 = System.Drawing.Color.WhiteSmoke;
            this.PanInfoCtrl.GradientBackGoundMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.PanInfoCtrl.Image = ((System.Drawing.Image)(resources.GetObject("PanInfoCtrl.Image")));
            this.PanInfoCtrl.ImageRect = new System.Drawing.Rectangle(5, 5, 48, 48);
            this.PanInfoCtrl.Location = new System.Drawing.Point(113, 334);
            this.PanInfoCtrl.Name = "PanInfoCtrl";
            this.PanInfoCtrl.PanelColor = System.Drawing.Color.Empty;
            this.PanInfoCtrl.ShadowDown = ((System.Drawing.Bitmap)(resources.GetObject("PanInfoCtrl.ShadowDown")));
            this.PanInfoCtrl.ShadowDownLeft = ((System.Drawing.Bitmap)(resources.GetObject("PanInfoCtrl.ShadowDownLeft")));
            this.PanInfoCtrl.ShadowDownRight = ((System.Drawing.Bitmap)(resources.GetObject("PanInfoCtrl.ShadowDownRight")));
            this.PanInfoCtrl.ShadowMargin = 2;
            this.PanInfoCtrl.ShadowRight = ((System.Drawing.Bitmap)(resources.GetObject("PanInfoCtrl.ShadowRight")));
            this.PanInfoCtrl.ShadowSize = 5;
            this.PanInfoCtrl.ShadowTopRight = ((System.Drawing.Bitmap)(resources.GetObject("PanInfoCtrl.ShadowTopRight")));
            this.PanInfoCtrl.Size = new System.Drawing.Size(452, 65);
            this.PanInfoCtrl.TabIndex = 234;
            this.PanInfoCtrl.Text = "Gérez le contenu par défaut des boites-liste lors de la création d'un nouveau dossier";
            this.PanInfoCtrl.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.PanInfoCtrl.TextColor = System.Drawing.Color.Black;
            this.PanInfoCtrl.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Italic);
            this.PanInfoCtrl.TextMarginRect = new System.Drawing.Rectangle(70, 10, 5, 5);
            this.PanInfoCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.PanInfoCtrl.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.PanInfoCtrl.TextShadowDepth = 1;
            this.PanInfoCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // DataComboBoxContentEditorCtrl
            // 
            this.DataComboBoxContentEditorCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.DataComboBoxContentEditorCtrl.IdFile = -1;
            this.DataComboBoxContentEditorCtrl.Location = new System.Drawing.Point(0, 10);
            this.DataComboBoxContentEditorCtrl.Name = "DataComboBoxContentEditorCtrl";
            this.DataComboBoxContentEditorCtrl.Size = new System.Drawing.Size(670, 301);
            this.DataComboBoxContentEditorCtrl.TabIndex = 0;
            this.DataComboBoxContentEditorCtrl.XmlComboItemDataModel = "";
            // 
            // environment_confirmmsg
            // 
            this.environment_confirmmsg.Active = true;
            this.environment_confirmmsg.Controls.Add(this.CheckBox_ConfirmMsg_Duplicate_Item);
            this.environment_confirmmsg.Controls.Add(this.panInfoCtrl1);
            this.environment_confirmmsg.Controls.Add(this.CheckBox_ConfirmMsg_Delete_Item);
            this.environment_confirmmsg.Controls.Add(this.CheckBox_ConfirmMsg_Delete_Location);
            this.environment_confirmmsg.Controls.Add(this.CheckBox_ConfirmMsg_Delete_Category);
            this.environment_confirmmsg.Level = 1;
            this.environment_confirmmsg.Location = new System.Drawing.Point(220, 0);
            this.environment_confirmmsg.MustExpand = false;
            this.environment_confirmmsg.Name = "environment_confirmmsg";
            this.environment_confirmmsg.Size = new System.Drawing.Size(684, 450);
            this.environment_confirmmsg.TabIndex = 0;
            this.environment_confirmmsg.Text = "Messages de confirmation";
            // 
            // CheckBox_ConfirmMsg_Duplicate_Item
            // 
            this.CheckBox_ConfirmMsg_Duplicate_Item.AutoSize = true;
            this.CheckBox_ConfirmMsg_Duplicate_Item.Location = new System.Drawing.Point(0, 70);
            this.CheckBox_ConfirmMsg_Duplicate_Item.Name = "CheckBox_ConfirmMsg_Duplicate_Item";
            this.CheckBox_ConfirmMsg_Duplicate_Item.Size = new System.Drawing.Size(152, 17);
            this.CheckBox_ConfirmMsg_Duplicate_Item.TabIndex = 243;
            this.CheckBox_ConfirmMsg_Duplicate_Item.Text = "Duplication d'un document";
            this.CheckBox_ConfirmMsg_Duplicate_Item.UseVisualStyleBackColor = true;
            // 
            // panInfoCtrl1
            // 
            this.panInfoCtrl1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panInfoCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.panInfoCtrl1.BorderColor = System.Drawing.Color.Empty;
            this.panInfoCtrl1.GradientBackGoundColor1 = System.Drawing.Color.FloralWhite;
            this.panInfoCtrl1.GradientBackGoundColor2 = System.Drawing.Color.WhiteSmoke;
            this.panInfoCtrl1.GradientBackGoundMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panInfoCtrl1.Image = ((System.Drawing.Image)(resources.GetObject("panInfoCtrl1.Image")));
            this.panInfoCtrl1.ImageRect = new System.Drawing.Rectangle(5, 5, 48, 48);
            this.panInfoCtrl1.Location = new System.Drawing.Point(100, 310);
            this.panInfoCtrl1.Name = "panInfoCtrl1";
            this.panInfoCtrl1.PanelColor = System.Drawing.Color.Empty;
            this.panInfoCtrl1.ShadowDown = ((System.Drawing.Bitmap)(resources.GetObject("panInfoCtrl1.ShadowDown")));
            this.panInfoCtrl1.ShadowDownLeft = ((System.Drawing.Bitmap)(resources.GetObject("panInfoCtrl1.ShadowDownLeft")));
            this.panInfoCtrl1.ShadowDownRight = ((System.Drawing.Bitmap)(resources.GetObject("panInfoCtrl1.ShadowDownRight")));
            this.panInfoCtrl1.ShadowMargin = 2;
            this.panInfoCtrl1.ShadowRight = ((System.Drawing.Bitmap)(resources.GetObject("panInfoCtrl1.ShadowRight")));
            this.panInfoCtrl1.ShadowSize = 5;
            this.panInfoCtrl1.ShadowTopRight = ((System.Drawing.Bitmap)(resources.GetObject("panInfoCtrl1.ShadowTopRight")));
            this.panInfoCtrl1.Size = new System.Drawing.Size(506, 91);
            this.panInfoCtrl1.TabIndex = 235;
            this.panInfoCtrl1.Text = "Le mode de confirmation sécurisé oblige l'utilisateur à tapez \"OUI\" avec d'effectuer une modification importante (suppression, duplication, ...)";
            this.panInfoCtrl1.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.panInfoCtrl1.TextColor = System.Drawing.Color.Black;
            this.panInfoCtrl1.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Italic);
            this.panInfoCtrl1.TextMarginRect = new System.Drawing.Rectangle(70, 10, 5, 5);
            this.panInfoCtrl1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.panInfoCtrl1.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.panInfoCtrl1.TextShadowDepth = 1;
            this.panInfoCtrl1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // CheckBox_ConfirmMsg_Delete_Item
            // 
            this.CheckBox_ConfirmMsg_Delete_Item.AutoSize = true;
            this.CheckBox_ConfirmMsg_Delete_Item.Location = new System.Drawing.Point(0, 50);
            this.CheckBox_ConfirmMsg_Delete_Item.Name = "CheckBox_ConfirmMsg_Delete_Item";
            this.CheckBox_ConfirmMsg_Delete_Item.Size = new System.Drawing.Size(157, 17);
            this.CheckBox_ConfirmMsg_Delete_Item.TabIndex = 242;
            this.CheckBox_ConfirmMsg_Delete_Item.Text = "Suppression d'un document";
            this.CheckBox_ConfirmMsg_Delete_Item.UseVisualStyleBackColor = true;
            // 
            // CheckBox_ConfirmMsg_Delete_Location
            // 
            this.CheckBox_ConfirmMsg_Delete_Location.AutoSize = true;
            this.CheckBox_ConfirmMsg_Delete_Location.Location = new System.Drawing.Point(0, 30);
            this.CheckBox_ConfirmMsg_Delete_Location.Name = "CheckBox_ConfirmMsg_Delete_Location";
            this.CheckBox_ConfirmMsg_Delete_Location.Size = new System.Drawing.Size(168, 17);
            this.CheckBox_ConfirmMsg_Delete_Location.TabIndex = 240;
            this.CheckBox_ConfirmMsg_Delete_Location.Text = "Suppression d'une localisation";
            this.CheckBox_ConfirmMsg_Delete_Location.UseVisualStyleBackColor = true;
            // 
            // CheckBox_ConfirmMsg_Delete_Category
            // 
            this.CheckBox_ConfirmMsg_Delete_Category.AutoSize = true;
            this.CheckBox_ConfirmMsg_Delete_Category.Location = new System.Drawing.Point(0, 10);
            this.CheckBox_ConfirmMsg_Delete_Category.Name = "CheckBox_ConfirmMsg_Delete_Category";
            this.CheckBox_ConfirmMsg_Delete_Category.Size = new System.Drawing.Size(160, 17);
            this.CheckBox_ConfirmMsg_Delete_Category.TabIndex = 239;
            this.CheckBox_ConfirmMsg_Delete_Category.Text = "Suppression d'une catégorie";
            this.CheckBox_ConfirmMsg_Delete_Category.UseVisualStyleBackColor = true;
            // 
            // internet_smtp
            // 
            this.internet_smtp.Active = false;
            this.internet_smtp.Controls.Add(this.GroupBox_Smtp);
            this.internet_smtp.Level = 1;
            this.internet_smtp.Location = new System.Drawing.Point(220, 0);
            this.internet_smtp.MustExpand = false;
            this.internet_smtp.Name = "internet_smtp";
            this.internet_smtp.Size = new System.Drawing.Size(684, 450);
            this.internet_smtp.TabIndex = 0;
            this.internet_smtp.Text = "Paramètres du compte SMTP";
            // 
            // GroupBox_Smtp
            // 
            this.GroupBox_Smtp.Controls.Add(this.Cb_Smtp_Host);
            this.GroupBox_Smtp.Controls.Add(this.CheckBox_Smtp_Ssl);
            this.GroupBox_Smtp.Controls.Add(this.Ed_Smtp_Port);
            this.GroupBox_Smtp.Controls.Add(this.label13);
            this.GroupBox_Smtp.Controls.Add(this.Ed_Smtp_PassWord);
            this.GroupBox_Smtp.Controls.Add(this.label12);
            this.GroupBox_Smtp.Controls.Add(this.Ed_Smtp_UserName);
            this.GroupBox_Smtp.Controls.Add(this.label11);
            this.GroupBox_Smtp.Controls.Add(this.label2);
            this.GroupBox_Smtp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.GroupBox_Smtp.Location = new System.Drawing.Point(0, 10);
            this.GroupBox_Smtp.Name = "GroupBox_Smtp";
            this.GroupBox_Smtp.Size = new System.Drawing.Size(670, 85);
            this.GroupBox_Smtp.TabIndex = 0;
            this.GroupBox_Smtp.TabStop = false;
            this.GroupBox_Smtp.Text = "Paramètres du serveur de messagerie pour courrier sortant (SMTP) ";
            // 
            // Cb_Smtp_Host
            // 
            this.Cb_Smtp_Host.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Cb_Smtp_Host.FormattingEnabled = true;
            this.Cb_Smtp_Host.Location = new System.Drawing.Point(15, 35);
            this.Cb_Smtp_Host.Margin = new System.Windows.Forms.Padding(0);
            this.Cb_Smtp_Host.Name = "Cb_Smtp_Host";
            this.Cb_Smtp_Host.Size = new System.Drawing.Size(180, 22);
            this.Cb_Smtp_Host.Sorted = true;
            this.Cb_Smtp_Host.TabIndex = 0;
            this.Cb_Smtp_Host.Tag = "Misc10";
            // 
            // CheckBox_Smtp_Ssl
            // 
            this.CheckBox_Smtp_Ssl.AutoSize = true;
            this.CheckBox_Smtp_Ssl.Location = new System.Drawing.Point(15, 61);
            this.CheckBox_Smtp_Ssl.Name = "CheckBox_Smtp_Ssl";
            this.CheckBox_Smtp_Ssl.Size = new System.Drawing.Size(420, 18);
            this.CheckBox_Smtp_Ssl.TabIndex = 4;
            this.CheckBox_Smtp_Ssl.Text = "Utiliser une connexion sécurisée SSL (cochez cette case pour les comptes gmail)";
            this.CheckBox_Smtp_Ssl.UseVisualStyleBackColor = true;
            // 
            // Ed_Smtp_Port
            // 
            this.Ed_Smtp_Port.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ed_Smtp_Port.Location = new System.Drawing.Point(210, 35);
            this.Ed_Smtp_Port.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Smtp_Port.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.Ed_Smtp_Port.Name = "Ed_Smtp_Port";
            this.Ed_Smtp_Port.Size = new System.Drawing.Size(65, 20);
            this.Ed_Smtp_Port.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label13.Location = new System.Drawing.Point(210, 20);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 13);
            this.label13.TabIndex = 119;
            this.label13.Text = "Port";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Smtp_PassWord
            // 
            this.Ed_Smtp_PassWord.AcceptsReturn = true;
            this.Ed_Smtp_PassWord.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ed_Smtp_PassWord.Location = new System.Drawing.Point(484, 35);
            this.Ed_Smtp_PassWord.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Smtp_PassWord.Name = "Ed_Smtp_PassWord";
            this.Ed_Smtp_PassWord.PasswordChar = '*';
            this.Ed_Smtp_PassWord.Size = new System.Drawing.Size(175, 20);
            this.Ed_Smtp_PassWord.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label12.Location = new System.Drawing.Point(484, 20);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "Mot de passe";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Smtp_UserName
            // 
            this.Ed_Smtp_UserName.AcceptsReturn = true;
            this.Ed_Smtp_UserName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ed_Smtp_UserName.Location = new System.Drawing.Point(290, 35);
            this.Ed_Smtp_UserName.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Smtp_UserName.Name = "Ed_Smtp_UserName";
            this.Ed_Smtp_UserName.Size = new System.Drawing.Size(180, 20);
            this.Ed_Smtp_UserName.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label11.Location = new System.Drawing.Point(290, 20);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Nom de l'utilisateur";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(15, 20);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Nom du serveur";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // internet
            // 
            this.internet.Active = false;
            this.internet.Level = 0;
            this.internet.Location = new System.Drawing.Point(220, 0);
            this.internet.MustExpand = false;
            this.internet.Name = "internet";
            this.internet.Size = new System.Drawing.Size(684, 450);
            this.internet.TabIndex = 0;
            this.internet.Text = "Communication";
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.AutoHide = false;
            this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.BottomVisible = false;
            this.Pan_BottomDlg.Borders.BottomWidth = 1;
            this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.LeftVisible = false;
            this.Pan_BottomDlg.Borders.LeftWidth = 1;
            this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.RightVisible = false;
            this.Pan_BottomDlg.Borders.RightWidth = 1;
            this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.TopVisible = false;
            this.Pan_BottomDlg.Borders.TopWidth = 1;
            this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
            this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 450);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.Pan_BottomDlg.ShadowBottomImage = null;
            this.Pan_BottomDlg.ShadowBottomIntensity = 0;
            this.Pan_BottomDlg.ShadowBottomLeftImage = null;
            this.Pan_BottomDlg.ShadowBottomRightImage = null;
            this.Pan_BottomDlg.ShadowLeftBottomImage = null;
            this.Pan_BottomDlg.ShadowLeftImage = null;
            this.Pan_BottomDlg.ShadowLeftIntensity = 0;
            this.Pan_BottomDlg.ShadowLeftTopImage = null;
            this.Pan_BottomDlg.ShadowRightBottomImage = null;
            this.Pan_BottomDlg.ShadowRightImage = null;
            this.Pan_BottomDlg.ShadowRightIntensity = 0;
            this.Pan_BottomDlg.ShadowRightTopImage = null;
            this.Pan_BottomDlg.ShadowTopImage = null;
            this.Pan_BottomDlg.ShadowTopIntensity = 0;
            this.Pan_BottomDlg.ShadowTopLeftImage = null;
            this.Pan_BottomDlg.ShadowTopRightImage = null;
            this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorder = false;
            this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorderWidth = 1;
            this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.Pan_BottomDlg.Size = new System.Drawing.Size(904, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 197;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Ok.BorderInnerWidth = 0;
            this.Btn_Ok.BorderMargin = 5;
            this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Ok.BorderOuterWidth = 1;
            this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Ok.BottomRound = true;
            this.Btn_Ok.Checked = true;
            this.Btn_Ok.CheckedToolTip = "";
            this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Ok.CornerAngle = 8;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Ok.DisableImage = null;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(626, 5);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
            this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Ok.SubText = "";
            this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Ok.SubTextShadowDepth = 0;
            this.Btn_Ok.TabIndex = 35;
            this.Btn_Ok.TabStop = false;
            this.Btn_Ok.Tag = "BottomForm";
            this.Btn_Ok.Text = "Ok";
            this.Btn_Ok.Text2SubTextSpacing = 0;
            this.Btn_Ok.TextBlink = false;
            this.Btn_Ok.TextBlinkInterval = 700;
            this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Ok.TextShadowDepth = 0;
            this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Ok.TopRound = true;
            this.Btn_Ok.UnCheckedToolTip = "";
            this.Btn_Ok.UnChekedImage = null;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.emptyCtrl1.Location = new System.Drawing.Point(712, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Cancel.BorderInnerWidth = 0;
            this.Btn_Cancel.BorderMargin = 5;
            this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BorderOuterWidth = 1;
            this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Cancel.BottomRound = true;
            this.Btn_Cancel.Checked = true;
            this.Btn_Cancel.CheckedToolTip = "";
            this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Cancel.CornerAngle = 8;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Cancel.DisableImage = null;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(722, 5);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
            this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Cancel.SubText = "";
            this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Cancel.SubTextShadowDepth = 0;
            this.Btn_Cancel.TabIndex = 34;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.Tag = "BottomForm";
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.Text2SubTextSpacing = 0;
            this.Btn_Cancel.TextBlink = false;
            this.Btn_Cancel.TextBlinkInterval = 700;
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Cancel.TextShadowDepth = 0;
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.TopRound = true;
            this.Btn_Cancel.UnCheckedToolTip = "";
            this.Btn_Cancel.UnChekedImage = null;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Close.BorderInnerWidth = 0;
            this.Btn_Close.BorderMargin = 5;
            this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Close.BorderOuterWidth = 1;
            this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Close.BottomRound = true;
            this.Btn_Close.Checked = true;
            this.Btn_Close.CheckedToolTip = "";
            this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Close.CornerAngle = 8;
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Close.DisableImage = null;
            this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(808, 5);
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Close.Size = new System.Drawing.Size(86, 20);
            this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Close.SubText = "";
            this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Close.SubTextShadowDepth = 0;
            this.Btn_Close.TabIndex = 35;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Tag = "BottomForm";
            this.Btn_Close.Text = "Fermer";
            this.Btn_Close.Text2SubTextSpacing = 0;
            this.Btn_Close.TextBlink = false;
            this.Btn_Close.TextBlinkInterval = 700;
            this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Close.TextShadowDepth = 0;
            this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Close.TopRound = true;
            this.Btn_Close.UnCheckedToolTip = "";
            this.Btn_Close.UnChekedImage = null;
            this.Btn_Close.Visible = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // EnterProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(904, 480);
            this.Controls.Add(this.TreePanelsCtrl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Propriétés";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.TreePanelsCtrl.ResumeLayout(false);
            this.environment_main.ResumeLayout(false);
            this.environment_main.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.main_item.ResumeLayout(false);
            this.main_item.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_ItemCounter)).EndInit();
            this.environment_combobox.ResumeLayout(false);
            this.environment_confirmmsg.ResumeLayout(false);
            this.environment_confirmmsg.PerformLayout();
            this.internet_smtp.ResumeLayout(false);
            this.GroupBox_Smtp.ResumeLayout(false);
            this.GroupBox_Smtp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Smtp_Port)).EndInit();
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
