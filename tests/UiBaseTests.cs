using System;
using System.Reflection;
using System.Windows.Forms;
using DataBaseLib;
using MiscCtrl;
using Xunit;

namespace Tests
{
	public class UiBaseTests
	{
		public UiBaseTests()
		{
			TestEnv.NewDataFolder();
		}

		[Fact]
		public void ConfirmMsgAsksUnlessItsSettingIsOff()
		{
			// Setting on (default): the question is asked and its answer returned.
			TestEnv.Answer(DialogResult.No);
			Assert.False(CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Supprimer ?", "Delete_Item"));
			TestEnv.Answer(DialogResult.Yes);
			Assert.True(CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Supprimer ?", "Delete_Item"));

			// Setting off (as EnterProperties saves it): yes without asking; a "No" answer would show a question was asked.
			BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Item", false);
			TestEnv.Answer(DialogResult.No);
			Assert.True(CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Supprimer ?", "Delete_Item"));
			using (Form _Unused = new Form()) _Unused.ShowDialog();
		}

		[Fact]
		public void DataStringListAddSelectDelete()
		{
			DataStringListCtrl _List = new DataStringListCtrl();
			int _Changes = 0;
			_List.IndexChanged += delegate { _Changes++; };
			_List.Add(10, "Dix");
			_List.Add(20, "Vingt", "tag");
			_List.Add(30, "Trente");
			Assert.Equal(3, _List.Count);

			_List.SelectedIndex = 1;
			Assert.Equal(1, _Changes);
			Assert.Equal(20, _List.SelectedId);
			Assert.Equal("tag", _List.SelectedTag);

			// Deleting a line above keeps the same line selected; deleting the selected last line selects the one before.
			_List.Delete(10);
			Assert.Equal(2, _List.Count);
			Assert.Equal(20, _List.SelectedId);
			_List.SelectedIndex = 1;
			_List.Delete(30);
			Assert.Equal(20, _List.SelectedId);
			_List.Delete(99);
			Assert.Equal(1, _List.Count);
		}

		[Fact]
		public void DataStringListKeysOnEmptyListAndScrolling()
		{
			DataStringListCtrl _List = new DataStringListCtrl();
			MethodInfo _MoveIndex = typeof(DataStringListCtrl).GetMethod("MoveIndex", BindingFlags.NonPublic | BindingFlags.Instance);
			_MoveIndex.Invoke(_List, new object[] { -1 });
			Assert.Equal(-1, _List.SelectedIndex);

			// Three lines visible: moving down to the fourth scrolls it fully into view.
			for (int i = 0; i < 10; i++) _List.Add(i, "Ligne " + i);
			_List.Height = 3 * (_List.GetTextHeight() + _List.LineSpacing) + 2;
			_List.SelectedIndex = 0;
			for (int i = 0; i < 3; i++) _MoveIndex.Invoke(_List, new object[] { 1 });
			Assert.Equal(3, _List.SelectedIndex);
			MethodInfo _Visible = typeof(DataStringListCtrl).GetMethod("IsTotalyVisibleItemIndex", BindingFlags.NonPublic | BindingFlags.Instance);
			Assert.True((bool)_Visible.Invoke(_List, new object[] { 3 }));
			// The last line asked for is fully visible at the bottom, the tail filling the page.
			_List.SetVisibleItem(9);
			Assert.True((bool)_Visible.Invoke(_List, new object[] { 9 }));
			Assert.True((bool)_Visible.Invoke(_List, new object[] { 7 }));

			// A press on the selected line leaves the view where it is.
			_List.SelectedIndex = 9;
			MouseEventArgs _Press = new MouseEventArgs(MouseButtons.Left, 1, 5, _List.Height - _List.GetTextHeight() / 2 - 2, 0);
			typeof(DataStringListCtrl).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_List, new object[] { _Press });
			typeof(DataStringListCtrl).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_List, new object[] { _Press });
			Assert.Equal(9, _List.SelectedIndex);
			Assert.True((bool)_Visible.Invoke(_List, new object[] { 9 }));

			// Cleared while scrolled down and filled again, the list draws its lines with none selected.
			_List.Clear();
			_List.Add(1, "Un");
			Assert.Equal(-1, _List.SelectedIndex);
			using (System.Drawing.Bitmap _Bmp = new System.Drawing.Bitmap(_List.Width, _List.Height))
			{
				_List.DrawToBitmap(_Bmp, new System.Drawing.Rectangle(0, 0, _Bmp.Width, _Bmp.Height));
				bool _Drawn = false;
				for (int x = 0; x < _Bmp.Width; x++) for (int y = 0; y < _Bmp.Height; y++) _Drawn |= _Bmp.GetPixel(x, y) != _Bmp.GetPixel(0, 0);
				Assert.True(_Drawn);
			}
		}
	}
}
