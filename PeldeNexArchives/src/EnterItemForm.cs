/*
 * Shows the item editor control in a modal window. OnLoad prepares the editor and loads Id_Item
 * into it. OK saves only after the editor's validity check passes, then returns the saved Id
 * through Id_Item and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Archives
{
	//#########################
	//## EnterItem
	//#########################
	//##
	//## The item editor in a window of its own (Dialog.EnterItem): OK saves the item, Cancel leaves it.
	//##
	public class EnterItem : Form
	{
		/// <summary>
		/// -1 when no item is given; after OK it holds the Id the editor reports for the saved
		/// item.
		/// </summary>
		public int Id_Item = -1;

		private Components.EnterItemCtrl EnterItemCtrl = new Components.EnterItemCtrl();
		private FlowLayoutPanel Pan_Btn = new FlowLayoutPanel();
		private Button Btn_Ok = new Button();
		private Button Btn_Cancel = new Button();

		public EnterItem()
		{//{{{
			Text = "Archive";
			Size = new Size(900, 700);
			StartPosition = FormStartPosition.CenterParent;
			Btn_Ok.Text = "OK";
			Btn_Cancel.Text = "Annuler";
			Btn_Cancel.DialogResult = DialogResult.Cancel;
			Btn_Ok.Click += Btn_Ok_Click;
			Pan_Btn.Dock = DockStyle.Bottom;
			Pan_Btn.FlowDirection = FlowDirection.RightToLeft;
			Pan_Btn.AutoSize = true;
			Pan_Btn.Controls.AddRange(new Control[] { Btn_Cancel, Btn_Ok });
			EnterItemCtrl.Dock = DockStyle.Fill;
			Controls.Add(EnterItemCtrl);
			Controls.Add(Pan_Btn);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;
		}//}}}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Loading runs in OnLoad and not in the constructor, so an Id_Item set by the caller
			// after construction is the one passed to Set.
			EnterItemCtrl.DataInitialization();
			EnterItemCtrl.Set(Id_Item, false);
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			// When the check fails the window stays open and nothing is saved.
			if (!EnterItemCtrl.ValidityCheck())
			{
				MessageBox.Show("La désignation est obligatoire.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			EnterItemCtrl.SaveData();
			Id_Item = EnterItemCtrl.Id;
			DialogResult = DialogResult.OK;
		}
	}
}
