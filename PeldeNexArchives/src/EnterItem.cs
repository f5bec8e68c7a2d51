/*
 * Shows a modal form seeded with the caller's item id, and copies the form's id back only when the
 * form closes with OK.
 */
using System.Windows.Forms;


namespace PeldeNex.Archives
{
    public partial class Dialog
    {
        public class EnterItem
        {
            public static bool Show(ref int _Id)
            {
                bool vRC = false;

                PeldeNex.Archives.EnterItem vDialog = new PeldeNex.Archives.EnterItem();
                vDialog.Id_Item = _Id;
                if (vDialog.ShowDialog() == DialogResult.OK)
                {
                    // If the form is cancelled, _Id keeps its incoming value and false is
                    // returned.
                    _Id = vDialog.Id_Item;
                    vRC = true;
                }

                vDialog.Dispose();
                return vRC;
            }
        }
    }
}
