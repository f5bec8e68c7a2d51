namespace PeldeNex.Archives.Components
{
	partial class EnterItemCtrl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterItemCtrl));
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.Btn_Item_Add = new MiscCtrl.ImageBtn();
			this.Btn_Item_Edit = new MiscCtrl.ImageBtn();
			this.Btn_Item_Delete = new MiscCtrl.ImageBtn();
			this.Btn_Item_First = new MiscCtrl.ImageBtn();
			this.Btn_Item_Prior = new MiscCtrl.ImageBtn();
			this.Btn_Item_Next = new MiscCtrl.ImageBtn();
			this.Btn_Item_Last = new MiscCtrl.ImageBtn();
			this.Btn_Item_Post = new MiscCtrl.ImageBtn();
			this.Btn_Item_PrintFich = new MiscCtrl.ImageBtn();
			this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Post = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_First = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Prior = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Next = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Last = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_PrintFich = new System.Windows.Forms.ToolStripMenuItem();
			this.TabsPanelsCtrl = new SmartTabsControls.TabsPanels();
			this.Tab_Main = new SmartTabsControls.PageTab(this.components);
			this.GedTabsCtrl = new MiscCtrl.GedTabsCtrl();
			this.Cb_Author = new MiscCtrl.DataComboBox();
			this.Ed_Comment = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.DateTime_ArchivingDate = new MiscCtrl.ModDateTimePicker();
			this.DateTime_ReleaseDate = new MiscCtrl.ModDateTimePicker();
			this.Lab_CodeWarning = new MiscCtrl.LabelPlus();
			this.Ed_Code = new System.Windows.Forms.TextBox();
			this.SelectLocationCtrl = new MiscCtrl.SelectLocationCtrl();
			this.SelectCategoryCtrl = new MiscCtrl.SelectCategoryCtrl();
			this.Lab_Keyword = new System.Windows.Forms.Label();
			this.Ed_Keyword = new System.Windows.Forms.TextBox();
			this.Cb_Title = new MiscCtrl.DataComboBox();
			this.Cb_Condition = new MiscCtrl.DataComboBox();
			this.Cb_Origin = new MiscCtrl.DataComboBox();
			this.Cb_Medium = new MiscCtrl.DataComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.Ed_Description = new System.Windows.Forms.TextBox();
			this.Cb_Designation = new MiscCtrl.DataComboBox();
			this.Pan_Btn = new MiscCtrl.ModPanel();
			this.Lab_Title = new MiscCtrl.LabelPlus();
			this.glassSeparator8 = new GlassCtrl.GlassSeparator();
			this.glassSeparator7 = new GlassCtrl.GlassSeparator();
			this.Tab_Journal = new SmartTabsControls.PageTab(this.components);
			this.EventJournalListCtrl = new MiscCtrl.EventJournalListCtrl();
			this.Tab_Custom = new SmartTabsControls.PageTab(this.components);
			this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
			this.ContextMenu.SuspendLayout();
			this.TabsPanelsCtrl.SuspendLayout();
			this.Tab_Main.SuspendLayout();
			this.Pan_Btn.SuspendLayout();
			this.Tab_Journal.SuspendLayout();
			this.Tab_Custom.SuspendLayout();
			this.SuspendLayout();
			// 
			// Btn_Item_Add
			// 
			this.Btn_Item_Add.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Item_Add.BlinkImage = null;
			this.Btn_Item_Add.Checked = false;
			this.Btn_Item_Add.CheckedImage = null;
			this.Btn_Item_Add.CheckedToolTip = "";
			this.Btn_Item_Add.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Item_Add.DisableImageAlpha = -100;
			this.Btn_Item_Add.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Item_Add.EnabledLeaveTimer = false;
			this.Btn_Item_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Item_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Item_Add.Image")));
			this.Btn_Item_Add.ImageAlpha = -20;
			this.Btn_Item_Add.ImageBlink = false;
			this.Btn_Item_Add.ImageBlinkInterval = 700;
			this.Btn_Item_Add.ImageGrey = false;
			this.Btn_Item_Add.ImageGreyAlpha = -80;
			this.Btn_Item_Add.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_Add.ImageShadowAlpha = -150;
			this.Btn_Item_Add.ImageShadowWidth = 1;
			this.Btn_Item_Add.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Add.Location = new System.Drawing.Point(64, 0);
			this.Btn_Item_Add.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Item_Add.Name = "Btn_Item_Add";
			this.Btn_Item_Add.OverImage = null;
			this.Btn_Item_Add.OverImageAlpha = 0;
			this.Btn_Item_Add.OverImageGrey = false;
			this.Btn_Item_Add.OverImageGreyAlpha = -80;
			this.Btn_Item_Add.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Item_Add.OverImageShadowAlpha = -150;
			this.Btn_Item_Add.OverImageShadowWidth = 1;
			this.Btn_Item_Add.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Add.PressImage = null;
			this.Btn_Item_Add.PressImageAlpha = 0;
			this.Btn_Item_Add.PressImageGrey = false;
			this.Btn_Item_Add.PressImageGreyAlpha = -80;
			this.Btn_Item_Add.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_Add.PressImageShadowAlpha = -150;
			this.Btn_Item_Add.PressImageShadowWidth = 0;
			this.Btn_Item_Add.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Add.SecondImage = null;
			this.Btn_Item_Add.SecondImageBlink = false;
			this.Btn_Item_Add.SecondImageBlinkInterval = 700;
			this.Btn_Item_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Item_Add.SecondImageVisible = true;
			this.Btn_Item_Add.Size = new System.Drawing.Size(25, 22);
			this.Btn_Item_Add.StretchImage = false;
			this.Btn_Item_Add.TabIndex = 203;
			this.Btn_Item_Add.TabStop = false;
			this.Btn_Item_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Item_Add.TextBlink = false;
			this.Btn_Item_Add.TextBlinkInterval = 700;
			this.Btn_Item_Add.TextColor = System.Drawing.Color.Black;
			this.Btn_Item_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Item_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Item_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Item_Add.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_Add.TextShadowDepth = 1;
			this.Btn_Item_Add.TextShape = true;
			this.Btn_Item_Add.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Item_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_Add.TextShapeShadowDepth = 1;
			this.Btn_Item_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Item_Add, "Ajouter");
			this.Btn_Item_Add.UnCheckedToolTip = "";
			this.Btn_Item_Add.Click += new System.EventHandler(this.Menu_Add_Click);
			// 
			// Btn_Item_Edit
			// 
			this.Btn_Item_Edit.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Item_Edit.BlinkImage = null;
			this.Btn_Item_Edit.Checked = false;
			this.Btn_Item_Edit.CheckedImage = null;
			this.Btn_Item_Edit.CheckedToolTip = "";
			this.Btn_Item_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Item_Edit.DisableImageAlpha = -100;
			this.Btn_Item_Edit.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Item_Edit.EnabledLeaveTimer = false;
			this.Btn_Item_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Item_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Item_Edit.Image")));
			this.Btn_Item_Edit.ImageAlpha = -20;
			this.Btn_Item_Edit.ImageBlink = false;
			this.Btn_Item_Edit.ImageBlinkInterval = 700;
			this.Btn_Item_Edit.ImageGrey = false;
			this.Btn_Item_Edit.ImageGreyAlpha = -80;
			this.Btn_Item_Edit.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_Edit.ImageShadowAlpha = -150;
			this.Btn_Item_Edit.ImageShadowWidth = 1;
			this.Btn_Item_Edit.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Edit.Location = new System.Drawing.Point(89, 0);
			this.Btn_Item_Edit.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Item_Edit.Name = "Btn_Item_Edit";
			this.Btn_Item_Edit.OverImage = null;
			this.Btn_Item_Edit.OverImageAlpha = 0;
			this.Btn_Item_Edit.OverImageGrey = false;
			this.Btn_Item_Edit.OverImageGreyAlpha = -80;
			this.Btn_Item_Edit.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Item_Edit.OverImageShadowAlpha = -150;
			this.Btn_Item_Edit.OverImageShadowWidth = 1;
			this.Btn_Item_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Edit.PressImage = null;
			this.Btn_Item_Edit.PressImageAlpha = 0;
			this.Btn_Item_Edit.PressImageGrey = false;
			this.Btn_Item_Edit.PressImageGreyAlpha = -80;
			this.Btn_Item_Edit.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_Edit.PressImageShadowAlpha = -150;
			this.Btn_Item_Edit.PressImageShadowWidth = 0;
			this.Btn_Item_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Edit.SecondImage = null;
			this.Btn_Item_Edit.SecondImageBlink = false;
			this.Btn_Item_Edit.SecondImageBlinkInterval = 700;
			this.Btn_Item_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Item_Edit.SecondImageVisible = true;
			this.Btn_Item_Edit.Size = new System.Drawing.Size(25, 22);
			this.Btn_Item_Edit.StretchImage = false;
			this.Btn_Item_Edit.TabIndex = 202;
			this.Btn_Item_Edit.TabStop = false;
			this.Btn_Item_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Item_Edit.TextBlink = false;
			this.Btn_Item_Edit.TextBlinkInterval = 700;
			this.Btn_Item_Edit.TextColor = System.Drawing.Color.Black;
			this.Btn_Item_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Item_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Item_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Item_Edit.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_Edit.TextShadowDepth = 1;
			this.Btn_Item_Edit.TextShape = true;
			this.Btn_Item_Edit.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Item_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_Edit.TextShapeShadowDepth = 1;
			this.Btn_Item_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Item_Edit, "Editer");
			this.Btn_Item_Edit.UnCheckedToolTip = "";
			this.Btn_Item_Edit.Visible = false;
			// 
			// Btn_Item_Delete
			// 
			this.Btn_Item_Delete.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Item_Delete.BlinkImage = null;
			this.Btn_Item_Delete.Checked = false;
			this.Btn_Item_Delete.CheckedImage = null;
			this.Btn_Item_Delete.CheckedToolTip = "";
			this.Btn_Item_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Item_Delete.DisableImageAlpha = -100;
			this.Btn_Item_Delete.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Item_Delete.EnabledLeaveTimer = false;
			this.Btn_Item_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Item_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Item_Delete.Image")));
			this.Btn_Item_Delete.ImageAlpha = -20;
			this.Btn_Item_Delete.ImageBlink = false;
			this.Btn_Item_Delete.ImageBlinkInterval = 700;
			this.Btn_Item_Delete.ImageGrey = false;
			this.Btn_Item_Delete.ImageGreyAlpha = -80;
			this.Btn_Item_Delete.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_Delete.ImageShadowAlpha = -150;
			this.Btn_Item_Delete.ImageShadowWidth = 1;
			this.Btn_Item_Delete.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Delete.Location = new System.Drawing.Point(114, 0);
			this.Btn_Item_Delete.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Item_Delete.Name = "Btn_Item_Delete";
			this.Btn_Item_Delete.OverImage = null;
			this.Btn_Item_Delete.OverImageAlpha = 0;
			this.Btn_Item_Delete.OverImageGrey = false;
			this.Btn_Item_Delete.OverImageGreyAlpha = -80;
			this.Btn_Item_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Item_Delete.OverImageShadowAlpha = -150;
			this.Btn_Item_Delete.OverImageShadowWidth = 1;
			this.Btn_Item_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Delete.PressImage = null;
			this.Btn_Item_Delete.PressImageAlpha = 0;
			this.Btn_Item_Delete.PressImageGrey = false;
			this.Btn_Item_Delete.PressImageGreyAlpha = -80;
			this.Btn_Item_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_Delete.PressImageShadowAlpha = -150;
			this.Btn_Item_Delete.PressImageShadowWidth = 0;
			this.Btn_Item_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Delete.SecondImage = null;
			this.Btn_Item_Delete.SecondImageBlink = false;
			this.Btn_Item_Delete.SecondImageBlinkInterval = 700;
			this.Btn_Item_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Item_Delete.SecondImageVisible = true;
			this.Btn_Item_Delete.Size = new System.Drawing.Size(25, 22);
			this.Btn_Item_Delete.StretchImage = false;
			this.Btn_Item_Delete.TabIndex = 201;
			this.Btn_Item_Delete.TabStop = false;
			this.Btn_Item_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Item_Delete.TextBlink = false;
			this.Btn_Item_Delete.TextBlinkInterval = 700;
			this.Btn_Item_Delete.TextColor = System.Drawing.Color.Black;
			this.Btn_Item_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Item_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Item_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Item_Delete.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_Delete.TextShadowDepth = 1;
			this.Btn_Item_Delete.TextShape = true;
			this.Btn_Item_Delete.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Item_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_Delete.TextShapeShadowDepth = 1;
			this.Btn_Item_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Item_Delete, "Supprimer");
			this.Btn_Item_Delete.UnCheckedToolTip = "";
			this.Btn_Item_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
			// 
			// Btn_Item_First
			// 
			this.Btn_Item_First.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Item_First.BlinkImage = null;
			this.Btn_Item_First.Checked = false;
			this.Btn_Item_First.CheckedImage = null;
			this.Btn_Item_First.CheckedToolTip = "";
			this.Btn_Item_First.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Item_First.DisableImageAlpha = -100;
			this.Btn_Item_First.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Item_First.EnabledLeaveTimer = false;
			this.Btn_Item_First.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Item_First.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Item_First.Image")));
			this.Btn_Item_First.ImageAlpha = -20;
			this.Btn_Item_First.ImageBlink = false;
			this.Btn_Item_First.ImageBlinkInterval = 700;
			this.Btn_Item_First.ImageGrey = false;
			this.Btn_Item_First.ImageGreyAlpha = -80;
			this.Btn_Item_First.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_First.ImageShadowAlpha = -150;
			this.Btn_Item_First.ImageShadowWidth = 1;
			this.Btn_Item_First.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_First.Location = new System.Drawing.Point(147, 0);
			this.Btn_Item_First.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Item_First.Name = "Btn_Item_First";
			this.Btn_Item_First.OverImage = null;
			this.Btn_Item_First.OverImageAlpha = 0;
			this.Btn_Item_First.OverImageGrey = false;
			this.Btn_Item_First.OverImageGreyAlpha = -80;
			this.Btn_Item_First.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Item_First.OverImageShadowAlpha = -150;
			this.Btn_Item_First.OverImageShadowWidth = 1;
			this.Btn_Item_First.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_First.PressImage = null;
			this.Btn_Item_First.PressImageAlpha = 0;
			this.Btn_Item_First.PressImageGrey = false;
			this.Btn_Item_First.PressImageGreyAlpha = -80;
			this.Btn_Item_First.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_First.PressImageShadowAlpha = -150;
			this.Btn_Item_First.PressImageShadowWidth = 0;
			this.Btn_Item_First.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_First.SecondImage = null;
			this.Btn_Item_First.SecondImageBlink = false;
			this.Btn_Item_First.SecondImageBlinkInterval = 700;
			this.Btn_Item_First.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Item_First.SecondImageVisible = true;
			this.Btn_Item_First.Size = new System.Drawing.Size(25, 22);
			this.Btn_Item_First.StretchImage = false;
			this.Btn_Item_First.TabIndex = 212;
			this.Btn_Item_First.TabStop = false;
			this.Btn_Item_First.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Item_First.TextBlink = false;
			this.Btn_Item_First.TextBlinkInterval = 700;
			this.Btn_Item_First.TextColor = System.Drawing.Color.Black;
			this.Btn_Item_First.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Item_First.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Item_First.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Item_First.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_First.TextShadowDepth = 1;
			this.Btn_Item_First.TextShape = true;
			this.Btn_Item_First.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Item_First.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_First.TextShapeShadowDepth = 1;
			this.Btn_Item_First.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Item_First, "Premier");
			this.Btn_Item_First.UnCheckedToolTip = "";
			this.Btn_Item_First.Click += new System.EventHandler(this.Menu_First_Click);
			// 
			// Btn_Item_Prior
			// 
			this.Btn_Item_Prior.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Item_Prior.BlinkImage = null;
			this.Btn_Item_Prior.Checked = false;
			this.Btn_Item_Prior.CheckedImage = null;
			this.Btn_Item_Prior.CheckedToolTip = "";
			this.Btn_Item_Prior.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Item_Prior.DisableImageAlpha = -100;
			this.Btn_Item_Prior.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Item_Prior.EnabledLeaveTimer = false;
			this.Btn_Item_Prior.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Item_Prior.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Item_Prior.Image")));
			this.Btn_Item_Prior.ImageAlpha = -20;
			this.Btn_Item_Prior.ImageBlink = false;
			this.Btn_Item_Prior.ImageBlinkInterval = 700;
			this.Btn_Item_Prior.ImageGrey = false;
			this.Btn_Item_Prior.ImageGreyAlpha = -80;
			this.Btn_Item_Prior.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_Prior.ImageShadowAlpha = -150;
			this.Btn_Item_Prior.ImageShadowWidth = 1;
			this.Btn_Item_Prior.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Prior.Location = new System.Drawing.Point(172, 0);
			this.Btn_Item_Prior.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Item_Prior.Name = "Btn_Item_Prior";
			this.Btn_Item_Prior.OverImage = null;
			this.Btn_Item_Prior.OverImageAlpha = 0;
			this.Btn_Item_Prior.OverImageGrey = false;
			this.Btn_Item_Prior.OverImageGreyAlpha = -80;
			this.Btn_Item_Prior.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Item_Prior.OverImageShadowAlpha = -150;
			this.Btn_Item_Prior.OverImageShadowWidth = 1;
			this.Btn_Item_Prior.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Prior.PressImage = null;
			this.Btn_Item_Prior.PressImageAlpha = 0;
			this.Btn_Item_Prior.PressImageGrey = false;
			this.Btn_Item_Prior.PressImageGreyAlpha = -80;
			this.Btn_Item_Prior.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_Prior.PressImageShadowAlpha = -150;
			this.Btn_Item_Prior.PressImageShadowWidth = 0;
			this.Btn_Item_Prior.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Prior.SecondImage = null;
			this.Btn_Item_Prior.SecondImageBlink = false;
			this.Btn_Item_Prior.SecondImageBlinkInterval = 700;
			this.Btn_Item_Prior.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Item_Prior.SecondImageVisible = true;
			this.Btn_Item_Prior.Size = new System.Drawing.Size(25, 22);
			this.Btn_Item_Prior.StretchImage = false;
			this.Btn_Item_Prior.TabIndex = 213;
			this.Btn_Item_Prior.TabStop = false;
			this.Btn_Item_Prior.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Item_Prior.TextBlink = false;
			this.Btn_Item_Prior.TextBlinkInterval = 700;
			this.Btn_Item_Prior.TextColor = System.Drawing.Color.Black;
			this.Btn_Item_Prior.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Item_Prior.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Item_Prior.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Item_Prior.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_Prior.TextShadowDepth = 1;
			this.Btn_Item_Prior.TextShape = true;
			this.Btn_Item_Prior.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Item_Prior.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_Prior.TextShapeShadowDepth = 1;
			this.Btn_Item_Prior.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Item_Prior, "Précédent");
			this.Btn_Item_Prior.UnCheckedToolTip = "";
			this.Btn_Item_Prior.Click += new System.EventHandler(this.Menu_Prior_Click);
			// 
			// Btn_Item_Next
			// 
			this.Btn_Item_Next.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Item_Next.BlinkImage = null;
			this.Btn_Item_Next.Checked = false;
			this.Btn_Item_Next.CheckedImage = null;
			this.Btn_Item_Next.CheckedToolTip = "";
			this.Btn_Item_Next.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Item_Next.DisableImageAlpha = -100;
			this.Btn_Item_Next.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Item_Next.EnabledLeaveTimer = false;
			this.Btn_Item_Next.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Item_Next.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Item_Next.Image")));
			this.Btn_Item_Next.ImageAlpha = -20;
			this.Btn_Item_Next.ImageBlink = false;
			this.Btn_Item_Next.ImageBlinkInterval = 700;
			this.Btn_Item_Next.ImageGrey = false;
			this.Btn_Item_Next.ImageGreyAlpha = -80;
			this.Btn_Item_Next.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_Next.ImageShadowAlpha = -150;
			this.Btn_Item_Next.ImageShadowWidth = 1;
			this.Btn_Item_Next.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Next.Location = new System.Drawing.Point(197, 0);
			this.Btn_Item_Next.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Item_Next.Name = "Btn_Item_Next";
			this.Btn_Item_Next.OverImage = null;
			this.Btn_Item_Next.OverImageAlpha = 0;
			this.Btn_Item_Next.OverImageGrey = false;
			this.Btn_Item_Next.OverImageGreyAlpha = -80;
			this.Btn_Item_Next.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Item_Next.OverImageShadowAlpha = -150;
			this.Btn_Item_Next.OverImageShadowWidth = 1;
			this.Btn_Item_Next.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Next.PressImage = null;
			this.Btn_Item_Next.PressImageAlpha = 0;
			this.Btn_Item_Next.PressImageGrey = false;
			this.Btn_Item_Next.PressImageGreyAlpha = -80;
			this.Btn_Item_Next.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_Next.PressImageShadowAlpha = -150;
			this.Btn_Item_Next.PressImageShadowWidth = 0;
			this.Btn_Item_Next.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Next.SecondImage = null;
			this.Btn_Item_Next.SecondImageBlink = false;
			this.Btn_Item_Next.SecondImageBlinkInterval = 700;
			this.Btn_Item_Next.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Item_Next.SecondImageVisible = true;
			this.Btn_Item_Next.Size = new System.Drawing.Size(25, 22);
			this.Btn_Item_Next.StretchImage = false;
			this.Btn_Item_Next.TabIndex = 214;
			this.Btn_Item_Next.TabStop = false;
			this.Btn_Item_Next.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Item_Next.TextBlink = false;
			this.Btn_Item_Next.TextBlinkInterval = 700;
			this.Btn_Item_Next.TextColor = System.Drawing.Color.Black;
			this.Btn_Item_Next.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Item_Next.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Item_Next.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Item_Next.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_Next.TextShadowDepth = 1;
			this.Btn_Item_Next.TextShape = true;
			this.Btn_Item_Next.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Item_Next.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_Next.TextShapeShadowDepth = 1;
			this.Btn_Item_Next.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Item_Next, "Suivant");
			this.Btn_Item_Next.UnCheckedToolTip = "";
			this.Btn_Item_Next.Click += new System.EventHandler(this.Menu_Next_Click);
			// 
			// Btn_Item_Last
			// 
			this.Btn_Item_Last.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Item_Last.BlinkImage = null;
			this.Btn_Item_Last.Checked = false;
			this.Btn_Item_Last.CheckedImage = null;
			this.Btn_Item_Last.CheckedToolTip = "";
			this.Btn_Item_Last.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Item_Last.DisableImageAlpha = -100;
			this.Btn_Item_Last.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Item_Last.EnabledLeaveTimer = false;
			this.Btn_Item_Last.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Item_Last.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Item_Last.Image")));
			this.Btn_Item_Last.ImageAlpha = -20;
			this.Btn_Item_Last.ImageBlink = false;
			this.Btn_Item_Last.ImageBlinkInterval = 700;
			this.Btn_Item_Last.ImageGrey = false;
			this.Btn_Item_Last.ImageGreyAlpha = -80;
			this.Btn_Item_Last.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_Last.ImageShadowAlpha = -150;
			this.Btn_Item_Last.ImageShadowWidth = 1;
			this.Btn_Item_Last.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Last.Location = new System.Drawing.Point(222, 0);
			this.Btn_Item_Last.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Item_Last.Name = "Btn_Item_Last";
			this.Btn_Item_Last.OverImage = null;
			this.Btn_Item_Last.OverImageAlpha = 0;
			this.Btn_Item_Last.OverImageGrey = false;
			this.Btn_Item_Last.OverImageGreyAlpha = -80;
			this.Btn_Item_Last.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Item_Last.OverImageShadowAlpha = -150;
			this.Btn_Item_Last.OverImageShadowWidth = 1;
			this.Btn_Item_Last.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Last.PressImage = null;
			this.Btn_Item_Last.PressImageAlpha = 0;
			this.Btn_Item_Last.PressImageGrey = false;
			this.Btn_Item_Last.PressImageGreyAlpha = -80;
			this.Btn_Item_Last.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_Last.PressImageShadowAlpha = -150;
			this.Btn_Item_Last.PressImageShadowWidth = 0;
			this.Btn_Item_Last.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Last.SecondImage = null;
			this.Btn_Item_Last.SecondImageBlink = false;
			this.Btn_Item_Last.SecondImageBlinkInterval = 700;
			this.Btn_Item_Last.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Item_Last.SecondImageVisible = true;
			this.Btn_Item_Last.Size = new System.Drawing.Size(25, 22);
			this.Btn_Item_Last.StretchImage = false;
			this.Btn_Item_Last.TabIndex = 215;
			this.Btn_Item_Last.TabStop = false;
			this.Btn_Item_Last.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Item_Last.TextBlink = false;
			this.Btn_Item_Last.TextBlinkInterval = 700;
			this.Btn_Item_Last.TextColor = System.Drawing.Color.Black;
			this.Btn_Item_Last.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Item_Last.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Item_Last.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Item_Last.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_Last.TextShadowDepth = 1;
			this.Btn_Item_Last.TextShape = true;
			this.Btn_Item_Last.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Item_Last.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_Last.TextShapeShadowDepth = 1;
			this.Btn_Item_Last.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Item_Last, "Dernier");
			this.Btn_Item_Last.UnCheckedToolTip = "";
			this.Btn_Item_Last.Click += new System.EventHandler(this.Menu_Last_Click);
			// 
			// Btn_Item_Post
			// 
			this.Btn_Item_Post.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Item_Post.BlinkImage = null;
			this.Btn_Item_Post.Checked = false;
			this.Btn_Item_Post.CheckedImage = null;
			this.Btn_Item_Post.CheckedToolTip = "";
			this.Btn_Item_Post.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Item_Post.DisableImageAlpha = -100;
			this.Btn_Item_Post.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Item_Post.EnabledLeaveTimer = false;
			this.Btn_Item_Post.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Item_Post.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Item_Post.Image")));
			this.Btn_Item_Post.ImageAlpha = -20;
			this.Btn_Item_Post.ImageBlink = false;
			this.Btn_Item_Post.ImageBlinkInterval = 700;
			this.Btn_Item_Post.ImageGrey = false;
			this.Btn_Item_Post.ImageGreyAlpha = -80;
			this.Btn_Item_Post.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_Post.ImageShadowAlpha = -150;
			this.Btn_Item_Post.ImageShadowWidth = 1;
			this.Btn_Item_Post.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Post.Location = new System.Drawing.Point(255, 0);
			this.Btn_Item_Post.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Item_Post.Name = "Btn_Item_Post";
			this.Btn_Item_Post.OverImage = null;
			this.Btn_Item_Post.OverImageAlpha = 0;
			this.Btn_Item_Post.OverImageGrey = false;
			this.Btn_Item_Post.OverImageGreyAlpha = -80;
			this.Btn_Item_Post.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Item_Post.OverImageShadowAlpha = -150;
			this.Btn_Item_Post.OverImageShadowWidth = 1;
			this.Btn_Item_Post.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Post.PressImage = null;
			this.Btn_Item_Post.PressImageAlpha = 0;
			this.Btn_Item_Post.PressImageGrey = false;
			this.Btn_Item_Post.PressImageGreyAlpha = -80;
			this.Btn_Item_Post.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_Post.PressImageShadowAlpha = -150;
			this.Btn_Item_Post.PressImageShadowWidth = 0;
			this.Btn_Item_Post.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_Post.SecondImage = null;
			this.Btn_Item_Post.SecondImageBlink = false;
			this.Btn_Item_Post.SecondImageBlinkInterval = 700;
			this.Btn_Item_Post.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Item_Post.SecondImageVisible = true;
			this.Btn_Item_Post.Size = new System.Drawing.Size(25, 22);
			this.Btn_Item_Post.StretchImage = false;
			this.Btn_Item_Post.TabIndex = 216;
			this.Btn_Item_Post.TabStop = false;
			this.Btn_Item_Post.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Item_Post.TextBlink = false;
			this.Btn_Item_Post.TextBlinkInterval = 700;
			this.Btn_Item_Post.TextColor = System.Drawing.Color.Black;
			this.Btn_Item_Post.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Item_Post.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Item_Post.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Item_Post.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_Post.TextShadowDepth = 1;
			this.Btn_Item_Post.TextShape = true;
			this.Btn_Item_Post.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Item_Post.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_Post.TextShapeShadowDepth = 1;
			this.Btn_Item_Post.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Item_Post, "Enregistrer");
			this.Btn_Item_Post.UnCheckedToolTip = "";
			this.Btn_Item_Post.Click += new System.EventHandler(this.Menu_Post_Click);
			// 
			// Btn_Item_PrintFich
			// 
			this.Btn_Item_PrintFich.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Item_PrintFich.BlinkImage = null;
			this.Btn_Item_PrintFich.Checked = false;
			this.Btn_Item_PrintFich.CheckedImage = null;
			this.Btn_Item_PrintFich.CheckedToolTip = "";
			this.Btn_Item_PrintFich.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Item_PrintFich.DisableImageAlpha = -100;
			this.Btn_Item_PrintFich.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Item_PrintFich.EnabledLeaveTimer = false;
			this.Btn_Item_PrintFich.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Item_PrintFich.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Item_PrintFich.Image")));
			this.Btn_Item_PrintFich.ImageAlpha = -20;
			this.Btn_Item_PrintFich.ImageBlink = false;
			this.Btn_Item_PrintFich.ImageBlinkInterval = 700;
			this.Btn_Item_PrintFich.ImageGrey = false;
			this.Btn_Item_PrintFich.ImageGreyAlpha = -80;
			this.Btn_Item_PrintFich.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_PrintFich.ImageShadowAlpha = -150;
			this.Btn_Item_PrintFich.ImageShadowWidth = 1;
			this.Btn_Item_PrintFich.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_PrintFich.Location = new System.Drawing.Point(280, 0);
			this.Btn_Item_PrintFich.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Item_PrintFich.Name = "Btn_Item_PrintFich";
			this.Btn_Item_PrintFich.OverImage = null;
			this.Btn_Item_PrintFich.OverImageAlpha = 0;
			this.Btn_Item_PrintFich.OverImageGrey = false;
			this.Btn_Item_PrintFich.OverImageGreyAlpha = -80;
			this.Btn_Item_PrintFich.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Item_PrintFich.OverImageShadowAlpha = -150;
			this.Btn_Item_PrintFich.OverImageShadowWidth = 1;
			this.Btn_Item_PrintFich.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_PrintFich.PressImage = null;
			this.Btn_Item_PrintFich.PressImageAlpha = 0;
			this.Btn_Item_PrintFich.PressImageGrey = false;
			this.Btn_Item_PrintFich.PressImageGreyAlpha = -80;
			this.Btn_Item_PrintFich.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Item_PrintFich.PressImageShadowAlpha = -150;
			this.Btn_Item_PrintFich.PressImageShadowWidth = 0;
			this.Btn_Item_PrintFich.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Item_PrintFich.SecondImage = null;
			this.Btn_Item_PrintFich.SecondImageBlink = false;
			this.Btn_Item_PrintFich.SecondImageBlinkInterval = 700;
			this.Btn_Item_PrintFich.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Item_PrintFich.SecondImageVisible = true;
			this.Btn_Item_PrintFich.Size = new System.Drawing.Size(20, 22);
			this.Btn_Item_PrintFich.StretchImage = false;
			this.Btn_Item_PrintFich.TabIndex = 204;
			this.Btn_Item_PrintFich.TabStop = false;
			this.Btn_Item_PrintFich.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Item_PrintFich.TextBlink = false;
			this.Btn_Item_PrintFich.TextBlinkInterval = 700;
			this.Btn_Item_PrintFich.TextColor = System.Drawing.Color.Black;
			this.Btn_Item_PrintFich.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Item_PrintFich.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Item_PrintFich.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Item_PrintFich.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_PrintFich.TextShadowDepth = 1;
			this.Btn_Item_PrintFich.TextShape = true;
			this.Btn_Item_PrintFich.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Item_PrintFich.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Item_PrintFich.TextShapeShadowDepth = 1;
			this.Btn_Item_PrintFich.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Item_PrintFich, "Imprimer la fiche");
			this.Btn_Item_PrintFich.UnCheckedToolTip = "";
			this.Btn_Item_PrintFich.Click += new System.EventHandler(this.Menu_Report_Fich_Click);
			// 
			// ContextMenu
			// 
			this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Menu_Add,
			this.Menu_Edit,
			this.toolStripMenuItem1,
			this.Menu_Delete,
			this.toolStripSeparator1,
			this.Menu_Post,
			this.toolStripSeparator2,
			this.Menu_First,
			this.Menu_Prior,
			this.Menu_Next,
			this.Menu_Last,
			this.toolStripSeparator3,
			this.Menu_PrintFich});
			this.ContextMenu.Name = "ContextMenu_Img";
			this.ContextMenu.Size = new System.Drawing.Size(165, 226);
			this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
			// 
			// Menu_Add
			// 
			this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
			this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Add.Name = "Menu_Add";
			this.Menu_Add.Size = new System.Drawing.Size(164, 22);
			this.Menu_Add.Text = "&Ajouter ";
			this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
			// 
			// Menu_Edit
			// 
			this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
			this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Edit.Name = "Menu_Edit";
			this.Menu_Edit.Size = new System.Drawing.Size(164, 22);
			this.Menu_Edit.Text = "&Modifier";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 6);
			// 
			// Menu_Delete
			// 
			this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
			this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Delete.Name = "Menu_Delete";
			this.Menu_Delete.Size = new System.Drawing.Size(164, 22);
			this.Menu_Delete.Text = "&Supprimer";
			this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(161, 6);
			// 
			// Menu_Post
			// 
			this.Menu_Post.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Post.Image")));
			this.Menu_Post.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Post.Name = "Menu_Post";
			this.Menu_Post.Size = new System.Drawing.Size(164, 22);
			this.Menu_Post.Text = "&Enregistrer";
			this.Menu_Post.Click += new System.EventHandler(this.Menu_Post_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(161, 6);
			// 
			// Menu_First
			// 
			this.Menu_First.Image = ((System.Drawing.Image)(resources.GetObject("Menu_First.Image")));
			this.Menu_First.Name = "Menu_First";
			this.Menu_First.Size = new System.Drawing.Size(164, 22);
			this.Menu_First.Text = "Premier";
			this.Menu_First.Click += new System.EventHandler(this.Menu_First_Click);
			// 
			// Menu_Prior
			// 
			this.Menu_Prior.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Prior.Image")));
			this.Menu_Prior.Name = "Menu_Prior";
			this.Menu_Prior.Size = new System.Drawing.Size(164, 22);
			this.Menu_Prior.Text = "Précédent";
			this.Menu_Prior.Click += new System.EventHandler(this.Menu_Prior_Click);
			// 
			// Menu_Next
			// 
			this.Menu_Next.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Next.Image")));
			this.Menu_Next.Name = "Menu_Next";
			this.Menu_Next.Size = new System.Drawing.Size(164, 22);
			this.Menu_Next.Text = "Suivant";
			this.Menu_Next.Click += new System.EventHandler(this.Menu_Next_Click);
			// 
			// Menu_Last
			// 
			this.Menu_Last.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Last.Image")));
			this.Menu_Last.Name = "Menu_Last";
			this.Menu_Last.Size = new System.Drawing.Size(164, 22);
			this.Menu_Last.Text = "Dernier";
			this.Menu_Last.Click += new System.EventHandler(this.Menu_Last_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(161, 6);
			// 
			// Menu_PrintFich
			// 
			this.Menu_PrintFich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_PrintFich.Image")));
			this.Menu_PrintFich.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_PrintFich.Name = "Menu_PrintFich";
			this.Menu_PrintFich.Size = new System.Drawing.Size(164, 22);
			this.Menu_PrintFich.Text = "Imprimer la &fiche";
			this.Menu_PrintFich.Click += new System.EventHandler(this.Menu_Report_Fich_Click);
			// 
			// TabsPanelsCtrl
			// 
			this.TabsPanelsCtrl.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.None;
			this.TabsPanelsCtrl.Appearance = SmartTabsControls.TabsPanels.Appearances.WebFlat;
			this.TabsPanelsCtrl.AutoTabsColor = true;
			this.TabsPanelsCtrl.BlinkInterval = 700;
			this.TabsPanelsCtrl.BlinkText = false;
			this.TabsPanelsCtrl.Border.BottomColor = System.Drawing.Color.Gainsboro;
			this.TabsPanelsCtrl.Border.BottomVisible = false;
			this.TabsPanelsCtrl.Border.BottomWidth = 1;
			this.TabsPanelsCtrl.Border.LeftColor = System.Drawing.Color.Gainsboro;
			this.TabsPanelsCtrl.Border.LeftVisible = false;
			this.TabsPanelsCtrl.Border.LeftWidth = 1;
			this.TabsPanelsCtrl.Border.RightColor = System.Drawing.Color.Gainsboro;
			this.TabsPanelsCtrl.Border.RightVisible = false;
			this.TabsPanelsCtrl.Border.RightWidth = 1;
			this.TabsPanelsCtrl.Border.TopColor = System.Drawing.Color.Gainsboro;
			this.TabsPanelsCtrl.Border.TopVisible = false;
			this.TabsPanelsCtrl.Border.TopWidth = 1;
			this.TabsPanelsCtrl.Controls.Add(this.Tab_Main);
			this.TabsPanelsCtrl.Controls.Add(this.Pan_Btn);
			this.TabsPanelsCtrl.Controls.Add(this.Tab_Journal);
			this.TabsPanelsCtrl.Controls.Add(this.Tab_Custom);
			this.TabsPanelsCtrl.Cursor = System.Windows.Forms.Cursors.Default;
			this.TabsPanelsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabsPanelsCtrl.EmptySpaceWidth = 0;
			this.TabsPanelsCtrl.FirstTabColor = System.Drawing.Color.FromArgb(180, 180, 255);
			this.TabsPanelsCtrl.ForceFirstTab = true;
			this.TabsPanelsCtrl.GlowColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.TabsPanelsCtrl.Location = new System.Drawing.Point(0, 0);
			this.TabsPanelsCtrl.Name = "TabsPanelsCtrl";
			this.TabsPanelsCtrl.PageIndex = 0;
			this.TabsPanelsCtrl.PagesTabs.Add(this.Tab_Main);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Tab_Custom);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Tab_Journal);
			this.TabsPanelsCtrl.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
			this.TabsPanelsCtrl.Shadow.BottomIntensity = 0;
			this.TabsPanelsCtrl.Shadow.BottomLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomLeftImage")));
			this.TabsPanelsCtrl.Shadow.BottomRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomRightImage")));
			this.TabsPanelsCtrl.Shadow.BottomVisible = true;
			this.TabsPanelsCtrl.Shadow.LeftBottomImage = null;
			this.TabsPanelsCtrl.Shadow.LeftImage = null;
			this.TabsPanelsCtrl.Shadow.LeftIntensity = 0;
			this.TabsPanelsCtrl.Shadow.LeftTopImage = null;
			this.TabsPanelsCtrl.Shadow.LeftVisible = false;
			this.TabsPanelsCtrl.Shadow.RightBottomImage = null;
			this.TabsPanelsCtrl.Shadow.RightImage = null;
			this.TabsPanelsCtrl.Shadow.RightIntensity = 0;
			this.TabsPanelsCtrl.Shadow.RightTopImage = null;
			this.TabsPanelsCtrl.Shadow.RightVisible = false;
			this.TabsPanelsCtrl.Shadow.TopImage = null;
			this.TabsPanelsCtrl.Shadow.TopIntensity = 0;
			this.TabsPanelsCtrl.Shadow.TopLeftImage = null;
			this.TabsPanelsCtrl.Shadow.TopRightImage = null;
			this.TabsPanelsCtrl.Shadow.TopVisible = false;
			this.TabsPanelsCtrl.ShadowBackColor = System.Drawing.Color.Transparent;
			this.TabsPanelsCtrl.ShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.TabsPanelsCtrl.ShadowDepth = 1;
			this.TabsPanelsCtrl.ShowTabs = true;
			this.TabsPanelsCtrl.Size = new System.Drawing.Size(685, 624);
			this.TabsPanelsCtrl.TabColorInc = 10;
			this.TabsPanelsCtrl.TabIndex = 59;
			this.TabsPanelsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Top;
			this.TabsPanelsCtrl.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
			this.TabsPanelsCtrl.TabsMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.TabsPanelsCtrl.TabsShadowWidth = 2;
			this.TabsPanelsCtrl.TabStop = false;
			this.TabsPanelsCtrl.TabsWidth = 40;
			this.TabsPanelsCtrl.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TabsPanelsCtrl.TextBound = new System.Drawing.Rectangle(0, 0, 100, 100);
			this.TabsPanelsCtrl.TextColor = System.Drawing.Color.Gray;
			this.TabsPanelsCtrl.TextFont = new System.Drawing.Font("Arial", 6F);
			this.TabsPanelsCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.TabsPanelsCtrl.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.TabsPanelsCtrl.TextShadowDepth = 0;
			this.TabsPanelsCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.TabsPanelsCtrl.TextVisible = false;
			this.TabsPanelsCtrl.WebFlatAppearance.AutoSelectedTabBackColor = true;
			this.TabsPanelsCtrl.WebFlatAppearance.AutoTabsWidth = false;
			this.TabsPanelsCtrl.WebFlatAppearance.GripCount = 5;
			this.TabsPanelsCtrl.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
			this.TabsPanelsCtrl.WebFlatAppearance.GripSpace = 4;
			this.TabsPanelsCtrl.WebFlatAppearance.GripVisible = true;
			this.TabsPanelsCtrl.WebFlatAppearance.OverTabColorLineWidth = 1;
			this.TabsPanelsCtrl.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
			this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
			this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
			this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
			this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
			this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabColorLineWidth = 2;
			this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
			this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
			this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
			this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.TabsPanelsCtrl.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
			this.TabsPanelsCtrl.WebFlatAppearance.TabsSize = new System.Drawing.Size(110, 30);
			this.TabsPanelsCtrl.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TabsPanelsCtrl.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
			this.TabsPanelsCtrl.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TabsPanelsCtrl.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
			// 
			// Tab_Main
			// 
			this.Tab_Main.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Tab_Main.ContainerMargin = new System.Windows.Forms.Padding(0);
			this.Tab_Main.Controls.Add(this.GedTabsCtrl);
			this.Tab_Main.Controls.Add(this.Cb_Author);
			this.Tab_Main.Controls.Add(this.Ed_Comment);
			this.Tab_Main.Controls.Add(this.label12);
			this.Tab_Main.Controls.Add(this.DateTime_ArchivingDate);
			this.Tab_Main.Controls.Add(this.DateTime_ReleaseDate);
			this.Tab_Main.Controls.Add(this.Lab_CodeWarning);
			this.Tab_Main.Controls.Add(this.Ed_Code);
			this.Tab_Main.Controls.Add(this.SelectLocationCtrl);
			this.Tab_Main.Controls.Add(this.SelectCategoryCtrl);
			this.Tab_Main.Controls.Add(this.Lab_Keyword);
			this.Tab_Main.Controls.Add(this.Ed_Keyword);
			this.Tab_Main.Controls.Add(this.Cb_Title);
			this.Tab_Main.Controls.Add(this.Cb_Condition);
			this.Tab_Main.Controls.Add(this.Cb_Origin);
			this.Tab_Main.Controls.Add(this.Cb_Medium);
			this.Tab_Main.Controls.Add(this.label3);
			this.Tab_Main.Controls.Add(this.label5);
			this.Tab_Main.Controls.Add(this.Ed_Description);
			this.Tab_Main.Controls.Add(this.Cb_Designation);
			this.Tab_Main.Location = new System.Drawing.Point(0, 40);
			this.Tab_Main.Name = "Tab_Main";
			this.Tab_Main.Padding = new System.Windows.Forms.Padding(10);
			this.Tab_Main.Size = new System.Drawing.Size(685, 584);
			this.Tab_Main.TabColor = System.Drawing.Color.FromArgb(180, 180, 255);
			this.Tab_Main.TabIndex = 0;
			this.Tab_Main.TabText = "Général";
			this.Tab_Main.TabText2 = "";
			this.Tab_Main.TabText2Color = System.Drawing.Color.Black;
			this.Tab_Main.TabText2Font = new System.Drawing.Font("Arial", 10F);
			this.Tab_Main.TabTextColor = System.Drawing.Color.Black;
			this.Tab_Main.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Tab_Main.TabVisible = true;
			this.Tab_Main.Text = "Général";
			// 
			// GedTabsCtrl
			// 
			this.GedTabsCtrl.DataTag = -1;
			this.GedTabsCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.GedTabsCtrl.Id_File = -1;
			this.GedTabsCtrl.Id_Ref = -1;
			this.GedTabsCtrl.ImageThumbsSize = new System.Drawing.Size(190, 190);
			this.GedTabsCtrl.Location = new System.Drawing.Point(10, 274);
			this.GedTabsCtrl.Name = "GedTabsCtrl";
			this.GedTabsCtrl.PdfThumbsSize = new System.Drawing.Size(190, 190);
			this.GedTabsCtrl.ReadOnly = false;
			this.GedTabsCtrl.Size = new System.Drawing.Size(665, 300);
			this.GedTabsCtrl.TabIndex = 260;
			this.GedTabsCtrl.TabsAlignment = MiscCtrl.GedTabsCtrl.Alignment.Top;
			this.GedTabsCtrl.Tag = 1;
			this.GedTabsCtrl.TreeVisible = false;
			// 
			// Cb_Author
			// 
			this.Cb_Author.ActiveToolTip = true;
			this.Cb_Author.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
			this.Cb_Author.CanEdit = true;
			this.Cb_Author.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Cb_Author.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.Cb_Author.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_Author.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Author.ComboBoxItemHeight = 14;
			this.Cb_Author.DataBaseBuildListField = "";
			this.Cb_Author.DataFieldName = "Item_Author";
			this.Cb_Author.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Author.ForeColor = System.Drawing.Color.Black;
			this.Cb_Author.HideLabel = false;
			this.Cb_Author.IsFlat = false;
			this.Cb_Author.Location = new System.Drawing.Point(475, 45);
			this.Cb_Author.Name = "Cb_Author";
			this.Cb_Author.NoSelectionText = "Sélectionnez ...";
			this.Cb_Author.NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
			this.Cb_Author.NoSelectionVisible = false;
			this.Cb_Author.ReadOnly = false;
			this.Cb_Author.Size = new System.Drawing.Size(200, 35);
			this.Cb_Author.Sorted = true;
			this.Cb_Author.TabIndex = 3;
			this.Cb_Author.Title = "Auteur(s)";
			this.Cb_Author.UseFileId = true;
			this.Cb_Author.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);
			// 
			// Ed_Comment
			// 
			this.Ed_Comment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_Comment.Location = new System.Drawing.Point(429, 10);
			this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Comment.Multiline = true;
			this.Ed_Comment.Name = "Ed_Comment";
			this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_Comment.Size = new System.Drawing.Size(70, 43);
			this.Ed_Comment.TabIndex = 233;
			this.Ed_Comment.Visible = false;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(429, -5);
			this.label12.Margin = new System.Windows.Forms.Padding(0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(75, 14);
			this.label12.TabIndex = 234;
			this.label12.Text = "Commentaires";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label12.Visible = false;
			// 
			// DateTime_ArchivingDate
			// 
			this.DateTime_ArchivingDate.CustomFormat = "d MMM yyyy";
			this.DateTime_ArchivingDate.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_ArchivingDate.ForeColor = System.Drawing.Color.Black;
			this.DateTime_ArchivingDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DateTime_ArchivingDate.HideTitle = false;
			this.DateTime_ArchivingDate.Location = new System.Drawing.Point(580, 85);
			this.DateTime_ArchivingDate.Name = "DateTime_ArchivingDate";
			this.DateTime_ArchivingDate.Nullable = true;
			this.DateTime_ArchivingDate.ReadOnly = false;
			this.DateTime_ArchivingDate.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
			this.DateTime_ArchivingDate.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_ArchivingDate.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
			this.DateTime_ArchivingDate.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_ArchivingDate.Size = new System.Drawing.Size(95, 36);
			this.DateTime_ArchivingDate.TabIndex = 8;
			this.DateTime_ArchivingDate.Title = "Date d'archivage";
			this.DateTime_ArchivingDate.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
			this.DateTime_ArchivingDate.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.Ed_TextChanged);
			// 
			// DateTime_ReleaseDate
			// 
			this.DateTime_ReleaseDate.CustomFormat = "d MMM yyyy";
			this.DateTime_ReleaseDate.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_ReleaseDate.ForeColor = System.Drawing.Color.Black;
			this.DateTime_ReleaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DateTime_ReleaseDate.HideTitle = false;
			this.DateTime_ReleaseDate.Location = new System.Drawing.Point(475, 85);
			this.DateTime_ReleaseDate.Name = "DateTime_ReleaseDate";
			this.DateTime_ReleaseDate.Nullable = true;
			this.DateTime_ReleaseDate.ReadOnly = false;
			this.DateTime_ReleaseDate.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
			this.DateTime_ReleaseDate.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_ReleaseDate.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
			this.DateTime_ReleaseDate.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_ReleaseDate.Size = new System.Drawing.Size(95, 36);
			this.DateTime_ReleaseDate.TabIndex = 7;
			this.DateTime_ReleaseDate.Title = "Date de parution";
			this.DateTime_ReleaseDate.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
			this.DateTime_ReleaseDate.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.Ed_TextChanged);
			// 
			// Lab_CodeWarning
			// 
			this.Lab_CodeWarning.AutoSize = true;
			this.Lab_CodeWarning.AutoSlide = false;
			this.Lab_CodeWarning.AutoSlideLatentTime = 200;
			this.Lab_CodeWarning.AutoSlideSpeed = 10;
			this.Lab_CodeWarning.BackColor = System.Drawing.Color.Transparent;
			this.Lab_CodeWarning.BorderColor = System.Drawing.Color.Gray;
			this.Lab_CodeWarning.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Lab_CodeWarning.Borders.BottomVisible = false;
			this.Lab_CodeWarning.Borders.BottomWidth = 1;
			this.Lab_CodeWarning.Borders.LeftColor = System.Drawing.Color.Gray;
			this.Lab_CodeWarning.Borders.LeftVisible = false;
			this.Lab_CodeWarning.Borders.LeftWidth = 1;
			this.Lab_CodeWarning.Borders.RightColor = System.Drawing.Color.Gray;
			this.Lab_CodeWarning.Borders.RightVisible = false;
			this.Lab_CodeWarning.Borders.RightWidth = 1;
			this.Lab_CodeWarning.Borders.TopColor = System.Drawing.Color.Gray;
			this.Lab_CodeWarning.Borders.TopVisible = false;
			this.Lab_CodeWarning.Borders.TopWidth = 1;
			this.Lab_CodeWarning.BordersMargin = new System.Windows.Forms.Padding(0);
			this.Lab_CodeWarning.BorderWidth = 1;
			this.Lab_CodeWarning.Checkable = false;
			this.Lab_CodeWarning.Checked = false;
			this.Lab_CodeWarning.CheckedText = "";
			this.Lab_CodeWarning.CheckedToolTip = "";
			this.Lab_CodeWarning.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Lab_CodeWarning.ForeColor = System.Drawing.Color.Red;
			this.Lab_CodeWarning.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Lab_CodeWarning.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Lab_CodeWarning.GradientBackground.Enabled = false;
			this.Lab_CodeWarning.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Lab_CodeWarning.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Lab_CodeWarning.Image = null;
			this.Lab_CodeWarning.Image2TextSpacing = 0;
			this.Lab_CodeWarning.ImageBlink = false;
			this.Lab_CodeWarning.ImageBlinkInterval = 700;
			this.Lab_CodeWarning.LinkActive = false;
			this.Lab_CodeWarning.LinkFont = new System.Drawing.Font("Arial", 6F);
			this.Lab_CodeWarning.LinkForeColor = System.Drawing.Color.Gold;
			this.Lab_CodeWarning.Location = new System.Drawing.Point(39, 5);
			this.Lab_CodeWarning.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_CodeWarning.MiddleHorizontalLine = false;
			this.Lab_CodeWarning.Name = "Lab_CodeWarning";
			this.Lab_CodeWarning.ShowBottomBorder = false;
			this.Lab_CodeWarning.ShowLeftBorder = false;
			this.Lab_CodeWarning.ShowRightBorder = false;
			this.Lab_CodeWarning.ShowTopBorder = false;
			this.Lab_CodeWarning.Size = new System.Drawing.Size(66, 14);
			this.Lab_CodeWarning.TabIndex = 46;
			this.Lab_CodeWarning.Text = "déjà utilisé";
			this.Lab_CodeWarning.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.Lab_CodeWarning.TextBlink = true;
			this.Lab_CodeWarning.TextBlinkInterval = 700;
			this.Lab_CodeWarning.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Lab_CodeWarning.TextMargin = new System.Windows.Forms.Padding(0);
			this.Lab_CodeWarning.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Lab_CodeWarning.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
			this.Lab_CodeWarning.TextShadowDepth = 0;
			this.Lab_CodeWarning.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Lab_CodeWarning.UnCheckedToolTip = "";
			this.Lab_CodeWarning.Visible = false;
			// 
			// Ed_Code
			// 
			this.Ed_Code.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_Code.Location = new System.Drawing.Point(10, 20);
			this.Ed_Code.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Code.Name = "Ed_Code";
			this.Ed_Code.Size = new System.Drawing.Size(95, 20);
			this.Ed_Code.TabIndex = 0;
			this.Ed_Code.TextChanged += new System.EventHandler(this.Ed_Code_TextChanged);
			// 
			// SelectLocationCtrl
			// 
			this.SelectLocationCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
			this.SelectLocationCtrl.FullPath = "";
			this.SelectLocationCtrl.Id = -1;
			this.SelectLocationCtrl.Location = new System.Drawing.Point(345, 125);
			this.SelectLocationCtrl.Name = "SelectLocationCtrl";
			this.SelectLocationCtrl.Size = new System.Drawing.Size(330, 35);
			this.SelectLocationCtrl.TabIndex = 10;
			this.SelectLocationCtrl.Title = "Localisation";
			this.SelectLocationCtrl.TitleVisible = true;
			this.SelectLocationCtrl.SelectionChanged += new MiscCtrl.SelectLocationCtrl.SelectionChangedHandler(this.SelectLocationCtrl_SelectionChanged);
			// 
			// SelectCategoryCtrl
			// 
			this.SelectCategoryCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
			this.SelectCategoryCtrl.FullPath = "";
			this.SelectCategoryCtrl.Id = -1;
			this.SelectCategoryCtrl.Location = new System.Drawing.Point(10, 125);
			this.SelectCategoryCtrl.Name = "SelectCategoryCtrl";
			this.SelectCategoryCtrl.Size = new System.Drawing.Size(325, 35);
			this.SelectCategoryCtrl.TabIndex = 9;
			this.SelectCategoryCtrl.Title = "Catégorie";
			this.SelectCategoryCtrl.TitleVisible = true;
			this.SelectCategoryCtrl.SelectionChanged += new MiscCtrl.SelectCategoryCtrl.SelectionChangedHandler(this.SelectCategoryCtrl_SelectionChanged);
			// 
			// Lab_Keyword
			// 
			this.Lab_Keyword.AutoSize = true;
			this.Lab_Keyword.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_Keyword.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_Keyword.Location = new System.Drawing.Point(345, 165);
			this.Lab_Keyword.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_Keyword.Name = "Lab_Keyword";
			this.Lab_Keyword.Size = new System.Drawing.Size(53, 14);
			this.Lab_Keyword.TabIndex = 185;
			this.Lab_Keyword.Text = "Mots clés";
			this.Lab_Keyword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Keyword
			// 
			this.Ed_Keyword.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_Keyword.Location = new System.Drawing.Point(345, 180);
			this.Ed_Keyword.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Keyword.Multiline = true;
			this.Ed_Keyword.Name = "Ed_Keyword";
			this.Ed_Keyword.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_Keyword.Size = new System.Drawing.Size(330, 60);
			this.Ed_Keyword.TabIndex = 12;
			this.Ed_Keyword.TextChanged += new System.EventHandler(this.Ed_TextChanged);
			// 
			// Cb_Title
			// 
			this.Cb_Title.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
			this.Cb_Title.ActiveToolTip = true;
			this.Cb_Title.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
			this.Cb_Title.CanEdit = true;
			this.Cb_Title.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Cb_Title.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.Cb_Title.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_Title.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Title.ComboBoxItemHeight = 14;
			this.Cb_Title.DataBaseBuildListField = "";
			this.Cb_Title.DataFieldName = "Item_Title";
			this.Cb_Title.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Title.ForeColor = System.Drawing.Color.Black;
			this.Cb_Title.HideLabel = false;
			this.Cb_Title.IsFlat = false;
			this.Cb_Title.Location = new System.Drawing.Point(10, 45);
			this.Cb_Title.Name = "Cb_Title";
			this.Cb_Title.NoSelectionText = "Sélectionnez ...";
			this.Cb_Title.NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
			this.Cb_Title.NoSelectionVisible = false;
			this.Cb_Title.ReadOnly = false;
			this.Cb_Title.Size = new System.Drawing.Size(455, 35);
			this.Cb_Title.Sorted = true;
			this.Cb_Title.TabIndex = 2;
			this.Cb_Title.Title = "Titre";
			this.Cb_Title.UseFileId = true;
			this.Cb_Title.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);
			// 
			// Cb_Condition
			// 
			this.Cb_Condition.ActiveToolTip = true;
			this.Cb_Condition.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
			this.Cb_Condition.CanEdit = true;
			this.Cb_Condition.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Cb_Condition.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.Cb_Condition.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_Condition.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Condition.ComboBoxItemHeight = 14;
			this.Cb_Condition.DataBaseBuildListField = "";
			this.Cb_Condition.DataFieldName = "Item_Condition";
			this.Cb_Condition.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Condition.ForeColor = System.Drawing.Color.Black;
			this.Cb_Condition.HideLabel = false;
			this.Cb_Condition.IsFlat = false;
			this.Cb_Condition.Location = new System.Drawing.Point(166, 85);
			this.Cb_Condition.Name = "Cb_Condition";
			this.Cb_Condition.NoSelectionText = "Sélectionnez ...";
			this.Cb_Condition.NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
			this.Cb_Condition.NoSelectionVisible = false;
			this.Cb_Condition.ReadOnly = false;
			this.Cb_Condition.Size = new System.Drawing.Size(150, 35);
			this.Cb_Condition.Sorted = true;
			this.Cb_Condition.TabIndex = 5;
			this.Cb_Condition.Title = "Etat";
			this.Cb_Condition.UseFileId = true;
			this.Cb_Condition.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);
			// 
			// Cb_Origin
			// 
			this.Cb_Origin.ActiveToolTip = true;
			this.Cb_Origin.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
			this.Cb_Origin.CanEdit = true;
			this.Cb_Origin.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Cb_Origin.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.Cb_Origin.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_Origin.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Origin.ComboBoxItemHeight = 14;
			this.Cb_Origin.DataBaseBuildListField = "";
			this.Cb_Origin.DataFieldName = "Item_Origin";
			this.Cb_Origin.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Origin.ForeColor = System.Drawing.Color.Black;
			this.Cb_Origin.HideLabel = false;
			this.Cb_Origin.IsFlat = false;
			this.Cb_Origin.Location = new System.Drawing.Point(325, 85);
			this.Cb_Origin.Name = "Cb_Origin";
			this.Cb_Origin.NoSelectionText = "Sélectionnez ...";
			this.Cb_Origin.NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
			this.Cb_Origin.NoSelectionVisible = false;
			this.Cb_Origin.ReadOnly = false;
			this.Cb_Origin.Size = new System.Drawing.Size(140, 35);
			this.Cb_Origin.Sorted = true;
			this.Cb_Origin.TabIndex = 6;
			this.Cb_Origin.Title = "Source";
			this.Cb_Origin.UseFileId = true;
			this.Cb_Origin.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);
			// 
			// Cb_Medium
			// 
			this.Cb_Medium.ActiveToolTip = true;
			this.Cb_Medium.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
			this.Cb_Medium.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Cb_Medium.CanEdit = true;
			this.Cb_Medium.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Cb_Medium.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.Cb_Medium.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_Medium.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Medium.ComboBoxItemHeight = 14;
			this.Cb_Medium.DataBaseBuildListField = "";
			this.Cb_Medium.DataFieldName = "Item_Medium";
			this.Cb_Medium.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Medium.ForeColor = System.Drawing.Color.Black;
			this.Cb_Medium.HideLabel = false;
			this.Cb_Medium.IsFlat = false;
			this.Cb_Medium.Location = new System.Drawing.Point(10, 85);
			this.Cb_Medium.Name = "Cb_Medium";
			this.Cb_Medium.NoSelectionText = "Sélectionnez ...";
			this.Cb_Medium.NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
			this.Cb_Medium.NoSelectionVisible = false;
			this.Cb_Medium.ReadOnly = false;
			this.Cb_Medium.Size = new System.Drawing.Size(145, 35);
			this.Cb_Medium.Sorted = true;
			this.Cb_Medium.TabIndex = 4;
			this.Cb_Medium.Title = "Support";
			this.Cb_Medium.UseFileId = true;
			this.Cb_Medium.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(10, 5);
			this.label3.Margin = new System.Windows.Forms.Padding(0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 14);
			this.label3.TabIndex = 3;
			this.label3.Text = "Code";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(10, 165);
			this.label5.Margin = new System.Windows.Forms.Padding(0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(61, 14);
			this.label5.TabIndex = 43;
			this.label5.Text = "Description";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Description
			// 
			this.Ed_Description.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_Description.Location = new System.Drawing.Point(10, 180);
			this.Ed_Description.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Description.Multiline = true;
			this.Ed_Description.Name = "Ed_Description";
			this.Ed_Description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_Description.Size = new System.Drawing.Size(325, 91);
			this.Ed_Description.TabIndex = 11;
			this.Ed_Description.TextChanged += new System.EventHandler(this.Ed_TextChanged);
			// 
			// Cb_Designation
			// 
			this.Cb_Designation.ActiveToolTip = false;
			this.Cb_Designation.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
			this.Cb_Designation.CanEdit = true;
			this.Cb_Designation.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Cb_Designation.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.Cb_Designation.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_Designation.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Designation.ComboBoxItemHeight = 14;
			this.Cb_Designation.DataBaseBuildListField = "";
			this.Cb_Designation.DataFieldName = "Item_Designation";
			this.Cb_Designation.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Designation.ForeColor = System.Drawing.Color.Black;
			this.Cb_Designation.HideLabel = false;
			this.Cb_Designation.IsFlat = false;
			this.Cb_Designation.Location = new System.Drawing.Point(115, 5);
			this.Cb_Designation.Name = "Cb_Designation";
			this.Cb_Designation.NoSelectionText = "Sélectionnez ...";
			this.Cb_Designation.NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
			this.Cb_Designation.NoSelectionVisible = false;
			this.Cb_Designation.ReadOnly = false;
			this.Cb_Designation.Size = new System.Drawing.Size(560, 35);
			this.Cb_Designation.Sorted = true;
			this.Cb_Designation.TabIndex = 1;
			this.Cb_Designation.Title = "Désignation";
			this.Cb_Designation.UseFileId = true;
			this.Cb_Designation.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_Title_TextChanged);
			// 
			// Pan_Btn
			// 
			this.Pan_Btn.Appearance = MiscCtrl.ModPanel.Appearances.None;
			this.Pan_Btn.AutoHide = false;
			this.Pan_Btn.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Pan_Btn.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Pan_Btn.Borders.BottomVisible = false;
			this.Pan_Btn.Borders.BottomWidth = 1;
			this.Pan_Btn.Borders.LeftColor = System.Drawing.Color.Gray;
			this.Pan_Btn.Borders.LeftVisible = false;
			this.Pan_Btn.Borders.LeftWidth = 1;
			this.Pan_Btn.Borders.RightColor = System.Drawing.Color.Gray;
			this.Pan_Btn.Borders.RightVisible = false;
			this.Pan_Btn.Borders.RightWidth = 1;
			this.Pan_Btn.Borders.TopColor = System.Drawing.Color.Gray;
			this.Pan_Btn.Borders.TopVisible = false;
			this.Pan_Btn.Borders.TopWidth = 1;
			this.Pan_Btn.BottomColor = System.Drawing.Color.WhiteSmoke;
			this.Pan_Btn.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_Btn.Controls.Add(this.Lab_Title);
			this.Pan_Btn.Controls.Add(this.Btn_Item_Add);
			this.Pan_Btn.Controls.Add(this.Btn_Item_Edit);
			this.Pan_Btn.Controls.Add(this.Btn_Item_Delete);
			this.Pan_Btn.Controls.Add(this.glassSeparator8);
			this.Pan_Btn.Controls.Add(this.Btn_Item_First);
			this.Pan_Btn.Controls.Add(this.Btn_Item_Prior);
			this.Pan_Btn.Controls.Add(this.Btn_Item_Next);
			this.Pan_Btn.Controls.Add(this.Btn_Item_Last);
			this.Pan_Btn.Controls.Add(this.glassSeparator7);
			this.Pan_Btn.Controls.Add(this.Btn_Item_Post);
			this.Pan_Btn.Controls.Add(this.Btn_Item_PrintFich);
			this.Pan_Btn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_Btn.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Pan_Btn.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Pan_Btn.GradientBackground.Enabled = false;
			this.Pan_Btn.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Pan_Btn.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Pan_Btn.Location = new System.Drawing.Point(369, 6);
			this.Pan_Btn.Name = "Pan_Btn";
			this.Pan_Btn.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
			this.Pan_Btn.ShadowBottomImage = null;
			this.Pan_Btn.ShadowBottomIntensity = 0;
			this.Pan_Btn.ShadowBottomLeftImage = null;
			this.Pan_Btn.ShadowBottomRightImage = null;
			this.Pan_Btn.ShadowLeftBottomImage = null;
			this.Pan_Btn.ShadowLeftImage = null;
			this.Pan_Btn.ShadowLeftIntensity = 0;
			this.Pan_Btn.ShadowLeftTopImage = null;
			this.Pan_Btn.ShadowRightBottomImage = null;
			this.Pan_Btn.ShadowRightImage = null;
			this.Pan_Btn.ShadowRightIntensity = 0;
			this.Pan_Btn.ShadowRightTopImage = null;
			this.Pan_Btn.ShadowTopImage = null;
			this.Pan_Btn.ShadowTopIntensity = 0;
			this.Pan_Btn.ShadowTopLeftImage = null;
			this.Pan_Btn.ShadowTopRightImage = null;
			this.Pan_Btn.ShapeBackgroundColor = System.Drawing.Color.White;
			this.Pan_Btn.ShapeBorder = false;
			this.Pan_Btn.ShapeBorderColor = System.Drawing.Color.White;
			this.Pan_Btn.ShapeBorderWidth = 1;
			this.Pan_Btn.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
			this.Pan_Btn.Size = new System.Drawing.Size(305, 22);
			this.Pan_Btn.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Btn.TabIndex = 199;
			this.Pan_Btn.TopColor = System.Drawing.Color.White;
			// 
			// Lab_Title
			// 
			this.Lab_Title.AutoSlide = false;
			this.Lab_Title.AutoSlideLatentTime = 200;
			this.Lab_Title.AutoSlideSpeed = 10;
			this.Lab_Title.BackColor = System.Drawing.Color.Transparent;
			this.Lab_Title.BorderColor = System.Drawing.Color.Gray;
			this.Lab_Title.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Lab_Title.Borders.BottomVisible = false;
			this.Lab_Title.Borders.BottomWidth = 1;
			this.Lab_Title.Borders.LeftColor = System.Drawing.Color.Gray;
			this.Lab_Title.Borders.LeftVisible = false;
			this.Lab_Title.Borders.LeftWidth = 1;
			this.Lab_Title.Borders.RightColor = System.Drawing.Color.Gray;
			this.Lab_Title.Borders.RightVisible = false;
			this.Lab_Title.Borders.RightWidth = 1;
			this.Lab_Title.Borders.TopColor = System.Drawing.Color.Gray;
			this.Lab_Title.Borders.TopVisible = false;
			this.Lab_Title.Borders.TopWidth = 1;
			this.Lab_Title.BordersMargin = new System.Windows.Forms.Padding(0);
			this.Lab_Title.BorderWidth = 1;
			this.Lab_Title.Checkable = false;
			this.Lab_Title.Checked = false;
			this.Lab_Title.CheckedText = "";
			this.Lab_Title.CheckedToolTip = "";
			this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lab_Title.Font = new System.Drawing.Font("Arial", 12F);
			this.Lab_Title.ForeColor = System.Drawing.Color.Black;
			this.Lab_Title.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Lab_Title.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Lab_Title.GradientBackground.Enabled = false;
			this.Lab_Title.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Lab_Title.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Lab_Title.Image = null;
			this.Lab_Title.Image2TextSpacing = 0;
			this.Lab_Title.ImageBlink = false;
			this.Lab_Title.ImageBlinkInterval = 700;
			this.Lab_Title.LinkActive = false;
			this.Lab_Title.LinkFont = new System.Drawing.Font("Arial", 6F);
			this.Lab_Title.LinkForeColor = System.Drawing.Color.Gold;
			this.Lab_Title.Location = new System.Drawing.Point(10, 0);
			this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_Title.MiddleHorizontalLine = false;
			this.Lab_Title.Name = "Lab_Title";
			this.Lab_Title.ShowBottomBorder = false;
			this.Lab_Title.ShowLeftBorder = false;
			this.Lab_Title.ShowRightBorder = false;
			this.Lab_Title.ShowTopBorder = false;
			this.Lab_Title.Size = new System.Drawing.Size(54, 22);
			this.Lab_Title.TabIndex = 45;
			this.Lab_Title.Text = "xxxxxxxxxx";
			this.Lab_Title.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Lab_Title.TextBlink = false;
			this.Lab_Title.TextBlinkInterval = 700;
			this.Lab_Title.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Lab_Title.TextMargin = new System.Windows.Forms.Padding(0);
			this.Lab_Title.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Lab_Title.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
			this.Lab_Title.TextShadowDepth = 1;
			this.Lab_Title.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Lab_Title.UnCheckedToolTip = "";
			this.Lab_Title.Visible = false;
			// 
			// glassSeparator8
			// 
			this.glassSeparator8.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.glassSeparator8.BackColor = System.Drawing.Color.Transparent;
			this.glassSeparator8.BottomMargin = 1;
			this.glassSeparator8.ColorLeftTop = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.glassSeparator8.ColorRightBottom = System.Drawing.Color.FromArgb(50, 255, 255, 255);
			this.glassSeparator8.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassSeparator8.Dock = System.Windows.Forms.DockStyle.Right;
			this.glassSeparator8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.glassSeparator8.LeftMargin = 1;
			this.glassSeparator8.Location = new System.Drawing.Point(139, 0);
			this.glassSeparator8.Name = "glassSeparator8";
			this.glassSeparator8.Orientation = GlassCtrl.TOrientation.Vertical;
			this.glassSeparator8.RightMargin = 1;
			this.glassSeparator8.Size = new System.Drawing.Size(8, 22);
			this.glassSeparator8.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassSeparator8.TabIndex = 211;
			this.glassSeparator8.TabStop = false;
			this.glassSeparator8.TopMargin = 1;
			// 
			// glassSeparator7
			// 
			this.glassSeparator7.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.glassSeparator7.BackColor = System.Drawing.Color.Transparent;
			this.glassSeparator7.BottomMargin = 1;
			this.glassSeparator7.ColorLeftTop = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.glassSeparator7.ColorRightBottom = System.Drawing.Color.FromArgb(50, 255, 255, 255);
			this.glassSeparator7.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassSeparator7.Dock = System.Windows.Forms.DockStyle.Right;
			this.glassSeparator7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.glassSeparator7.LeftMargin = 1;
			this.glassSeparator7.Location = new System.Drawing.Point(247, 0);
			this.glassSeparator7.Name = "glassSeparator7";
			this.glassSeparator7.Orientation = GlassCtrl.TOrientation.Vertical;
			this.glassSeparator7.RightMargin = 1;
			this.glassSeparator7.Size = new System.Drawing.Size(8, 22);
			this.glassSeparator7.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassSeparator7.TabIndex = 207;
			this.glassSeparator7.TabStop = false;
			this.glassSeparator7.TopMargin = 1;
			// 
			// Tab_Journal
			// 
			this.Tab_Journal.ContainerMargin = new System.Windows.Forms.Padding(0);
			this.Tab_Journal.Controls.Add(this.EventJournalListCtrl);
			this.Tab_Journal.Location = new System.Drawing.Point(0, 40);
			this.Tab_Journal.Name = "Tab_Journal";
			this.Tab_Journal.Size = new System.Drawing.Size(685, 584);
			this.Tab_Journal.TabColor = System.Drawing.Color.FromArgb(210, 210, 255);
			this.Tab_Journal.TabIndex = 0;
			this.Tab_Journal.TabText = "Journal";
			this.Tab_Journal.TabText2 = "";
			this.Tab_Journal.TabText2Color = System.Drawing.Color.Black;
			this.Tab_Journal.TabText2Font = new System.Drawing.Font("Arial", 10F);
			this.Tab_Journal.TabTextColor = System.Drawing.Color.Black;
			this.Tab_Journal.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Tab_Journal.TabVisible = true;
			this.Tab_Journal.Text = "Journal";
			// 
			// EventJournalListCtrl
			// 
			this.EventJournalListCtrl.AdjustedColumnSize = "EventDesc";
			this.EventJournalListCtrl.AlphaCharFilter = "";
			this.EventJournalListCtrl.ControlAdd = null;
			this.EventJournalListCtrl.ControlDelete = null;
			this.EventJournalListCtrl.ControlEdit = null;
			this.EventJournalListCtrl.ControlPrintFich = null;
			this.EventJournalListCtrl.ControlPrintList = null;
			this.EventJournalListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EventJournalListCtrl.DoubleClickEdit = true;
			this.EventJournalListCtrl.EnableSortColumns = false;
			this.EventJournalListCtrl.Id = -1;
			this.EventJournalListCtrl.Location = new System.Drawing.Point(0, 0);
			this.EventJournalListCtrl.Name = "EventJournalListCtrl";
			this.EventJournalListCtrl.QueryList = null;
			this.EventJournalListCtrl.RefId = -1;
			this.EventJournalListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.EventJournalListCtrl.RowHeaderHeight = 24;
			this.EventJournalListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
			this.EventJournalListCtrl.RowsHeight = 45;
			this.EventJournalListCtrl.SearchKeyWord = null;
			this.EventJournalListCtrl.SearchKeyWordFieldsList = null;
			this.EventJournalListCtrl.SelectMode = false;
			this.EventJournalListCtrl.ShadowTopVisible = true;
			this.EventJournalListCtrl.ShowContextMenuStrip = true;
			this.EventJournalListCtrl.Size = new System.Drawing.Size(685, 584);
			this.EventJournalListCtrl.SortFieldsList = null;
			this.EventJournalListCtrl.TabIndex = 0;
			this.EventJournalListCtrl.VisibleColumns = new string[] {
			"EventDate",
			"EventDesc"};
			// 
			// Tab_Custom
			// 
			this.Tab_Custom.ContainerMargin = new System.Windows.Forms.Padding(0);
			this.Tab_Custom.Controls.Add(this.CustomFieldsPanel);
			this.Tab_Custom.Location = new System.Drawing.Point(0, 40);
			this.Tab_Custom.Name = "Tab_Custom";
			this.Tab_Custom.Size = new System.Drawing.Size(685, 584);
			this.Tab_Custom.TabColor = System.Drawing.Color.FromArgb(200, 200, 255);
			this.Tab_Custom.TabIndex = 0;
			this.Tab_Custom.TabText = "Personnalisé";
			this.Tab_Custom.TabText2 = "";
			this.Tab_Custom.TabText2Color = System.Drawing.Color.Black;
			this.Tab_Custom.TabText2Font = new System.Drawing.Font("Arial", 10F);
			this.Tab_Custom.TabTextColor = System.Drawing.Color.Black;
			this.Tab_Custom.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Tab_Custom.TabVisible = true;
			this.Tab_Custom.Text = "Personnalisé";
			// 
			// CustomFieldsPanel
			// 
			this.CustomFieldsPanel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CustomFieldsPanel.DataTag = "";
			this.CustomFieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CustomFieldsPanel.FieldMisc01 = "";
			this.CustomFieldsPanel.FieldMisc02 = "";
			this.CustomFieldsPanel.FieldMisc03 = "";
			this.CustomFieldsPanel.FieldMisc04 = "";
			this.CustomFieldsPanel.FieldMisc05 = "";
			this.CustomFieldsPanel.FieldMisc06 = "";
			this.CustomFieldsPanel.FieldMisc07 = "";
			this.CustomFieldsPanel.FieldMisc08 = "";
			this.CustomFieldsPanel.FieldMisc09 = "";
			this.CustomFieldsPanel.FieldMisc10 = "";
			this.CustomFieldsPanel.FieldMisc11 = "";
			this.CustomFieldsPanel.FieldMisc12 = "";
			this.CustomFieldsPanel.InMargin = new System.Windows.Forms.Padding(10, 0, 10, 10);
			this.CustomFieldsPanel.Location = new System.Drawing.Point(0, 0);
			this.CustomFieldsPanel.Name = "CustomFieldsPanel";
			this.CustomFieldsPanel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
			this.CustomFieldsPanel.ReadOnly = false;
			this.CustomFieldsPanel.Size = new System.Drawing.Size(685, 584);
			this.CustomFieldsPanel.TabIndex = 46;
			this.CustomFieldsPanel.Tag = 1;
			this.CustomFieldsPanel.UseFileId = true;
			this.CustomFieldsPanel.TextChange += new MiscCtrl.CustomFieldsPanel.TextChangeHandler(this.Ed_TextChanged);
			// 
			// EnterItemCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.TabsPanelsCtrl);
			this.ContextMenuStrip = this.ContextMenu;
			this.Name = "EnterItemCtrl";
			this.Size = new System.Drawing.Size(685, 624);
			this.ContextMenu.ResumeLayout(false);
			this.TabsPanelsCtrl.ResumeLayout(false);
			this.Tab_Main.ResumeLayout(false);
			this.Tab_Main.PerformLayout();
			this.Pan_Btn.ResumeLayout(false);
			this.Tab_Journal.ResumeLayout(false);
			this.Tab_Custom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.ToolTip ToolTip_Std;
		private SmartTabsControls.TabsPanels TabsPanelsCtrl;
		private SmartTabsControls.PageTab Tab_Main;
		private System.Windows.Forms.TextBox Ed_Code;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox Ed_Description;
		private SmartTabsControls.PageTab Tab_Journal;
		private SmartTabsControls.PageTab Tab_Custom;
		private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
		private MiscCtrl.DataComboBox Cb_Title;
		private MiscCtrl.DataComboBox Cb_Condition;
		private MiscCtrl.DataComboBox Cb_Origin;
		private MiscCtrl.DataComboBox Cb_Medium;
		private System.Windows.Forms.Label Lab_Keyword;
		private System.Windows.Forms.TextBox Ed_Keyword;
		private System.Windows.Forms.ContextMenuStrip ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem Menu_Add;
		private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
		private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
		private System.Windows.Forms.ToolStripMenuItem Menu_PrintFich;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem Menu_Post;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem Menu_First;
		private System.Windows.Forms.ToolStripMenuItem Menu_Prior;
		private System.Windows.Forms.ToolStripMenuItem Menu_Next;
		private System.Windows.Forms.ToolStripMenuItem Menu_Last;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private MiscCtrl.LabelPlus Lab_Title;
		private MiscCtrl.SelectCategoryCtrl SelectCategoryCtrl;
		private MiscCtrl.SelectLocationCtrl SelectLocationCtrl;
		private MiscCtrl.DataComboBox Cb_Designation;
		private MiscCtrl.EventJournalListCtrl EventJournalListCtrl;
		private MiscCtrl.LabelPlus Lab_CodeWarning;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox Ed_Comment;
		private MiscCtrl.ModDateTimePicker DateTime_ArchivingDate;
		private MiscCtrl.ModDateTimePicker DateTime_ReleaseDate;
		private MiscCtrl.DataComboBox Cb_Author;
		private MiscCtrl.ModPanel Pan_Btn;
		private MiscCtrl.ImageBtn Btn_Item_Add;
		private MiscCtrl.ImageBtn Btn_Item_Edit;
		private MiscCtrl.ImageBtn Btn_Item_Delete;
		private GlassCtrl.GlassSeparator glassSeparator8;
		private MiscCtrl.ImageBtn Btn_Item_First;
		private MiscCtrl.ImageBtn Btn_Item_Prior;
		private MiscCtrl.ImageBtn Btn_Item_Next;
		private MiscCtrl.ImageBtn Btn_Item_Last;
		private GlassCtrl.GlassSeparator glassSeparator7;
		private MiscCtrl.ImageBtn Btn_Item_Post;
		private MiscCtrl.ImageBtn Btn_Item_PrintFich;
		private MiscCtrl.GedTabsCtrl GedTabsCtrl;
	}
}
