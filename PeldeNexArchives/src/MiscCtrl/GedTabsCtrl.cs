/*
 * Hosts three tabs, one per GedStore (Ged_Pdf, Ged_Images, Ged_Files), each listing the documents
 * attached to record Id_Ref of type DataTag in file Id_File. Every GedPage reads those values and
 * ReadOnly back from its Owner, so the host sets them and then calls RefreshData to reload all
 * tabs. Adding picks a file with the tab's dialog filter and hands it to Store.Add; opening
 * extracts it through Store.Extract and passes the path to CommonLib.ProcessExe.Web; deleting asks
 * for confirmation and calls Store.DeleteDocument. Each change reloads its own tab, whose caption
 * then shows the document count.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Onglets des documents PDF, images et fichiers joints à l'enregistrement Id_Ref (type DataTag, dossier Id_File):
	/// ajout depuis un fichier du disque, ouverture, suppression.
	/// </summary>
	public class GedTabsCtrl : UserControl
	{
		/// <summary>
		/// Mapped onto TabAlignment by the TabsAlignment property.
		/// </summary>
		public enum Alignment { Top, Bottom }

		/// <summary>
		/// Un onglet: la liste des documents d'un magasin et ses boutons.
		/// </summary>
		private class GedPage : TabPage
		{
			/// <summary>
			/// Back-reference through which the page reads Id_File, Id_Ref, DataTag and ReadOnly at
			/// each refresh or state update.
			/// </summary>
			public GedTabsCtrl Owner;
			public GedStore Store;
			public string Title;
			/// <summary>
			/// An OpenFileDialog filter string in "label|pattern" form.
			/// </summary>
			public string Filter;
			public ListView Lst_Docs = new ListView();
			public Button Btn_Add = new Button();
			public Button Btn_Open = new Button();
			public Button Btn_Delete = new Button();

			public GedPage(GedTabsCtrl _Owner, GedStore _Store, string _Title, string _Filter)
			{//{{{
				Owner = _Owner;
				Store = _Store;
				Title = _Title;
				Filter = _Filter;
				Text = _Title;
				Lst_Docs.Dock = DockStyle.Fill;
				Lst_Docs.View = View.Details;
				Lst_Docs.FullRowSelect = true;
				Lst_Docs.MultiSelect = false;
				Lst_Docs.HideSelection = false;
				Lst_Docs.Columns.Add("Titre", 250);
				Lst_Docs.Columns.Add("Ajouté le", 130);
				Lst_Docs.DoubleClick += delegate { OpenDocument(); };
				Lst_Docs.SelectedIndexChanged += delegate { ControlsState(); };
				FlowLayoutPanel _Pan_Btn = new FlowLayoutPanel();
				_Pan_Btn.Dock = DockStyle.Bottom;
				_Pan_Btn.Height = 32;
				Btn_Add.Text = "Ajouter";
				Btn_Add.Click += delegate { AddDocument(); };
				Btn_Open.Text = "Ouvrir";
				Btn_Open.Click += delegate { OpenDocument(); };
				Btn_Delete.Text = "Supprimer";
				Btn_Delete.Click += delegate { DeleteDocument(); };
				_Pan_Btn.Controls.AddRange(new Control[] { Btn_Add, Btn_Open, Btn_Delete });
				// The button panel, added last, docks to the bottom first, and the Fill list takes
				// the remaining space above it.
				Controls.Add(Lst_Docs);
				Controls.Add(_Pan_Btn);
			}//}}}

			/// <summary>
			/// Returns -1 when nothing is selected; RefreshData gives each item an int Tag.
			/// </summary>
			private int SelectedId()
			{
				return Lst_Docs.SelectedItems.Count > 0 ? (int)Lst_Docs.SelectedItems[0].Tag : -1;
			}

			public void RefreshData()
			{//{{{
				Lst_Docs.Items.Clear();
				// With Id_Ref at -1 or the database closed, the list stays empty and the caption
				// shows a count of 0.
				if (Owner.Id_Ref != -1 && DataBaseLib.DB.Connection.DBIsOpen())
					foreach (DataRow _Row in Store.List(Owner.Id_File, Owner.Id_Ref, Owner.DataTag).Rows)
					{
						// Columns match the headers set in the constructor: Title, then Add_Date,
						// with a null date shown as an empty cell.
						ListViewItem _Item = new ListViewItem(new string[] { _Row["Title"].ToString(), _Row["Add_Date"] == DBNull.Value ? "" : Convert.ToDateTime(_Row["Add_Date"]).ToString("g") });
						_Item.Tag = Convert.ToInt32(_Row["Id"]);
						Lst_Docs.Items.Add(_Item);
					}
				// The caption counts the loaded rows, for example "Images (3)".
				Text = Title + " (" + Lst_Docs.Items.Count.ToString() + ")";
				ControlsState();
			}//}}}

			public void ControlsState()
			{
				// ReadOnly blocks adding and deleting but still lets the user open a document.
				Btn_Add.Enabled = Owner.Id_Ref != -1 && !Owner.ReadOnly;
				Btn_Open.Enabled = SelectedId() != -1;
				Btn_Delete.Enabled = SelectedId() != -1 && !Owner.ReadOnly;
			}

			private void AddDocument()
			{//{{{
				using (OpenFileDialog _Dlg = new OpenFileDialog())
				{
					_Dlg.Filter = Filter;
					// Cancelling returns before the refresh, so the list stays as it was.
					if (_Dlg.ShowDialog() != DialogResult.OK) return;
					Store.Add(Owner.Id_File, Owner.Id_Ref, Owner.DataTag, _Dlg.FileName);
				}
				RefreshData();
			}//}}}

			private void OpenDocument()
			{//{{{
				if (SelectedId() == -1) return;
				// Any failure while extracting or launching is shown in a message box instead of
				// escaping the click handler.
				try
				{
					// Le chemin est passé tel quel au programme associé: séparateurs du système.
					CommonLib.ProcessExe.Web(Store.Extract(SelectedId()).Replace('\\', System.IO.Path.DirectorySeparatorChar));
				}
				catch (Exception _Ex)
				{
					MessageBox.Show("Impossible d'ouvrir le document : " + _Ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}//}}}

			private void DeleteDocument()
			{//{{{
				if (SelectedId() == -1) return;
				if (MessageBox.Show("Confirmez-vous la suppression du document sélectionné ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
				// The id is read again after the modal confirmation, which keeps the selection
				// unchanged in between.
				Store.DeleteDocument(SelectedId());
				RefreshData();
			}//}}}
		}

		private TabControl Tabs = new TabControl();
		/// <summary>
		/// Fixed order: PDF, Images, Files; SelectNoEmptyTab searches in this order.
		/// </summary>
		private GedPage[] Pages;

		public GedTabsCtrl()
		{
			Tabs.Dock = DockStyle.Fill;
			Pages = new GedPage[] {
				new GedPage(this, Ged_Pdf.Store, "Documents PDF", "Documents PDF (*.pdf)|*.pdf"),
				new GedPage(this, Ged_Images.Store, "Images", "Images (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif"),
				new GedPage(this, Ged_Files.Store, "Fichiers", "Tous les fichiers (*.*)|*.*") };
			Tabs.TabPages.AddRange(Pages);
			Controls.Add(Tabs);
		}

		#region Properties
		/// <summary>
		/// Type des enregistrements dont on affiche les documents (ex. Item.Tag()).
		/// </summary>
		public int DataTag { get; set; } = -1;
		/// <summary>
		/// Passed to Store.List and Store.Add together with Id_Ref and DataTag.
		/// </summary>
		public int Id_File { get; set; } = -1;
		/// <summary>
		/// Enregistrement dont on affiche les documents; -1 pour aucun (pas d'ajout possible).
		/// </summary>
		public int Id_Ref { get; set; } = -1;
		public Size ImageThumbsSize { get; set; } = new Size(190, 190);
		public Size PdfThumbsSize { get; set; } = new Size(190, 190);
		public bool TreeVisible { get; set; } = false;

		public bool ReadOnly
		{
			get { return _ReadOnly; }
			// Setting ReadOnly updates the buttons on every page at once, while Id_Ref, Id_File
			// and DataTag take effect only on the next RefreshData.
			set { _ReadOnly = value; foreach (GedPage _Page in Pages) _Page.ControlsState(); }
		}
		private bool _ReadOnly = false;

		public Alignment TabsAlignment
		{
			get { return Tabs.Alignment == TabAlignment.Bottom ? Alignment.Bottom : Alignment.Top; }
			set { Tabs.Alignment = value == Alignment.Bottom ? TabAlignment.Bottom : TabAlignment.Top; }
		}
		#endregion

		/// <summary>
		/// Recharge les documents de l'enregistrement Id_Ref dans chaque onglet.
		/// </summary>
		public void RefreshData()
		{
			// Each page queries its own store, so three lists are reloaded per call.
			foreach (GedPage _Page in Pages) _Page.RefreshData();
		}

		/// <summary>
		/// Affiche le premier onglet qui contient des documents.
		/// </summary>
		public void SelectNoEmptyTab()
		{//{{{
			// Uses the counts from the last RefreshData; if every tab is empty, the selected tab
			// is left unchanged.
			foreach (GedPage _Page in Pages)
				if (_Page.Lst_Docs.Items.Count > 0)
				{
					Tabs.SelectedTab = _Page;
					return;
				}
		}//}}}
	}
}
