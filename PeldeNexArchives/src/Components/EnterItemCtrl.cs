/*
 * Edits one row of the ITEM table in a tabbed form and moves between the rows of the open file.
 * DataInitialization builds the single shared query, and AddData, LoadData and SaveData then swap
 * its WHERE line for the current Id before opening it, so DataInitialization has to run before
 * them. Every input funnels into Ed_TextChanged, which marks the record modified, recomputes which
 * actions are enabled and raises AfterChange. Set and the navigation handlers go through Post
 * first, so pending changes are offered for saving before another Id is loaded. ControlsState
 * pushes the computed states to the built-in buttons and any linked outside controls, and the
 * context menu reads the same states when it opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ctrls.Properties;
using DataBaseLib;
using MiscCtrl;
using Tools = DataBaseLib.DB.Tools;
using QueryDataSet = DataBaseLib.DB.QueryDataSet;
using Connection = DataBaseLib.DB.Connection;
using Command = DataBaseLib.DB.Command;

namespace PeldeNex.Archives.Components
{
	public partial class EnterItemCtrl : UserControl
	{		
		public EnterItemCtrl()
		{	
			// Runs first because the scaling call below and OnResize both work on the controls it
			// creates.
			InitializeComponent();

			// Applies the screen scale factor to every control and component just created; the
			// ToInt offsets in OnResize use the same factor.
			GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);

			// Double buffering, user paint and a full repaint on resize limit flicker while
			// OnResize reflows the fields.
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Runs after the base load so the first enabled states reflect the starting Id of -1
			// and whether a file is open.
			ControlsState();
		}
		
		#region Mod
		// Class
		class Mod
		{
			/// <summary>
			/// Resets both flags together; the class holds nothing else.
			/// </summary>
			internal void Clear()
			{
				Location = false;
				Category = false;
			}

			//Literals
			internal bool Location = false;
			internal bool Category = false;
		}
		#endregion
		
		#region Declarations
		// Class
		private Mod Mods;

        /// <summary>
        /// True from AddData until SaveData finishes. While it is true, Post and RefreshData ask
        /// about saving even if nothing was typed, and SaveData advances the code counter.
        /// </summary>
        private bool IsAdd = false;
		/// <summary>
		/// Set by any edit through Ed_TextChanged and reset by LoadData and SaveData; it alone
		/// decides whether the Post action is enabled.
		/// </summary>
		private bool IsMod = false;

		// Tables
		private QueryDataSet Query_Enter = new QueryDataSet();		
		#endregion
		
		#region Publics
		// Class
        [Description("Etat du controle d'ajout")]
		private ControlState _ControlAddState = new ControlState();
		/// <summary>
		/// Content serialization makes the designer write out the state object's own Enabled and
		/// Visible values rather than replace the instance.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlAddState
		{
			get {return _ControlAddState;}
			set {_ControlAddState = value;}
		}

		/// <summary>
		/// ControlsState never computes Edit's Enabled value, so whatever is set on this state is
		/// what the Edit button and menu item show.
		/// </summary>
		[Description("Etat du controle de modification")]
		private ControlState _ControlEditState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlEditState
		{
			get {return _ControlEditState;}
			set {_ControlEditState = value;}
		}

		[Description("Etat du controle de suppression")]
		private ControlState _ControlDeleteState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlDeleteState
		{
			get {return _ControlDeleteState;}
			set {_ControlDeleteState = value;}
		}

		[Description("Etat du controle pour poster les modifications")]
		private ControlState _ControlPostState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlPostState
		{
			get {return _ControlPostState;}
			set {_ControlPostState = value;}
		}

		/// <summary>
		/// First, Prior, Next and Last are never recomputed by ControlsState; their Enabled and
		/// Visible values come only from these objects.
		/// </summary>
		[Description("Etat du controle pour aller au premier")]
		private ControlState _ControlFirstState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlFirstState
		{
			get {return _ControlFirstState;}
			set {_ControlFirstState = value;}
		}		

		[Description("Etat du controle pour aller au précédent")]
		private ControlState _ControlPriorState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlPriorState
		{
			get {return _ControlPriorState;}
			set {_ControlPriorState = value;}
		}

		[Description("Etat du controle pour aller au suivant")]
		private ControlState _ControlNextState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlNextState
		{
			get {return _ControlNextState;}
			set {_ControlNextState = value;}
		}

		[Description("Etat du controle pour aller au dernier")]
		private ControlState _ControlLastState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlLastState
		{
			get {return _ControlLastState;}
			set {_ControlLastState = value;}
		}

		[Description("Etat du controle d'impression de la fiche")]
		private ControlState _ControlPrintFichState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlPrintFichState
		{
			get {return _ControlPrintFichState;}
			set {_ControlPrintFichState = value;}
		}

		[Description("Liaison avec le controle d'ajout")]
		private Control _ControlAdd;
		public Control ControlAdd
		{
			get {return _ControlAdd;}
			set
			{
				_ControlAdd = value;
				// Each non-null assignment adds one more Click subscription and none is removed,
				// so a control assigned twice runs Menu_Add_Click twice per click. ControlsState
				// then copies ControlAddState onto the linked control.
				if (value != null) ControlAdd.Click += new EventHandler(Menu_Add_Click);
			}
		}

		[Description("Liaison avec le controle de suppression")]
		private Control _ControlDelete;
		public Control ControlDelete
		{
			get {return _ControlDelete;}
			set
			{
				_ControlDelete = value;
				if (value != null) ControlDelete.Click += new EventHandler(Menu_Delete_Click);
			}
		}

		[Description("Liaison avec le controle pour poster les modifications")]
		private Control _ControlPost;
		public Control ControlPost
		{
			get {return _ControlPost;}
			set
			{
				_ControlPost = value;
				if (value != null) ControlPost.Click += new EventHandler(Menu_Post_Click);
			}
		}

		[Description("Liaison avec le controle pour aller au premier")]
		private Control _ControlFirst;
		public Control ControlFirst
		{
			get {return _ControlFirst;}
			set
			{
				_ControlFirst = value;
				if (value != null) ControlFirst.Click += new EventHandler(Menu_First_Click);
			}
		}

		[Description("Liaison avec le controle pour aller au précédent")]
		private Control _ControlPrior;
		public Control ControlPrior
		{
			get {return _ControlPrior;}
			set
			{
				_ControlPrior = value;
				if (value != null) ControlPrior.Click += new EventHandler(Menu_Prior_Click);
			}
		}	
		
		[Description("Liaison avec le controle pour aller au suivant")]
		private Control _ControlNext;
		public Control ControlNext
		{
			get {return _ControlNext;}
			set
			{
				_ControlNext = value;
				if (value != null) ControlNext.Click += new EventHandler(Menu_Next_Click);
			}
		}

		[Description("Liaison avec le controle pour aller au dernier")]
		private Control _ControlLast;
		public Control ControlLast
		{
			get {return _ControlLast;}
			set
			{
				_ControlLast = value;
				if (value != null) ControlLast.Click += new EventHandler(Menu_Last_Click);
			}
		}

		[Description("Liaison avec le controle d'impression de la fiche")]
		private Control _ControlPrintFich;
		public Control ControlPrintFich
		{
			get {return _ControlPrintFich;}
			set
			{
				_ControlPrintFich = value;
				if (value != null) ControlPrintFich.Click += new EventHandler(Menu_Report_Fich_Click);
			}
		}

		[Description("Lecture seule")]
		private bool _ReadOnly = false;
		/// <summary>
		/// Only SaveData reads this flag. When it is true, saving writes nothing and empties the
		/// displayed fields instead, and AfterPost is still raised.
		/// </summary>
		public bool ReadOnly
		{
			get	{return _ReadOnly;}
			set	{_ReadOnly=value;}
		}

		[Description("Visibilité de la barre de boutons")]
		private bool _ButtonBarVisible = true;
		public bool ButtonBarVisible
		{
			get	{return _ButtonBarVisible;}
			set
			{
				_ButtonBarVisible=value;
				// Only the button panel is hidden; the context menu keeps offering the same
				// actions.
				Pan_Btn.Visible=value;
			}
		}

		[Description("Id")] 
		private int _Id=-1;
		/// <summary>
		/// -1 means no record. Setting it reloads nothing; Set posts pending changes and then calls
		/// LoadData.
		/// </summary>
		public int Id
		{
			get	{return _Id;}
			set
			{
				_Id=value;
			}
		}

		[Description("Tri")] 
		private string _OrderBy=string.Empty;
		/// <summary>
		/// Passed unchanged to the Command lookups, so First, Prior, Next, Last and the record
		/// chosen after a delete all follow this ordering within the open file.
		/// </summary>
		public string OrderBy
		{
			get	{return _OrderBy;}
			set
			{
				_OrderBy=value;
			}
		}		
		#endregion

		#region Event Declarations
		// Event
		public class CtrlEventArgs : EventArgs
		{
			/// <summary>
			/// Captures Id and the two flags at the moment the event is raised; the values do not
			/// follow later changes to the control.
			/// </summary>
			public CtrlEventArgs(Int32 Id, Boolean Add, Boolean Mod)
			{
				_Id = Id;
				_Add = Add;
				_Mod = Mod;
			}

			private Int32 _Id;
			public Int32 Id
			{
				get {return _Id;}
			}

			private Boolean _Add;
			public Boolean Add
			{
				get {return _Add;}
			}

			private Boolean _Mod;
			public Boolean Mod
			{
				get {return _Mod;}
			}
		}
		
        public delegate void AfterPostEventHandler(object sender, CtrlEventArgs e);
		public event AfterPostEventHandler AfterPost;
		/// <summary>
		/// Raised at the end of SaveData after both flags are reset, so e.Add and e.Mod are always
		/// false here.
		/// </summary>
		protected virtual void OnAfterPost(CtrlEventArgs e)
		{
			if (AfterPost!=null)
			{
				AfterPost(this,e);
			}
		}

		public delegate void AfterChangeEventHandler(object sender, CtrlEventArgs e);
		public event AfterChangeEventHandler AfterChange;
		/// <summary>
		/// Raised from Ed_TextChanged, so e.Mod is always true. It also fires for text this control
		/// sets itself in ClearData and LoadData whenever the input raises its change event, as the
		/// TextBox fields do.
		/// </summary>
		protected virtual void OnAfterChange(CtrlEventArgs e)
		{
			if (AfterChange!=null)
			{
				AfterChange(this,e);
			}
		}

        public delegate void AfterDeleteEventHandler(object sender, CtrlEventArgs e);
		public event AfterDeleteEventHandler AfterDelete;
		/// <summary>
		/// Raised after Item.Delete and before moving on to a neighbour, so e.Id is the deleted
		/// record.
		/// </summary>
		protected virtual void OnAfterDelete(CtrlEventArgs e)
		{
			if (AfterDelete!=null)
			{
				AfterDelete(this,e);
			}
		}
		#endregion
		
		#region ControlsState
		private void ControlsState()
		{			
			#region Conditions de l'état des contrôles
			// Adding needs an open file; an Id_File of -1 disables it.
			if (AppLib.AppData.Id_File != -1)
				ControlAddState.Enabled = true; 
			else	
				ControlAddState.Enabled = false;

			// Delete and print both need a loaded record.
			if (Id!=-1)
			{
				ControlDeleteState.Enabled = true;
				ControlPrintFichState.Enabled = true;
			}
			else
			{
				ControlDeleteState.Enabled = false;
				ControlPrintFichState.Enabled = false;
			} 

			// After Add, LoadData resets IsMod, so Post stays disabled even though IsAdd makes
			// Post() ask about saving.
			if (IsMod)
			{
				ControlPostState.Enabled = true;
			} 
			else
			{
				ControlPostState.Enabled = false;
			}
			#endregion			

			#region Mise à jour des contrôles
			// Linked outside controls are optional, and each one gets the same Enabled and Visible
			// values as the matching built-in button. Edit has no linked control.
			if (ControlAdd!=null)
			{
				ControlAdd.Enabled = ControlAddState.Enabled;
                ControlAdd.Visible = ControlAddState.Visible;
			}
			
			if (ControlDelete!=null)
			{
				ControlDelete.Enabled = ControlDeleteState.Enabled;
                ControlDelete.Visible = ControlDeleteState.Visible;
			}

			if (ControlPost!=null)
			{
				ControlPost.Enabled = ControlPostState.Enabled;
                ControlPost.Visible = ControlPostState.Visible;
			}

			if (ControlFirst!=null)
			{
				ControlFirst.Enabled = ControlFirstState.Enabled;
                ControlFirst.Visible = ControlFirstState.Visible;
			}

			if (ControlPrior!=null)
			{
				ControlPrior.Enabled = ControlPriorState.Enabled;
                ControlPrior.Visible = ControlPriorState.Visible;
			}

			if (ControlNext!=null)
			{
				ControlNext.Enabled = ControlNextState.Enabled;
                ControlNext.Visible = ControlNextState.Visible;
			}

			if (ControlLast!=null)
			{
				ControlLast.Enabled = ControlLastState.Enabled;
                ControlLast.Visible = ControlLastState.Visible;
			}

			if (ControlPrintFich!=null)
			{
				ControlPrintFich.Enabled = ControlPrintFichState.Enabled;
                ControlPrintFich.Visible = ControlPrintFichState.Visible;
			}
			#endregion

			#region Mise à jour des boutons
			// The built-in buttons are refreshed on every call, whether or not outside controls
			// are linked; the menu items are synced separately when the menu opens.
			Btn_Item_Add.Enabled = ControlAddState.Enabled;
            Btn_Item_Add.Visible = ControlAddState.Visible;

			Btn_Item_Edit.Enabled = ControlEditState.Enabled;
            Btn_Item_Edit.Visible = ControlEditState.Visible;

			Btn_Item_Delete.Enabled = ControlDeleteState.Enabled;
            Btn_Item_Delete.Visible = ControlDeleteState.Visible;

			Btn_Item_Post.Enabled = ControlPostState.Enabled;
            Btn_Item_Post.Visible = ControlPostState.Visible;

			Btn_Item_First.Enabled = ControlFirstState.Enabled;
            Btn_Item_First.Visible = ControlFirstState.Visible;

			Btn_Item_Prior.Enabled = ControlPriorState.Enabled;
            Btn_Item_Prior.Visible = ControlPriorState.Visible;

			Btn_Item_Next.Enabled = ControlNextState.Enabled;
            Btn_Item_Next.Visible = ControlNextState.Visible;

			Btn_Item_Last.Enabled = ControlLastState.Enabled;
            Btn_Item_Last.Visible = ControlLastState.Visible;

			Btn_Item_PrintFich.Enabled = ControlPrintFichState.Enabled;
            Btn_Item_PrintFich.Visible = ControlPrintFichState.Visible;
			#endregion
		}
		#endregion

		#region ValidityCheck
		/// <summary>
		/// Only the designation is required. The result is true exactly when Cb_Designation has
		/// text, whatever else is empty, and a string of spaces counts as text.
		/// </summary>
		public Boolean ValidityCheck()
		{
			Boolean Result=false;
			if (Cb_Designation.Text!="")  Result=true;
			return Result; 
		}
		#endregion
		
		#region Ed_TextChanged
		/// <summary>
		/// Shared handler for nearly every input on the three tabs. IsMod is set before
		/// ControlsState, so Post becomes enabled on the same change.
		/// </summary>
		private void Ed_TextChanged(object sender, EventArgs e)
		{
			IsMod = true;
			ControlsState();
			RefreshTitle();
			OnAfterChange(new CtrlEventArgs(Id, IsAdd, IsMod));
		}
		#endregion
		
		#region OnResize
        protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			// GedTabsCtrl spans the padded width of the tab, so it is the reference width. At the
			// designer size it is 665, and with ToInt(10) as 10 the code box gets (int)99.75 = 99,
			// while the designation gets 665-99-10 = 556 starting at 10+99+10 = 119.
			Ed_Code.Width = (int)(GedTabsCtrl.Width * 0.15);
			Cb_Designation.Width = GedTabsCtrl.Width - Ed_Code.Width - GfxLib.Screen.Scale.Factor.ToInt(10);
			Cb_Designation.Left  = Ed_Code.Left + Ed_Code.Width + GfxLib.Screen.Scale.Factor.ToInt(10);
	
			// The title takes 68 percent, (int)452.2 = 452, which leaves the author 665-452-10 =
			// 203 at left 472.
			Cb_Title.Width = (int)(GedTabsCtrl.Width * 0.68);	
			Cb_Author.Width = GedTabsCtrl.Width - Cb_Title.Width - GfxLib.Screen.Scale.Factor.ToInt(10);
			Cb_Author.Left = Cb_Title.Left + Cb_Title.Width + GfxLib.Screen.Scale.Factor.ToInt(10);

			Cb_Medium.Left = Cb_Title.Left;
			// The three small combos split the title width, (452-20)/3 = 144 each. Origin is sized
			// from the title's right edge, 10+452-318 = 144, so any rounding remainder lands on it
			// and the row ends flush with the title.
			Cb_Medium.Width = (Cb_Title.Width - GfxLib.Screen.Scale.Factor.ToInt(20)) / 3;
			Cb_Condition.Left = Cb_Medium.Left + Cb_Medium.Width + GfxLib.Screen.Scale.Factor.ToInt(10);
			Cb_Condition.Width = Cb_Medium.Width;
			Cb_Origin.Left = Cb_Condition.Left + Cb_Condition.Width + GfxLib.Screen.Scale.Factor.ToInt(10);
			Cb_Origin.Width = Cb_Title.Left + Cb_Title.Width - Cb_Origin.Left;

			DateTime_ReleaseDate.Left = Cb_Author.Left;
			// The dates split the author width the same way, (203-10)/2 = 96. The archiving date
			// then takes 472+203-578 = 97 so it ends flush with the author.
			DateTime_ReleaseDate.Width = (Cb_Author.Width - GfxLib.Screen.Scale.Factor.ToInt(10)) / 2;
			DateTime_ArchivingDate.Left = DateTime_ReleaseDate.Left + DateTime_ReleaseDate.Width + GfxLib.Screen.Scale.Factor.ToInt(10);
			DateTime_ArchivingDate.Width =  Cb_Author.Left + Cb_Author.Width - DateTime_ArchivingDate.Left;
			
			// Category and location halve the width: (665-10)/2 = 327 for the category, then
			// location from 347 with 10+665-347 = 328.
			SelectCategoryCtrl.Width = (GedTabsCtrl.Width  - GfxLib.Screen.Scale.Factor.ToInt(10)) / 2;
			SelectLocationCtrl.Left = SelectCategoryCtrl.Left + SelectCategoryCtrl.Width + GfxLib.Screen.Scale.Factor.ToInt(10);
			SelectLocationCtrl.Width = GedTabsCtrl.Left + GedTabsCtrl.Width - SelectLocationCtrl.Left;
	
			Ed_Description.Width = SelectCategoryCtrl.Width;
			Lab_Keyword.Left = SelectLocationCtrl.Left;
			Ed_Keyword.Left = SelectLocationCtrl.Left;
			Ed_Keyword.Width = SelectLocationCtrl.Width;

            // The document panel grows to 470 only when more than 470 would remain below the
            // description top plus 140. At factor 1 and a top of 180, that needs a control taller
            // than 790; otherwise the panel stays at 300.
            if (this.Height - (Ed_Description.Top  + GfxLib.Screen.Scale.Factor.ToInt(140)) > GfxLib.Screen.Scale.Factor.ToInt(470))
                GedTabsCtrl.Height = GfxLib.Screen.Scale.Factor.ToInt(470);
            else
                GedTabsCtrl.Height = GfxLib.Screen.Scale.Factor.ToInt(300);

            // GedTabsCtrl is docked to the bottom, so its Top moves when its height changes, and
            // both text areas end 10 above it. At 624 high with a 300 panel its Top is 274, giving
            // 274-180-10 = 84.
            Ed_Description.Height = GedTabsCtrl.Top - Ed_Description.Top - GfxLib.Screen.Scale.Factor.ToInt(10);
			Ed_Keyword.Height = Ed_Description.Height;

			// Pins the button bar to the top-right corner of the tab strip, 5 below its top.
			Pan_Btn.Left = TabsPanelsCtrl.Left + TabsPanelsCtrl.Width - Pan_Btn.Width;
			Pan_Btn.Top = TabsPanelsCtrl.Top + GfxLib.Screen.Scale.Factor.ToInt(5);
		}
		#endregion

		#region DataInitialization
		public void DataInitialization()
		{					
			// Always returns to the first tab, even when the query is already prepared.
			TabsPanelsCtrl.PageIndex = 0;
			
            // The empty-SQL check makes the block run once; later calls leave the query and the
            // combo lists as they are. LoadData, AddData and SaveData only replace the WHERE line
            // added here, so they rely on this having run.
            if (!DesignMode  &&  Connection.DBIsOpen()  &&  Query_Enter.Sql.Lines.Count == 0)
			{
                RefreshComboBox();

				CustomFieldsPanel.DataTag = Item.ToString();
                GedTabsCtrl.DataTag = Item.Tag();
                EventJournalListCtrl.CreateDataSet();

				// Any failure while preparing the queries ends up in the single database-error
				// message, not in an exception.
				try
				{
					// The USERFILE query is opened only to be closed, so what matters is whether
					// Open throws. A throw reaches the catch before Query_Enter gets any lines, so
					// a later call retries the whole block.
					QueryDataSet Q_Update = new QueryDataSet();
					Q_Update.Sql.Lines.Add("SELECT [Id],[Add_Date],[Mod_Date],[Title],[Password],[Comment],[Img],[AutoOpen],[Misc01],[Misc02],[Misc03],[Misc04],[Misc05],[Misc06],[Misc07],[Misc08],[Misc09],[Misc10],[Misc11],[Misc12] FROM USERFILE");
					try { Q_Update.Open(); }
					finally { Q_Update.Close(); Q_Update.Dispose(); }
					
					Query_Enter.Sql.Lines.Add("SELECT [ITEM].[Id], [ITEM].[Id_File], [ITEM].[Id_Category], [ITEM].[Id_Location], [Code], [Designation], [Title], [Medium], [Origin], [Author], [Condition], [ReleaseDate], [ArchivingDate], [Keyword], [Description], [Comment], [ITEM].[Misc01], [ITEM].[Misc02], [ITEM].[Misc03], [ITEM].[Misc04], [ITEM].[Misc05], [ITEM].[Misc06], [ITEM].[Misc07], [ITEM].[Misc08], [ITEM].[Misc09], [ITEM].[Misc10], [ITEM].[Misc11], [ITEM].[Misc12], [ITEM].[Add_Date], [ITEM].[Mod_Date]");
					Query_Enter.Sql.Lines.Add("FROM [ITEM]"); 		
					// Placeholder filter that matches no row; AddData, LoadData and SaveData swap
					// this third line for the current Id.
					Query_Enter.Sql.Lines.Add("WHERE [ITEM].[Id]=-1");
				}
				catch (Exception)
				{
					MessageBox.Show("LE LOGICIEL A RENCONTRE UNE ERREUR DANS LA BASE DE DONNEES.\r\n\r\nINSTALLEZ LA DERNIERE MISE A JOUR QUE VOUS POURREZ TELECHARGER SUR LE SITE :\r\n\r\nwww.editeur.example");
				} 
			}
		}
		#endregion

		#region Set
		public void Set(Int32 aId)
		{				
			// Moving to another record always offers to save pending changes first.
			Set(aId, true);
		}

		public void Set(Int32 aId, Boolean aPost)
		{				
			// Post runs while Id still names the old record, so a Yes answer saves into that
			// record before Id changes.
			if (aPost) Post();
			Id = aId;	
			LoadData();				
		}
		#endregion

		#region Add
		public void Add()
		{
			// ClearData empties the form, AddData inserts the row with its defaults, and LoadData
			// reads them back, including any generated code, and resets IsMod. IsAdd stays true
			// until a save.
			ClearData();
            AddData();
			LoadData();
		}
		#endregion
				
		#region AddData
		public void AddData()
		{
			IsAdd = true;
			// The row exists in ITEM from here on, before any save, and Id takes its key.
			Id = Tools.AddNewEmptyRecord("ITEM");
			Query_Enter.ReplaceWhereLine("WHERE [ITEM].[Id]="+Id);
			Query_Enter.Open();
			// The new item belongs to the open file. Category and location start at -1, the same
			// value ClearData uses for no selection, and all four dates start at now.
			Query_Enter.SetField("Id_File", AppLib.AppData.Id_File);
			Query_Enter.SetField("Id_Category", -1);
			Query_Enter.SetField("Id_Location", -1);
			Query_Enter.SetField("Add_Date", System.DateTime.Now);
			Query_Enter.SetField("Mod_Date", System.DateTime.Now);
			Query_Enter.SetField("ReleaseDate", System.DateTime.Now);
			Query_Enter.SetField("ArchivingDate", System.DateTime.Now);
            
            // Gestion du compteur
            if (CodeCounter.Enabled(Item.ToString()))
            {
                // The counter's current value is written but not advanced. SaveData advances it
                // only when the added record is saved, so an add that is never saved leaves the
                // same value for the next one.
                Query_Enter.SetField("Code", CodeCounter.CurrentString(Item.ToString()));
            }

			// Posting here stores the defaults so the LoadData call in Add can read them back.
			Query_Enter.Post();
			Query_Enter.Close();
		}
		#endregion
		
		#region RefreshTitle
		public void RefreshTitle()
		{
			if (Id!=-1)
			{
				// Code A12 with an empty designation gives "A12 - Désignation inconnue"; with no
				// code, only the designation part appears.
				Lab_Title.Text =
					(Ed_Code.Text!=string.Empty ? Ed_Code.Text+" - " : "") +
					(Cb_Designation.Text!=string.Empty ? Cb_Designation.Text : "Désignation inconnue");
			}
			else
			{
				Lab_Title.Text = "";
			}						
		}
		#endregion
		
		#region RefreshCustomFieldsPanel
		public void RefreshCustomFieldsPanel()
		{
			CustomFieldsPanel.RefreshCtrl();
		}
		#endregion

		#region RefreshComboBox
		public void RefreshComboBox()
		{
			// Refills every DataComboBox on this control in one call.
			DBComboBox.RefreshItemsForAllDataComboBoxCtrl(this);
		}
		#endregion

		#region ClearData
		public void ClearData()
		{
			// Id and the IsAdd and IsMod flags are left untouched; callers that need them reset do
			// it themselves.
			Ed_Code.Text="";						
			Cb_Designation.Text="";
			Cb_Medium.Text="";
			Cb_Origin.Text="";
			Cb_Condition.Text="";
			Cb_Title.Text="";
			Ed_Description.Text="";
			Cb_Author.Text="";
			Ed_Keyword.Text="";
			Ed_Comment.Text = "";			
			DateTime_ReleaseDate.Value = null;
			DateTime_ArchivingDate.Value = null;
			SelectCategoryCtrl.Id=-1; 
			SelectLocationCtrl.Id=-1; 
			CustomFieldsPanel.FieldMisc01="";
            CustomFieldsPanel.FieldMisc02="";
            CustomFieldsPanel.FieldMisc03="";
            CustomFieldsPanel.FieldMisc04="";
            CustomFieldsPanel.FieldMisc05="";
            CustomFieldsPanel.FieldMisc06="";
            CustomFieldsPanel.FieldMisc07="";
            CustomFieldsPanel.FieldMisc08="";
            CustomFieldsPanel.FieldMisc09="";
            CustomFieldsPanel.FieldMisc10="";
			CustomFieldsPanel.FieldMisc11="";
            CustomFieldsPanel.FieldMisc12 = "";
			// The document panel and journal are pointed at -1 and refreshed, so nothing from the
			// previous record stays visible.
			GedTabsCtrl.Id_File = -1;
            GedTabsCtrl.Id_Ref = -1;
            GedTabsCtrl.RefreshData();
            EventJournalListCtrl.RefId = -1;
            EventJournalListCtrl.RefreshList(-1);
			RefreshTitle();
			TabsPanelsCtrl.PageIndex = 0;
		}
		#endregion
		
		#region LoadData
		public void LoadData()
		{						
            // In the designer, without an open database, or with Id -1, the form is simply
            // emptied.
            if (!DesignMode  &&  Connection.DBIsOpen()  &&  Id != -1)
			{
				// Documents and journal are refreshed before the ITEM row is read, and still are
				// when that row turns out to be missing.
				GedTabsCtrl.Id_File = AppLib.AppData.Id_File;
				GedTabsCtrl.Id_Ref = Id;
                GedTabsCtrl.RefreshData();
				GedTabsCtrl.SelectNoEmptyTab();

                EventJournalListCtrl.RefId = Id;
                EventJournalListCtrl.RefreshList(-1);

				Query_Enter.ReplaceWhereLine("WHERE [ITEM].[Id]="+Id);
				Query_Enter.Open();

				// A missing row empties the form but keeps Id.
				if (!Query_Enter.IsEmpty())
				{					
					Ed_Code.Text=Query_Enter.GetField("Code").ToString();									
					Cb_Designation.Text=Query_Enter.GetField("Designation").ToString();
					Cb_Medium.Text=Query_Enter.GetField("Medium").ToString();
					Cb_Origin.Text=Query_Enter.GetField("Origin").ToString();
					Cb_Condition.Text=Query_Enter.GetField("Condition").ToString();
					Cb_Title.Text=Query_Enter.GetField("Title").ToString();
					Cb_Author.Text=Query_Enter.GetField("Author").ToString();
					Ed_Description.Text=Query_Enter.GetField("Description").ToString();
					Ed_Keyword.Text=Query_Enter.GetField("Keyword").ToString();
					Ed_Comment.Text=Query_Enter.GetField("Comment").ToString();
					DateTime_ReleaseDate.Value=Query_Enter.GetField("ReleaseDate");
					DateTime_ArchivingDate.Value=Query_Enter.GetField("ArchivingDate");
					SelectCategoryCtrl.Id=Convert.ToInt32(Query_Enter.GetField("Id_Category"));
					SelectLocationCtrl.Id=Convert.ToInt32(Query_Enter.GetField("Id_Location"));
					CustomFieldsPanel.FieldMisc01=Query_Enter.GetField("Misc01").ToString();
					CustomFieldsPanel.FieldMisc02=Query_Enter.GetField("Misc02").ToString();
					CustomFieldsPanel.FieldMisc03=Query_Enter.GetField("Misc03").ToString();
					CustomFieldsPanel.FieldMisc04=Query_Enter.GetField("Misc04").ToString();
					CustomFieldsPanel.FieldMisc05=Query_Enter.GetField("Misc05").ToString();
					CustomFieldsPanel.FieldMisc06=Query_Enter.GetField("Misc06").ToString();
					CustomFieldsPanel.FieldMisc07=Query_Enter.GetField("Misc07").ToString();
					CustomFieldsPanel.FieldMisc08=Query_Enter.GetField("Misc08").ToString();
					CustomFieldsPanel.FieldMisc09=Query_Enter.GetField("Misc09").ToString();
					CustomFieldsPanel.FieldMisc10=Query_Enter.GetField("Misc10").ToString();
					CustomFieldsPanel.FieldMisc11=Query_Enter.GetField("Misc11").ToString();
                    CustomFieldsPanel.FieldMisc12 = Query_Enter.GetField("Misc12").ToString();
				}
				else
					ClearData();

				Query_Enter.Close();
			}
			else
				ClearData();
			
			// Filling the fields above fires Ed_TextChanged, which sets IsMod, so resetting it
			// afterwards keeps a plain load from counting as an edit. The states, code check and
			// title are then recomputed from the loaded values.
			IsMod = false;
			ControlsState();
            CheckCode();
			RefreshTitle();
		}
		#endregion

		#region SaveData
		public void SaveData()
		{					
			if (!DesignMode && Connection.DBIsOpen() && !ReadOnly)
			{					
				// With no record yet, AddData inserts one and sets IsAdd, so the save below also
				// advances the code counter.
				if (Id==-1) AddData();
				Query_Enter.ReplaceWhereLine("WHERE [ITEM].[Id]="+Id);
				Query_Enter.Open();
				if (!Query_Enter.IsEmpty())
				{										
					Query_Enter.SetField("Code", Ed_Code.Text);
                    Query_Enter.SetField("Designation", Cb_Designation.Text);
					Query_Enter.SetField("Medium", Cb_Medium.Text);
					Query_Enter.SetField("Origin", Cb_Origin.Text);
					Query_Enter.SetField("Condition", Cb_Condition.Text);
					Query_Enter.SetField("Title", Cb_Title.Text);
					Query_Enter.SetField("Author", Cb_Author.Text);
					Query_Enter.SetField("Description", Ed_Description.Text);
					Query_Enter.SetField("Keyword", Ed_Keyword.Text);
					Query_Enter.SetField("Comment", Ed_Comment.Text);
					Query_Enter.SetField("ReleaseDate", DateTime_ReleaseDate.Value);
					Query_Enter.SetField("ArchivingDate", DateTime_ArchivingDate.Value);
					Query_Enter.SetField("Id_Category", SelectCategoryCtrl.Id);
					Query_Enter.SetField("Id_Location", SelectLocationCtrl.Id);
					Query_Enter.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
					Query_Enter.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
					Query_Enter.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
					Query_Enter.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
					Query_Enter.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
					Query_Enter.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
					Query_Enter.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
					Query_Enter.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
					Query_Enter.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
					Query_Enter.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
					Query_Enter.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
                    Query_Enter.SetField("Misc12", CustomFieldsPanel.FieldMisc12);
					// Mod_Date is stamped on every save, whether or not any value changed.
					Query_Enter.SetField("Mod_Date", System.DateTime.Now);

					Query_Enter.Post();

                    // Mise à jour du compteur
                    if (IsAdd)
                    {
                        // The counter advances only on the first save of an added record; later
                        // saves find IsAdd false.
                        if (CodeCounter.Enabled(Item.ToString()))
                        {
                            CodeCounter.IncInDataBase(Item.ToString());
                        }
                    }
				}
				else
					ClearData();
				Query_Enter.Close();
			}
			else
				ClearData();

			// Both flags are cleared before AfterPost is raised. The form is not reloaded, so the
			// fields keep what was typed.
			IsAdd = false;
			IsMod = false;
			OnAfterPost(new CtrlEventArgs(Id, IsAdd, IsMod));
			ControlsState();
		}
		#endregion
		
		#region Confirm
		public void Post()
		{
			if (!DesignMode && Connection.DBIsOpen())
			{
				// Nothing is asked when the record is neither changed nor newly added. A No answer
				// saves nothing, and a row already inserted by AddData stays in the table with its
				// defaults.
				if (IsAdd || IsMod)
				{
					if (MessageBox.Show("L'enregistrement en cours a été modifié. \r\nSouhaitez-vous enregistrer ces modifications ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) SaveData();
				}
			}
		}
		#endregion

        #region Refresh
		public void RefreshData()
		{
			if (!DesignMode && Connection.DBIsOpen())
			{
				if (IsAdd || IsMod)
				{
					if (MessageBox.Show("L'enregistrement en cours a été modifié. \r\nSouhaitez-vous enregistrer ces modifications ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) SaveData();
				}

                // The reload happens whatever the answer, so after a No the stored values replace
                // the typed ones.
                LoadData();
			}
		}
		#endregion

		#region SelectCategoryCtrl_IdChange
		private void SelectCategoryCtrl_SelectionChanged(object sender, EventArgs e)
		{
            // A new category or location counts as an edit, just like typing.
            Ed_TextChanged(sender, e);
		}
		#endregion
		
		#region SelectLocationCtrl_IdChange
		private void SelectLocationCtrl_SelectionChanged(object sender, EventArgs e)
		{
            Ed_TextChanged(sender, e);
		}
		#endregion

		#region ContextMenu
		private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{	
			// Menu items are synced only when the menu opens, from the same state objects that
			// ControlsState fills.
			Menu_Add.Enabled = ControlAddState.Enabled;
            Menu_Add.Visible = ControlAddState.Visible;
			
			Menu_Edit.Enabled = ControlEditState.Enabled;
            Menu_Edit.Visible = ControlEditState.Visible;

			Menu_Delete.Enabled = ControlDeleteState.Enabled;
            Menu_Delete.Visible = ControlDeleteState.Visible;

			Menu_First.Enabled = ControlFirstState.Enabled;
            Menu_First.Visible = ControlFirstState.Visible;

			Menu_Prior.Enabled = ControlPriorState.Enabled;
            Menu_Prior.Visible = ControlPriorState.Visible;

			Menu_Next.Enabled = ControlNextState.Enabled;
            Menu_Next.Visible = ControlNextState.Visible;

			Menu_Last.Enabled = ControlLastState.Enabled;
            Menu_Last.Visible = ControlLastState.Visible;

			Menu_PrintFich.Enabled = ControlPrintFichState.Enabled;
            Menu_PrintFich.Visible = ControlPrintFichState.Visible;
		}

		private void Menu_Add_Click(object sender, EventArgs e)
		{
			// In shareware mode, once the demo limit refuses more items, a message and the
			// shareware dialog are shown and nothing is added.
			if (SharewareLib.Key.IsShareware() && !SharewareLib.Demo.CanAdd())
			{
				SharewareLib.Demo.NotCanAddMsg();
				SharewareLib.Dialog.Message();
			}
			else
			{
			    Add();	
			}
		}		

		private void Menu_Delete_Click(object sender, EventArgs e)
		{
			// The neighbour is looked up before the delete, because the lookup takes the current
			// Id. Set then moves to it; the first item, its own neighbour, gives way to the new first.
			Int32 Prior_Id = Command.GetPriorId("[ITEM]", "[ITEM].[Id_File]="+AppLib.AppData.Id_File, OrderBy, Id);
			// If the user does not confirm, nothing is deleted and the form stays on the record.
			if (CommonLib.Dialog.ConfirmMsg("Avertissement !!","Confirmez-vous la suppression de cet enregistrement ?", "Delete_Item"))
			{
                Item.Delete(Id);
				
				OnAfterDelete(new CtrlEventArgs(Id, IsAdd, IsMod));
				Set(Prior_Id != Id ? Prior_Id : Command.GetFirstId("[ITEM]", "[ITEM].[Id_File]="+AppLib.AppData.Id_File, OrderBy));
			}
		}

		private void Menu_Post_Click(object sender, EventArgs e)
		{
			// Saves without asking; the button for it is enabled only after an edit.
			SaveData();
		}

		private void Menu_First_Click(object sender, EventArgs e)
		{
			// Navigation covers only items of the open file, ordered by OrderBy, and Set asks
			// about pending changes first.
			Set(Command.GetFirstId("[ITEM]", "[ITEM].[Id_File]="+AppLib.AppData.Id_File, OrderBy));
		}

		private void Menu_Prior_Click(object sender, EventArgs e)
		{
			// The current Id is the anchor from which the previous item is found.
			Set(Command.GetPriorId("[ITEM]", "[ITEM].[Id_File]="+AppLib.AppData.Id_File, OrderBy, Id));
		}

		private void Menu_Next_Click(object sender, EventArgs e)
		{
			Set(Command.GetNextId("[ITEM]", "[ITEM].[Id_File]="+AppLib.AppData.Id_File, OrderBy, Id));
		}

		private void Menu_Last_Click(object sender, EventArgs e)
		{
			Set(Command.GetLastId("[ITEM]", "[ITEM].[Id_File]="+AppLib.AppData.Id_File, OrderBy));
		}

		private void Menu_Report_Fich_Click(object sender, EventArgs e)
		{
			// Uses the stored Id; typed but unsaved values are not saved before this call.
			Reports.Item.Fich(Id);
		}
		#endregion				

		#region Ed_Title_TextChanged
		private void Ed_Title_TextChanged(object sender, EventArgs e)
		{
			// Designation changes also go through the shared handler, which rebuilds the title
			// from the new designation.
			Ed_TextChanged(sender, e);          
		}
		#endregion

        #region CheckCode
        public void CheckCode()
        {
            if (Id != -1)
            {
                if ((Ed_Code.Text != ""))
                {
                    // Looks for any other ITEM row with the same code, across all files since no
                    // Id_File condition is given. Quotes are doubled so a code like A'1 stays a
                    // valid SQL literal, and -1 means no other row was found.
                    Int32 DocId = Command.GetId("[ITEM]", "[ITEM].[Code]='"+Ed_Code.Text.Replace("'", "''")+"' AND [ITEM].[Id]!="+Id);
                    if (DocId!=-1)
                    {
                        // A taken code turns the box orange-red and shows the warning label; a
                        // free code turns it yellow-green.
                        Ed_Code.BackColor = Color.OrangeRed;
                        Lab_CodeWarning.Visible = true;
                    }
                    else
                    {
                        Ed_Code.BackColor = Color.YellowGreen;
                        Lab_CodeWarning.Visible = false;
                    }
                }
                else
                {
                    // An empty code, or no loaded record, restores the normal window colour and
                    // hides the warning.
                    Ed_Code.BackColor = SystemColors.Window;
                    Lab_CodeWarning.Visible = false;
                }
            }
            else
            {
                Ed_Code.BackColor = SystemColors.Window;
                Lab_CodeWarning.Visible = false;
            }
        }
        #endregion
		
		#region Ed_Code_TextChanged
        private void Ed_Code_TextChanged(object sender, EventArgs e)
        {
            // The code is checked against the table on every change, before the change is recorded
            // as an edit.
            CheckCode();
			Ed_TextChanged(sender, e);
		}
		#endregion
	}		
}
